namespace ERPControls
{
    // Stored in the database (Stk_DocType, Tr_DocTyp): 6 = opening stock, 14 = adjustment as frmAdjustOpeningList reads them (13 = stock transfer).
    public enum DOCUMENT_TYPE
    {
        PURCHASEINDENT = 1,
        StockAdjusument = 14,
        INDENT = 2,
        ORDER = 3,
        AUDIT_MASTER = 4,
        MEDICINE_HELP = 5,
        // The stock help's names for the adjustment and audit documents that call it.
        MEDICINE_ADJUSTMENT = StockAdjusument,
        MEDICINE_AUDIT = AUDIT_MASTER,
        STOCK_RECEIPT = 6
    }
}
