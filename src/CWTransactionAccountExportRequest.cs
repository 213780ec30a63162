/*
 * Serializable settings for exporting transaction accounts: monitoring and archiving switches with
 * their paths, the output folder and file prefix, the proxy, and an environment typed as
 * CDEnvironmentEnum rather than a string.
 */
using System;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CWTransactionAccountExportRequest
    {
        public bool IsMonitoringActivated { get; set; }
        public string MonitoringFilePath { get; set; }
        public string ArchiveRootDirectoryPath { get; set; }
        public string OutputMessageFolderPath { get; set; }
        public bool IsArchivingActivated { get; set; }
        public CDEnvironmentEnum Environment { get; set; }
        public CDProxy ProxySender { get; set; }
        public string OutputMessagesPrefix { get; set; }

    }
}
