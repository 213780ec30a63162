/*
 * Serializable settings for the web service sender manager: monitoring and archiving switches with
 * their paths, the input messages folder, AR09 reload limits, supported XML stream types, company
 * information, the environment name and two client proxies.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.Configuration;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDWebServiceSenderManagerRequest
    {
        public bool IsMonitoringActivated { get; set; }
        public string MonitoringFilePath { get; set; }
        public string ArchiveRootDirectoryPath { get; set; }
        public string InputMessagesFolderPath { get; set; }
        public bool IsArchivingActivated { get; set; }
        /// <summary>
        /// Read together with IsAR09ReloadActivated; TryToReloadBackLogImportForAR09Request carries
        /// the same pair.
        /// </summary>
        public int MaxAR09ReloadCounter { get; set; }
        public bool IsAR09ReloadActivated { get; set; }
        public IEnumerable<CDCompanyInformation> CompanyInformationSet { get; set; }
        public IEnumerable<CDXmlStreamTypeSupported> XmlStreamTypeSupportedSet { get; set; }
        public string Environment { get; set; }
        /// <summary>
        /// Client proxy to execute webservice
        /// </summary>
        public CDProxy ProxySender { get; set; }
        /// <summary>
        /// Client proxy to execute webservice with its full url
        /// </summary>
        public CDProxy ProxySenderFullUrl { get; set; }
    }
}
