/*
 * XML root AR077Collection. Because the list uses XmlElement, each row is a repeated AR077 element
 * directly under the root with no wrapper, e.g.
 * <AR077Collection><AR077>...</AR077><AR077>...</AR077></AR077Collection>.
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
    [XmlRoot(ElementName = "AR077Collection", IsNullable = false)]
    public class CDAR077Collection
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the list of AR077 entries
        /// </summary>
        [XmlElement("AR077", IsNullable = false)]
        public List<CDAR077> AR077Set { get; set; }

        #endregion
    }
}
