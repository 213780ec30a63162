/*
 * Serializable settings for one third party: its name and code, its input and output FTP folders,
 * how output files are named (prefix and extension), its routing criteria and routing type, and
 * its encryption settings.
 */
#region Using Directives
using System;
using FensaLor.ValsaTra.Configuration;
#endregion

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDThirdPart
    {
        public string Name { get; set; }
        public CDThirdPartCodeEnum Code { get; set; }
        public string InputFTPFolderPath { get; set; }
        public string OutputFTPFolderPath { get; set; }
        public string OutputFileExtension { get; set; }
        public string OutputPrefixFileName { get; set; }
        public CDRoutingMatchingCriteria RoutingMatchingCriteria { get; set; }
        public CDThirdPartRoutingTypeEnum RoutingType { get; set; }
        public CDEncryptionConfiguration EncryptionConfiguration { get; set; }
    }
}
