/*
 * Wraps a value of type T together with an owner code and an external-system code. The constructor
 * parses that code into CDThirdPartCodeEnum, so a null code throws ArgumentNullException and an
 * unknown one throws ArgumentException.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FensaLor.ValsaTra.DbConfig
{
    public class DbExternalSystemConst<T> : DbClassAbs<T>
    {
        /// <summary>
        /// Redeclares DCA_PK, hiding the inherited key of the same name.
        /// </summary>
        [Key]
        public Guid DCA_PK { get; set; }

        public DbExternalSystemConst(string externalSystCode, string ownerLicenseCode, T obj)
        {

            ExternalSystCode = externalSystCode;
            OwnerCode = ownerLicenseCode;
            Tobj = obj;

            if (externalSystCode == null)
                throw new ArgumentNullException("externalSystCode");

            // Parsing is case-sensitive; the three properties above are already assigned when the
            // parse throws.
            ExternalSystCodeEnum = (CDThirdPartCodeEnum)CDThirdPartCodeEnum.Parse(typeof(CDThirdPartCodeEnum), externalSystCode);
        }

        #region Props
        [NotMapped]
        public CDThirdPartCodeEnum ExternalSystCodeEnum { get; set; }
        public string OwnerCode { get; set; }
        public string ExternalSystCode { get; set; }

        public T Tobj { get; set; }
        #endregion
    }
}
