/*
 * Declares three static string fields that all instances of the partial frmFnb form share, along
 * with type aliases such as Connection and Command for the SqlClient types.
 */
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.IO.Ports;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Configuration;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.LookAndFeel;
using System.Printing;
using DevExpress.XtraReports.Parameters;
using System.Net.Sockets;

using Connection = System.Data.SqlClient.SqlConnection;
using Command = System.Data.SqlClient.SqlCommand;
using DataSet = System.Data.DataSet;
using DataTable = System.Data.DataTable;
using Ping = System.Net.NetworkInformation.Ping;
using PingReply = System.Net.NetworkInformation.PingReply;
using DataRow = System.Data.DataRow;
using System.Security.Principal;
using DevExpress.XtraSplashScreen;
using System.ServiceProcess;
using DevExpress.Accessibility;


namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {
        #region"DECLARATION"
        /// <summary>
        /// Static, so every frmFnb instance reads and writes this one value for the life of the
        /// process; it starts as a hyphen rather than empty.
        /// </summary>
        static string _MEMBERID = "-";
        /// <summary>
        /// Starts empty; being static, a value one form instance sets stays visible to later
        /// instances until overwritten.
        /// </summary>
        static string InvoiceNumber = "";
        static string _INVOICEX = "";
        #endregion"DECLARATION"
    }
}
