/*
 * Has no members; its instances fill ThirdPartFlatPayment.FlatPaymentMatchingSet.
 */
namespace FensaLor.ValsaTra.Xml.Specific.Payment
{
    public class ThirdPartFlatPaymentMatching
    {
    }
}
