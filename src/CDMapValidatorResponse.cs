/*
 * Collects map validation errors. A response starts valid with an empty list, and AddError both
 * appends an error and marks the response invalid.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra
{
    public class CDMapValidatorResponse
    {
        public CDMapValidatorResponse()
        {
            IsValidated = true;
            CDMapValidatorErrorSet = new List<CDMapValidatorError>();
        }
        
        public List<CDMapValidatorError> CDMapValidatorErrorSet { get; private set; }
        /// <summary>
        /// The setter is public, so this flag is kept false only by AddError and is not derived
        /// from the error list.
        /// </summary>
        public bool IsValidated { get; set; }

        /// <summary>
        /// Accepts null and duplicate errors, and either one still sets IsValidated to false.
        /// </summary>
        public void AddError(CDMapValidatorError error)
        {
            IsValidated = false;
            CDMapValidatorErrorSet.Add(error);
        }
        
    }
}
