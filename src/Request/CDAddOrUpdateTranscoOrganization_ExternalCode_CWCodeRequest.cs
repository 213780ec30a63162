/*
 * Adds or updates a set of organization transco entries mapping external codes to CW codes for the
 * given company code.
 */
using System;

namespace FensaLor.ValsaTra.Request
{
    [Serializable]
    public class CDAddOrUpdateTranscoOrganization_ExternalCode_CWCodeRequest
    {
        public CDTranscoOrganization_ExternalCode_CWCode[] CDTranscoOrganizationExternalCodeCwCodeSet { get; set; }

        public string CompanyCode { get; set; }
    }
}
