namespace FensaLor.ValsaTra
{
    /// <summary>
    /// Client proxy to execute a web service: its login, password and address.
    /// </summary>
    public class CDProxy : CDWebServiceCredentials
    {
    }
}
