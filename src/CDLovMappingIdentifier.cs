namespace FensaLor.ValsaTra
{
	public class CDLovMappingIdentifier
	{
		public string Key { get; private set; }

		public CDLovMappingIdentifier(string code, string owner)
		{
			// Owner comes first and both parts are upper-cased, so code "ab" with owner "x" gives
			// "XAB". A null argument throws.
			Key = owner.ToUpper() + code.ToUpper();
		}
	}
}
