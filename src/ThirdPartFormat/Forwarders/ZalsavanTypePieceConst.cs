namespace FensaLor.ValsaTra.ThirdPartFormat.Forwarders
{
    /// <summary>
    /// Document-type codes written to the TypePiece column of Zalsavan invoice lines. Each is ten
    /// characters long.
    /// </summary>
    public class ZalsavanTypePieceConst
    {
        public const string BuyCreditNoteTypePiece = "AVOI ACHAT";
        public const string BuyInvoiceTypePiece = "FACT ACHAT";
        public const string CustomCreditNoteTypePiece = "AVOI DOUAN";
        public const string CustomInvoiceTypePiece = "FACT DOUAN";
        public const string SellCreditNoteTypePiece = "AVOI VTES";
        public const string SellInvoiceTypePiece = "FACT VTES";
    }
}
