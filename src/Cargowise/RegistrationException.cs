using System; 
 
namespace FensaLor.ValsaTra.Cargowise 
{ 
    /// <summary> 
    /// To be thrown when the ediEnterprise Service cannot be registered because of invalid registration information.  
    /// </summary> 
    public class RegistrationException : Exception 
    { 
        /// <summary> 
        /// Initializes a new instance of the <see cref="RegistrationException"/> class. 
        /// </summary> 
        /// <param name="message">The message.</param> 
        public RegistrationException(string message)
            : base(message)
        { 
        } 
    } 
} 
