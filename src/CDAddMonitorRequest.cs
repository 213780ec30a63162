/*
 * Groups an export transaction set request with a message log set request so both travel together.
 */
using FensaLor.ValsaTra.Request;

namespace FensaLor.ValsaTra
{
    public class CDAddMonitorRequest
    {
        public CDAddExportTransactionSetRequest AddExportTransactionRequest { get; set; }

        public CDAddMessageLogSetRequest AddMessageLogSetRequest { get; set; }
    }
}
