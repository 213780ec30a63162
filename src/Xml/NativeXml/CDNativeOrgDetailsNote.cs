/*
 * Has no members, so each Note item in CDEDIOrganisation is written as an empty element.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeOrgDetailsNote
    {
    }
}
