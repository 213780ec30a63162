/*
 * Batch wrapper: an array of single exception-log requests sent together.
 */
namespace FensaLor.ValsaTra
{
    public class CDAddExceptionLogSetRequest
    {
        public CDAddExceptionLogRequest[] AddExceptionLogRequestSet { get; set; }
    }
}
