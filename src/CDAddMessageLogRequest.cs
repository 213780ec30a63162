/*
 * Pairs a message log entry with its log file path and an untyped output object.
 */
using System;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDAddMessageLogRequest
    {
        public CDMessageLog MessageLog { get; set; }
        public String       FileLogPath { get; set; }
        public object SpecificOutput { get; set; }
    }
}
