/*
 * Request for spot quote subscribers by cost provider, quote numbers and company code.
 */
namespace FensaLor.ValsaTra
{
	public class CDGetSpotQuoteSubscriberSetRequest
	{
		public CDCostProviderEnum CostProvider {get; set;}
		public string[] SpotQuoteNumberSet {get; set;}
        public string CompanyCode { get; set; }
    }
}
