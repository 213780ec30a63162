/*
 * Empty abstract base; the protected constructor lets only subclasses be created.
 */
namespace FensaLor.ValsaTra.Xml.LegacyXml
{
    public abstract class CDLegacyXmlBase
    {
        protected CDLegacyXmlBase()
        { }
    }
}
