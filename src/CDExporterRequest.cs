/*
 * Top-level exporter settings: where output messages go and with what prefix, and whether
 * monitoring and archiving run and where their files are written. It also lists which companies to
 * process, along with the environment, ERP source and encryption configuration.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Configuration;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDExporterRequest
    {
        public CDEdiEnterprise EdiEnterprise { get; set; }
        public Boolean IsMonitoringActivated { get; set; }
        public String MonitoringFilePath { get; set; }
        public String OutputMessagesPrefix { get; set; }
        public String OutputMessagesFolderPath { get; set; }
        public String ArchiveRootDirectoryPath { get; set; }
        public Boolean IsArchivingActivated { get; set; }
        /// <summary>
        /// One entry per company to process; an empty sequence gives no company settings.
        /// </summary>
        public IEnumerable<CDCompanyInformation> CompanyInformationSet { get; set; }
        public CDEnvironmentEnum Environment { get; set; }
        public CDERPSystemEnum    ErpSource          { get; set; }
        public CDEncryptionConfiguration EncryptionConfiguration { get; set; }

    }
}
