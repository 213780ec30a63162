/*
 * Request naming three sets of AR09 log ids (output, input and input-error) to update, and the
 * action to apply to them.
 */
using System;
using System.Collections.Generic;

namespace FensaLor.ValsaTra
{
    public class CDUpdateAR09LogSetRequest
    {
        public IEnumerable<Guid> IdAr09OutputLogToUpdateSet { get; set; }
        public IEnumerable<Guid> IdAr09InputLogToUpdateSet { get; set; }
        public IEnumerable<Guid> IdAr09InputErrorLogToUpdateSet { get; set; }

        public CDUpdateActionEnum Action { get; set; }
    }
}
