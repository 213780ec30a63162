/*
 * Records an exception's message, stack trace and type against a message tracking id.
 */
using System;

namespace FensaLor.ValsaTra
{
    public class CDExceptionLog
    {
        public Guid   IdMessageTracking    { get; set; }
        public String ExceptionMessage     { get; set; }
        public String ExceptionStackTrace  { get; set; }
        public String ExceptionType        { get; set; }
    }
}
