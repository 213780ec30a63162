/*
 * Wraps a list of ThirdPartFlatPayment records; the list is null until assigned.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.Xml.Specific.Payment
{
    public class ThirdPartFlatPayments
    {
        public List<ThirdPartFlatPayment> FlatPaymentSet { get; set; }
    }
}
