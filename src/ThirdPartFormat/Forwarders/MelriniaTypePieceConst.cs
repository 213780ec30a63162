namespace FensaLor.ValsaTra.ThirdPartFormat.Forwarders
{
    /// <summary>
    /// Document-type codes written to the TypePiece column of Melrinia invoice lines.
    /// </summary>
    public class MelriniaTypePieceConst
    {
        public const string BuyCreditNoteTypePiece = "AF";
        public const string BuyInvoiceTypePiece = "FF";
        /// <summary>
        /// The customs codes are ten characters long and contain a space. They are written as is,
        /// with no escaping.
        /// </summary>
        public const string CustomCreditNoteTypePiece = "AVOI DOUAN";
        public const string CustomInvoiceTypePiece = "FACT DOUAN";
        public const string SellCreditNoteTypePiece = "AC";
        public const string SellInvoiceTypePiece = "FC";
        public const string JobRevenueJournalTypePiece = "OD";
    }
}
