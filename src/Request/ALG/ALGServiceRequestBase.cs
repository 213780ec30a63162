namespace FensaLor.ValsaTra.Request.ALG
{
    /// <summary>
    /// Base of the ALG service requests: the CargoWise, company and environment codes that every
    /// request carries.
    /// </summary>
    public abstract class ALGServiceRequestBase
    {
        public string CwCode { get; private set; }
        public string CompanyCode { get; private set; }
        public string EnvCode { get; private set; }

        protected ALGServiceRequestBase(string cwCode, string companyCode, string envCode)
        {
            CwCode = cwCode;
            CompanyCode = companyCode;
            EnvCode = envCode;
        }
    }
}
