/*
 * One validation error: a code and its description.
 */
namespace FensaLor.ValsaTra
{
    public class CDMapValidatorError
    {
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
    }
}
