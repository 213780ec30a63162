/*
 * Groups the receipt lines of one remittance file, each with its child invoice lines.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.Cargowise
{
    public class CwRemittanceCsvFormatFile
    {
        #region Properties

        public List<CwReceiptFlatLine> CwReceiptFlatLineSet { get; set; }

        #endregion
    }
}
