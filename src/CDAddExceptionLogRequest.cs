/*
 * Request that pairs an environment name with an exception to record in a log.
 */
using System;

namespace FensaLor.ValsaTra
{
    public class CDAddExceptionLogRequest
    {
        public string Environment { get; set; }
        public Exception Exception { get; set; }
    }
}
