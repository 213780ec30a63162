/*
 * Serializable record that ties an open FileStream to its input and output third-party codes and
 * to its original and output stream names.
 */
#region Using Directives
using System;
using System.IO;
#endregion

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDStreamMapped
    {
        public CDThirdPartCodeEnum InputThirdPartCode { get; set; }
        public CDThirdPartCodeEnum OutputThirdPartCode { get; set; }
        public FileStream FileStream { get; set; }
        public string OriginalFileStreamName { get; set; }
        public string OutputFileStreamName { get; set; }
    }
}
