/*
 * Rewrites a charge code in place when it has exactly five characters; null, empty and other
 * lengths are left unchanged.
 */
#region Using Directives
using System;
using System.Xml.Serialization;
using Common.Logging;
using Common;
using FensaLor.ValsaTra.Xml;
#endregion

namespace FensaLor.ValsaTra
{
    public static class CDUniversalEntitiesExtension
    {
        public static void ToTCChargeCode(this CDUniversalChargeCode chargeCode)
        {
            // Example: "AB123" becomes "AC123", because Substring(2, 3) keeps characters three to
            // five.
            if (chargeCode != null && !string.IsNullOrEmpty(chargeCode.Code) && chargeCode.Code.Length.Equals(5))
                chargeCode.Code = chargeCode.Code[0] + "C" + chargeCode.Code.Substring(2, 3);

        }
    }
}
