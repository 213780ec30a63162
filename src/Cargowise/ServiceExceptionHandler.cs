/*
 * Runs an eHub call and turns the WCF exceptions it throws into the adapter's own exception types,
 * choosing the type by matching known text in the error message; exceptions of any other type pass
 * through unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace FensaLor.ValsaTra.Cargowise
{
    class ServiceExceptionHandler
    {
        public static void RunEHubAction(Action eHubMethod)
        {
            try
            {
                eHubMethod();
            }
            catch (MessageSecurityException msgEx)
            {
                // The login case is recognised only when the inner exception's message begins with
                // this exact text.
                if (msgEx.InnerException != null && msgEx.InnerException.Message.StartsWith("ClientID or PasswordEncrypted invalid."))
                {
                    throw new LoginException();
                }
                // ToString includes inner exceptions and stack traces, so this text is found even
                // when it sits in a nested exception.
                if(msgEx.ToString().Contains("An error occurred when verifying security for the message."))
                {
                    throw new eHubAdapterException("Unable to verify security for the message. \r\nIn most cases it is because your computer clock is significantly different from the time on the server providing the messaging service. Please set the clock on your server from any accurate time server on the Internet. \r\nIf this error continues to occur, please contact CargoWise support.", msgEx);
                }
                // Any other security failure keeps its full text as the message, but the original
                // exception is not attached.
                throw new eHubAdapterException(msgEx.ToString());
            }
            catch (SecurityAccessDeniedException)
            {
                throw new AccessDeniedException();
            }
            catch (FaultException fex)
            {
                var msg = fex.Message;
                // Licence mismatches become RegistrationException with the server's own text; the
                // email case must match the whole message exactly and gets fixed guidance text
                // instead.
                if (msg.Contains("not a valid ediEnterprise licence code.") || msg.Contains("Client 's licence Organisation PK doesn't match the Organisation Record from ediProd"))
                {
                    throw new RegistrationException(msg);
                }
                if (msg.Equals("Email address missing."))
                {
                    throw new RegistrationException("Your ediEnterprise system is currently not synchronized with the CargoWise licensing server.\r\nPlease confirm that your email service tasks are running and do not show any error logs regarding sending or receiving emails.\r\nAfterwards please verify ediEnterprise > Help > About > 'Last Communication': If the date is not recent, restart your email service tasks, wait 5 minutes and then check this date again. If the date has not been updated, please contact CargoWise Support.");
                }
                throw new eHubAdapterException(fex.Message, fex);
            }
        }
    }
}
