/*
 * Describes the routing and event context of a message. XmlSerializer maps each property to a
 * child element, nesting company, branch, department, user, type and purpose objects.
 * Reference-typed members are left out when null because IsNullable is false.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalDataContext
    {
        /// <summary>
        /// A bool is a value type, so this element is always written, as false when never set.
        /// </summary>
        [XmlElement("CodesMappedToTarget", IsNullable = false)]
        public bool CodesMappedToTarget { get; set; }

        /// <summary>
        /// With no XmlArray attribute, the list is wrapped in a DataTargetCollection element with
        /// one DataTarget child per item; a null list writes no wrapper.
        /// </summary>
        [XmlArrayItem("DataTarget")]
        public List<CDUniversalDataTarget> DataTargetCollection { get; set; }

        /// <summary>
        /// Same wrapping as above with DataSource children; here IsNullable = false applies to the
        /// items, not the wrapper.
        /// </summary>
        [XmlArrayItem("DataSource", IsNullable = false)]
        public List<CDUniversalDataSource> DataSourceCollection { get; set; }

        [XmlElement("ActionPurpose", IsNullable = false)]
        public CDUniversalActionPurpose ActionPurpose { get; set; }

        [XmlElement("Company", IsNullable = false)]
        public CDUniversalCompany Company { get; set; }

        [XmlElement("DataProvider", IsNullable = false)]
        public string DataProvider { get; set; }

        [XmlElement("EnterpriseID", IsNullable = false)]
        public string EnterpriseID { get; set; }

        [XmlElement("EventBranch", IsNullable = false)]
        public CDUniversalEventBranch EventBranch { get; set; }

        [XmlElement("EventDepartment", IsNullable = false)]
        public CDUniversalEventDepartment EventDepartment { get; set; }

        [XmlElement("EventType", IsNullable = false)]
        public CDUniversalEventType EventType { get; set; }

        [XmlElement("EventUser", IsNullable = false)]
        public CDUniversalEventUser EventUser { get; set; }

        [XmlElement("ServerID", IsNullable = false)]
        public string ServerID { get; set; }
    }
}
