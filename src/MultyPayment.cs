/*
 * Holds one payment entry: a mode, cheque text and decimal amount.
 */
namespace Quatetro
{
   public class MultyPayment
    {
       public string Mode { set; get; }
       public string Cheque { set; get; }
       public decimal Amt { set; get; }

       /// <summary>
       /// Leaves both strings null and the amount zero.
       /// </summary>
       public MultyPayment()
       {
       }
       public MultyPayment(string Mode1, string Cheque1, decimal Amt1)
       {
           this.Mode = Mode1;
           this.Cheque = Cheque1;
           this.Amt = Amt1;
       }
    }
}
