/*
 * Carries an array of ping log entries to add.
 */
namespace FensaLor.ValsaTra.Request
{
    public class CDAddPingLogSetRequest
    {
        public CDPingLog[] PingLogSet { get; set; }
    }
}
