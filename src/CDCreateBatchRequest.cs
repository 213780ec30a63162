/*
 * Carries what batch creation needs: which journal kinds to export, credentials and a proxy to
 * reach the service, and the company and output folder. It also holds environment and third-party
 * service details, plus the charge-code and CASS invoice settings.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.Configuration;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDCreateBatchRequest
    {
        public Boolean IsJRJExported { get; set; }
        public Boolean IsJCExported { get; set; }
        public CDEdiEnterprise EdiEnterprise { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Company { get; set; }
        public string OutputMessageFolderPath { get; set; }
        public CDProxy ProxyClient { get; set; }

        /// <summary>
        /// If all invoices number are incremented (True or False) or account specific
        /// </summary>
        public Boolean? IsInvoiceNumberIncremental { get; set; }

        public CDEnvironmentEnum EnvironmentEnum { get; set; }

        public CDThirdPartWebServiceInformation ThirdPartWebServiceInformation { get; set; }

        public IEnumerable<CDAccountingSystemEnum> AccountingSystemSetForTCChargeCode { get; set; }
        /// <summary>
        /// The pattern is passed through as a plain string, and nothing here checks its syntax.
        /// </summary>
        public string CassInvoiceRecognitionPattern { get; set; }
    }
}
