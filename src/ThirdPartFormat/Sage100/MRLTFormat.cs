namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    /// <summary>
    /// LogiPlus Format of MRLT record
    /// </summary>
    public class MRLTFormat
    {
        /// <summary>
        ///Line type code - LE ICI, il n'y a pas de limite de taille pour le champ (mettre la valeur "MRLT" ICI)
        /// </summary>
        public string FileTypeCodeTag { get; set; }

        /// <summary>
        /// Code payment mode conference and corresponding (Length 5 au lieu de 1)
        /// </summary>
        public string PaymentModeCode { get; set; }

        /// <summary>
        /// Decision code (Length 5)
        /// </summary>
        public string ConditionCode { get; set; }

        /// <summary>
        /// Calculation on number of days (0 : system date, 1 : invoice date) (Length 2)
        /// </summary>
        public string NbDays { get; set; }

        /// <summary>
        /// Invoice day (Length 2)
        /// </summary>
        public string FallDay { get; set; }

        /// <summary>
        /// Distribution breakdown type (1 : Normal payment discount, 2 : dual payment discount, 3 : dual discount post dated, 4 : subsequent discount, 5 : types after-sales) (Length 1)
        /// </summary>
        public string RepartitionTypeCode { get; set; }

        /// <summary>
        /// Corresponding value of RepartitionTypeCode (Length 8 au lieu de 3)
        /// </summary>
        public string RepartitionValue { get; set; }
    }
}
