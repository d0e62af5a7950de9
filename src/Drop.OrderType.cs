// This member was written from its callers (frmSalesOrder.LoadOrder.cs:373, :384); no part declared it.
namespace Quatetro
{
    partial class Drop
    {
        /// <summary>
        /// The order types frmOrder hands back in pOrderType (its status combo index): 0 Pending,
        /// loaded as an editable order; 1 Succeed, loaded as a plain sales list.
        /// </summary>
        public enum OrderType { NORMORDER = 0, SALESLIST = 1 }
    }
}
