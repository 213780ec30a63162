/*
 * Request for organization code transcodings of one company, filtered by three separate code sets,
 * with paging.
 */
namespace FensaLor.ValsaTra
{
	public class CDGetTranscoOrganization_ExternalCode_CWCodeSetRequest
	{
		public string [] CargowiseCodeSet {get; set;}
		public string [] ExternalDebtorCodeSet {get; set;}
		public string [] ExternalCreditorCodeSet { get; set; }
		public string CompanyCode { get; set; }
		public int? Page { get; set; }
		public int? PageSize { get; set; }
	}
}
