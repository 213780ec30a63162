/*
 * Two additional-info key names; an enum's ToString yields each exact name.
 */
namespace FensaLor.ValsaTra.Xml.UniversalXml.Enums
{
    public enum UniversalAddInfoKeyEnum
    {
        InlandModeOfTransport,
        AgreedPlaceCode
    }
}
