/*
 * Two customs supporting information categories, PRE and SUP; PRE is the default.
 */
namespace FensaLor.ValsaTra.Xml.UniversalXml.Enums
{
    public enum UniversalCustomsSupportingInformationCategoryEnum
    {
        PRE,
        SUP

    }


}
