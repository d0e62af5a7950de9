using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGauges.Core.Model;
using System.Drawing.Text;

namespace Quatetro
{
    public partial class frmLogIn1 : DevExpress.XtraEditors.XtraForm
    {
        #region Windows.Forms.Form Member Variables

        /// <summary>
        /// Every BeginInit and SuspendLayout here is matched by an EndInit and ResumeLayout near
        /// the end, so a control added to one list must also be added to the other.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState7 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState8 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState9 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState10 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState11 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState12 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState13 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState14 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState15 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState16 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState17 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState18 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState19 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState20 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState21 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState22 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState23 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState24 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState25 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState26 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            this.picExit = new DevExpress.XtraEditors.PictureEdit();
            this.panelLogin = new DevExpress.XtraEditors.PanelControl();
            this.lblBID = new DevExpress.XtraEditors.LabelControl();
            this.lblIOS = new DevExpress.XtraEditors.LabelControl();
            this.panelLicence = new DevExpress.XtraEditors.PanelControl();
            this.panelClearTopUp = new DevExpress.XtraEditors.PanelControl();
            this.x4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupDate = new DevExpress.XtraEditors.GroupControl();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.lblDay = new DevExpress.XtraEditors.LabelControl();
            this.txtTopUp = new System.Windows.Forms.TextBox();
            this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelClearKey = new DevExpress.XtraEditors.PanelControl();
            this.x3 = new DevExpress.XtraEditors.LabelControl();
            this.txtKey = new System.Windows.Forms.MaskedTextBox();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenceKey = new DevExpress.XtraEditors.LabelControl();
            this.lblHardDiskNo = new DevExpress.XtraEditors.LabelControl();
            this.btnChangeCompany = new DevExpress.XtraEditors.SimpleButton();
            this.btnLater = new DevExpress.XtraEditors.SimpleButton();
            this.lblCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.cmbCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelClearPwd = new DevExpress.XtraEditors.PanelControl();
            this.x2 = new DevExpress.XtraEditors.LabelControl();
            this.panelClearUser = new DevExpress.XtraEditors.PanelControl();
            this.x1 = new DevExpress.XtraEditors.LabelControl();
            this.picPwd = new DevExpress.XtraEditors.PictureEdit();
            this.picUserName = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelLogo = new DevExpress.XtraEditors.PanelControl();
            this.panelVersion = new DevExpress.XtraEditors.PanelControl();
            this.panelIn = new DevExpress.XtraEditors.PanelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.panelKeyboard = new DevExpress.XtraEditors.PanelControl();
            this.btnA = new DevExpress.XtraEditors.SimpleButton();
            this.btn9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnB = new DevExpress.XtraEditors.SimpleButton();
            this.btn8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnC = new DevExpress.XtraEditors.SimpleButton();
            this.btn7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnD = new DevExpress.XtraEditors.SimpleButton();
            this.btn6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnE = new DevExpress.XtraEditors.SimpleButton();
            this.btn5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnF = new DevExpress.XtraEditors.SimpleButton();
            this.btn4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnG = new DevExpress.XtraEditors.SimpleButton();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnH = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnI = new DevExpress.XtraEditors.SimpleButton();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnJ = new DevExpress.XtraEditors.SimpleButton();
            this.btn0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnK = new DevExpress.XtraEditors.SimpleButton();
            this.btnZ = new DevExpress.XtraEditors.SimpleButton();
            this.btnL = new DevExpress.XtraEditors.SimpleButton();
            this.btnY = new DevExpress.XtraEditors.SimpleButton();
            this.btnM = new DevExpress.XtraEditors.SimpleButton();
            this.btnX = new DevExpress.XtraEditors.SimpleButton();
            this.btnN = new DevExpress.XtraEditors.SimpleButton();
            this.btnW = new DevExpress.XtraEditors.SimpleButton();
            this.btnO = new DevExpress.XtraEditors.SimpleButton();
            this.btnV = new DevExpress.XtraEditors.SimpleButton();
            this.btnP = new DevExpress.XtraEditors.SimpleButton();
            this.btnU = new DevExpress.XtraEditors.SimpleButton();
            this.btnQ = new DevExpress.XtraEditors.SimpleButton();
            this.btnT = new DevExpress.XtraEditors.SimpleButton();
            this.btnR = new DevExpress.XtraEditors.SimpleButton();
            this.btnS = new DevExpress.XtraEditors.SimpleButton();
            this.lblConString = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.panelUserName = new DevExpress.XtraEditors.PanelControl();
            this.panelPwd = new DevExpress.XtraEditors.PanelControl();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.picGo = new DevExpress.XtraEditors.PictureEdit();
            this.linearGauge1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleStateIndicatorComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent4 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent5 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent6 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent7 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent8 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent9 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent10 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picExit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogin)).BeginInit();
            this.panelLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLicence)).BeginInit();
            this.panelLicence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelClearTopUp)).BeginInit();
            this.panelClearTopUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDate)).BeginInit();
            this.groupDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelClearKey)).BeginInit();
            this.panelClearKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelClearPwd)).BeginInit();
            this.panelClearPwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelClearUser)).BeginInit();
            this.panelClearUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogo)).BeginInit();
            this.panelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelVersion)).BeginInit();
            this.panelVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelIn)).BeginInit();
            this.panelIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKeyboard)).BeginInit();
            this.panelKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPwd)).BeginInit();
            this.gaugeControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent10)).BeginInit();
            this.SuspendLayout();
            // 
            // picExit
            // 
            this.picExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picExit.EditValue = global::Quatetro.Properties.Resources.PowerButton;
            this.picExit.Location = new System.Drawing.Point(950, 19);
            this.picExit.Name = "picExit";
            this.picExit.Properties.AllowFocused = false;
            this.picExit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.picExit.Properties.Appearance.Options.UseBackColor = true;
            this.picExit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picExit.Properties.ShowMenu = false;
            this.picExit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picExit.Properties.ZoomAccelerationFactor = 1D;
            this.picExit.Size = new System.Drawing.Size(55, 55);
            toolTipTitleItem8.Text = "Exit";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Alt +  F4";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem11);
            this.picExit.SuperTip = superToolTip8;
            this.picExit.TabIndex = 305;
            this.picExit.Click += new System.EventHandler(this.picExit_Click);
            this.picExit.Leave += new System.EventHandler(this.picExit_Leave);
            this.picExit.MouseHover += new System.EventHandler(this.picExit_MouseHover);
            // 
            // panelLogin
            // 
            this.panelLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelLogin.Appearance.BackColor = System.Drawing.Color.White;
            this.panelLogin.Appearance.Options.UseBackColor = true;
            this.panelLogin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLogin.Controls.Add(this.lblBID);
            this.panelLogin.Controls.Add(this.lblIOS);
            this.panelLogin.Controls.Add(this.panelLicence);
            this.panelLogin.Controls.Add(this.lblHardDiskNo);
            this.panelLogin.Controls.Add(this.btnChangeCompany);
            this.panelLogin.Controls.Add(this.btnLater);
            this.panelLogin.Controls.Add(this.lblCompanyName);
            this.panelLogin.Controls.Add(this.lblTime);
            this.panelLogin.Controls.Add(this.cmbCompany);
            this.panelLogin.Controls.Add(this.panelClearPwd);
            this.panelLogin.Controls.Add(this.panelClearUser);
            this.panelLogin.Controls.Add(this.picPwd);
            this.panelLogin.Controls.Add(this.picUserName);
            this.panelLogin.Controls.Add(this.labelControl1);
            this.panelLogin.Controls.Add(this.panelLogo);
            this.panelLogin.Controls.Add(this.panelKeyboard);
            this.panelLogin.Controls.Add(this.lblConString);
            this.panelLogin.Controls.Add(this.txtPwd);
            this.panelLogin.Controls.Add(this.txtUserName);
            this.panelLogin.Controls.Add(this.panelUserName);
            this.panelLogin.Controls.Add(this.panelPwd);
            this.panelLogin.Controls.Add(this.gaugeControl1);
            this.panelLogin.Location = new System.Drawing.Point(5, 99);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(1020, 435);
            this.panelLogin.TabIndex = 304;
            this.panelLogin.DoubleClick += new System.EventHandler(this.panelLogin_DoubleClick);
            // 
            // lblBID
            // 
            this.lblBID.Appearance.BackColor = System.Drawing.Color.Green;
            this.lblBID.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblBID.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblBID.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblBID.Appearance.Options.UseBackColor = true;
            this.lblBID.Appearance.Options.UseFont = true;
            this.lblBID.Appearance.Options.UseForeColor = true;
            this.lblBID.Location = new System.Drawing.Point(294, 55);
            this.lblBID.Name = "lblBID";
            this.lblBID.Size = new System.Drawing.Size(37, 16);
            this.lblBID.TabIndex = 328;
            this.lblBID.Text = "[SNO]";
            this.lblBID.Visible = false;
            // 
            // lblIOS
            // 
            this.lblIOS.Appearance.BackColor = System.Drawing.Color.Red;
            this.lblIOS.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblIOS.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblIOS.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblIOS.Appearance.Options.UseBackColor = true;
            this.lblIOS.Appearance.Options.UseFont = true;
            this.lblIOS.Appearance.Options.UseForeColor = true;
            this.lblIOS.Location = new System.Drawing.Point(214, 55);
            this.lblIOS.Name = "lblIOS";
            this.lblIOS.Size = new System.Drawing.Size(0, 16);
            this.lblIOS.TabIndex = 327;
            this.lblIOS.Visible = false;
            this.lblIOS.DoubleClick += new System.EventHandler(this.lblIOS_DoubleClick);
            // 
            // panelLicence
            // 
            this.panelLicence.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLicence.Controls.Add(this.panelClearTopUp);
            this.panelLicence.Controls.Add(this.groupControl2);
            this.panelLicence.Controls.Add(this.txtTopUp);
            this.panelLicence.Controls.Add(this.btnRegister);
            this.panelLicence.Controls.Add(this.panelControl2);
            this.panelLicence.Controls.Add(this.lblLicenceKey);
            this.panelLicence.Location = new System.Drawing.Point(373, 78);
            this.panelLicence.Name = "panelLicence";
            this.panelLicence.Size = new System.Drawing.Size(530, 128);
            this.panelLicence.TabIndex = 306;
            this.panelLicence.Visible = false;
            this.panelLicence.VisibleChanged += new System.EventHandler(this.panelLicence_VisibleChanged);
            // 
            // panelClearTopUp
            // 
            this.panelClearTopUp.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            this.panelClearTopUp.Appearance.Options.UseBackColor = true;
            this.panelClearTopUp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelClearTopUp.Controls.Add(this.x4);
            this.panelClearTopUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelClearTopUp.Location = new System.Drawing.Point(380, 11);
            this.panelClearTopUp.Name = "panelClearTopUp";
            this.panelClearTopUp.Size = new System.Drawing.Size(28, 26);
            this.panelClearTopUp.TabIndex = 327;
            this.panelClearTopUp.Visible = false;
            this.panelClearTopUp.Click += new System.EventHandler(this.panelClearTopUp_Click);
            this.panelClearTopUp.MouseLeave += new System.EventHandler(this.panelClearTopUp_MouseLeave);
            this.panelClearTopUp.MouseHover += new System.EventHandler(this.panelClearTopUp_MouseHover);
            // 
            // x4
            // 
            this.x4.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            this.x4.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.x4.Appearance.ForeColor = System.Drawing.Color.CadetBlue;
            this.x4.Appearance.Options.UseBackColor = true;
            this.x4.Appearance.Options.UseFont = true;
            this.x4.Appearance.Options.UseForeColor = true;
            this.x4.Location = new System.Drawing.Point(13, 7);
            this.x4.Name = "x4";
            this.x4.Size = new System.Drawing.Size(8, 12);
            this.x4.TabIndex = 310;
            this.x4.Text = "X";
            this.x4.Click += new System.EventHandler(this.x4_Click);
            this.x4.MouseHover += new System.EventHandler(this.x4_MouseHover);
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.ForeColor = System.Drawing.Color.White;
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl2.Controls.Add(this.groupDate);
            this.groupControl2.Location = new System.Drawing.Point(413, 10);
            this.groupControl2.LookAndFeel.SkinName = "Glass Oceans";
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(95, 92);
            this.groupControl2.TabIndex = 326;
            this.groupControl2.Text = "Expire On";
            // 
            // groupDate
            // 
            this.groupDate.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.groupDate.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.groupDate.Appearance.Options.UseBackColor = true;
            this.groupDate.Appearance.Options.UseFont = true;
            this.groupDate.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.groupDate.AppearanceCaption.ForeColor = System.Drawing.Color.Teal;
            this.groupDate.AppearanceCaption.Options.UseFont = true;
            this.groupDate.AppearanceCaption.Options.UseForeColor = true;
            this.groupDate.AppearanceCaption.Options.UseTextOptions = true;
            this.groupDate.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupDate.Controls.Add(this.lblYear);
            this.groupDate.Controls.Add(this.lblDay);
            this.groupDate.Location = new System.Drawing.Point(22, 1);
            this.groupDate.LookAndFeel.SkinName = "Liquid Sky";
            this.groupDate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupDate.Name = "groupDate";
            this.groupDate.Size = new System.Drawing.Size(71, 90);
            this.groupDate.TabIndex = 325;
            // 
            // lblYear
            // 
            this.lblYear.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblYear.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblYear.Appearance.Options.UseFont = true;
            this.lblYear.Appearance.Options.UseForeColor = true;
            this.lblYear.Location = new System.Drawing.Point(18, 72);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(0, 16);
            this.lblYear.TabIndex = 327;
            // 
            // lblDay
            // 
            this.lblDay.Appearance.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            this.lblDay.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDay.Appearance.Options.UseFont = true;
            this.lblDay.Appearance.Options.UseForeColor = true;
            this.lblDay.Location = new System.Drawing.Point(11, 27);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(0, 45);
            this.lblDay.TabIndex = 326;
            // 
            // txtTopUp
            // 
            this.txtTopUp.BackColor = System.Drawing.Color.AliceBlue;
            this.txtTopUp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTopUp.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtTopUp.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtTopUp.Location = new System.Drawing.Point(306, 11);
            this.txtTopUp.Margin = new System.Windows.Forms.Padding(0);
            this.txtTopUp.MaxLength = 4;
            this.txtTopUp.Name = "txtTopUp";
            this.txtTopUp.PasswordChar = '-';
            this.txtTopUp.Size = new System.Drawing.Size(74, 26);
            this.txtTopUp.TabIndex = 319;
            this.txtTopUp.TabStop = false;
            this.txtTopUp.UseSystemPasswordChar = true;
            this.txtTopUp.Visible = false;
            this.txtTopUp.Click += new System.EventHandler(this.txtTopUp_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnRegister.Appearance.Options.UseFont = true;
            this.btnRegister.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRegister.Location = new System.Drawing.Point(306, 56);
            this.btnRegister.LookAndFeel.SkinName = "Glass Oceans";
            this.btnRegister.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(102, 46);
            this.btnRegister.TabIndex = 1;
            this.btnRegister.Text = "Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.panelClearKey);
            this.panelControl2.Controls.Add(this.txtKey);
            this.panelControl2.Controls.Add(this.lblID);
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Location = new System.Drawing.Point(3, 57);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(297, 44);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.TabStop = true;
            // 
            // panelClearKey
            // 
            this.panelClearKey.Appearance.BackColor = System.Drawing.Color.White;
            this.panelClearKey.Appearance.Options.UseBackColor = true;
            this.panelClearKey.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelClearKey.Controls.Add(this.x3);
            this.panelClearKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelClearKey.Location = new System.Drawing.Point(270, 1);
            this.panelClearKey.Name = "panelClearKey";
            this.panelClearKey.Size = new System.Drawing.Size(26, 40);
            this.panelClearKey.TabIndex = 320;
            this.panelClearKey.Click += new System.EventHandler(this.panelClearKey_Click);
            this.panelClearKey.MouseLeave += new System.EventHandler(this.panelClearKey_MouseLeave);
            this.panelClearKey.MouseHover += new System.EventHandler(this.panelClearKey_MouseHover);
            // 
            // x3
            // 
            this.x3.Appearance.BackColor = System.Drawing.Color.White;
            this.x3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.x3.Appearance.ForeColor = System.Drawing.Color.CadetBlue;
            this.x3.Appearance.Options.UseBackColor = true;
            this.x3.Appearance.Options.UseFont = true;
            this.x3.Appearance.Options.UseForeColor = true;
            this.x3.Location = new System.Drawing.Point(10, 13);
            this.x3.Name = "x3";
            this.x3.Size = new System.Drawing.Size(8, 16);
            this.x3.TabIndex = 310;
            this.x3.Text = "X";
            this.x3.Click += new System.EventHandler(this.x3_Click);
            this.x3.MouseHover += new System.EventHandler(this.x3_MouseHover);
            // 
            // txtKey
            // 
            this.txtKey.BackColor = System.Drawing.Color.White;
            this.txtKey.BeepOnError = true;
            this.txtKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKey.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtKey.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtKey.HidePromptOnLeave = true;
            this.txtKey.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtKey.Location = new System.Drawing.Point(67, 9);
            this.txtKey.Mask = "0000-0000-0000-0000";
            this.txtKey.Name = "txtKey";
            this.txtKey.PromptChar = ' ';
            this.txtKey.Size = new System.Drawing.Size(206, 26);
            this.txtKey.TabIndex = 0;
            this.txtKey.Tag = "";
            this.txtKey.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtKey.Click += new System.EventHandler(this.txtKey_Click);
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // lblID
            // 
            this.lblID.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.lblID.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblID.Appearance.Options.UseFont = true;
            this.lblID.Appearance.Options.UseForeColor = true;
            this.lblID.Location = new System.Drawing.Point(10, 9);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(56, 25);
            this.lblID.TabIndex = 319;
            this.lblID.Text = "XXXX-";
            this.lblID.DoubleClick += new System.EventHandler(this.lblID_DoubleClick);
            // 
            // lblLicenceKey
            // 
            this.lblLicenceKey.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblLicenceKey.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblLicenceKey.Appearance.Options.UseFont = true;
            this.lblLicenceKey.Appearance.Options.UseForeColor = true;
            this.lblLicenceKey.Location = new System.Drawing.Point(3, 10);
            this.lblLicenceKey.Name = "lblLicenceKey";
            this.lblLicenceKey.Size = new System.Drawing.Size(277, 25);
            this.lblLicenceKey.TabIndex = 315;
            this.lblLicenceKey.Text = "Product Key - Registration";
            // 
            // lblHardDiskNo
            // 
            this.lblHardDiskNo.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.lblHardDiskNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblHardDiskNo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblHardDiskNo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblHardDiskNo.Appearance.Options.UseBackColor = true;
            this.lblHardDiskNo.Appearance.Options.UseFont = true;
            this.lblHardDiskNo.Appearance.Options.UseForeColor = true;
            this.lblHardDiskNo.Location = new System.Drawing.Point(137, 55);
            this.lblHardDiskNo.Name = "lblHardDiskNo";
            this.lblHardDiskNo.Size = new System.Drawing.Size(37, 16);
            this.lblHardDiskNo.TabIndex = 326;
            this.lblHardDiskNo.Text = "[SNO]";
            this.lblHardDiskNo.Visible = false;
            this.lblHardDiskNo.DoubleClick += new System.EventHandler(this.lblHardDiskNo_DoubleClick);
            // 
            // btnChangeCompany
            // 
            this.btnChangeCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnChangeCompany.Appearance.Options.UseFont = true;
            this.btnChangeCompany.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangeCompany.Location = new System.Drawing.Point(137, 378);
            this.btnChangeCompany.LookAndFeel.SkinName = "Glass Oceans";
            this.btnChangeCompany.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnChangeCompany.Name = "btnChangeCompany";
            this.btnChangeCompany.Size = new System.Drawing.Size(152, 50);
            toolTipTitleItem9.Text = "Press F2";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.btnChangeCompany.SuperTip = superToolTip9;
            this.btnChangeCompany.TabIndex = 325;
            this.btnChangeCompany.Text = "Change Company";
            this.btnChangeCompany.Visible = false;
            this.btnChangeCompany.Click += new System.EventHandler(this.btnChangeCompany_Click);
            // 
            // btnLater
            // 
            this.btnLater.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnLater.Appearance.Options.UseFont = true;
            this.btnLater.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLater.Location = new System.Drawing.Point(759, 378);
            this.btnLater.LookAndFeel.SkinName = "Glass Oceans";
            this.btnLater.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new System.Drawing.Size(122, 50);
            toolTipTitleItem10.Text = "Press F2";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.btnLater.SuperTip = superToolTip10;
            this.btnLater.TabIndex = 324;
            this.btnLater.Text = "Later";
            this.btnLater.Click += new System.EventHandler(this.btnLater_Click);
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCompanyName.Appearance.Options.UseFont = true;
            this.lblCompanyName.Appearance.Options.UseForeColor = true;
            this.lblCompanyName.Location = new System.Drawing.Point(137, 15);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(238, 33);
            this.lblCompanyName.TabIndex = 314;
            this.lblCompanyName.Text = "[Company Name]";
            this.lblCompanyName.DoubleClick += new System.EventHandler(this.lblCompanyName_DoubleClick);
            // 
            // lblTime
            // 
            this.lblTime.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTime.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTime.Appearance.Options.UseFont = true;
            this.lblTime.Appearance.Options.UseForeColor = true;
            this.lblTime.Location = new System.Drawing.Point(363, 399);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0, 23);
            this.lblTime.TabIndex = 313;
            // 
            // cmbCompany
            // 
            this.cmbCompany.Location = new System.Drawing.Point(379, 117);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbCompany.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.cmbCompany.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCompany.Properties.Appearance.Options.UseFont = true;
            this.cmbCompany.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cmbCompany.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompany.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.cmbCompany.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCompany.Size = new System.Drawing.Size(408, 36);
            this.cmbCompany.TabIndex = 2;
            this.cmbCompany.Visible = false;
            this.cmbCompany.SelectedIndexChanged += new System.EventHandler(this.cmbCompany_SelectedIndexChanged);
            // 
            // panelClearPwd
            // 
            this.panelClearPwd.Appearance.BackColor = System.Drawing.Color.White;
            this.panelClearPwd.Appearance.Options.UseBackColor = true;
            this.panelClearPwd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelClearPwd.Controls.Add(this.x2);
            this.panelClearPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelClearPwd.Location = new System.Drawing.Point(757, 151);
            this.panelClearPwd.Name = "panelClearPwd";
            this.panelClearPwd.Size = new System.Drawing.Size(28, 26);
            this.panelClearPwd.TabIndex = 307;
            this.panelClearPwd.Click += new System.EventHandler(this.panelClearPwd_Click);
            this.panelClearPwd.MouseLeave += new System.EventHandler(this.panelClearPwd_MouseLeave);
            this.panelClearPwd.MouseHover += new System.EventHandler(this.panelClearPwd_MouseHover);
            // 
            // x2
            // 
            this.x2.Appearance.BackColor = System.Drawing.Color.White;
            this.x2.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.x2.Appearance.ForeColor = System.Drawing.Color.CadetBlue;
            this.x2.Appearance.Options.UseBackColor = true;
            this.x2.Appearance.Options.UseFont = true;
            this.x2.Appearance.Options.UseForeColor = true;
            this.x2.Location = new System.Drawing.Point(10, 7);
            this.x2.Name = "x2";
            this.x2.Size = new System.Drawing.Size(8, 12);
            this.x2.TabIndex = 310;
            this.x2.Text = "X";
            this.x2.Click += new System.EventHandler(this.x2_Click);
            this.x2.MouseHover += new System.EventHandler(this.x2_MouseHover);
            // 
            // panelClearUser
            // 
            this.panelClearUser.Appearance.BackColor = System.Drawing.Color.White;
            this.panelClearUser.Appearance.Options.UseBackColor = true;
            this.panelClearUser.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelClearUser.Controls.Add(this.x1);
            this.panelClearUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelClearUser.Location = new System.Drawing.Point(757, 98);
            this.panelClearUser.Name = "panelClearUser";
            this.panelClearUser.Size = new System.Drawing.Size(28, 26);
            this.panelClearUser.TabIndex = 306;
            this.panelClearUser.Click += new System.EventHandler(this.panelClearUser_Click);
            this.panelClearUser.MouseLeave += new System.EventHandler(this.panelClearUser_MouseLeave);
            this.panelClearUser.MouseHover += new System.EventHandler(this.panelClearUser_MouseHover);
            // 
            // x1
            // 
            this.x1.Appearance.BackColor = System.Drawing.Color.White;
            this.x1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.x1.Appearance.ForeColor = System.Drawing.Color.CadetBlue;
            this.x1.Appearance.Options.UseBackColor = true;
            this.x1.Appearance.Options.UseFont = true;
            this.x1.Appearance.Options.UseForeColor = true;
            this.x1.Location = new System.Drawing.Point(10, 7);
            this.x1.Name = "x1";
            this.x1.Size = new System.Drawing.Size(8, 12);
            this.x1.TabIndex = 310;
            this.x1.Text = "X";
            this.x1.Click += new System.EventHandler(this.x1_Click);
            this.x1.MouseHover += new System.EventHandler(this.x1_MouseHover);
            // 
            // picPwd
            // 
            this.picPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPwd.EditValue = global::Quatetro.Properties.Resources.lock1;
            this.picPwd.Location = new System.Drawing.Point(387, 150);
            this.picPwd.Name = "picPwd";
            this.picPwd.Properties.AllowFocused = false;
            this.picPwd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.picPwd.Properties.Appearance.Options.UseBackColor = true;
            this.picPwd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPwd.Properties.ShowMenu = false;
            this.picPwd.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picPwd.Properties.ZoomAccelerationFactor = 1D;
            this.picPwd.Size = new System.Drawing.Size(26, 26);
            this.picPwd.TabIndex = 308;
            // 
            // picUserName
            // 
            this.picUserName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUserName.EditValue = global::Quatetro.Properties.Resources.blueLog;
            this.picUserName.Location = new System.Drawing.Point(389, 98);
            this.picUserName.Name = "picUserName";
            this.picUserName.Properties.AllowFocused = false;
            this.picUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.picUserName.Properties.Appearance.Options.UseBackColor = true;
            this.picUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picUserName.Properties.ShowMenu = false;
            this.picUserName.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picUserName.Properties.ZoomAccelerationFactor = 1D;
            this.picUserName.Size = new System.Drawing.Size(24, 24);
            this.picUserName.TabIndex = 307;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(141, 170);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(205, 11);
            this.labelControl1.TabIndex = 306;
            this.labelControl1.Text = "Solution To Manage Automotive Business";
            // 
            // panelLogo
            // 
            this.panelLogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLogo.Controls.Add(this.panelVersion);
            this.panelLogo.Controls.Add(this.pictureEdit2);
            this.panelLogo.Controls.Add(this.pictureEdit6);
            this.panelLogo.Location = new System.Drawing.Point(121, 78);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(246, 100);
            this.panelLogo.TabIndex = 304;
            this.panelLogo.DoubleClick += new System.EventHandler(this.panelLogo_DoubleClick);
            // 
            // panelVersion
            // 
            this.panelVersion.Controls.Add(this.panelIn);
            this.panelVersion.Location = new System.Drawing.Point(110, 60);
            this.panelVersion.LookAndFeel.SkinName = "McSkin";
            this.panelVersion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelVersion.Name = "panelVersion";
            this.panelVersion.Size = new System.Drawing.Size(50, 23);
            this.panelVersion.TabIndex = 264;
            // 
            // panelIn
            // 
            this.panelIn.Controls.Add(this.lblVersion);
            this.panelIn.Location = new System.Drawing.Point(2, 2);
            this.panelIn.LookAndFeel.SkinName = "Blueprint";
            this.panelIn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelIn.Name = "panelIn";
            this.panelIn.Size = new System.Drawing.Size(46, 19);
            this.panelIn.TabIndex = 264;
            // 
            // lblVersion
            // 
            this.lblVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblVersion.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblVersion.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblVersion.Appearance.Options.UseFont = true;
            this.lblVersion.Appearance.Options.UseForeColor = true;
            this.lblVersion.Location = new System.Drawing.Point(9, 1);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(28, 16);
            this.lblVersion.TabIndex = 260;
            this.lblVersion.Text = "2.25";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.EditValue = global::Quatetro.Properties.Resources.Quatetro;
            this.pictureEdit2.Location = new System.Drawing.Point(14, 12);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit2.Size = new System.Drawing.Size(213, 49);
            this.pictureEdit2.TabIndex = 14;
            this.pictureEdit2.DoubleClick += new System.EventHandler(this.pictureEdit2_DoubleClick);
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit6.EditValue = global::Quatetro.Properties.Resources.Sword;
            this.pictureEdit6.Location = new System.Drawing.Point(16, 62);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.AllowFocused = false;
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit6.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit6.Size = new System.Drawing.Size(227, 19);
            this.pictureEdit6.TabIndex = 16;
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKeyboard.Controls.Add(this.btnA);
            this.panelKeyboard.Controls.Add(this.btn9);
            this.panelKeyboard.Controls.Add(this.btnB);
            this.panelKeyboard.Controls.Add(this.btn8);
            this.panelKeyboard.Controls.Add(this.btnC);
            this.panelKeyboard.Controls.Add(this.btn7);
            this.panelKeyboard.Controls.Add(this.btnD);
            this.panelKeyboard.Controls.Add(this.btn6);
            this.panelKeyboard.Controls.Add(this.btnE);
            this.panelKeyboard.Controls.Add(this.btn5);
            this.panelKeyboard.Controls.Add(this.btnF);
            this.panelKeyboard.Controls.Add(this.btn4);
            this.panelKeyboard.Controls.Add(this.btnG);
            this.panelKeyboard.Controls.Add(this.btn3);
            this.panelKeyboard.Controls.Add(this.btnH);
            this.panelKeyboard.Controls.Add(this.btn2);
            this.panelKeyboard.Controls.Add(this.btnI);
            this.panelKeyboard.Controls.Add(this.btn1);
            this.panelKeyboard.Controls.Add(this.btnJ);
            this.panelKeyboard.Controls.Add(this.btn0);
            this.panelKeyboard.Controls.Add(this.btnK);
            this.panelKeyboard.Controls.Add(this.btnZ);
            this.panelKeyboard.Controls.Add(this.btnL);
            this.panelKeyboard.Controls.Add(this.btnY);
            this.panelKeyboard.Controls.Add(this.btnM);
            this.panelKeyboard.Controls.Add(this.btnX);
            this.panelKeyboard.Controls.Add(this.btnN);
            this.panelKeyboard.Controls.Add(this.btnW);
            this.panelKeyboard.Controls.Add(this.btnO);
            this.panelKeyboard.Controls.Add(this.btnV);
            this.panelKeyboard.Controls.Add(this.btnP);
            this.panelKeyboard.Controls.Add(this.btnU);
            this.panelKeyboard.Controls.Add(this.btnQ);
            this.panelKeyboard.Controls.Add(this.btnT);
            this.panelKeyboard.Controls.Add(this.btnR);
            this.panelKeyboard.Controls.Add(this.btnS);
            this.panelKeyboard.Location = new System.Drawing.Point(135, 204);
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.Size = new System.Drawing.Size(751, 176);
            this.panelKeyboard.TabIndex = 302;
            // 
            // btnA
            // 
            this.btnA.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnA.Appearance.Options.UseFont = true;
            this.btnA.Location = new System.Drawing.Point(4, 8);
            this.btnA.LookAndFeel.SkinName = "iMaginary";
            this.btnA.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(60, 50);
            this.btnA.TabIndex = 265;
            this.btnA.Text = "A";
            this.btnA.Click += new System.EventHandler(this.btnA_Click);
            // 
            // btn9
            // 
            this.btn9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn9.Appearance.Options.UseFont = true;
            this.btn9.Location = new System.Drawing.Point(686, 118);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(60, 50);
            this.btn9.TabIndex = 300;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btnB
            // 
            this.btnB.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnB.Appearance.Options.UseFont = true;
            this.btnB.Location = new System.Drawing.Point(66, 8);
            this.btnB.LookAndFeel.SkinName = "McSkin";
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(60, 50);
            this.btnB.TabIndex = 266;
            this.btnB.Text = "B";
            this.btnB.Click += new System.EventHandler(this.btnB_Click);
            // 
            // btn8
            // 
            this.btn8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn8.Appearance.Options.UseFont = true;
            this.btn8.Location = new System.Drawing.Point(624, 118);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(60, 50);
            this.btn8.TabIndex = 299;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btnC
            // 
            this.btnC.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnC.Appearance.Options.UseFont = true;
            this.btnC.Location = new System.Drawing.Point(128, 8);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(60, 50);
            this.btnC.TabIndex = 267;
            this.btnC.Text = "C";
            this.btnC.Click += new System.EventHandler(this.btnC_Click);
            // 
            // btn7
            // 
            this.btn7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn7.Appearance.Options.UseFont = true;
            this.btn7.Location = new System.Drawing.Point(562, 118);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(60, 50);
            this.btn7.TabIndex = 298;
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btnD
            // 
            this.btnD.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnD.Appearance.Options.UseFont = true;
            this.btnD.Location = new System.Drawing.Point(190, 8);
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(60, 50);
            this.btnD.TabIndex = 268;
            this.btnD.Text = "D";
            this.btnD.Click += new System.EventHandler(this.btnD_Click);
            // 
            // btn6
            // 
            this.btn6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn6.Appearance.Options.UseFont = true;
            this.btn6.Location = new System.Drawing.Point(686, 63);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(60, 50);
            this.btn6.TabIndex = 297;
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btnE
            // 
            this.btnE.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnE.Appearance.Options.UseFont = true;
            this.btnE.Location = new System.Drawing.Point(252, 8);
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(60, 50);
            this.btnE.TabIndex = 269;
            this.btnE.Text = "E";
            this.btnE.Click += new System.EventHandler(this.btnE_Click);
            // 
            // btn5
            // 
            this.btn5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn5.Appearance.Options.UseFont = true;
            this.btn5.Location = new System.Drawing.Point(624, 63);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(60, 50);
            this.btn5.TabIndex = 296;
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btnF
            // 
            this.btnF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnF.Appearance.Options.UseFont = true;
            this.btnF.Location = new System.Drawing.Point(314, 8);
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(60, 50);
            this.btnF.TabIndex = 270;
            this.btnF.Text = "F";
            this.btnF.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btn4
            // 
            this.btn4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn4.Appearance.Options.UseFont = true;
            this.btn4.Location = new System.Drawing.Point(562, 63);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(60, 50);
            this.btn4.TabIndex = 295;
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btnG
            // 
            this.btnG.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnG.Appearance.Options.UseFont = true;
            this.btnG.Location = new System.Drawing.Point(376, 8);
            this.btnG.Name = "btnG";
            this.btnG.Size = new System.Drawing.Size(60, 50);
            this.btnG.TabIndex = 271;
            this.btnG.Text = "G";
            this.btnG.Click += new System.EventHandler(this.btnG_Click);
            // 
            // btn3
            // 
            this.btn3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn3.Appearance.Options.UseFont = true;
            this.btn3.Location = new System.Drawing.Point(686, 8);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(60, 50);
            this.btn3.TabIndex = 294;
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btnH
            // 
            this.btnH.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnH.Appearance.Options.UseFont = true;
            this.btnH.Location = new System.Drawing.Point(438, 8);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(60, 50);
            this.btnH.TabIndex = 272;
            this.btnH.Text = "H";
            this.btnH.Click += new System.EventHandler(this.btnH_Click);
            // 
            // btn2
            // 
            this.btn2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn2.Appearance.Options.UseFont = true;
            this.btn2.Location = new System.Drawing.Point(624, 8);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(60, 50);
            this.btn2.TabIndex = 293;
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btnI
            // 
            this.btnI.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnI.Appearance.Options.UseFont = true;
            this.btnI.Location = new System.Drawing.Point(500, 8);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(60, 50);
            this.btnI.TabIndex = 273;
            this.btnI.Text = "I";
            this.btnI.Click += new System.EventHandler(this.btnI_Click);
            // 
            // btn1
            // 
            this.btn1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn1.Appearance.Options.UseFont = true;
            this.btn1.Location = new System.Drawing.Point(562, 8);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(60, 50);
            this.btn1.TabIndex = 292;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btnJ
            // 
            this.btnJ.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnJ.Appearance.Options.UseFont = true;
            this.btnJ.Location = new System.Drawing.Point(4, 63);
            this.btnJ.Name = "btnJ";
            this.btnJ.Size = new System.Drawing.Size(60, 50);
            this.btnJ.TabIndex = 274;
            this.btnJ.Text = "J";
            this.btnJ.Click += new System.EventHandler(this.btnJ_Click);
            // 
            // btn0
            // 
            this.btn0.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn0.Appearance.Options.UseFont = true;
            this.btn0.Location = new System.Drawing.Point(500, 118);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(60, 50);
            this.btn0.TabIndex = 291;
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btnK
            // 
            this.btnK.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnK.Appearance.Options.UseFont = true;
            this.btnK.Location = new System.Drawing.Point(66, 63);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(60, 50);
            this.btnK.TabIndex = 275;
            this.btnK.Text = "K";
            this.btnK.Click += new System.EventHandler(this.btnK_Click);
            // 
            // btnZ
            // 
            this.btnZ.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnZ.Appearance.Options.UseFont = true;
            this.btnZ.Location = new System.Drawing.Point(438, 118);
            this.btnZ.Name = "btnZ";
            this.btnZ.Size = new System.Drawing.Size(60, 50);
            this.btnZ.TabIndex = 290;
            this.btnZ.Text = "Z";
            this.btnZ.Click += new System.EventHandler(this.btnZ_Click);
            // 
            // btnL
            // 
            this.btnL.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnL.Appearance.Options.UseFont = true;
            this.btnL.Location = new System.Drawing.Point(128, 63);
            this.btnL.Name = "btnL";
            this.btnL.Size = new System.Drawing.Size(60, 50);
            this.btnL.TabIndex = 276;
            this.btnL.Text = "L";
            this.btnL.Click += new System.EventHandler(this.btnL_Click);
            // 
            // btnY
            // 
            this.btnY.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnY.Appearance.Options.UseFont = true;
            this.btnY.Location = new System.Drawing.Point(376, 118);
            this.btnY.Name = "btnY";
            this.btnY.Size = new System.Drawing.Size(60, 50);
            this.btnY.TabIndex = 289;
            this.btnY.Text = "Y";
            this.btnY.Click += new System.EventHandler(this.btnY_Click);
            // 
            // btnM
            // 
            this.btnM.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM.Appearance.Options.UseFont = true;
            this.btnM.Location = new System.Drawing.Point(190, 63);
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(60, 50);
            this.btnM.TabIndex = 277;
            this.btnM.Text = "M";
            this.btnM.Click += new System.EventHandler(this.btnM_Click);
            // 
            // btnX
            // 
            this.btnX.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnX.Appearance.Options.UseFont = true;
            this.btnX.Location = new System.Drawing.Point(314, 118);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(60, 50);
            this.btnX.TabIndex = 288;
            this.btnX.Text = "X";
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // btnN
            // 
            this.btnN.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnN.Appearance.Options.UseFont = true;
            this.btnN.Location = new System.Drawing.Point(252, 63);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(60, 50);
            this.btnN.TabIndex = 278;
            this.btnN.Text = "N";
            this.btnN.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btnW
            // 
            this.btnW.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnW.Appearance.Options.UseFont = true;
            this.btnW.Location = new System.Drawing.Point(252, 118);
            this.btnW.Name = "btnW";
            this.btnW.Size = new System.Drawing.Size(60, 50);
            this.btnW.TabIndex = 287;
            this.btnW.Text = "W";
            this.btnW.Click += new System.EventHandler(this.btnW_Click);
            // 
            // btnO
            // 
            this.btnO.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnO.Appearance.Options.UseFont = true;
            this.btnO.Location = new System.Drawing.Point(314, 63);
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(60, 50);
            this.btnO.TabIndex = 279;
            this.btnO.Text = "O";
            this.btnO.Click += new System.EventHandler(this.btnO_Click);
            // 
            // btnV
            // 
            this.btnV.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnV.Appearance.Options.UseFont = true;
            this.btnV.Location = new System.Drawing.Point(190, 118);
            this.btnV.Name = "btnV";
            this.btnV.Size = new System.Drawing.Size(60, 50);
            this.btnV.TabIndex = 286;
            this.btnV.Text = "V";
            this.btnV.Click += new System.EventHandler(this.btnV_Click);
            // 
            // btnP
            // 
            this.btnP.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnP.Appearance.Options.UseFont = true;
            this.btnP.Location = new System.Drawing.Point(376, 63);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(60, 50);
            this.btnP.TabIndex = 280;
            this.btnP.Text = "P";
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // btnU
            // 
            this.btnU.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnU.Appearance.Options.UseFont = true;
            this.btnU.Location = new System.Drawing.Point(128, 118);
            this.btnU.Name = "btnU";
            this.btnU.Size = new System.Drawing.Size(60, 50);
            this.btnU.TabIndex = 285;
            this.btnU.Text = "U";
            this.btnU.Click += new System.EventHandler(this.btnU_Click);
            // 
            // btnQ
            // 
            this.btnQ.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnQ.Appearance.Options.UseFont = true;
            this.btnQ.Location = new System.Drawing.Point(438, 63);
            this.btnQ.Name = "btnQ";
            this.btnQ.Size = new System.Drawing.Size(60, 50);
            this.btnQ.TabIndex = 281;
            this.btnQ.Text = "Q";
            this.btnQ.Click += new System.EventHandler(this.btnQ_Click);
            // 
            // btnT
            // 
            this.btnT.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnT.Appearance.Options.UseFont = true;
            this.btnT.Location = new System.Drawing.Point(66, 118);
            this.btnT.Name = "btnT";
            this.btnT.Size = new System.Drawing.Size(60, 50);
            this.btnT.TabIndex = 284;
            this.btnT.Text = "T";
            this.btnT.Click += new System.EventHandler(this.btnT_Click);
            // 
            // btnR
            // 
            this.btnR.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnR.Appearance.Options.UseFont = true;
            this.btnR.Location = new System.Drawing.Point(500, 63);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(60, 50);
            this.btnR.TabIndex = 282;
            this.btnR.Text = "R";
            this.btnR.Click += new System.EventHandler(this.btnR_Click);
            // 
            // btnS
            // 
            this.btnS.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnS.Appearance.Options.UseFont = true;
            this.btnS.Location = new System.Drawing.Point(4, 118);
            this.btnS.Name = "btnS";
            this.btnS.Size = new System.Drawing.Size(60, 50);
            this.btnS.TabIndex = 283;
            this.btnS.Text = "S";
            this.btnS.Click += new System.EventHandler(this.btnS_Click);
            // 
            // lblConString
            // 
            this.lblConString.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblConString.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblConString.Appearance.Options.UseFont = true;
            this.lblConString.Appearance.Options.UseForeColor = true;
            this.lblConString.Location = new System.Drawing.Point(334, 87);
            this.lblConString.Name = "lblConString";
            this.lblConString.Size = new System.Drawing.Size(0, 23);
            this.lblConString.TabIndex = 20;
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.Color.White;
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPwd.Enabled = false;
            this.txtPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPwd.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtPwd.Location = new System.Drawing.Point(422, 152);
            this.txtPwd.Margin = new System.Windows.Forms.Padding(0);
            this.txtPwd.MaxLength = 10;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(320, 22);
            this.txtPwd.TabIndex = 1;
            this.txtPwd.UseSystemPasswordChar = true;
            this.txtPwd.Click += new System.EventHandler(this.txtPwd_Click);
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.White;
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.Enabled = false;
            this.txtUserName.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtUserName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtUserName.Location = new System.Drawing.Point(422, 100);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(0);
            this.txtUserName.MaxLength = 20;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(320, 23);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.Click += new System.EventHandler(this.txtUserName_Click);
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // panelUserName
            // 
            this.panelUserName.Appearance.BackColor = System.Drawing.Color.White;
            this.panelUserName.Appearance.Options.UseBackColor = true;
            this.panelUserName.Location = new System.Drawing.Point(379, 94);
            this.panelUserName.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelUserName.LookAndFeel.UseWindowsXPTheme = true;
            this.panelUserName.Name = "panelUserName";
            this.panelUserName.Size = new System.Drawing.Size(407, 34);
            this.panelUserName.TabIndex = 315;
            // 
            // panelPwd
            // 
            this.panelPwd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelPwd.Appearance.Options.UseBackColor = true;
            this.panelPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelPwd.Location = new System.Drawing.Point(379, 146);
            this.panelPwd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelPwd.LookAndFeel.UseWindowsXPTheme = true;
            this.panelPwd.Name = "panelPwd";
            this.panelPwd.Size = new System.Drawing.Size(407, 34);
            this.panelPwd.TabIndex = 316;
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Controls.Add(this.picGo);
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.linearGauge1});
            this.gaugeControl1.Location = new System.Drawing.Point(793, 93);
            this.gaugeControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(110, 88);
            this.gaugeControl1.TabIndex = 306;
            this.gaugeControl1.MouseLeave += new System.EventHandler(this.gaugeControl1_MouseLeave);
            this.gaugeControl1.MouseHover += new System.EventHandler(this.gaugeControl1_MouseHover);
            // 
            // picGo
            // 
            this.picGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGo.EditValue = global::Quatetro.Properties.Resources.MB__back003;
            this.picGo.Location = new System.Drawing.Point(37, 28);
            this.picGo.Name = "picGo";
            this.picGo.Properties.AllowFocused = false;
            this.picGo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.picGo.Properties.Appearance.Options.UseBackColor = true;
            this.picGo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picGo.Properties.ShowMenu = false;
            this.picGo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picGo.Properties.ZoomAccelerationFactor = 1D;
            this.picGo.Size = new System.Drawing.Size(30, 30);
            this.picGo.TabIndex = 312;
            this.picGo.Click += new System.EventHandler(this.picGo_Click);
            this.picGo.MouseLeave += new System.EventHandler(this.picGo_MouseLeave);
            this.picGo.MouseHover += new System.EventHandler(this.picGo_MouseHover);
            // 
            // linearGauge1
            // 
            this.linearGauge1.Bounds = new System.Drawing.Rectangle(0, 2, 103, 80);
            this.linearGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent1,
            this.linearScaleStateIndicatorComponent2,
            this.linearScaleStateIndicatorComponent3,
            this.linearScaleStateIndicatorComponent4,
            this.linearScaleStateIndicatorComponent5,
            this.linearScaleStateIndicatorComponent6,
            this.linearScaleStateIndicatorComponent7,
            this.linearScaleStateIndicatorComponent8,
            this.linearScaleStateIndicatorComponent9,
            this.linearScaleStateIndicatorComponent10});
            this.linearGauge1.Name = "linearGauge1";
            this.linearGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent1});
            // 
            // linearScaleStateIndicatorComponent1
            // 
            this.linearScaleStateIndicatorComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(12.5F, 125F);
            this.linearScaleStateIndicatorComponent1.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent1.Name = "Indicator0";
            this.linearScaleStateIndicatorComponent1.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState7.IntervalLength = 100F;
            scaleIndicatorState7.Name = "Colored";
            scaleIndicatorState7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState7.StartValue = 1F;
            scaleIndicatorState8.IntervalLength = 0F;
            scaleIndicatorState8.Name = "Empty";
            scaleIndicatorState8.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent1.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState7,
            scaleIndicatorState8});
            this.linearScaleStateIndicatorComponent1.ZOrder = 100;
            // 
            // linearScaleComponent1
            // 
            this.linearScaleComponent1.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.linearScaleComponent1.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.linearScaleComponent1.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.linearScaleComponent1.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.linearScaleComponent1.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.linearScaleComponent1.CustomLogarithmicBase = 2F;
            this.linearScaleComponent1.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 225F);
            this.linearScaleComponent1.MajorTickCount = 2;
            this.linearScaleComponent1.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent1.MajorTickmark.ShapeOffset = -20F;
            this.linearScaleComponent1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Line5;
            this.linearScaleComponent1.MajorTickmark.ShowText = false;
            this.linearScaleComponent1.MajorTickmark.ShowTick = false;
            this.linearScaleComponent1.MajorTickmark.TextOffset = -32F;
            this.linearScaleComponent1.MaxValue = 100F;
            this.linearScaleComponent1.MinorTickCount = 0;
            this.linearScaleComponent1.MinorTickmark.ShapeOffset = -14F;
            this.linearScaleComponent1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Line2;
            this.linearScaleComponent1.MinorTickmark.ShowTick = false;
            this.linearScaleComponent1.Name = "scale1";
            this.linearScaleComponent1.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 25F);
            this.linearScaleComponent1.Value = 65F;
            // 
            // linearScaleStateIndicatorComponent2
            // 
            this.linearScaleStateIndicatorComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(22.05F, 95.61F);
            this.linearScaleStateIndicatorComponent2.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent2.Name = "Indicator1";
            this.linearScaleStateIndicatorComponent2.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState9.IntervalLength = 90F;
            scaleIndicatorState9.Name = "Colored";
            scaleIndicatorState9.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState9.StartValue = 11F;
            scaleIndicatorState10.IntervalLength = 10F;
            scaleIndicatorState10.Name = "Empty";
            scaleIndicatorState10.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent2.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState9,
            scaleIndicatorState10});
            this.linearScaleStateIndicatorComponent2.ZOrder = 99;
            // 
            // linearScaleStateIndicatorComponent3
            // 
            this.linearScaleStateIndicatorComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(47.05F, 77.45F);
            this.linearScaleStateIndicatorComponent3.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent3.Name = "Indicator2";
            this.linearScaleStateIndicatorComponent3.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState11.IntervalLength = 80F;
            scaleIndicatorState11.Name = "Colored";
            scaleIndicatorState11.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState11.StartValue = 21F;
            scaleIndicatorState12.IntervalLength = 20F;
            scaleIndicatorState12.Name = "Empty";
            scaleIndicatorState12.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent3.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState11,
            scaleIndicatorState12});
            this.linearScaleStateIndicatorComponent3.ZOrder = 98;
            // 
            // linearScaleStateIndicatorComponent4
            // 
            this.linearScaleStateIndicatorComponent4.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(77.95F, 77.45F);
            this.linearScaleStateIndicatorComponent4.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent4.Name = "Indicator3";
            this.linearScaleStateIndicatorComponent4.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState13.IntervalLength = 70F;
            scaleIndicatorState13.Name = "Colored";
            scaleIndicatorState13.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState13.StartValue = 31F;
            scaleIndicatorState14.IntervalLength = 30F;
            scaleIndicatorState14.Name = "Empty";
            scaleIndicatorState14.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent4.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState13,
            scaleIndicatorState14});
            this.linearScaleStateIndicatorComponent4.ZOrder = 97;
            // 
            // linearScaleStateIndicatorComponent5
            // 
            this.linearScaleStateIndicatorComponent5.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(102.95F, 95.61F);
            this.linearScaleStateIndicatorComponent5.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent5.Name = "Indicator4";
            this.linearScaleStateIndicatorComponent5.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState15.IntervalLength = 60F;
            scaleIndicatorState15.Name = "Colored";
            scaleIndicatorState15.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState15.StartValue = 41F;
            scaleIndicatorState16.IntervalLength = 40F;
            scaleIndicatorState16.Name = "Empty";
            scaleIndicatorState16.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent5.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState15,
            scaleIndicatorState16});
            this.linearScaleStateIndicatorComponent5.ZOrder = 96;
            // 
            // linearScaleStateIndicatorComponent6
            // 
            this.linearScaleStateIndicatorComponent6.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(112.5F, 125F);
            this.linearScaleStateIndicatorComponent6.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent6.Name = "Indicator5";
            this.linearScaleStateIndicatorComponent6.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState17.IntervalLength = 50F;
            scaleIndicatorState17.Name = "Colored";
            scaleIndicatorState17.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState17.StartValue = 51F;
            scaleIndicatorState18.IntervalLength = 50F;
            scaleIndicatorState18.Name = "Empty";
            scaleIndicatorState18.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent6.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState17,
            scaleIndicatorState18});
            this.linearScaleStateIndicatorComponent6.ZOrder = 95;
            // 
            // linearScaleStateIndicatorComponent7
            // 
            this.linearScaleStateIndicatorComponent7.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(102.92F, 154.39F);
            this.linearScaleStateIndicatorComponent7.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent7.Name = "Indicator6";
            this.linearScaleStateIndicatorComponent7.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState19.IntervalLength = 40F;
            scaleIndicatorState19.Name = "Colored";
            scaleIndicatorState19.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState19.StartValue = 61F;
            scaleIndicatorState20.IntervalLength = 60F;
            scaleIndicatorState20.Name = "Empty";
            scaleIndicatorState20.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent7.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState19,
            scaleIndicatorState20});
            this.linearScaleStateIndicatorComponent7.ZOrder = 94;
            // 
            // linearScaleStateIndicatorComponent8
            // 
            this.linearScaleStateIndicatorComponent8.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(77.95F, 172.55F);
            this.linearScaleStateIndicatorComponent8.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent8.Name = "Indicator7";
            this.linearScaleStateIndicatorComponent8.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState21.IntervalLength = 30F;
            scaleIndicatorState21.Name = "Colored";
            scaleIndicatorState21.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState21.StartValue = 71F;
            scaleIndicatorState22.IntervalLength = 70F;
            scaleIndicatorState22.Name = "Empty";
            scaleIndicatorState22.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent8.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState21,
            scaleIndicatorState22});
            this.linearScaleStateIndicatorComponent8.ZOrder = 93;
            // 
            // linearScaleStateIndicatorComponent9
            // 
            this.linearScaleStateIndicatorComponent9.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(47.05F, 172.55F);
            this.linearScaleStateIndicatorComponent9.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent9.Name = "Indicator8";
            this.linearScaleStateIndicatorComponent9.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState23.IntervalLength = 20F;
            scaleIndicatorState23.Name = "Colored";
            scaleIndicatorState23.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState23.StartValue = 81F;
            scaleIndicatorState24.IntervalLength = 80F;
            scaleIndicatorState24.Name = "Empty";
            scaleIndicatorState24.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent9.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState23,
            scaleIndicatorState24});
            this.linearScaleStateIndicatorComponent9.ZOrder = 92;
            // 
            // linearScaleStateIndicatorComponent10
            // 
            this.linearScaleStateIndicatorComponent10.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(22.05F, 154.39F);
            this.linearScaleStateIndicatorComponent10.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent10.Name = "Indicator9";
            this.linearScaleStateIndicatorComponent10.Size = new System.Drawing.SizeF(28.94356F, 28.94356F);
            scaleIndicatorState25.IntervalLength = 10F;
            scaleIndicatorState25.Name = "Colored";
            scaleIndicatorState25.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.VerticalTriangle;
            scaleIndicatorState25.StartValue = 91F;
            scaleIndicatorState26.IntervalLength = 90F;
            scaleIndicatorState26.Name = "Empty";
            scaleIndicatorState26.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.UpArrow;
            this.linearScaleStateIndicatorComponent10.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState25,
            scaleIndicatorState26});
            this.linearScaleStateIndicatorComponent10.ZOrder = 91;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmLogIn1
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 626);
            this.ControlBox = false;
            this.Controls.Add(this.picExit);
            this.Controls.Add(this.panelLogin);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmLogIn1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LogIn-QuateTro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLogIn1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogIn1_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmLogIn1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.picExit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogin)).EndInit();
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLicence)).EndInit();
            this.panelLicence.ResumeLayout(false);
            this.panelLicence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelClearTopUp)).EndInit();
            this.panelClearTopUp.ResumeLayout(false);
            this.panelClearTopUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDate)).EndInit();
            this.groupDate.ResumeLayout(false);
            this.groupDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelClearKey)).EndInit();
            this.panelClearKey.ResumeLayout(false);
            this.panelClearKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelClearPwd)).EndInit();
            this.panelClearPwd.ResumeLayout(false);
            this.panelClearPwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelClearUser)).EndInit();
            this.panelClearUser.ResumeLayout(false);
            this.panelClearUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogo)).EndInit();
            this.panelLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelVersion)).EndInit();
            this.panelVersion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelIn)).EndInit();
            this.panelIn.ResumeLayout(false);
            this.panelIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKeyboard)).EndInit();
            this.panelKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPwd)).EndInit();
            this.gaugeControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picGo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent10)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Members
        /// <summary>
        /// The form has no border and no control box, so this picture is the on-screen way to exit.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit picExit;


        #endregion

        #region TextBox
        /// <summary>
        /// This box is disabled at start, holds at most ten characters and is masked.
        /// </summary>
        private System.Windows.Forms.TextBox txtPwd;
        /// <summary>
        /// This box is disabled at start and holds at most twenty characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtUserName;
        #endregion
        #region Labels
        /// <summary>
        /// The anchor is None, so the panel keeps its offset from the centre when the borderless
        /// form is maximised.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelLogin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblConString;
        private DevExpress.XtraEditors.LabelControl lblCompanyName;
        private DevExpress.XtraEditors.LabelControl lblTime;

        #endregion


        /// <summary>
        /// This list is hidden at start. Text editing is off, so its value can only be an item from
        /// the list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbCompany;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraEditors.PanelControl panelLogo;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge linearGauge1;
        /// <summary>
        /// The ten indicators share linearScaleComponent1. Their ZOrder falls from 100 to 91, so an
        /// earlier indicator draws above a later one where they overlap.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent1;
        /// <summary>
        /// The scale runs from 0 to 100 and starts at 65. Each indicator k turns to its Colored
        /// state from 1 + 10k upward, so at 65 indicators 0 to 6 are coloured and 7 to 9 are empty.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent9;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent10;
        private DevExpress.XtraEditors.PictureEdit picGo;
        private DevExpress.XtraEditors.PanelControl panelVersion;
        private DevExpress.XtraEditors.PanelControl panelIn;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PanelControl panelKeyboard;
        private DevExpress.XtraEditors.SimpleButton btnK;
        private DevExpress.XtraEditors.SimpleButton btnZ;
        private DevExpress.XtraEditors.SimpleButton btnL;
        private DevExpress.XtraEditors.SimpleButton btnY;
        private DevExpress.XtraEditors.SimpleButton btnM;
        private DevExpress.XtraEditors.SimpleButton btnX;
        private DevExpress.XtraEditors.SimpleButton btnN;
        private DevExpress.XtraEditors.SimpleButton btnW;
        private DevExpress.XtraEditors.SimpleButton btnO;
        private DevExpress.XtraEditors.SimpleButton btnV;
        private DevExpress.XtraEditors.SimpleButton btnP;
        private DevExpress.XtraEditors.SimpleButton btnU;
        private DevExpress.XtraEditors.SimpleButton btnQ;
        private DevExpress.XtraEditors.SimpleButton btnT;
        private DevExpress.XtraEditors.SimpleButton btnR;
        private DevExpress.XtraEditors.SimpleButton btnS;
        private DevExpress.XtraEditors.SimpleButton btnJ;
        private DevExpress.XtraEditors.SimpleButton btn0;
        private DevExpress.XtraEditors.SimpleButton btn9;
        private DevExpress.XtraEditors.SimpleButton btn6;
        private DevExpress.XtraEditors.SimpleButton btn5;
        private DevExpress.XtraEditors.SimpleButton btn4;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btn8;
        private DevExpress.XtraEditors.SimpleButton btn7;
        private DevExpress.XtraEditors.SimpleButton btnA;
        private DevExpress.XtraEditors.SimpleButton btnB;
        private DevExpress.XtraEditors.SimpleButton btnC;
        private DevExpress.XtraEditors.SimpleButton btnD;
        private DevExpress.XtraEditors.SimpleButton btnE;
        private DevExpress.XtraEditors.SimpleButton btnF;
        private DevExpress.XtraEditors.SimpleButton btnG;
        private DevExpress.XtraEditors.SimpleButton btnH;
        private DevExpress.XtraEditors.SimpleButton btnI;
        private DevExpress.XtraEditors.PictureEdit picPwd;
        private DevExpress.XtraEditors.PictureEdit picUserName;
        private DevExpress.XtraEditors.PanelControl panelClearPwd;
        private DevExpress.XtraEditors.LabelControl x2;
        private DevExpress.XtraEditors.PanelControl panelClearUser;
        private DevExpress.XtraEditors.LabelControl x1;
        private DevExpress.XtraEditors.PanelControl panelUserName;
        private DevExpress.XtraEditors.PanelControl panelPwd;
        private DevExpress.XtraEditors.SimpleButton btnLater;
        private DevExpress.XtraEditors.SimpleButton btnChangeCompany;
        private DevExpress.XtraEditors.LabelControl lblHardDiskNo;
        private DevExpress.XtraEditors.PanelControl panelLicence;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// The mask takes sixteen digits in four groups. Because TextMaskFormat excludes prompts
        /// and literals, Text returns the bare digits without the dashes.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtKey;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.LabelControl lblLicenceKey;
        private DevExpress.XtraEditors.PanelControl panelClearKey;
        private DevExpress.XtraEditors.LabelControl x3;
        private DevExpress.XtraEditors.SimpleButton btnRegister;
        private DevExpress.XtraEditors.GroupControl groupDate;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.LabelControl lblDay;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// This box is hidden at start and holds at most four characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtTopUp;
        /// <summary>
        /// The timer is enabled here and ticks every 1000 ms from construction, before Load runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.PanelControl panelClearTopUp;
        private DevExpress.XtraEditors.LabelControl x4;
        private DevExpress.XtraEditors.LabelControl lblIOS;
        private DevExpress.XtraEditors.LabelControl lblBID;


    }
}
