/*
 * Five kinds of accounting line; ProfitAndLoss is value 0, the default.
 */
using System;

namespace FensaLor.ValsaTra.Enum
{
    public enum AccountingLineTypeEnum
    {
        ProfitAndLoss,
        BalanceSheet,
        TaxLine,
        CustomLine,
        AnalyticLine
    }
}
