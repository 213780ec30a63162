/*
 * Declares no members, so XmlSerializer writes an instance as an empty element.
 */
using System;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalCustomsData
    {
    }
}
