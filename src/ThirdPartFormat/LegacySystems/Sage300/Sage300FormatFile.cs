/*
 * Wraps the list of Sage300 invoice lines that make up one export file.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage300
{
    public class Sage300FormatFile
    {
        public List<Sage300InvoiceLine> Sage300InvoiceFlatLineSet { get; set; }
    }
}
