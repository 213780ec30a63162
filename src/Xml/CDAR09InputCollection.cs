/*
 * XML root AR09InputCollection holding two lists. With XmlElement on each, AR09Input and
 * AR09InputError elements repeat directly under the root without any wrapper element.
 */
#region Using Directives
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using Common.Logging;
#endregion

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    [XmlRoot(ElementName = "AR09InputCollection", IsNullable = false)]
    public class CDAR09InputCollection
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the list of AR09 inputs
        /// </summary>
        [XmlElement("AR09Input", IsNullable = false)]
        public List<CDAR09Input> AR09InputSet { get; set; }
        [XmlElement("AR09InputError", IsNullable = false)]
        public List<CDAR09InputLog_Error> AR09InputErrorSet { get; set; }
        #endregion
    }
}
