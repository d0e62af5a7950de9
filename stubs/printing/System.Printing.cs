// Stand-in for the WPF System.Printing types LocalPrintServer, PrintServer and PrintQueue, written from this program's calls (frmFnb.BixolonOrder).
// Mono has no System.Printing.dll; stubs/printing/build makes this one, copied beside Program.exe. Every
// printer name is a queue that is not in error, so the kitchen slips go on to the receipt-printer stand-in.
namespace System.Printing
{
    public class PrintServer
    {
        public PrintQueue GetPrintQueue(string printQueueName)
        {
            return new PrintQueue();
        }
    }

    public class LocalPrintServer : PrintServer
    {
    }

    public class PrintQueue
    {
        public bool IsInError
        {
            get { return false; }
        }
    }
}
