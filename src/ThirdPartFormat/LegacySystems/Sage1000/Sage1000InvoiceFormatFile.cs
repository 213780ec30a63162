/*
 * Wraps the list of Sage1000 invoice lines that make up one export file.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000
{
    public class Sage1000InvoiceFormatFile
    {
        public List<Sage1000InvoiceLine> Sage1000InvoiceFlatLineSet { get; set; }
    }
}
