/*
 * Holds N380 as a static string, read through the class name without creating an instance.
 */
namespace FensaLor.ValsaTra.Xml.UniversalXml.Enums
{
    public class UniversalCustomsSupportingInformationTypeConsts
    {
        public UniversalCustomsSupportingInformationTypeConsts()
        { }


        public static string N380 = "380";
    }


}
