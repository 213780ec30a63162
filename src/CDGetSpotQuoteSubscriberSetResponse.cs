/*
 * Holds spot quote subscribers and a result count.
 */
namespace FensaLor.ValsaTra
{
	public class CDGetSpotQuoteSubscriberSetResponse
	{
		public CDSpotQuoteSubscriber [] SpotQuoteSubscriberSet {get;set;}
		public int NbResult {get;set;}
	}
}
