/*
 * Login, password and URL needed to reach a web service.
 */
namespace FensaLor.ValsaTra
{
    public class CDWebServiceCredentials
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public string Url { get; set; }
    }
}
