/*
 * Serializable request carrying login credentials, AR09 input rows and their error rows, company
 * information, and the client proxy used to update invoice payment details.
 */
using System;
#region Using Directives
using FensaLor.ValsaTra.Xml;
#endregion

namespace FensaLor.ValsaTra
{
   [Serializable]
    public class CDUpdateInvoicePaymentDetailsRequest
    {
        public string Password { get; set; }
        public string Username { get; set; }
        public CDAR09Input[] Ar09InputSet { get; set; }
        public CDAR09InputLog_Error[] Ar09InputErrorSet { get; set; }
        public CDCompanyInformation[] CompanyInformationSet { get; set; }
        public CDProxy ProxyClient { get; set; }
    }
}
