/*
 * Identifies a job sequence line by its job key and sequence string.
 */
using System;

namespace FensaLor.ValsaTra
{
    public class JobSequenceLineIdentifier
    {
        /// <summary>
        /// Throws ArgumentNullException for a null key or sequence. Empty strings are accepted, and
        /// the public setters can still assign null later.
        /// </summary>
        public JobSequenceLineIdentifier(string jobKey, string jobSequence)
        {
            JobKey = jobKey ?? throw new ArgumentNullException(nameof(jobKey));
            JobSequence = jobSequence ?? throw new ArgumentNullException(nameof(jobSequence));
        }

        public string JobKey { get; set; }
        public string JobSequence { get; set; }
    }
}
