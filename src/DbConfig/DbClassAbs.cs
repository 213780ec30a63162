using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FensaLor.ValsaTra.DbConfig
{
    /// <summary>
    /// Stores an object of type T as one row per public property, each holding the property name,
    /// its type name and its value as a string.
    /// </summary>
    public abstract class DbClassAbs<T> : IDbSavable<T>
    {
        [Key]
        public Guid DCA_PK { get; set; }
        public string DCA_ExternalSystemClassName { get; set; }
        public string DCA_ExternalSystemNamespace { get; set; }


        [ForeignKey("DXI_DCA")]
        public List<DbXmlItem> XmlItemList { get; set; }

        #region TT

        /// <summary>
        /// Rebuilds a T from the stored rows. T needs a public parameterless constructor. Rows
        /// whose name matches no property are skipped, and each value is converted from its string
        /// to the property's type; a null value stays null.
        /// </summary>
        public T LoadObj()
        {
            T xmlItemClassObj = Activator.CreateInstance<T>();


            Type classType = typeof(T);
            PropertyInfo[] classTypeProperties = classType.GetProperties();
            if (XmlItemList != null)
            {
                foreach (DbXmlItem xmlItem in XmlItemList)
                {
                    PropertyInfo classTypeProperty = classTypeProperties.FirstOrDefault(p => p.Name == xmlItem.DXI_PropertyName);
                    if (classTypeProperty != null)
                    {
                        classTypeProperty.SetValue(xmlItemClassObj, xmlItem.DXI_PropertyValue == null ? null : TypeDescriptor.GetConverter(classTypeProperty.PropertyType).ConvertFromString(xmlItem.DXI_PropertyValue), null);
                    }
                }
            }

            return xmlItemClassObj;
        }

        /// <summary>
        /// Replaces XmlItemList with one row for each public property of T. A null property value
        /// is stored as a null value.
        /// </summary>
        public void ToDatabase(T obj)
        {

            // Fields
            Type classType = typeof(T);
            PropertyInfo[] classTypeProperties = classType.GetProperties();
            DCA_ExternalSystemClassName = classType.Name;
            DCA_ExternalSystemNamespace = classType.Namespace;

            // Properties

            XmlItemList = new List<DbXmlItem>();

            foreach (PropertyInfo classTypeProperty in classTypeProperties)
            {
                DbXmlItem xmlItem = new DbXmlItem();
                xmlItem.DXI_PropertyName = classTypeProperty.Name;
                xmlItem.DXI_PropertyType = classTypeProperty.PropertyType.ToString();
                xmlItem.DXI_PropertyValue = classTypeProperty.GetValue(obj)?.ToString();
                XmlItemList.Add(xmlItem);
            }

        }

        #endregion

    }
}
