/*
 * DbConfigAbstract adds a raw XMLContent string to derived configurations. DbXmlItem is one stored
 * name, type and value row, which DbClassAbs links through DXI_DCA and fills or reads by property
 * name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FensaLor.ValsaTra.DbConfig
{
    public abstract class DbConfigAbstract
    {
        public string XMLContent { get; set; }
    }

    public class DbXmlItem
    {
        [Key]
        public Guid PK { get; set; }
        public Guid? DXI_DCA { get; set; }
        public string DXI_PropertyName { get; set; }
        public string DXI_PropertyType { get; set; }
        public string DXI_PropertyValue { get; set; }
    }
}
