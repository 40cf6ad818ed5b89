/*
 * Plain data holder for one row of the TowaryOut table: an item code, three barcode variants, a
 * decimal quantity issued, the acting user, the action time and an order id, with no behaviour of
 * its own.
 */
namespace CompleteItemOut
{
    #region Using Directives
    using System;
    using System.Data.SqlClient;
    #endregion

    /// <summary>
    /// Zawiera pola i funkcje dla tabeli "TowaryOut"
    /// </summary>
    public class clsTowaryOut
    {
        public Int32 Id { get; set; }
        public Int32 KodTow { get; set; }
        public string BarCode { get; set; }
        public string BarCodeExt { get; set; }
        public string BarCodeESK { get; set; }
        public Decimal QtyOut { get; set; }
        public Int32 UserId { get; set; }
        public DateTime DateAction { get; set; }
        public Int32 OrderID { get; set; }
    }
}
