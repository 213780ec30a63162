/*
 * Defines the input and output routing entities that hang off CDThirdPartRoutingConfiguration.
 * Both own matching criteria through a column on CDMultipleMatchingCriteria, ROMM_ROIR for input
 * and ROMM_ROOR for output. The input side also owns partner company rows through ROCI_ROIR,
 * reusing the same company type that the router lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Configuration
{
    [System.SerializableAttribute()]
    public class CDInputRoutingConfiguration
    {

        #region keys

        [Key]
        public Guid ROIR_PK { get; set; }

        #endregion

        #region props

        [ForeignKey("ROMM_ROIR")]
        [XmlArrayItem(ElementName = "MultipleMatchingCriteria", IsNullable = true)]
        public List<CDMultipleMatchingCriteria> MultipleMatchingCriteriaSet { get; set; }

        [ForeignKey("ROCI_ROIR")]
        [XmlArrayItem(ElementName = "PartnerRoutingConfiguration", IsNullable = false)]
        public List<CDCompanyInformationConfiguration> PartnerRoutingConfigurations { get; set; }

        #endregion
    }

    [System.SerializableAttribute()]
    public class CDOutputRoutingConfiguration
    {

        #region keys

        [Key]
        public Guid ROOR_PK { get; set; }

        #endregion

        #region props

        [ForeignKey("ROMM_ROOR")]
        [XmlArrayItem(ElementName = "MultipleMatchingCriteria", IsNullable = true)]
        public List<CDMultipleMatchingCriteria> MultipleMatchingCriteriaSet { get; set; }

        #endregion
    }
}
