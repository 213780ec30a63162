/*
 * Screening status type adding nothing to CDUniversalCodeDescriptionBase; its XML shape is
 * entirely inherited.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalScreeningStatus : CDUniversalCodeDescriptionBase
    {
    }
}
