/*
 * A Windows Forms test console drives a POS printer through the POS for .NET library. On the first
 * tab the user steps through the device life cycle: Open finds the device with a PosExplorer and
 * attaches event handlers, then Claim and Enable, and later Disable, Release and Close. The print,
 * health check, slip, rotation, transaction, firmware and DirectIO handlers each pass through
 * CheckPrinterStatus before they touch the device. All handlers share one posPrinter instance, the
 * chosen station in m_nCurrStation and the claim flag m_bClaimed, and they append results and
 * device events to the txtPrintResults log. The second tab loads page-mode properties into boxes
 * and writes a field back when its label is clicked, and the third tab shows the printer object in
 * a property grid. Closing the form disables, releases and closes any printer that is still open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Microsoft.PointOfService;

namespace NetOPOSTest
{
    /// <summary>
    /// A single form that keeps all device state in the fields below; only its own event handlers
    /// change that state.
    /// </summary>
    public class PosPrnTest : Form
    {
        /// <summary>
        /// Holds the tooltip component so that Dispose can free it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtPrnName;
        private System.Windows.Forms.Button BtnOpen;
        private System.Windows.Forms.TextBox TxtPrint;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtTimeout;
        private System.Windows.Forms.TextBox txtPrintResults;
        private System.Windows.Forms.Button BtnClearResults;
        private System.Windows.Forms.ComboBox cmbEscape;
        private System.Windows.Forms.TextBox txtHash;
        private System.Windows.Forms.Label lblHash;
        private System.Windows.Forms.Button btnInsertEsc;
        private System.Windows.Forms.GroupBox grpBoxPrn;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox TxtBMP;
        private System.Windows.Forms.Button BtnBMP;
        private System.Windows.Forms.Label lblAlign;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.ComboBox cmbAlign;
        private System.Windows.Forms.ComboBox cmbWidth;
        private System.Windows.Forms.GroupBox grpBarcode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBCData;
        private System.Windows.Forms.GroupBox grpBitmap;
        private System.Windows.Forms.ComboBox cmbSymbology;
        private System.Windows.Forms.Label lblSym;
        private System.Windows.Forms.ComboBox cmbBCAlign;
        private System.Windows.Forms.Label lblWd;
        private System.Windows.Forms.Label lblHt;
        private System.Windows.Forms.TextBox txtBCWidth;
        private System.Windows.Forms.TextBox txtBCHeight;
        private System.Windows.Forms.Label lblAln;
        private System.Windows.Forms.Button BtnPrnBC;
        private System.Windows.Forms.Label lblTxt;
        private System.Windows.Forms.ComboBox cmbTextPos;
        private System.Windows.Forms.Button BtnPrnImmediate;
        private System.Windows.Forms.Button BtnCut;
        private System.Windows.Forms.GroupBox grpSlip;
        private System.Windows.Forms.Button BtnEdInsert;
        private System.Windows.Forms.Button BtnBgremove;
        private System.Windows.Forms.Button BtnEdRemove;
        private System.Windows.Forms.Button BtnBgInsert;
        private System.Windows.Forms.TextBox txtSlpTimeout;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabMain;     
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton RDSlip;
        private System.Windows.Forms.RadioButton RDReceipt;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox grpRotate;
        private System.Windows.Forms.RadioButton RBRotateNormal;
        private System.Windows.Forms.RadioButton RBRotate180;
        private System.Windows.Forms.RadioButton RBRotateLeft90;
        private System.Windows.Forms.RadioButton RBRotateRight90;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox96;
        private System.Windows.Forms.TextBox textBox97;
        private System.Windows.Forms.TextBox textBox98;
        private System.Windows.Forms.TextBox textBox99;
        private System.Windows.Forms.TextBox textBox100;
        private System.Windows.Forms.TextBox textBox102;
        private System.Windows.Forms.TextBox textBox104;
        private System.Windows.Forms.TextBox textBox106;
        private System.Windows.Forms.TextBox textBox107;
        private System.Windows.Forms.TextBox textBox108;
        private System.Windows.Forms.TextBox textBox109;
        private System.Windows.Forms.TextBox textBox110;
        private System.Windows.Forms.TextBox textBox111;
        private System.Windows.Forms.TextBox textBox112;
        private System.Windows.Forms.TextBox textBox113;
        private System.Windows.Forms.TextBox textBox114;
        private System.Windows.Forms.TextBox textBox115;
        private System.Windows.Forms.TextBox textBox116;
        private System.Windows.Forms.TextBox textBox117;
        private System.Windows.Forms.TextBox textBox118;
        private System.Windows.Forms.TextBox textBox119;
        private System.Windows.Forms.TextBox textBox120;
        private System.Windows.Forms.TextBox textPageModeVerticalPosition;
        private System.Windows.Forms.TextBox textPageModePrintArea;
        private System.Windows.Forms.TextBox textpagModeHorizontalPosition;
        private System.Windows.Forms.TextBox textPageModeDescription;
        private System.Windows.Forms.Label labelPageModeVerDir;
        private System.Windows.Forms.Label labelPageModeStation;
        private System.Windows.Forms.Label labelPageModePrintDir;
        private System.Windows.Forms.Label labelPageModePrnArea;
        private System.Windows.Forms.Label labelPageModeHorPos;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.ComboBox cmbPageMdPrnDir;
        private System.Windows.Forms.TextBox textPageModeArea;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.GroupBox GrpBoxPgMd;
        private System.Windows.Forms.RadioButton RBNormalPg;
        private System.Windows.Forms.RadioButton RBPrintSave;
        private System.Windows.Forms.RadioButton RBPageMode;
        private System.Windows.Forms.RadioButton RBCancel;
        private System.Windows.Forms.ComboBox comboPageModeStation;
        private System.Windows.Forms.GroupBox GrpTransaction;
        private System.Windows.Forms.RadioButton RBNormal;
        private System.Windows.Forms.RadioButton RBTransaction;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtnInteractive;
        private System.Windows.Forms.Button BtnExternal;
        private System.Windows.Forms.Button BtnInternal;
        /// <summary>
        /// Supplies the tooltips for the printer name, bitmap file, DirectIO command and firmware
        /// file boxes.
        /// </summary>
        private System.Windows.Forms.ToolTip ttFWFile;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button BtnRefreshProps;
        private System.Windows.Forms.Button BtnRetStat;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button BtnUpdateFW;
        private System.Windows.Forms.Button BtnCmpFW;
        private System.Windows.Forms.TextBox txtFWName;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox TxtDirRes;
        private System.Windows.Forms.TextBox TxtDirResSz;
        private System.Windows.Forms.TextBox TxtDirCmd;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Button BtnDIOSend;
        private System.Windows.Forms.Button BtnDIORead;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button BtnRelease;
        private System.Windows.Forms.Button BtnDisable;
        private System.Windows.Forms.Button BtnEnable;
        private System.Windows.Forms.Button BtnClaim;

        /// <summary>
        /// Null until the first successful Open, and set back to null by Close; every device call
        /// is guarded by a null check or by CheckPrinterStatus.
        /// </summary>
        PosPrinter    posPrinter;
        /// <summary>
        /// Created once on the first Open and reused for every later device lookup.
        /// </summary>
        PosExplorer  posExplorer;
        /// <summary>
        /// The station that every print, rotation and transaction call targets. It starts as
        /// Receipt to match RDReceipt, which the designer checks.
        /// </summary>
        PrinterStation m_nCurrStation = PrinterStation.Receipt;
        /// <summary>
        /// The response size typed for a DirectIO send; BtnDIORead_Click tests it before reading
        /// back.
        /// </summary>
        int m_nDirIOResSz;
        /// <summary>
        /// Tracks claims made with the Claim button. Release and Enable require it, and Release,
        /// Close and a reopen clear it; FormClosing asks the device through posPrinter.Claimed
        /// instead.
        /// </summary>
        bool m_bClaimed;
        
        #region Main
        
        /// <summary>
        /// Builds the controls, then preselects the first escape sequence so Insert Escape has text
        /// to work from; the explorer and printer are created later, on the first Open.
        /// </summary>
        public PosPrnTest()
        {
            InitializeComponent();
            cmbEscape.SelectedIndex = 0;
            posExplorer = null;
            posPrinter = null;
        }

        /// <summary>
        /// Frees only the components container; the printer itself is shut down in
        /// PosPrnTest_FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion Main

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates, places and wires every control. RDReceipt starts checked to agree with
        /// m_nCurrStation. The rotation, transaction and page-mode radio groups start with nothing
        /// checked, so the first choice in each group raises CheckedChanged and sends its call. The
        /// coloured page-mode labels are clickable and write their field to the printer, and tab
        /// changes and form closing are routed to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtPrnName = new System.Windows.Forms.TextBox();
            this.BtnOpen = new System.Windows.Forms.Button();
            this.TxtPrint = new System.Windows.Forms.TextBox();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtTimeout = new System.Windows.Forms.TextBox();
            this.txtPrintResults = new System.Windows.Forms.TextBox();
            this.BtnClearResults = new System.Windows.Forms.Button();
            this.cmbEscape = new System.Windows.Forms.ComboBox();
            this.txtHash = new System.Windows.Forms.TextBox();
            this.lblHash = new System.Windows.Forms.Label();
            this.btnInsertEsc = new System.Windows.Forms.Button();
            this.grpBoxPrn = new System.Windows.Forms.GroupBox();
            this.BtnCut = new System.Windows.Forms.Button();
            this.BtnPrnImmediate = new System.Windows.Forms.Button();
            this.grpSlip = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.BtnBgremove = new System.Windows.Forms.Button();
            this.BtnEdRemove = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BtnBgInsert = new System.Windows.Forms.Button();
            this.BtnEdInsert = new System.Windows.Forms.Button();
            this.txtSlpTimeout = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grpBitmap = new System.Windows.Forms.GroupBox();
            this.BtnBMP = new System.Windows.Forms.Button();
            this.TxtBMP = new System.Windows.Forms.TextBox();
            this.lblAlign = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.cmbWidth = new System.Windows.Forms.ComboBox();
            this.cmbAlign = new System.Windows.Forms.ComboBox();
            this.grpBarcode = new System.Windows.Forms.GroupBox();
            this.BtnPrnBC = new System.Windows.Forms.Button();
            this.lblTxt = new System.Windows.Forms.Label();
            this.cmbTextPos = new System.Windows.Forms.ComboBox();
            this.lblAln = new System.Windows.Forms.Label();
            this.cmbBCAlign = new System.Windows.Forms.ComboBox();
            this.lblWd = new System.Windows.Forms.Label();
            this.lblHt = new System.Windows.Forms.Label();
            this.txtBCWidth = new System.Windows.Forms.TextBox();
            this.txtBCHeight = new System.Windows.Forms.TextBox();
            this.lblSym = new System.Windows.Forms.Label();
            this.cmbSymbology = new System.Windows.Forms.ComboBox();
            this.txtBCData = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.BtnEnable = new System.Windows.Forms.Button();
            this.BtnClaim = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnRelease = new System.Windows.Forms.Button();
            this.BtnDisable = new System.Windows.Forms.Button();
            this.BtnRetStat = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.BtnDIOSend = new System.Windows.Forms.Button();
            this.BtnDIORead = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.TxtDirRes = new System.Windows.Forms.TextBox();
            this.TxtDirResSz = new System.Windows.Forms.TextBox();
            this.TxtDirCmd = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.BtnUpdateFW = new System.Windows.Forms.Button();
            this.BtnCmpFW = new System.Windows.Forms.Button();
            this.txtFWName = new System.Windows.Forms.TextBox();
            this.GrpTransaction = new System.Windows.Forms.GroupBox();
            this.RBNormal = new System.Windows.Forms.RadioButton();
            this.RBTransaction = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnInteractive = new System.Windows.Forms.Button();
            this.BtnExternal = new System.Windows.Forms.Button();
            this.BtnInternal = new System.Windows.Forms.Button();
            this.grpRotate = new System.Windows.Forms.GroupBox();
            this.RBRotateNormal = new System.Windows.Forms.RadioButton();
            this.RBRotate180 = new System.Windows.Forms.RadioButton();
            this.RBRotateLeft90 = new System.Windows.Forms.RadioButton();
            this.RBRotateRight90 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RDSlip = new System.Windows.Forms.RadioButton();
            this.RDReceipt = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.comboPageModeStation = new System.Windows.Forms.ComboBox();
            this.GrpBoxPgMd = new System.Windows.Forms.GroupBox();
            this.RBCancel = new System.Windows.Forms.RadioButton();
            this.RBNormalPg = new System.Windows.Forms.RadioButton();
            this.RBPrintSave = new System.Windows.Forms.RadioButton();
            this.RBPageMode = new System.Windows.Forms.RadioButton();
            this.textPageModeArea = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.cmbPageMdPrnDir = new System.Windows.Forms.ComboBox();
            this.textPageModeVerticalPosition = new System.Windows.Forms.TextBox();
            this.textPageModePrintArea = new System.Windows.Forms.TextBox();
            this.textpagModeHorizontalPosition = new System.Windows.Forms.TextBox();
            this.textPageModeDescription = new System.Windows.Forms.TextBox();
            this.labelPageModeVerDir = new System.Windows.Forms.Label();
            this.labelPageModeStation = new System.Windows.Forms.Label();
            this.labelPageModePrintDir = new System.Windows.Forms.Label();
            this.labelPageModePrnArea = new System.Windows.Forms.Label();
            this.labelPageModeHorPos = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.BtnRefreshProps = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox96 = new System.Windows.Forms.TextBox();
            this.textBox97 = new System.Windows.Forms.TextBox();
            this.textBox98 = new System.Windows.Forms.TextBox();
            this.textBox99 = new System.Windows.Forms.TextBox();
            this.textBox100 = new System.Windows.Forms.TextBox();
            this.textBox102 = new System.Windows.Forms.TextBox();
            this.textBox104 = new System.Windows.Forms.TextBox();
            this.textBox106 = new System.Windows.Forms.TextBox();
            this.textBox107 = new System.Windows.Forms.TextBox();
            this.textBox108 = new System.Windows.Forms.TextBox();
            this.textBox109 = new System.Windows.Forms.TextBox();
            this.textBox110 = new System.Windows.Forms.TextBox();
            this.textBox111 = new System.Windows.Forms.TextBox();
            this.textBox112 = new System.Windows.Forms.TextBox();
            this.textBox113 = new System.Windows.Forms.TextBox();
            this.textBox114 = new System.Windows.Forms.TextBox();
            this.textBox115 = new System.Windows.Forms.TextBox();
            this.textBox116 = new System.Windows.Forms.TextBox();
            this.textBox117 = new System.Windows.Forms.TextBox();
            this.textBox118 = new System.Windows.Forms.TextBox();
            this.textBox119 = new System.Windows.Forms.TextBox();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.ttFWFile = new System.Windows.Forms.ToolTip(this.components);
            this.grpBoxPrn.SuspendLayout();
            this.grpSlip.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpBitmap.SuspendLayout();
            this.grpBarcode.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.GrpTransaction.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpRotate.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.GrpBoxPgMd.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Printer";
            // 
            // TxtPrnName
            // 
            this.TxtPrnName.Location = new System.Drawing.Point(41, 6);
            this.TxtPrnName.Name = "TxtPrnName";
            this.TxtPrnName.Size = new System.Drawing.Size(110, 20);
            this.TxtPrnName.TabIndex = 1;
            this.TxtPrnName.Text = "Series1580";
            this.ttFWFile.SetToolTip(this.TxtPrnName, "Enter logical printer name");
            // 
            // BtnOpen
            // 
            this.BtnOpen.Location = new System.Drawing.Point(7, 27);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(80, 23);
            this.BtnOpen.TabIndex = 2;
            this.BtnOpen.Text = "Open";
            this.BtnOpen.UseVisualStyleBackColor = true;
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // TxtPrint
            // 
            this.TxtPrint.Location = new System.Drawing.Point(6, 47);
            this.TxtPrint.Multiline = true;
            this.TxtPrint.Name = "TxtPrint";
            this.TxtPrint.Size = new System.Drawing.Size(287, 91);
            this.TxtPrint.TabIndex = 5;
            // 
            // BtnClear
            // 
            this.BtnClear.Location = new System.Drawing.Point(252, 148);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(41, 23);
            this.BtnClear.TabIndex = 6;
            this.BtnClear.Text = "Clear";
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(6, 148);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(75, 23);
            this.BtnPrint.TabIndex = 7;
            this.BtnPrint.Text = "PrintNormal";
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(154, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Timeout";
            // 
            // TxtTimeout
            // 
            this.TxtTimeout.Location = new System.Drawing.Point(201, 5);
            this.TxtTimeout.Name = "TxtTimeout";
            this.TxtTimeout.Size = new System.Drawing.Size(59, 20);
            this.TxtTimeout.TabIndex = 9;
            this.TxtTimeout.Text = "2000";
            // 
            // txtPrintResults
            // 
            this.txtPrintResults.Location = new System.Drawing.Point(12, 314);
            this.txtPrintResults.Multiline = true;
            this.txtPrintResults.Name = "txtPrintResults";
            this.txtPrintResults.Size = new System.Drawing.Size(302, 97);
            this.txtPrintResults.TabIndex = 10;
            // 
            // BtnClearResults
            // 
            this.BtnClearResults.Location = new System.Drawing.Point(129, 292);
            this.BtnClearResults.Name = "BtnClearResults";
            this.BtnClearResults.Size = new System.Drawing.Size(42, 21);
            this.BtnClearResults.TabIndex = 11;
            this.BtnClearResults.Text = "Clear";
            this.BtnClearResults.UseVisualStyleBackColor = true;
            this.BtnClearResults.Click += new System.EventHandler(this.BtnClearResults_Click);
            // 
            // cmbEscape
            // 
            this.cmbEscape.FormattingEnabled = true;
            this.cmbEscape.Items.AddRange(new object[] {
            "ESC|bC - Bold",
            "ESC|#uC - Underline",
            "ESC|iC - Italic",
            "ESC|#rC - Alternate color (Custom)",
            "ESC|rvC - Reverse video",
            "ESC|#sC - Shading",
            "ESC|1C - Single high & wide",
            "ESC|2C - Double-wide",
            "ESC|3C - Double-high",
            "ESC|4C - Double-high & wide",
            "ESC|#hC - Scale horizontally",
            "ESC|#vC - Scale vertically",
            "ESC|#fC - RGB color",
            "ESC|cA - Center",
            "ESC|rA - Right justify",
            "ESC|N - Normal",
            "ESC|tbC - SubScript",
            "ESC|tpC - SuperScript",
            "ESC|#fT - Font typeface selection",
            "ESC|#P - Paper cut",
            "ESC|#fP - Feed and Paper cut",
            "ESC|#sP - Feed, Paper cut, and Stamp",
            "ESC|sL - Fire stamp",
            "ESC|#B - Print bitmap",
            "ESC|tL - Print top logo",
            "ESC|bL - Print bottom logo",
            "ESC|#lF - Feed lines",
            "ESC|#uF - Feed units",
            "ESC|#rF - Feed reverse"});
            this.cmbEscape.Location = new System.Drawing.Point(99, 19);
            this.cmbEscape.Name = "cmbEscape";
            this.cmbEscape.Size = new System.Drawing.Size(151, 21);
            this.cmbEscape.TabIndex = 13;
            // 
            // txtHash
            // 
            this.txtHash.Location = new System.Drawing.Point(256, 19);
            this.txtHash.Name = "txtHash";
            this.txtHash.Size = new System.Drawing.Size(37, 20);
            this.txtHash.TabIndex = 15;
            // 
            // lblHash
            // 
            this.lblHash.AutoSize = true;
            this.lblHash.Location = new System.Drawing.Point(293, 22);
            this.lblHash.Name = "lblHash";
            this.lblHash.Size = new System.Drawing.Size(14, 13);
            this.lblHash.TabIndex = 16;
            this.lblHash.Text = "#";
            // 
            // btnInsertEsc
            // 
            this.btnInsertEsc.Location = new System.Drawing.Point(6, 18);
            this.btnInsertEsc.Name = "btnInsertEsc";
            this.btnInsertEsc.Size = new System.Drawing.Size(87, 23);
            this.btnInsertEsc.TabIndex = 17;
            this.btnInsertEsc.Text = "Insert Escape";
            this.btnInsertEsc.UseVisualStyleBackColor = true;
            this.btnInsertEsc.Click += new System.EventHandler(this.btnInsertEsc_Click);
            // 
            // grpBoxPrn
            // 
            this.grpBoxPrn.Controls.Add(this.BtnCut);
            this.grpBoxPrn.Controls.Add(this.BtnPrnImmediate);
            this.grpBoxPrn.Controls.Add(this.cmbEscape);
            this.grpBoxPrn.Controls.Add(this.btnInsertEsc);
            this.grpBoxPrn.Controls.Add(this.txtHash);
            this.grpBoxPrn.Controls.Add(this.BtnClear);
            this.grpBoxPrn.Controls.Add(this.BtnPrint);
            this.grpBoxPrn.Controls.Add(this.lblHash);
            this.grpBoxPrn.Controls.Add(this.TxtPrint);
            this.grpBoxPrn.Location = new System.Drawing.Point(6, 107);
            this.grpBoxPrn.Name = "grpBoxPrn";
            this.grpBoxPrn.Size = new System.Drawing.Size(308, 179);
            this.grpBoxPrn.TabIndex = 18;
            this.grpBoxPrn.TabStop = false;
            this.grpBoxPrn.Text = "Printing";
            // 
            // BtnCut
            // 
            this.BtnCut.Location = new System.Drawing.Point(181, 148);
            this.BtnCut.Name = "BtnCut";
            this.BtnCut.Size = new System.Drawing.Size(65, 23);
            this.BtnCut.TabIndex = 19;
            this.BtnCut.Text = "CutPaper";
            this.BtnCut.UseVisualStyleBackColor = true;
            this.BtnCut.Click += new System.EventHandler(this.BtnCut_Click);
            // 
            // BtnPrnImmediate
            // 
            this.BtnPrnImmediate.Location = new System.Drawing.Point(87, 148);
            this.BtnPrnImmediate.Name = "BtnPrnImmediate";
            this.BtnPrnImmediate.Size = new System.Drawing.Size(88, 23);
            this.BtnPrnImmediate.TabIndex = 18;
            this.BtnPrnImmediate.Text = "PrintImmediate";
            this.BtnPrnImmediate.UseVisualStyleBackColor = true;
            this.BtnPrnImmediate.Click += new System.EventHandler(this.BtnPrnImmediate_Click);
            // 
            // grpSlip
            // 
            this.grpSlip.Controls.Add(this.groupBox4);
            this.grpSlip.Controls.Add(this.groupBox3);
            this.grpSlip.Controls.Add(this.txtSlpTimeout);
            this.grpSlip.Controls.Add(this.label4);
            this.grpSlip.Location = new System.Drawing.Point(321, 50);
            this.grpSlip.Name = "grpSlip";
            this.grpSlip.Size = new System.Drawing.Size(320, 50);
            this.grpSlip.TabIndex = 11;
            this.grpSlip.TabStop = false;
            this.grpSlip.Text = "Slip/Form";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.BtnBgremove);
            this.groupBox4.Controls.Add(this.BtnEdRemove);
            this.groupBox4.Location = new System.Drawing.Point(213, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(101, 38);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Removal";
            // 
            // BtnBgremove
            // 
            this.BtnBgremove.Location = new System.Drawing.Point(5, 13);
            this.BtnBgremove.Name = "BtnBgremove";
            this.BtnBgremove.Size = new System.Drawing.Size(44, 23);
            this.BtnBgremove.TabIndex = 4;
            this.BtnBgremove.Text = "Begin";
            this.BtnBgremove.UseVisualStyleBackColor = true;
            this.BtnBgremove.Click += new System.EventHandler(this.BtnBgremove_Click);
            // 
            // BtnEdRemove
            // 
            this.BtnEdRemove.Location = new System.Drawing.Point(53, 13);
            this.BtnEdRemove.Name = "BtnEdRemove";
            this.BtnEdRemove.Size = new System.Drawing.Size(42, 23);
            this.BtnEdRemove.TabIndex = 3;
            this.BtnEdRemove.Text = "End";
            this.BtnEdRemove.UseVisualStyleBackColor = true;
            this.BtnEdRemove.Click += new System.EventHandler(this.BtnEdRemove_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BtnBgInsert);
            this.groupBox3.Controls.Add(this.BtnEdInsert);
            this.groupBox3.Location = new System.Drawing.Point(106, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(101, 38);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Insertion";
            // 
            // BtnBgInsert
            // 
            this.BtnBgInsert.Location = new System.Drawing.Point(5, 13);
            this.BtnBgInsert.Name = "BtnBgInsert";
            this.BtnBgInsert.Size = new System.Drawing.Size(46, 23);
            this.BtnBgInsert.TabIndex = 2;
            this.BtnBgInsert.Text = "Begin";
            this.BtnBgInsert.UseVisualStyleBackColor = true;
            this.BtnBgInsert.Click += new System.EventHandler(this.BtnBgInsert_Click);
            // 
            // BtnEdInsert
            // 
            this.BtnEdInsert.Location = new System.Drawing.Point(54, 13);
            this.BtnEdInsert.Name = "BtnEdInsert";
            this.BtnEdInsert.Size = new System.Drawing.Size(42, 23);
            this.BtnEdInsert.TabIndex = 5;
            this.BtnEdInsert.Text = "End";
            this.BtnEdInsert.UseVisualStyleBackColor = true;
            this.BtnEdInsert.Click += new System.EventHandler(this.BtnEdInsert_Click);
            // 
            // txtSlpTimeout
            // 
            this.txtSlpTimeout.Location = new System.Drawing.Point(45, 13);
            this.txtSlpTimeout.Name = "txtSlpTimeout";
            this.txtSlpTimeout.Size = new System.Drawing.Size(55, 20);
            this.txtSlpTimeout.TabIndex = 1;
            this.txtSlpTimeout.Text = "20000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Timeout";
            // 
            // grpBitmap
            // 
            this.grpBitmap.Controls.Add(this.BtnBMP);
            this.grpBitmap.Controls.Add(this.TxtBMP);
            this.grpBitmap.Controls.Add(this.lblAlign);
            this.grpBitmap.Controls.Add(this.lblFileName);
            this.grpBitmap.Controls.Add(this.lblWidth);
            this.grpBitmap.Controls.Add(this.cmbWidth);
            this.grpBitmap.Controls.Add(this.cmbAlign);
            this.grpBitmap.Location = new System.Drawing.Point(4, 2);
            this.grpBitmap.Name = "grpBitmap";
            this.grpBitmap.Size = new System.Drawing.Size(636, 57);
            this.grpBitmap.TabIndex = 10;
            this.grpBitmap.TabStop = false;
            this.grpBitmap.Text = "Bitmap";
            // 
            // BtnBMP
            // 
            this.BtnBMP.Location = new System.Drawing.Point(481, 27);
            this.BtnBMP.Name = "BtnBMP";
            this.BtnBMP.Size = new System.Drawing.Size(75, 23);
            this.BtnBMP.TabIndex = 0;
            this.BtnBMP.Text = "Print Bitmap";
            this.BtnBMP.UseVisualStyleBackColor = true;
            this.BtnBMP.Click += new System.EventHandler(this.BtnBMP_Click);
            // 
            // TxtBMP
            // 
            this.TxtBMP.Location = new System.Drawing.Point(5, 30);
            this.TxtBMP.Name = "TxtBMP";
            this.TxtBMP.Size = new System.Drawing.Size(248, 20);
            this.TxtBMP.TabIndex = 1;
            this.ttFWFile.SetToolTip(this.TxtBMP, "Enter bmp filename");
            // 
            // lblAlign
            // 
            this.lblAlign.AutoSize = true;
            this.lblAlign.Location = new System.Drawing.Point(370, 13);
            this.lblAlign.Name = "lblAlign";
            this.lblAlign.Size = new System.Drawing.Size(53, 13);
            this.lblAlign.TabIndex = 6;
            this.lblAlign.Text = "Alignment";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(2, 14);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(55, 13);
            this.lblFileName.TabIndex = 2;
            this.lblFileName.Text = "BitmapFile";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(262, 14);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(35, 13);
            this.lblWidth.TabIndex = 5;
            this.lblWidth.Text = "Width";
            // 
            // cmbWidth
            // 
            this.cmbWidth.FormattingEnabled = true;
            this.cmbWidth.Items.AddRange(new object[] {
            "PrinterBitmapAsIs"});
            this.cmbWidth.Location = new System.Drawing.Point(259, 29);
            this.cmbWidth.Name = "cmbWidth";
            this.cmbWidth.Size = new System.Drawing.Size(108, 21);
            this.cmbWidth.TabIndex = 3;
            // 
            // cmbAlign
            // 
            this.cmbAlign.FormattingEnabled = true;
            this.cmbAlign.Items.AddRange(new object[] {
            "PrinterBitmapLeft",
            "PrinterBitmapCenter",
            "PrinterBitmapRight"});
            this.cmbAlign.Location = new System.Drawing.Point(373, 29);
            this.cmbAlign.Name = "cmbAlign";
            this.cmbAlign.Size = new System.Drawing.Size(102, 21);
            this.cmbAlign.TabIndex = 4;
            // 
            // grpBarcode
            // 
            this.grpBarcode.Controls.Add(this.BtnPrnBC);
            this.grpBarcode.Controls.Add(this.lblTxt);
            this.grpBarcode.Controls.Add(this.cmbTextPos);
            this.grpBarcode.Controls.Add(this.lblAln);
            this.grpBarcode.Controls.Add(this.cmbBCAlign);
            this.grpBarcode.Controls.Add(this.lblWd);
            this.grpBarcode.Controls.Add(this.lblHt);
            this.grpBarcode.Controls.Add(this.txtBCWidth);
            this.grpBarcode.Controls.Add(this.txtBCHeight);
            this.grpBarcode.Controls.Add(this.lblSym);
            this.grpBarcode.Controls.Add(this.cmbSymbology);
            this.grpBarcode.Controls.Add(this.txtBCData);
            this.grpBarcode.Controls.Add(this.label3);
            this.grpBarcode.Location = new System.Drawing.Point(3, 65);
            this.grpBarcode.Name = "grpBarcode";
            this.grpBarcode.Size = new System.Drawing.Size(637, 54);
            this.grpBarcode.TabIndex = 9;
            this.grpBarcode.TabStop = false;
            this.grpBarcode.Text = "Barcode";
            // 
            // BtnPrnBC
            // 
            this.BtnPrnBC.Location = new System.Drawing.Point(543, 26);
            this.BtnPrnBC.Name = "BtnPrnBC";
            this.BtnPrnBC.Size = new System.Drawing.Size(84, 23);
            this.BtnPrnBC.TabIndex = 19;
            this.BtnPrnBC.Text = "PrintBarcode";
            this.BtnPrnBC.UseVisualStyleBackColor = true;
            this.BtnPrnBC.Click += new System.EventHandler(this.BtnPrnBC_Click);
            // 
            // lblTxt
            // 
            this.lblTxt.AutoSize = true;
            this.lblTxt.Location = new System.Drawing.Point(447, 13);
            this.lblTxt.Name = "lblTxt";
            this.lblTxt.Size = new System.Drawing.Size(65, 13);
            this.lblTxt.TabIndex = 18;
            this.lblTxt.Text = "TextPosition";
            // 
            // cmbTextPos
            // 
            this.cmbTextPos.FormattingEnabled = true;
            this.cmbTextPos.Items.AddRange(new object[] {
            "None",
            "Above",
            "Below"});
            this.cmbTextPos.Location = new System.Drawing.Point(450, 27);
            this.cmbTextPos.Name = "cmbTextPos";
            this.cmbTextPos.Size = new System.Drawing.Size(87, 21);
            this.cmbTextPos.TabIndex = 17;
            // 
            // lblAln
            // 
            this.lblAln.AutoSize = true;
            this.lblAln.Location = new System.Drawing.Point(220, 12);
            this.lblAln.Name = "lblAln";
            this.lblAln.Size = new System.Drawing.Size(53, 13);
            this.lblAln.TabIndex = 16;
            this.lblAln.Text = "Alignment";
            // 
            // cmbBCAlign
            // 
            this.cmbBCAlign.FormattingEnabled = true;
            this.cmbBCAlign.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cmbBCAlign.Location = new System.Drawing.Point(223, 28);
            this.cmbBCAlign.Name = "cmbBCAlign";
            this.cmbBCAlign.Size = new System.Drawing.Size(100, 21);
            this.cmbBCAlign.TabIndex = 15;
            // 
            // lblWd
            // 
            this.lblWd.AutoSize = true;
            this.lblWd.Location = new System.Drawing.Point(387, 12);
            this.lblWd.Name = "lblWd";
            this.lblWd.Size = new System.Drawing.Size(35, 13);
            this.lblWd.TabIndex = 14;
            this.lblWd.Text = "Width";
            // 
            // lblHt
            // 
            this.lblHt.AutoSize = true;
            this.lblHt.Location = new System.Drawing.Point(327, 12);
            this.lblHt.Name = "lblHt";
            this.lblHt.Size = new System.Drawing.Size(38, 13);
            this.lblHt.TabIndex = 13;
            this.lblHt.Text = "Height";
            // 
            // txtBCWidth
            // 
            this.txtBCWidth.Location = new System.Drawing.Point(390, 28);
            this.txtBCWidth.Name = "txtBCWidth";
            this.txtBCWidth.Size = new System.Drawing.Size(54, 20);
            this.txtBCWidth.TabIndex = 12;
            // 
            // txtBCHeight
            // 
            this.txtBCHeight.Location = new System.Drawing.Point(330, 28);
            this.txtBCHeight.Name = "txtBCHeight";
            this.txtBCHeight.Size = new System.Drawing.Size(54, 20);
            this.txtBCHeight.TabIndex = 11;
            // 
            // lblSym
            // 
            this.lblSym.AutoSize = true;
            this.lblSym.Location = new System.Drawing.Point(114, 12);
            this.lblSym.Name = "lblSym";
            this.lblSym.Size = new System.Drawing.Size(58, 13);
            this.lblSym.TabIndex = 10;
            this.lblSym.Text = "Symbology";
            // 
            // cmbSymbology
            // 
            this.cmbSymbology.DisplayMember = "101";
            this.cmbSymbology.FormattingEnabled = true;
            this.cmbSymbology.Items.AddRange(new object[] {
            "Upca",
            "Upce",
            "EanJan8",
            "EanJan13",
            "Itf",
            "Codabar",
            "Code39",
            "Code93",
            "Code128",
            "Pdf417"});
            this.cmbSymbology.Location = new System.Drawing.Point(117, 28);
            this.cmbSymbology.Name = "cmbSymbology";
            this.cmbSymbology.Size = new System.Drawing.Size(100, 21);
            this.cmbSymbology.TabIndex = 9;
            // 
            // txtBCData
            // 
            this.txtBCData.Location = new System.Drawing.Point(5, 28);
            this.txtBCData.Name = "txtBCData";
            this.txtBCData.Size = new System.Drawing.Size(106, 20);
            this.txtBCData.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Data";
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Location = new System.Drawing.Point(12, 2);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(654, 446);
            this.tabMain.TabIndex = 13;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.BtnEnable);
            this.tabPage1.Controls.Add(this.BtnClaim);
            this.tabPage1.Controls.Add(this.BtnClose);
            this.tabPage1.Controls.Add(this.BtnRelease);
            this.tabPage1.Controls.Add(this.BtnDisable);
            this.tabPage1.Controls.Add(this.BtnRetStat);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.GrpTransaction);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.grpRotate);
            this.tabPage1.Controls.Add(this.grpBoxPrn);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.BtnClearResults);
            this.tabPage1.Controls.Add(this.BtnOpen);
            this.tabPage1.Controls.Add(this.TxtPrnName);
            this.tabPage1.Controls.Add(this.grpSlip);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtPrintResults);
            this.tabPage1.Controls.Add(this.TxtTimeout);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(646, 420);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Open Printer";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // BtnEnable
            // 
            this.BtnEnable.Location = new System.Drawing.Point(206, 27);
            this.BtnEnable.Name = "BtnEnable";
            this.BtnEnable.Size = new System.Drawing.Size(81, 23);
            this.BtnEnable.TabIndex = 262;
            this.BtnEnable.Text = "Enable";
            this.BtnEnable.UseVisualStyleBackColor = true;
            this.BtnEnable.Click += new System.EventHandler(this.BtnEnable_Click);
            // 
            // BtnClaim
            // 
            this.BtnClaim.Location = new System.Drawing.Point(101, 27);
            this.BtnClaim.Name = "BtnClaim";
            this.BtnClaim.Size = new System.Drawing.Size(81, 23);
            this.BtnClaim.TabIndex = 261;
            this.BtnClaim.Text = "Claim";
            this.BtnClaim.UseVisualStyleBackColor = true;
            this.BtnClaim.Click += new System.EventHandler(this.BtnClaim_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(7, 50);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(80, 23);
            this.BtnClose.TabIndex = 260;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnRelease
            // 
            this.BtnRelease.Location = new System.Drawing.Point(101, 50);
            this.BtnRelease.Name = "BtnRelease";
            this.BtnRelease.Size = new System.Drawing.Size(80, 23);
            this.BtnRelease.TabIndex = 259;
            this.BtnRelease.Text = "Release";
            this.BtnRelease.UseVisualStyleBackColor = true;
            this.BtnRelease.Click += new System.EventHandler(this.BtnRelease_Click);
            // 
            // BtnDisable
            // 
            this.BtnDisable.Location = new System.Drawing.Point(206, 50);
            this.BtnDisable.Name = "BtnDisable";
            this.BtnDisable.Size = new System.Drawing.Size(81, 23);
            this.BtnDisable.TabIndex = 258;
            this.BtnDisable.Text = "Disable";
            this.BtnDisable.UseVisualStyleBackColor = true;
            this.BtnDisable.Click += new System.EventHandler(this.BtnDisable_Click);
            // 
            // BtnRetStat
            // 
            this.BtnRetStat.Location = new System.Drawing.Point(322, 397);
            this.BtnRetStat.Name = "BtnRetStat";
            this.BtnRetStat.Size = new System.Drawing.Size(99, 23);
            this.BtnRetStat.TabIndex = 243;
            this.BtnRetStat.Text = "RetrieveStatistics";
            this.BtnRetStat.UseVisualStyleBackColor = true;
            this.BtnRetStat.Click += new System.EventHandler(this.BtnRetStat_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.BtnDIOSend);
            this.groupBox5.Controls.Add(this.BtnDIORead);
            this.groupBox5.Controls.Add(this.label72);
            this.groupBox5.Controls.Add(this.label71);
            this.groupBox5.Controls.Add(this.TxtDirRes);
            this.groupBox5.Controls.Add(this.TxtDirResSz);
            this.groupBox5.Controls.Add(this.TxtDirCmd);
            this.groupBox5.Location = new System.Drawing.Point(321, 143);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(318, 173);
            this.groupBox5.TabIndex = 257;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "DirectIO";
            // 
            // BtnDIOSend
            // 
            this.BtnDIOSend.Location = new System.Drawing.Point(11, 53);
            this.BtnDIOSend.Name = "BtnDIOSend";
            this.BtnDIOSend.Size = new System.Drawing.Size(128, 23);
            this.BtnDIOSend.TabIndex = 5;
            this.BtnDIOSend.Text = "DirectIO Send (10030)";
            this.BtnDIOSend.UseVisualStyleBackColor = true;
            this.BtnDIOSend.Click += new System.EventHandler(this.BtnDIOSend_Click);
            // 
            // BtnDIORead
            // 
            this.BtnDIORead.Location = new System.Drawing.Point(184, 53);
            this.BtnDIORead.Name = "BtnDIORead";
            this.BtnDIORead.Size = new System.Drawing.Size(128, 23);
            this.BtnDIORead.TabIndex = 6;
            this.BtnDIORead.Text = "DirectIO Read (10031)";
            this.BtnDIORead.UseVisualStyleBackColor = true;
            this.BtnDIORead.Click += new System.EventHandler(this.BtnDIORead_Click);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(245, 11);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(75, 13);
            this.label72.TabIndex = 4;
            this.label72.Text = "Rec. Buf. Size";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(8, 11);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(80, 13);
            this.label71.TabIndex = 3;
            this.label71.Text = "Command Data";
            // 
            // TxtDirRes
            // 
            this.TxtDirRes.Location = new System.Drawing.Point(11, 85);
            this.TxtDirRes.Multiline = true;
            this.TxtDirRes.Name = "TxtDirRes";
            this.TxtDirRes.Size = new System.Drawing.Size(301, 77);
            this.TxtDirRes.TabIndex = 2;
            // 
            // TxtDirResSz
            // 
            this.TxtDirResSz.Location = new System.Drawing.Point(248, 27);
            this.TxtDirResSz.Name = "TxtDirResSz";
            this.TxtDirResSz.Size = new System.Drawing.Size(64, 20);
            this.TxtDirResSz.TabIndex = 1;
            // 
            // TxtDirCmd
            // 
            this.TxtDirCmd.Location = new System.Drawing.Point(11, 27);
            this.TxtDirCmd.Name = "TxtDirCmd";
            this.TxtDirCmd.Size = new System.Drawing.Size(234, 20);
            this.TxtDirCmd.TabIndex = 0;
            this.ttFWFile.SetToolTip(this.TxtDirCmd, "Enter command string. eg 05 20 or 0x05 0x14");
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.BtnUpdateFW);
            this.groupBox7.Controls.Add(this.BtnCmpFW);
            this.groupBox7.Controls.Add(this.txtFWName);
            this.groupBox7.Location = new System.Drawing.Point(322, 322);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(317, 72);
            this.groupBox7.TabIndex = 255;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Firmware";
            // 
            // BtnUpdateFW
            // 
            this.BtnUpdateFW.Location = new System.Drawing.Point(162, 39);
            this.BtnUpdateFW.Name = "BtnUpdateFW";
            this.BtnUpdateFW.Size = new System.Drawing.Size(52, 23);
            this.BtnUpdateFW.TabIndex = 2;
            this.BtnUpdateFW.Text = "Update";
            this.BtnUpdateFW.UseVisualStyleBackColor = true;
            this.BtnUpdateFW.Click += new System.EventHandler(this.BtnUpdateFW_Click);
            // 
            // BtnCmpFW
            // 
            this.BtnCmpFW.Location = new System.Drawing.Point(73, 39);
            this.BtnCmpFW.Name = "BtnCmpFW";
            this.BtnCmpFW.Size = new System.Drawing.Size(72, 23);
            this.BtnCmpFW.TabIndex = 1;
            this.BtnCmpFW.Text = "Compare";
            this.BtnCmpFW.UseVisualStyleBackColor = true;
            this.BtnCmpFW.Click += new System.EventHandler(this.BtnCmpFW_Click);
            // 
            // txtFWName
            // 
            this.txtFWName.Location = new System.Drawing.Point(8, 13);
            this.txtFWName.Name = "txtFWName";
            this.txtFWName.Size = new System.Drawing.Size(285, 20);
            this.txtFWName.TabIndex = 0;
            this.ttFWFile.SetToolTip(this.txtFWName, "Enter firmware filename");
            // 
            // GrpTransaction
            // 
            this.GrpTransaction.Controls.Add(this.RBNormal);
            this.GrpTransaction.Controls.Add(this.RBTransaction);
            this.GrpTransaction.Location = new System.Drawing.Point(157, 72);
            this.GrpTransaction.Name = "GrpTransaction";
            this.GrpTransaction.Size = new System.Drawing.Size(156, 29);
            this.GrpTransaction.TabIndex = 22;
            this.GrpTransaction.TabStop = false;
            this.GrpTransaction.Text = "TransactionPrint";
            // 
            // RBNormal
            // 
            this.RBNormal.AutoSize = true;
            this.RBNormal.Location = new System.Drawing.Point(92, 12);
            this.RBNormal.Name = "RBNormal";
            this.RBNormal.Size = new System.Drawing.Size(58, 17);
            this.RBNormal.TabIndex = 1;
            this.RBNormal.TabStop = true;
            this.RBNormal.Text = "Normal";
            this.RBNormal.UseVisualStyleBackColor = true;
            this.RBNormal.CheckedChanged += new System.EventHandler(this.RBNormal_CheckedChanged);
            // 
            // RBTransaction
            // 
            this.RBTransaction.AutoSize = true;
            this.RBTransaction.Location = new System.Drawing.Point(6, 12);
            this.RBTransaction.Name = "RBTransaction";
            this.RBTransaction.Size = new System.Drawing.Size(81, 17);
            this.RBTransaction.TabIndex = 0;
            this.RBTransaction.TabStop = true;
            this.RBTransaction.Text = "Transaction";
            this.RBTransaction.UseVisualStyleBackColor = true;
            this.RBTransaction.CheckedChanged += new System.EventHandler(this.RBTransaction_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnInteractive);
            this.groupBox1.Controls.Add(this.BtnExternal);
            this.groupBox1.Controls.Add(this.BtnInternal);
            this.groupBox1.Location = new System.Drawing.Point(321, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 38);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CheckHealth";
            // 
            // BtnInteractive
            // 
            this.BtnInteractive.Location = new System.Drawing.Point(151, 12);
            this.BtnInteractive.Name = "BtnInteractive";
            this.BtnInteractive.Size = new System.Drawing.Size(70, 23);
            this.BtnInteractive.TabIndex = 2;
            this.BtnInteractive.Text = "Interactive";
            this.BtnInteractive.UseVisualStyleBackColor = true;
            this.BtnInteractive.Click += new System.EventHandler(this.BtnInteractive_Click);
            // 
            // BtnExternal
            // 
            this.BtnExternal.Location = new System.Drawing.Point(82, 12);
            this.BtnExternal.Name = "BtnExternal";
            this.BtnExternal.Size = new System.Drawing.Size(58, 23);
            this.BtnExternal.TabIndex = 1;
            this.BtnExternal.Text = "External";
            this.BtnExternal.UseVisualStyleBackColor = true;
            this.BtnExternal.Click += new System.EventHandler(this.BtnExternal_Click);
            // 
            // BtnInternal
            // 
            this.BtnInternal.Location = new System.Drawing.Point(16, 12);
            this.BtnInternal.Name = "BtnInternal";
            this.BtnInternal.Size = new System.Drawing.Size(55, 23);
            this.BtnInternal.TabIndex = 0;
            this.BtnInternal.Text = "Internal";
            this.BtnInternal.UseVisualStyleBackColor = true;
            this.BtnInternal.Click += new System.EventHandler(this.BtnInternal_Click);
            // 
            // grpRotate
            // 
            this.grpRotate.Controls.Add(this.RBRotateNormal);
            this.grpRotate.Controls.Add(this.RBRotate180);
            this.grpRotate.Controls.Add(this.RBRotateLeft90);
            this.grpRotate.Controls.Add(this.RBRotateRight90);
            this.grpRotate.Location = new System.Drawing.Point(321, 107);
            this.grpRotate.Name = "grpRotate";
            this.grpRotate.Size = new System.Drawing.Size(319, 29);
            this.grpRotate.TabIndex = 20;
            this.grpRotate.TabStop = false;
            this.grpRotate.Text = "Rotation";
            // 
            // RBRotateNormal
            // 
            this.RBRotateNormal.AutoSize = true;
            this.RBRotateNormal.Location = new System.Drawing.Point(171, 12);
            this.RBRotateNormal.Name = "RBRotateNormal";
            this.RBRotateNormal.Size = new System.Drawing.Size(58, 17);
            this.RBRotateNormal.TabIndex = 3;
            this.RBRotateNormal.Text = "Normal";
            this.RBRotateNormal.UseVisualStyleBackColor = true;
            this.RBRotateNormal.CheckedChanged += new System.EventHandler(this.RBRotateNormal_CheckedChanged);
            // 
            // RBRotate180
            // 
            this.RBRotate180.AutoSize = true;
            this.RBRotate180.Location = new System.Drawing.Point(125, 12);
            this.RBRotate180.Name = "RBRotate180";
            this.RBRotate180.Size = new System.Drawing.Size(43, 17);
            this.RBRotate180.TabIndex = 2;
            this.RBRotate180.Text = "180";
            this.RBRotate180.UseVisualStyleBackColor = true;
            this.RBRotate180.CheckedChanged += new System.EventHandler(this.RBRotate180_CheckedChanged);
            // 
            // RBRotateLeft90
            // 
            this.RBRotateLeft90.AutoSize = true;
            this.RBRotateLeft90.Location = new System.Drawing.Point(67, 12);
            this.RBRotateLeft90.Name = "RBRotateLeft90";
            this.RBRotateLeft90.Size = new System.Drawing.Size(55, 17);
            this.RBRotateLeft90.TabIndex = 1;
            this.RBRotateLeft90.Text = "Left90";
            this.RBRotateLeft90.UseVisualStyleBackColor = true;
            this.RBRotateLeft90.CheckedChanged += new System.EventHandler(this.RBRotateLeft90_CheckedChanged);
            // 
            // RBRotateRight90
            // 
            this.RBRotateRight90.AutoSize = true;
            this.RBRotateRight90.Location = new System.Drawing.Point(2, 12);
            this.RBRotateRight90.Name = "RBRotateRight90";
            this.RBRotateRight90.Size = new System.Drawing.Size(62, 17);
            this.RBRotateRight90.TabIndex = 0;
            this.RBRotateRight90.Text = "Right90";
            this.RBRotateRight90.UseVisualStyleBackColor = true;
            this.RBRotateRight90.CheckedChanged += new System.EventHandler(this.RBRotateRight90_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RDSlip);
            this.groupBox2.Controls.Add(this.RDReceipt);
            this.groupBox2.Location = new System.Drawing.Point(7, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(144, 29);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Station";
            // 
            // RDSlip
            // 
            this.RDSlip.AutoSize = true;
            this.RDSlip.Location = new System.Drawing.Point(86, 12);
            this.RDSlip.Name = "RDSlip";
            this.RDSlip.Size = new System.Drawing.Size(42, 17);
            this.RDSlip.TabIndex = 1;
            this.RDSlip.Text = "Slip";
            this.RDSlip.UseVisualStyleBackColor = true;
            this.RDSlip.CheckedChanged += new System.EventHandler(this.RDSlip_CheckedChanged);
            // 
            // RDReceipt
            // 
            this.RDReceipt.AutoSize = true;
            this.RDReceipt.Checked = true;
            this.RDReceipt.Location = new System.Drawing.Point(6, 12);
            this.RDReceipt.Name = "RDReceipt";
            this.RDReceipt.Size = new System.Drawing.Size(62, 17);
            this.RDReceipt.TabIndex = 0;
            this.RDReceipt.TabStop = true;
            this.RDReceipt.Text = "Receipt";
            this.RDReceipt.UseVisualStyleBackColor = true;
            this.RDReceipt.CheckedChanged += new System.EventHandler(this.RDReceipt_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.comboPageModeStation);
            this.tabPage2.Controls.Add(this.GrpBoxPgMd);
            this.tabPage2.Controls.Add(this.textPageModeArea);
            this.tabPage2.Controls.Add(this.label114);
            this.tabPage2.Controls.Add(this.cmbPageMdPrnDir);
            this.tabPage2.Controls.Add(this.textPageModeVerticalPosition);
            this.tabPage2.Controls.Add(this.textPageModePrintArea);
            this.tabPage2.Controls.Add(this.textpagModeHorizontalPosition);
            this.tabPage2.Controls.Add(this.textPageModeDescription);
            this.tabPage2.Controls.Add(this.labelPageModeVerDir);
            this.tabPage2.Controls.Add(this.labelPageModeStation);
            this.tabPage2.Controls.Add(this.labelPageModePrintDir);
            this.tabPage2.Controls.Add(this.labelPageModePrnArea);
            this.tabPage2.Controls.Add(this.labelPageModeHorPos);
            this.tabPage2.Controls.Add(this.label106);
            this.tabPage2.Controls.Add(this.grpBarcode);
            this.tabPage2.Controls.Add(this.grpBitmap);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(646, 420);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "PrintMethods";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // comboPageModeStation
            // 
            this.comboPageModeStation.FormattingEnabled = true;
            this.comboPageModeStation.Items.AddRange(new object[] {
            "Receipt",
            "Slip",
            "None"});
            this.comboPageModeStation.Location = new System.Drawing.Point(493, 121);
            this.comboPageModeStation.Name = "comboPageModeStation";
            this.comboPageModeStation.Size = new System.Drawing.Size(91, 21);
            this.comboPageModeStation.TabIndex = 253;
            // 
            // GrpBoxPgMd
            // 
            this.GrpBoxPgMd.Controls.Add(this.RBCancel);
            this.GrpBoxPgMd.Controls.Add(this.RBNormalPg);
            this.GrpBoxPgMd.Controls.Add(this.RBPrintSave);
            this.GrpBoxPgMd.Controls.Add(this.RBPageMode);
            this.GrpBoxPgMd.Location = new System.Drawing.Point(198, 176);
            this.GrpBoxPgMd.Name = "GrpBoxPgMd";
            this.GrpBoxPgMd.Size = new System.Drawing.Size(386, 35);
            this.GrpBoxPgMd.TabIndex = 252;
            this.GrpBoxPgMd.TabStop = false;
            this.GrpBoxPgMd.Text = "PageModePrint";
            // 
            // RBCancel
            // 
            this.RBCancel.AutoSize = true;
            this.RBCancel.Location = new System.Drawing.Point(282, 15);
            this.RBCancel.Name = "RBCancel";
            this.RBCancel.Size = new System.Drawing.Size(58, 17);
            this.RBCancel.TabIndex = 3;
            this.RBCancel.TabStop = true;
            this.RBCancel.Text = "Cancel";
            this.RBCancel.UseVisualStyleBackColor = true;
            this.RBCancel.CheckedChanged += new System.EventHandler(this.RBCancel_CheckedChanged);
            // 
            // RBNormalPg
            // 
            this.RBNormalPg.AutoSize = true;
            this.RBNormalPg.Location = new System.Drawing.Point(200, 15);
            this.RBNormalPg.Name = "RBNormalPg";
            this.RBNormalPg.Size = new System.Drawing.Size(58, 17);
            this.RBNormalPg.TabIndex = 2;
            this.RBNormalPg.TabStop = true;
            this.RBNormalPg.Text = "Normal";
            this.RBNormalPg.UseVisualStyleBackColor = true;
            this.RBNormalPg.CheckedChanged += new System.EventHandler(this.RBNormalPg_CheckedChanged);
            // 
            // RBPrintSave
            // 
            this.RBPrintSave.AutoSize = true;
            this.RBPrintSave.Location = new System.Drawing.Point(105, 15);
            this.RBPrintSave.Name = "RBPrintSave";
            this.RBPrintSave.Size = new System.Drawing.Size(71, 17);
            this.RBPrintSave.TabIndex = 1;
            this.RBPrintSave.TabStop = true;
            this.RBPrintSave.Text = "PrintSave";
            this.RBPrintSave.UseVisualStyleBackColor = true;
            this.RBPrintSave.CheckedChanged += new System.EventHandler(this.RBPrintSave_CheckedChanged);
            // 
            // RBPageMode
            // 
            this.RBPageMode.AutoSize = true;
            this.RBPageMode.Location = new System.Drawing.Point(4, 15);
            this.RBPageMode.Name = "RBPageMode";
            this.RBPageMode.Size = new System.Drawing.Size(77, 17);
            this.RBPageMode.TabIndex = 0;
            this.RBPageMode.TabStop = true;
            this.RBPageMode.Text = "PageMode";
            this.RBPageMode.UseVisualStyleBackColor = true;
            this.RBPageMode.CheckedChanged += new System.EventHandler(this.RBPageMode_CheckedChanged);
            // 
            // textPageModeArea
            // 
            this.textPageModeArea.Location = new System.Drawing.Point(95, 120);
            this.textPageModeArea.Name = "textPageModeArea";
            this.textPageModeArea.Size = new System.Drawing.Size(91, 20);
            this.textPageModeArea.TabIndex = 251;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(15, 124);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(81, 13);
            this.label114.TabIndex = 250;
            this.label114.Text = "PageModeArea";
            // 
            // cmbPageMdPrnDir
            // 
            this.cmbPageMdPrnDir.FormattingEnabled = true;
            this.cmbPageMdPrnDir.Items.AddRange(new object[] {
            "BottomToTop",
            "LeftToRight",
            "None",
            "RightToLeft",
            "TopToBottom"});
            this.cmbPageMdPrnDir.Location = new System.Drawing.Point(95, 173);
            this.cmbPageMdPrnDir.Name = "cmbPageMdPrnDir";
            this.cmbPageMdPrnDir.Size = new System.Drawing.Size(91, 21);
            this.cmbPageMdPrnDir.TabIndex = 249;
            // 
            // textPageModeVerticalPosition
            // 
            this.textPageModeVerticalPosition.Location = new System.Drawing.Point(294, 147);
            this.textPageModeVerticalPosition.Name = "textPageModeVerticalPosition";
            this.textPageModeVerticalPosition.Size = new System.Drawing.Size(82, 20);
            this.textPageModeVerticalPosition.TabIndex = 242;
            // 
            // textPageModePrintArea
            // 
            this.textPageModePrintArea.Location = new System.Drawing.Point(493, 150);
            this.textPageModePrintArea.Name = "textPageModePrintArea";
            this.textPageModePrintArea.Size = new System.Drawing.Size(91, 20);
            this.textPageModePrintArea.TabIndex = 239;
            // 
            // textpagModeHorizontalPosition
            // 
            this.textpagModeHorizontalPosition.Location = new System.Drawing.Point(95, 147);
            this.textpagModeHorizontalPosition.Name = "textpagModeHorizontalPosition";
            this.textpagModeHorizontalPosition.Size = new System.Drawing.Size(91, 20);
            this.textpagModeHorizontalPosition.TabIndex = 238;
            // 
            // textPageModeDescription
            // 
            this.textPageModeDescription.Location = new System.Drawing.Point(294, 120);
            this.textPageModeDescription.Name = "textPageModeDescription";
            this.textPageModeDescription.Size = new System.Drawing.Size(82, 20);
            this.textPageModeDescription.TabIndex = 237;
            // 
            // labelPageModeVerDir
            // 
            this.labelPageModeVerDir.AutoSize = true;
            this.labelPageModeVerDir.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelPageModeVerDir.Location = new System.Drawing.Point(195, 150);
            this.labelPageModeVerDir.Name = "labelPageModeVerDir";
            this.labelPageModeVerDir.Size = new System.Drawing.Size(93, 13);
            this.labelPageModeVerDir.TabIndex = 236;
            this.labelPageModeVerDir.Text = "PageModeVerPos";
            this.labelPageModeVerDir.Click += new System.EventHandler(this.labelPageModeVerDir_Click);
            // 
            // labelPageModeStation
            // 
            this.labelPageModeStation.AutoSize = true;
            this.labelPageModeStation.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelPageModeStation.Location = new System.Drawing.Point(391, 124);
            this.labelPageModeStation.Name = "labelPageModeStation";
            this.labelPageModeStation.Size = new System.Drawing.Size(92, 13);
            this.labelPageModeStation.TabIndex = 235;
            this.labelPageModeStation.Text = "PageModeStation";
            this.labelPageModeStation.Click += new System.EventHandler(this.labelPageModeStation_Click);
            // 
            // labelPageModePrintDir
            // 
            this.labelPageModePrintDir.AutoSize = true;
            this.labelPageModePrintDir.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelPageModePrintDir.Location = new System.Drawing.Point(3, 176);
            this.labelPageModePrintDir.Name = "labelPageModePrintDir";
            this.labelPageModePrintDir.Size = new System.Drawing.Size(93, 13);
            this.labelPageModePrintDir.TabIndex = 234;
            this.labelPageModePrintDir.Text = "PageModePrintDir";
            this.labelPageModePrintDir.Click += new System.EventHandler(this.labelPageModePrintDir_Click);
            // 
            // labelPageModePrnArea
            // 
            this.labelPageModePrnArea.AutoSize = true;
            this.labelPageModePrnArea.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelPageModePrnArea.Location = new System.Drawing.Point(391, 153);
            this.labelPageModePrnArea.Name = "labelPageModePrnArea";
            this.labelPageModePrnArea.Size = new System.Drawing.Size(102, 13);
            this.labelPageModePrnArea.TabIndex = 233;
            this.labelPageModePrnArea.Text = "PageModePrintArea";
            this.labelPageModePrnArea.Click += new System.EventHandler(this.labelPageModePrnArea_Click);
            // 
            // labelPageModeHorPos
            // 
            this.labelPageModeHorPos.AutoSize = true;
            this.labelPageModeHorPos.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelPageModeHorPos.Location = new System.Drawing.Point(3, 150);
            this.labelPageModeHorPos.Name = "labelPageModeHorPos";
            this.labelPageModeHorPos.Size = new System.Drawing.Size(94, 13);
            this.labelPageModeHorPos.TabIndex = 232;
            this.labelPageModeHorPos.Text = "PageModeHorPos";
            this.labelPageModeHorPos.Click += new System.EventHandler(this.labelPageModeHorPos_Click);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(204, 124);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(84, 13);
            this.label106.TabIndex = 231;
            this.label106.Text = "PageModeDesc";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(646, 420);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Print Properties";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.propertyGrid1);
            this.panel1.Controls.Add(this.BtnRefreshProps);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.textBox96);
            this.panel1.Controls.Add(this.textBox97);
            this.panel1.Controls.Add(this.textBox98);
            this.panel1.Controls.Add(this.textBox99);
            this.panel1.Controls.Add(this.textBox100);
            this.panel1.Controls.Add(this.textBox102);
            this.panel1.Controls.Add(this.textBox104);
            this.panel1.Controls.Add(this.textBox106);
            this.panel1.Controls.Add(this.textBox107);
            this.panel1.Controls.Add(this.textBox108);
            this.panel1.Controls.Add(this.textBox109);
            this.panel1.Controls.Add(this.textBox110);
            this.panel1.Controls.Add(this.textBox111);
            this.panel1.Controls.Add(this.textBox112);
            this.panel1.Controls.Add(this.textBox113);
            this.panel1.Controls.Add(this.textBox114);
            this.panel1.Controls.Add(this.textBox115);
            this.panel1.Controls.Add(this.textBox116);
            this.panel1.Controls.Add(this.textBox117);
            this.panel1.Controls.Add(this.textBox118);
            this.panel1.Controls.Add(this.textBox119);
            this.panel1.Controls.Add(this.textBox120);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 405);
            this.panel1.TabIndex = 32;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(11, 87);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(609, 302);
            this.propertyGrid1.TabIndex = 286;
            // 
            // BtnRefreshProps
            // 
            this.BtnRefreshProps.Location = new System.Drawing.Point(278, 53);
            this.BtnRefreshProps.Name = "BtnRefreshProps";
            this.BtnRefreshProps.Size = new System.Drawing.Size(75, 23);
            this.BtnRefreshProps.TabIndex = 285;
            this.BtnRefreshProps.Text = "RefreshAll";
            this.BtnRefreshProps.UseVisualStyleBackColor = true;
            this.BtnRefreshProps.Click += new System.EventHandler(this.BtnRefreshProps_Click);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.textBox2.Location = new System.Drawing.Point(11, 12);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(609, 35);
            this.textBox2.TabIndex = 284;
            this.textBox2.Text = "All fields in blue are writeable. Click on the field name label to save the value of the writeable field.";
            // 
            // textBox96
            // 
            this.textBox96.Location = new System.Drawing.Point(279, -179);
            this.textBox96.Name = "textBox96";
            this.textBox96.Size = new System.Drawing.Size(67, 20);
            this.textBox96.TabIndex = 199;
            // 
            // textBox97
            // 
            this.textBox97.Location = new System.Drawing.Point(279, -153);
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new System.Drawing.Size(67, 20);
            this.textBox97.TabIndex = 200;
            // 
            // textBox98
            // 
            this.textBox98.Location = new System.Drawing.Point(279, -127);
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new System.Drawing.Size(67, 20);
            this.textBox98.TabIndex = 201;
            // 
            // textBox99
            // 
            this.textBox99.Location = new System.Drawing.Point(279, -101);
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new System.Drawing.Size(67, 20);
            this.textBox99.TabIndex = 202;
            // 
            // textBox100
            // 
            this.textBox100.Location = new System.Drawing.Point(279, -75);
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new System.Drawing.Size(67, 20);
            this.textBox100.TabIndex = 203;
            // 
            // textBox102
            // 
            this.textBox102.Location = new System.Drawing.Point(279, -49);
            this.textBox102.Name = "textBox102";
            this.textBox102.Size = new System.Drawing.Size(67, 20);
            this.textBox102.TabIndex = 204;
            // 
            // textBox104
            // 
            this.textBox104.Location = new System.Drawing.Point(279, -23);
            this.textBox104.Name = "textBox104";
            this.textBox104.Size = new System.Drawing.Size(67, 20);
            this.textBox104.TabIndex = 205;
            // 
            // textBox106
            // 
            this.textBox106.Location = new System.Drawing.Point(279, -205);
            this.textBox106.Name = "textBox106";
            this.textBox106.Size = new System.Drawing.Size(67, 20);
            this.textBox106.TabIndex = 198;
            // 
            // textBox107
            // 
            this.textBox107.Location = new System.Drawing.Point(279, -231);
            this.textBox107.Name = "textBox107";
            this.textBox107.Size = new System.Drawing.Size(67, 20);
            this.textBox107.TabIndex = 197;
            // 
            // textBox108
            // 
            this.textBox108.Location = new System.Drawing.Point(279, -257);
            this.textBox108.Name = "textBox108";
            this.textBox108.Size = new System.Drawing.Size(67, 20);
            this.textBox108.TabIndex = 196;
            // 
            // textBox109
            // 
            this.textBox109.Location = new System.Drawing.Point(279, -283);
            this.textBox109.Name = "textBox109";
            this.textBox109.Size = new System.Drawing.Size(67, 20);
            this.textBox109.TabIndex = 195;
            // 
            // textBox110
            // 
            this.textBox110.Location = new System.Drawing.Point(278, -309);
            this.textBox110.Name = "textBox110";
            this.textBox110.Size = new System.Drawing.Size(67, 20);
            this.textBox110.TabIndex = 194;
            // 
            // textBox111
            // 
            this.textBox111.Location = new System.Drawing.Point(278, -569);
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new System.Drawing.Size(67, 20);
            this.textBox111.TabIndex = 184;
            // 
            // textBox112
            // 
            this.textBox112.Location = new System.Drawing.Point(278, -543);
            this.textBox112.Name = "textBox112";
            this.textBox112.Size = new System.Drawing.Size(67, 20);
            this.textBox112.TabIndex = 185;
            // 
            // textBox113
            // 
            this.textBox113.Location = new System.Drawing.Point(278, -517);
            this.textBox113.Name = "textBox113";
            this.textBox113.Size = new System.Drawing.Size(67, 20);
            this.textBox113.TabIndex = 186;
            // 
            // textBox114
            // 
            this.textBox114.Location = new System.Drawing.Point(278, -491);
            this.textBox114.Name = "textBox114";
            this.textBox114.Size = new System.Drawing.Size(67, 20);
            this.textBox114.TabIndex = 187;
            // 
            // textBox115
            // 
            this.textBox115.Location = new System.Drawing.Point(278, -465);
            this.textBox115.Name = "textBox115";
            this.textBox115.Size = new System.Drawing.Size(67, 20);
            this.textBox115.TabIndex = 188;
            // 
            // textBox116
            // 
            this.textBox116.Location = new System.Drawing.Point(278, -335);
            this.textBox116.Name = "textBox116";
            this.textBox116.Size = new System.Drawing.Size(67, 20);
            this.textBox116.TabIndex = 193;
            // 
            // textBox117
            // 
            this.textBox117.Location = new System.Drawing.Point(278, -439);
            this.textBox117.Name = "textBox117";
            this.textBox117.Size = new System.Drawing.Size(67, 20);
            this.textBox117.TabIndex = 189;
            // 
            // textBox118
            // 
            this.textBox118.Location = new System.Drawing.Point(278, -361);
            this.textBox118.Name = "textBox118";
            this.textBox118.Size = new System.Drawing.Size(67, 20);
            this.textBox118.TabIndex = 192;
            // 
            // textBox119
            // 
            this.textBox119.Location = new System.Drawing.Point(278, -413);
            this.textBox119.Name = "textBox119";
            this.textBox119.Size = new System.Drawing.Size(67, 20);
            this.textBox119.TabIndex = 190;
            // 
            // textBox120
            // 
            this.textBox120.Location = new System.Drawing.Point(278, -387);
            this.textBox120.Name = "textBox120";
            this.textBox120.Size = new System.Drawing.Size(67, 20);
            this.textBox120.TabIndex = 191;
            // 
            // ttFWFile
            // 
            this.ttFWFile.AutoPopDelay = 5000;
            this.ttFWFile.InitialDelay = 100;
            this.ttFWFile.ReshowDelay = 100;
            // 
            // PosPrnTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 447);
            this.Controls.Add(this.tabMain);
            this.Name = "PosPrnTest";
            this.Text = "Contoso Opos.Net Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PosPrnTest_FormClosing);
            this.grpBoxPrn.ResumeLayout(false);
            this.grpBoxPrn.PerformLayout();
            this.grpSlip.ResumeLayout(false);
            this.grpSlip.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.grpBitmap.ResumeLayout(false);
            this.grpBitmap.PerformLayout();
            this.grpBarcode.ResumeLayout(false);
            this.grpBarcode.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.GrpTransaction.ResumeLayout(false);
            this.GrpTransaction.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.grpRotate.ResumeLayout(false);
            this.grpRotate.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.GrpBoxPgMd.ResumeLayout(false);
            this.GrpBoxPgMd.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        
        #region Button Handles
        
        /// <summary>
        /// Opens the logical device named in TxtPrnName and attaches the event handlers. If
        /// OpenDevice throws at any step, the message is shown in a box and SetupEvents is skipped.
        /// </summary>
        private void BtnOpen_Click(object sender, System.EventArgs e)
        {
            string Obj = TxtPrnName.Text;

            if (Obj == null)
            {
                MessageBox.Show("Invalid printer name, specify a valid printer name", "User Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                OpenDevice(Obj);
                if (posPrinter != null)
                {
                    // An instance whose Open succeeded is no longer Closed, so handlers are
                    // attached only to a printer that is actually open.
                    if (posPrinter.State != ControlState.Closed)
                    {
                        SetupEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// OpenDevice
        /// </summary>
        /// <param name="prnName">device name</param>
        private void OpenDevice(string prnName)
        {
            // devInfo stays null unless the lookup below runs, and a null result becomes the
            // "ServiceObject not found" exception.
            DeviceInfo devInfo = null;
            try
            {
                // Passing the form lets the library raise device events on the UI thread, which
                // the log handlers need because they write to controls.
                if (posExplorer == null)
                {
                    posExplorer = new PosExplorer(this);
                }                
            }
            catch (Exception ex)
            {
                Exception inner;
                inner = ex.InnerException;
                String msg = ex.Message;
                // Rethrows with the original stack, so BtnOpen_Click shows the original message.
                throw;
            }

            // The lookup is skipped while the current printer is enabled, so devInfo stays null
            // and the Open ends in the exception below; the printer must be disabled before
            // another one is opened.
            if (posPrinter == null || posPrinter.DeviceEnabled == false)
            {
                devInfo = posExplorer.GetDevice(DeviceType.PosPrinter, prnName);
            }

            if (devInfo == null)
            {

                throw new Exception("ServiceObject not found");
            }
            // Replaces the log contents rather than appending to them, so each Open starts a fresh
            // log that names the service object found.
            txtPrintResults.Text = "Opening device: " + devInfo.ServiceObjectName + ", type: " + devInfo.Type + "\r\n";
            // Each Open creates a new instance, so handlers attached to an earlier instance do not
            // carry over. BtnOpen_Click calls SetupEvents again after this returns. An earlier
            // instance that is still open is closed first, which also ends its claim.
            if (posPrinter != null && posPrinter.State != ControlState.Closed)
            {
                posPrinter.Close();
                // The claim belonged to the instance just closed, so the flag drops with it;
                // otherwise Enable and Release would act on an unclaimed printer.
                m_bClaimed = false;
            }
            // CreateInstance returns a closed control, and Open must follow before Claim or Enable
            // can succeed.
            posPrinter = (PosPrinter)posExplorer.CreateInstance(devInfo);
            posPrinter.Open();
            this.txtPrintResults.AppendText("Printer Opened\r\n");
        }

        /// <summary>
        /// Sends TxtPrint's text, escape sequences included, through PrintNormal to the station in
        /// m_nCurrStation. A PosControlException is logged and ends the handler before OutputId is
        /// read; after a normal return the OutputId is logged.
        /// </summary>
        private void BtnPrint_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            this.txtPrintResults.AppendText("Calling PrintNormal to start printing\r\n");
            try
            {
                posPrinter.PrintNormal(m_nCurrStation, TxtPrint.Text);                
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("PrintNormal threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            int OutpuID = posPrinter.OutputId;
            this.txtPrintResults.AppendText("PrintNormal has returned, OutputID = " + OutpuID + "\r\n");
        }

        // Clear the input text box
        private void BtnClear_Click(object sender, System.EventArgs e)
        {
            TxtPrint.Clear();
        }
        
        #region ClearResults
        // Clear the Result window
        private void BtnClearResults_Click(object sender, System.EventArgs e)
        {
            txtPrintResults.Clear();
        }
        #endregion ClearResults

        #endregion Button Handles

        /// <summary>
        /// SetupEvents
        /// </summary>
        private void SetupEvents()
        {
            // Attaches the four log handlers to the current instance. BtnOpen_Click calls this
            // once per successful Open, and each Open creates a new instance, so no handler is
            // attached twice to the same object.
            posPrinter.StatusUpdateEvent += new StatusUpdateEventHandler(co_OnStatusUpdateEvent);
            posPrinter.DirectIOEvent += new DirectIOEventHandler(co_OnDirectIOEvent);
            posPrinter.ErrorEvent += new DeviceErrorEventHandler(co_OnErrorEvent);
            posPrinter.OutputCompleteEvent += new OutputCompleteEventHandler(co_OnOutputCompleteEvent);
        }

        /// <summary>
        /// Turns a status code into a log line. Codes 2101 to 2200 are read as firmware-update
        /// progress: 2137 gives "Firmware update progress 37%", while 2100 itself falls through to
        /// the switch. Listed codes get their label, and any other code returns without logging.
        /// </summary>
        private void co_OnStatusUpdateEvent(object source, StatusUpdateEventArgs e)
        {
            String statusChange = "StatusUpdateEvent: ";
            if ((e.Status > 2100)
                && (e.Status <= 2200))
            {
                statusChange += "Firmware update progress " + (e.Status - 2100) + "%";
            }
            else
            {
                switch (e.Status)
                {
                    case 24:
                        statusChange += "ReceiptEmpty ";
                        break;
                    case 25:
                        statusChange += "ReceiptNearEmpty ";
                        break;
                    case 26:
                        statusChange += "ReceiptPaperOK ";
                        break;
                    case 27:
                        statusChange += "SlipEmpty ";
                        break;
                    case 28:
                        statusChange += "SlipNearEmpty ";
                        break;
                    case 29:
                        statusChange += "SlipPaperOK ";
                        break;
                    case 12:
                        statusChange += "PrinterCoverOK ";
                        break;
                    case 11:
                        statusChange += "PrinterCoverOpen ";
                        break;
                    case 2003:
                        statusChange += "PowerOffline ";
                        break;
                    case 2004:
                        statusChange += "PowerOffOffline ";
                        break;
                    case 2001:
                        statusChange += "PowerOnline ";
                        break;
                    case 1001:
                        statusChange += "PrinterIdle ";
                        break;
                    default:
                        return;
                }
            }
            // Each logged line ends with the raw values; for example, status 11 yields
            // "StatusUpdateEvent: PrinterCoverOpen , EventID:n, Status:11".
            statusChange += ", EventID:" + e.EventId +", Status:" + e.Status +"\r\n";
            this.txtPrintResults.AppendText(statusChange);
        }

        private void co_OnDirectIOEvent(object source, DirectIOEventArgs e)
        {
            // Logs the event's own text form, one line per DirectIOEvent.
            this.txtPrintResults.AppendText(e.ToString() + "\r\n");
        }

        private void co_OnErrorEvent(object source, DeviceErrorEventArgs e)
        {
            e.ToString();
            // The message box is modal, so the log line below appears only after the user
            // dismisses it.
            MessageBox.Show(e.ToString(), "OnErrorEvent called", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            this.txtPrintResults.AppendText(e.ToString() + "\r\n");            
        }
        
        /// <summary>
        /// Logs each OutputCompleteEvent, whose text can be matched against the OutputId lines
        /// logged after PrintNormal, PrintImmediate and CutPaper.
        /// </summary>
        private void co_OnOutputCompleteEvent(object source, OutputCompleteEventArgs e)
        {
            this.txtPrintResults.AppendText(e.ToString() + "\r\n");            
        }

        /// <summary>
        /// Runs the internal health check and logs the returned text followed by a blank line; the
        /// External and Interactive buttons below do the same at their levels.
        /// </summary>
        private void BtnInternal_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            string sHealthText = posPrinter.CheckHealth(HealthCheckLevel.Internal);
            this.txtPrintResults.AppendText(sHealthText + "\r\n\r\n");
        }

        private void BtnExternal_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            string sHealthText = posPrinter.CheckHealth(HealthCheckLevel.External);
            this.txtPrintResults.AppendText(sHealthText + "\r\n\r\n");
        }

        private void BtnInteractive_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            string sHealthText = posPrinter.CheckHealth(HealthCheckLevel.Interactive);
            this.txtPrintResults.AppendText(sHealthText + "\r\n\r\n");
        }

        /// <summary>
        /// Builds the escape sequence chosen in cmbEscape and appends it to TxtPrint. For "ESC|#uC
        /// - Underline" with 2 in txtHash, the text before " - " is "ESC|#uC". The '#' becomes 2
        /// and a space is added, giving "ESC|2uC ". The leading "ESC" is then replaced by the
        /// character 0x1B, so "\x1B|2uC " is appended. Entries without '#' get no trailing space.
        /// </summary>
        private void btnInsertEsc_Click(object sender, System.EventArgs e)
        {
            int nHashVal = -1;
            string strCmdText = cmbEscape.Text;
            int index = strCmdText.IndexOf('-');
            // index - 1 drops the space before '-', so the text must contain " - " after the code,
            // as every list item does.
            strCmdText = strCmdText.Substring(0, index - 1);

            index = strCmdText.IndexOf('#');
            // Every entry starts with "ESC", so '#' never sits at position 0 and this test simply
            // means the entry contains a '#'.
            if (index > 0)
            {
                string strHashVal = txtHash.Text;
                if ((strHashVal == null) || (strHashVal.Length <= 0))
                {
                    MessageBox.Show("Invalid numeric value for #. Please enter a valid value.");
                    return;
                }
                try
                {
                    nHashVal = Convert.ToInt32(strHashVal);
                    // Zero and negative values are rejected, so '#' is always replaced by a
                    // positive whole number.
                    if (nHashVal <= 0)
                    {
                        MessageBox.Show("Invalid numeric value for #. Please enter a valid value.");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid numeric value for #. Please enter a valid value.");
                    return;
                }
                strCmdText = strCmdText.Replace("#", Convert.ToString(nHashVal)) + " ";
            }
            
            char Ach;
            Ach = (char)0x1B;
            // Swaps the three letters "ESC" for the real escape character, which starts each
            // sequence the printer service reads out of the text.
            strCmdText = Ach + strCmdText.Substring(3, strCmdText.Length - 3);
            TxtPrint.AppendText(strCmdText);
        }

        /// <summary>
        /// Prints the bitmap file named in TxtBMP on the current station. Width and alignment come
        /// from the two combos, whose entries can also be overtyped with numbers.
        /// </summary>
        private void BtnBMP_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            string strFileName = TxtBMP.Text;
            if ((strFileName == null) || (strFileName.Length <= 0))
            {
                MessageBox.Show("Invalid bitmap file. Please enter a valid bitmap filename.");
                return;
            }
            // -11 is sent when the PrinterBitmapAsIs entry (index 0) is selected. With nothing
            // selected the index is -1, so the combo text is parsed instead; empty text makes
            // Convert.ToInt32 throw, and the invalid-width message appears.
            int nWidth = -11;
            if (cmbWidth.SelectedIndex != 0)
            {
                try
                {
                    string strWidth = cmbWidth.Text;
                    nWidth = Convert.ToInt32(strWidth);
                    if (nWidth <= 0)
                    {
                        MessageBox.Show("Invalid bitmap width. Please enter/select a valid value.");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid bitmap width. Please enter/select a valid value.");
                    return;
                }
            }

            int nAlign = 0;
            // Indexes 0, 1 and 2 are the Left, Center and Right entries and map to -1, -2 and -3,
            // the same codes the barcode handler uses. Any other index means typed text, which
            // must be a positive number; "40" sends 40.
            switch (cmbAlign.SelectedIndex)
            {
                case 0:
                    nAlign = -1;
                    break;
                case 1:
                    nAlign = -2;
                    break;
                case 2:
                    nAlign = -3;
                    break;
                default:
                    string strAlign = cmbAlign.Text;
                    try
                    {
                        nAlign = Convert.ToInt32(strAlign);
                        if (nAlign <= 0)
                        {
                            MessageBox.Show("Invalid bitmap alignment. Please enter/select a valid value.");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Invalid bitmap alignment. Please enter/select a valid value.");
                        return;
                    }
                    break;
            }
            try
            {
                // Any exception type is caught here, and the message of the innermost exception is
                // logged.
                posPrinter.PrintBitmap(m_nCurrStation, strFileName, nWidth, nAlign);
            }
            catch (Exception ex)
            {
                this.txtPrintResults.AppendText("PrintBitmap threw an Exception, Description: " + ex.GetBaseException().Message + "\r\n");
            }
        }

        /// <summary>
        /// The common gate for device calls: it passes only when a printer exists and DeviceEnabled
        /// is true. The buttons allow that only after Open and Claim, since Enable refuses without
        /// m_bClaimed. A printer that is open or claimed but disabled gets the same refusal.
        /// </summary>
        private bool CheckPrinterStatus()
        {
            if (posPrinter == null || posPrinter.DeviceEnabled == false)
            {
                MessageBox.Show("PosPrinter not opened/claimed/enabled");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gathers the Barcode group's settings and calls PrintBarCode on the current station. Only
        /// the data is required; a blank width or height goes out as 0.
        /// </summary>
        private void BtnPrnBC_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }

            string strBarcdData = txtBCData.Text;
            if ((strBarcdData == null) || (strBarcdData.Length <= 0))
            {
                MessageBox.Show("Invalid barcode data. Please enter valid data.");
                return;
            }
            string strSymbology = cmbSymbology.Text;
            // If the symbology text matches no case, for example when nothing is selected, the
            // enum value 0 is sent unchanged.
            BarCodeSymbology nSymbology = 0;
            switch (strSymbology)
            {
                case "Upca":
                    nSymbology = BarCodeSymbology.Upca;
                    break;
                case "Upce":
                    nSymbology = BarCodeSymbology.Upce;
                    break;
                case "EanJan8":
                    nSymbology = BarCodeSymbology.EanJan8;
                    break;
                case "EanJan13":
                    nSymbology = BarCodeSymbology.EanJan13;
                    break;
                case "Itf":
                    nSymbology = BarCodeSymbology.Itf;
                    break;
                case "Codabar":
                    nSymbology = BarCodeSymbology.Codabar;
                    break;
                case "Code39":
                    nSymbology = BarCodeSymbology.Code39;
                    break;
                case "Code93":
                    nSymbology = BarCodeSymbology.Code93;
                    break;
                case "Code128":
                    nSymbology = BarCodeSymbology.Code128;
                    break;
                case "Pdf417":
                    nSymbology = BarCodeSymbology.Pdf417;
                    break;            
            }

            // Any text other than Center or Right, including an empty selection, keeps -1; Center
            // gives -2 and Right gives -3.
            int nAlignment = -1;
            string strAlign = cmbBCAlign.Text;
            if (strAlign.Equals("Center"))
            {
                nAlignment = -2;
            }
            else if (strAlign.Equals("Right"))
            {
                nAlignment = -3;
            }

            int nWidth = 0;
            string strWidth = txtBCWidth.Text;
            // A typed width must be positive, so "0" or "-5" shows the message instead of being
            // sent.
            if ((strWidth != null) && (strWidth.Length > 0))
            {
                try
                {
                    nWidth = Convert.ToInt32(strWidth);
                    if (nWidth <= 0)
                    {
                        MessageBox.Show("Invalid barcode width. Please enter a valid value.");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid barcode width. Please enter a valid value.");
                    return;
                }
            }

            int nHeight = 0;
            string strHeight = txtBCHeight.Text;
            if ((strHeight != null) && (strHeight.Length > 0))
            {
                try
                {
                    nHeight = Convert.ToInt32(strHeight);
                    if (nHeight <= 0)
                    {
                        MessageBox.Show("Invalid barcode height. Please enter a valid value.");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid barcode height. Please enter a valid value.");
                    return;
                }
            }

            BarCodeTextPosition nBCTextPos = BarCodeTextPosition.None;
            if (cmbTextPos.Text.Equals("Above"))
            {
                nBCTextPos = BarCodeTextPosition.Above;
            }
            else if (cmbTextPos.Text.Equals("Below"))
            {
                nBCTextPos = BarCodeTextPosition.Below;
            }

            // Height comes before width in this argument list, the reverse of the order of the
            // boxes on screen.
            posPrinter.PrintBarCode(m_nCurrStation, strBarcdData, 
                nSymbology, nHeight, nWidth, nAlignment, nBCTextPos);            
        }

        /// <summary>
        /// Follows the same steps as BtnPrint_Click, but calls PrintImmediate with the same station
        /// and text.
        /// </summary>
        private void BtnPrnImmediate_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            this.txtPrintResults.AppendText("Calling PrintImmediate to start printing\r\n");
            try
            {
                posPrinter.PrintImmediate(m_nCurrStation, TxtPrint.Text);                
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("PrintImmediate threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            int OutpuID = posPrinter.OutputId;
            this.txtPrintResults.AppendText("PrintImmediate has returned, OutputID = " + OutpuID + "\r\n");            
        }

        /// <summary>
        /// Calls CutPaper with 1 as its percentage argument and then logs OutputId; a
        /// PosControlException is logged first and ends the handler.
        /// </summary>
        private void BtnCut_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            this.txtPrintResults.AppendText("Calling CutPaper\r\n");
            try
            {
                posPrinter.CutPaper(1);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("CutPaper threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            int OutpuID = posPrinter.OutputId;
            this.txtPrintResults.AppendText("CutPaper has returned, OutputID = " + OutpuID + "\r\n");
        }

        /// <summary>
        /// Starts slip insertion with the timeout from txtSlpTimeout (default 20000). Non-numbers
        /// and values below -1 are rejected, while -1 and 0 pass through to BeginInsertion.
        /// </summary>
        private void BtnBgInsert_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            int nTimeout = 0;
            try
            {
                string strTimeout = txtSlpTimeout.Text;
                nTimeout = Convert.ToInt32(strTimeout);
                if (nTimeout < -1)
                {
                    MessageBox.Show("Invalid timeout. Please enter a valid value.");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid timeout. Please enter a valid value.");
                return;
            }
            
            this.txtPrintResults.AppendText("Calling BeginInsertion\r\n");
            try
            {
                posPrinter.BeginInsertion(nTimeout);
                // Focusing the Slip button checks it, and RDSlip_CheckedChanged then sets
                // m_nCurrStation to Slip, so later print calls go to the inserted slip.
                this.RDSlip.Select();
            }
            catch (PosControlException ex)
            {
                int ferr;
                this.txtPrintResults.AppendText("BeginInsertion threw a PosControlException, Description: " + ex.Message + "\r\n");
                ferr = ex.ErrorCode;
                return;
            }
            this.txtPrintResults.AppendText("BeginInsertion success. \r\n");
        }

        /// <summary>
        /// Ends insertion mode; a PosControlException is logged and the success line is skipped.
        /// The station stays Slip until removal ends.
        /// </summary>
        private void BtnEdInsert_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            this.txtPrintResults.AppendText("Calling EndInsertion\r\n");
            try
            {
                posPrinter.EndInsertion();
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("EndInsertion threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("EndInsertion success. \r\n");
        }

        /// <summary>
        /// Parses the slip timeout with the same rule as BtnBgInsert_Click: any whole number of -1
        /// or more is accepted.
        /// </summary>
        private void BtnBgremove_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            int nTimeout = 0;
            try
            {
                string strTimeout = txtSlpTimeout.Text;
                nTimeout = Convert.ToInt32(strTimeout);
                if (nTimeout < -1)
                {
                    MessageBox.Show("Invalid timeout. Please enter a valid value.");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid timeout. Please enter a valid value.");
                return;
            }
            this.txtPrintResults.AppendText("Calling BeginRemoval\r\n");
            try
            {
                posPrinter.BeginRemoval(nTimeout);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("BeginRemoval threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("BeginRemoval success. \r\n");
        }

        private void BtnEdRemove_Click(object sender, System.EventArgs e)
        {
            if (!CheckPrinterStatus())
            {
                return;
            }
            this.txtPrintResults.AppendText("Calling EndRemoval\r\n");
            try
            {
                posPrinter.EndRemoval();
                // Focusing Receipt checks it, and RDReceipt_CheckedChanged moves later print calls
                // back to the receipt station once the slip is out.
                this.RDReceipt.Select();
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("EndRemoval threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("EndRemoval success. \r\n");
        }

        /// <summary>
        /// Each switch raises both station handlers, one for the button losing its check and one
        /// for the button gaining it, and both write the same station. Clicking Slip unchecks
        /// RDReceipt, which sets Slip; then RDSlip is checked and sets Slip again, so the order of
        /// the two events does not matter.
        /// </summary>
        private void RDReceipt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RDReceipt.Checked == true)
            {
                m_nCurrStation = PrinterStation.Receipt;
            }
            else
            {
                m_nCurrStation = PrinterStation.Slip;
            }
        }

        /// <summary>
        /// The mirror of RDReceipt_CheckedChanged; either handler alone would keep m_nCurrStation
        /// right.
        /// </summary>
        private void RDSlip_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RDSlip.Checked == true)
            {
                m_nCurrStation = PrinterStation.Slip;
            }
            else
            {
                m_nCurrStation = PrinterStation.Receipt;
            }
        }

        /// <summary>
        /// CheckedChanged also fires for the button losing its check, so each rotation handler
        /// returns early for that button and calls RotatePrint once per switch. Clicking the button
        /// that is already checked raises no event, so to resend a rotation after a failure another
        /// option must be picked first. If the printer is not enabled, the button still ends up
        /// checked and nothing is sent.
        /// </summary>
        private void RBRotateRight90_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (RBRotateRight90.Checked == false )
                {
                    return;
                }
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling RotatePrint with Right90\r\n");
                posPrinter.RotatePrint(m_nCurrStation, PrintRotation.Right90);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("RotatePrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("RotatePrint Right90 success. \r\n");
        }

        /// <summary>
        /// Follows the Right90 handler's pattern, with the Checked test outside the try block; that
        /// test cannot throw a PosControlException, so the outcome is the same.
        /// </summary>
        private void RBRotateLeft90_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RBRotateLeft90.Checked == false )
            {
                return;
            }
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling RotatePrint with Left90\r\n");
                posPrinter.RotatePrint(m_nCurrStation, PrintRotation.Left90);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("RotatePrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("RotatePrint Left90 success. \r\n");
        }

        private void RBRotate180_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (RBRotate180.Checked == false)
                {
                    return;
                }
                if (!CheckPrinterStatus())
                {
                    return;
                }
                // Before rotating, JrnLetterQuality is set to true and read back. A
                // PosControlException from either step is caught by the handler below, and the
                // rotation is then not sent.
                PosPrinter roll000 = posPrinter;
                roll000.JrnLetterQuality = true;
                bool state000 = roll000.JrnLetterQuality;
                this.txtPrintResults.AppendText("Calling RotatePrint with Rotate180\r\n");
                posPrinter.RotatePrint(m_nCurrStation, PrintRotation.Rotate180);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("RotatePrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("RotatePrint Rotate180 success. \r\n");
        }

        /// <summary>
        /// Puts the current station back to unrotated printing.
        /// </summary>
        private void RBRotateNormal_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RBRotateNormal.Checked == false )
            {
                return;
            }
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling RotatePrint Normal\r\n");
                posPrinter.RotatePrint(m_nCurrStation, PrintRotation.Normal);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("RotatePrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("RotatePrint Normal success. \r\n");   
        }
        
        /// <summary>
        /// Checking Transaction starts transaction mode on the current station; checking Normal
        /// (RBNormal_CheckedChanged) ends it with PrinterTransactionControl.Normal.
        /// </summary>
        private void RBTransaction_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RBTransaction.Checked == false )
            {
                return;
            }
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling TransactionPrint\r\n");
                posPrinter.TransactionPrint(m_nCurrStation, PrinterTransactionControl.Transaction);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("TransactionPrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("TransactionPrint success. \r\n");
        }

        private void RBNormal_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RBNormal.Checked == false )
            {
                return;
            }
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling TransactionPrint - End\r\n");
                posPrinter.TransactionPrint(m_nCurrStation, PrinterTransactionControl.Normal);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("TransactionPrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("TransactionPrint success. \r\n");   
        }

        /// <summary>
        /// The grid holds the posPrinter reference taken when the tab is opened. After Close or a
        /// new Open, the tab has to be reselected, or RefreshAll clicked, to show the current instance.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabMain.SelectedTab == tabPage3)
            {
                // The grid gets the reference even when posPrinter is null or disabled, whereas
                // RefreshAllProps requires an enabled printer.
                propertyGrid1.SelectedObject = posPrinter;
            }
            // Switching to the PrintMethods tab reloads the page-mode fields from the printer,
            // which overwrites any edits in those boxes that were not yet saved.
            if (tabMain.SelectedTab == tabPage2)
            {
                RefreshMethodProps();
            }
        }

        /// <summary>
        /// RefreshAllProps
        /// </summary>
        private void RefreshAllProps()
        {
            // Reassigns the grid so it shows the current instance, but changes nothing unless the
            // printer is enabled.
            try
            {
                // Check whether device opened or not
                if (!CheckPrinterStatus())
                {
                    return;
                }
                propertyGrid1.SelectedObject = posPrinter;
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("PosControlException Description: " + ex.Message + "\r\n");
            }
        }

        /// <summary>
        /// Refresh method related properties
        /// </summary>
        private void RefreshMethodProps()
        {
            // Reads each page-mode property into its box in turn; a PosControlException on any
            // read stops the rest, so later boxes keep their old values.
            try
            {
                // Check whether device opened or not
                if (!CheckPrinterStatus())
                {
                    return;
                }
                textPageModeArea.Text = posPrinter.PageModeArea.ToString();
                PageModeDescriptors str = posPrinter.PageModeDescriptor;                
                textPageModeDescription.Text = str.ToString();
                int val = posPrinter.PageModeHorizontalPosition;
                textpagModeHorizontalPosition.Text = val.ToString();
                textPageModePrintArea.Text = posPrinter.PageModePrintArea.ToString();
                string sz = posPrinter.PageModePrintDirection.ToString();
                // The combo is selected by matching the enum name to the item text; a name not in
                // the list gives -1, which leaves the combo with no selection.
                cmbPageMdPrnDir.SelectedIndex = cmbPageMdPrnDir.Items.IndexOf(sz);
                sz = posPrinter.PageModeStation.ToString();
                comboPageModeStation.SelectedIndex = comboPageModeStation.Items.IndexOf(sz);
                val = posPrinter.PageModeVerticalPosition;
                textPageModeVerticalPosition.Text = val.ToString();

            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("PosControlException Description: " + ex.Message + "\r\n");
            }
        }

        /// <summary>
        /// Gets the device statistics as an XML string and passes it to DisplayStatistics; the
        /// success line is logged only when both steps return normally.
        /// </summary>
        private void BtnRetStat_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling RetrieveStatistics\r\n");
                string strBuffer = posPrinter.RetrieveStatistics();

                DisplayStatistics(strBuffer);              
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("RetrieveStatistics threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("RetrieveStatistics success. \r\n");
        }
        
        /// <summary>
        /// Reformats the XML with four-space indentation and shows it in a ShowStatsDlg opened with
        /// Show, so it does not block the form and several can be open at once.
        /// </summary>
        private void DisplayStatistics(String inputString)
        {
	        string XMLPrettyString = null;

            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities referenced in the
            // statistics text.
            doc.XmlResolver = null;
            doc.LoadXml(inputString);

            MemoryStream mStream = new MemoryStream();
            // A null encoding makes the writer produce UTF-8, which is why the bytes are decoded
            // with UTF8Encoding below.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(mStream, null);
            xmlTextWriter.Formatting = Formatting.Indented;
            xmlTextWriter.Indentation = 4;
            doc.Save(xmlTextWriter);

            UTF8Encoding UTF8Encode = new UTF8Encoding();
            XMLPrettyString = UTF8Encode.GetString(mStream.ToArray());
            ShowStatsDlg ShowStatDlg = new ShowStatsDlg();
            ShowStatDlg.SetStatistics(XMLPrettyString);
            ShowStatDlg.Show();
        }

        /// <summary>
        /// The four PageModePrint buttons share one pattern: act only on the button gaining its
        /// check, require an enabled printer, and pass PageMode, PrintSave, Normal or Cancel. As
        /// with rotation, clicking the button that is already checked sends nothing.
        /// </summary>
        private void RBPageMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RBPageMode.Checked == false)
            {
                return;
            }

            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling PageModePrint\r\n");
                posPrinter.PageModePrint(PageModePrintControl.PageMode);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("PageModePrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("PageModePrint success. \r\n");
        }

        private void RBPrintSave_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RBPrintSave.Checked == false)
            {
                return;
            }
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling PageModePrint\r\n");
                posPrinter.PageModePrint(PageModePrintControl.PrintSave );
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("PageModePrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("PageModePrint success. \r\n");
        }

        private void RBNormalPg_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RBNormalPg.Checked == false)
            {
                return;
            }
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling PageModePrint\r\n");
                posPrinter.PageModePrint(PageModePrintControl.Normal);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("PageModePrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("PageModePrint success. \r\n");
        }

        private void RBCancel_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RBCancel.Checked == false)
            {
                return;
            }
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling PageModePrint\r\n");
                posPrinter.PageModePrint(PageModePrintControl.Cancel);
            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("PageModePrint threw a PosControlException, Description: " + ex.Message + "\r\n");
                return;
            }
            this.txtPrintResults.AppendText("PageModePrint success. \r\n");
        }

        /// <summary>
        /// Writes the typed horizontal position, then reads it back, so the box shows what the
        /// printer kept. The box must hold a whole number, because Convert.ToInt32 throws
        /// FormatException and only PosControlException is handled here.
        /// </summary>
        private void labelPageModeHorPos_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }

                posPrinter.PageModeHorizontalPosition = Convert.ToInt32(textpagModeHorizontalPosition.Text);
                int val = posPrinter.PageModeHorizontalPosition;
                textpagModeHorizontalPosition.Text = val.ToString();
            }
            catch (PosControlException ex)
            {
                MessageBox.Show("Set PageModeHorizontalPosition threw a PosControlException, Description: " + ex.Message + "\r\n");
            }
            
        }

        private void labelPageModePrintDir_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }

                // Indexes follow the designer's item order: 0 BottomToTop, 1 LeftToRight, 2 None,
                // 3 RightToLeft, 4 TopToBottom. With no selection (-1) nothing is written and the
                // current direction is only read back.
                if (cmbPageMdPrnDir.SelectedIndex == 0)
                    posPrinter.PageModePrintDirection = PageModePrintDirection.BottomToTop;
                else if(cmbPageMdPrnDir.SelectedIndex == 1)
                    posPrinter.PageModePrintDirection = PageModePrintDirection.LeftToRight;
                else if(cmbPageMdPrnDir.SelectedIndex == 2)
                    posPrinter.PageModePrintDirection = PageModePrintDirection.None;
                else if(cmbPageMdPrnDir.SelectedIndex == 3)
                    posPrinter.PageModePrintDirection = PageModePrintDirection.RightToLeft;
                else if(cmbPageMdPrnDir.SelectedIndex == 4)
                    posPrinter.PageModePrintDirection = PageModePrintDirection.TopToBottom;
            
                string strsz = posPrinter.PageModePrintDirection.ToString();
                cmbPageMdPrnDir.SelectedIndex = cmbPageMdPrnDir.Items.IndexOf(strsz);               
            }
            catch (PosControlException ex)
            {
                MessageBox.Show("Set PageModePrintDirection threw a PosControlException, Description: " + ex.Message + "\r\n");
            }
        }

        private void labelPageModeStation_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                // Writes 0 first, so choosing None (index 2) or making no selection leaves the
                // station at 0; index 0 then writes Receipt and index 1 writes Slip.
                posPrinter.PageModeStation = 0; 
                if(comboPageModeStation.SelectedIndex == 0)
                    posPrinter.PageModeStation = PrinterStation.Receipt;
                else if(comboPageModeStation.SelectedIndex == 1)
                    posPrinter.PageModeStation = PrinterStation.Slip;

                string strsz = posPrinter.PageModeStation.ToString();
                comboPageModeStation.SelectedIndex = comboPageModeStation.Items.IndexOf(strsz);
                
                // Area and print area are read again after the station write, so those boxes match
                // the printer's values for the station now set.
                textPageModeArea.Text = posPrinter.PageModeArea.ToString();
                textPageModePrintArea.Text = posPrinter.PageModePrintArea.ToString();
                
            }
            catch (PosControlException ex)
            {
                MessageBox.Show("Set PageModeStation threw a PosControlException, Description: " + ex.Message + "\r\n");
            }
        }

        /// <summary>
        /// Uses the same write-then-read-back steps as labelPageModeHorPos_Click, for the vertical
        /// position.
        /// </summary>
        private void labelPageModeVerDir_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!CheckPrinterStatus())
                {
                    return;
                }
                posPrinter.PageModeVerticalPosition = Convert.ToInt32(textPageModeVerticalPosition.Text);
                int val = posPrinter.PageModeVerticalPosition;
                textPageModeVerticalPosition.Text = val.ToString();
            }
            catch (PosControlException ex)
            {
                MessageBox.Show("Set PageModeVerticalPosition threw a PosControlException, Description: " + ex.Message + "\r\n");
            }
        }
    
        private void labelPageModePrnArea_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!CheckPrinterStatus())
				{
					return;
				}
			
				// Expects "x,y,width,height". GetNumber keeps only digits and a leading '-', so
				// the Rectangle text written back, such as "{X=10,Y=20,Width=300,Height=400}",
				// splits into "{X=10", "Y=20", "Width=300" and "Height=400}" and parses again to
				// 10, 20, 300 and 400.
				string PMPAStr = textPageModePrintArea.Text;
				char[] DELIMITER = new char[] {','};
				string[] splitString = PMPAStr.Split(DELIMITER);
				// Fewer than four parts, or an empty part as in "1,,2,3", throws on these lines,
				// and the general catch below reports it.
				int X = GetNumber(splitString[0]);
				int Y = GetNumber(splitString[1]);
				int Width = GetNumber(splitString[2]);
				int Height = GetNumber(splitString[3]);
				posPrinter.PageModePrintArea = new Rectangle(X, Y, Width, Height);
				textPageModePrintArea.Text = (posPrinter.PageModePrintArea).ToString();
			}
			catch (PosControlException ex)
			{
				MessageBox.Show("Set textPageModePrintArea threw a PosControlException, Description: " + ex.Message + "\r\n");
			}
			catch (Exception ex)
			{
				MessageBox.Show("Set textPageModePrintArea threw a Exception, Description: " + ex.Message + "\r\n");
			}
		}

		/// <summary>
		/// Joins the elements with commas and no spaces, so {1, 2, 3} gives "1,2,3"; a null or
		/// empty array returns an empty string.
		/// </summary>
		private static string ArrayToString<T>(T[] arrData)
		{
			if ((arrData == null) || (arrData.Length == 0))
			{
				return "";
			}
			StringBuilder strValue = new StringBuilder();
			strValue.Append(arrData[0]);
			for (int ix = 1; ix < arrData.Length; ix++)
			{
				strValue.Append(",");
				strValue.Append(arrData[ix]);
			}
			return strValue.ToString();
		}

		/// <summary>
		/// A lenient parser: '-' counts only as the very first character, every other non-digit is
		/// skipped, and the remaining digits are read in base ten. For example, "-1a2" gives -12,
		/// "12ab3" gives 123, and " -5" gives 5 because the space comes first. The string needs at
		/// least one character, since temp[0] is always read; a string with no digits gives 0. A
		/// long run of digits wraps around, because int arithmetic is unchecked by default.
		/// </summary>
		private static int GetNumber(string strData)
        {
            int Result = 1;
            int returNum = 0;
            int digVal = 0;
            int idx = 0;
            int size = strData.Length;
			char[] temp = strData.ToCharArray();
            if ('-' == temp[0])
            {
                Result = -1;
                idx = 1;
            }

            while (idx < size)
            {
                if (temp[idx] >= '0' && temp[idx] <= '9')
                {
                    digVal = (temp[idx] - '0');
                    returNum = (returNum*10) + digVal;
                    
                }
                idx++;
            }
            return returNum*Result;
        }

        /// <summary>
        /// BtnCmpFW_Click
        /// </summary>
        private void BtnCmpFW_Click(object sender, EventArgs e)
        {
            // Compares the firmware file named in txtFWName with the device's firmware and logs
            // the name of the CompareFirmwareResult. The filename is checked before the enabled
            // test, so an empty name is reported even when no printer is open.
            try
            {
                if ((txtFWName.Text == "") || (txtFWName.Text == null))
                {
                    MessageBox.Show("Please enter a valid firmware filename.");
                    return;
                }
                if (!CheckPrinterStatus())
                {
                    return;
                }
                this.txtPrintResults.AppendText("Calling CompareFirmware\r\n");
                CompareFirmwareResult sResult = posPrinter.CompareFirmwareVersion(txtFWName.Text); ;
                txtPrintResults.AppendText("CompareFirmware Result: "+ sResult.ToString() + "\r\n");
            }
            catch (PosControlException pe)
            {
                txtPrintResults.AppendText("CompareFirmware threw a PosControlException, Description: " + pe.Message + "\r\n");
            }
        }

        private void BtnRefreshProps_Click(object sender, EventArgs e)
        {
            RefreshAllProps();
        }
        private void lblCartridgeNotify_Click(object sender, EventArgs e)
        {
            try
            {
                // Check whether device opened or not
                if (!CheckPrinterStatus())
                {
                    return;
                }

            }
            catch (PosControlException ex)
            {
                this.txtPrintResults.AppendText("PosControlException Description: " + ex.Message + "\r\n");
            }   
        }

        /// <summary>
        /// BtnUpdateFW_Click
        /// </summary>
        private void BtnUpdateFW_Click(object sender, EventArgs e)
        {
            // Starts a firmware update from the named file; co_OnStatusUpdateEvent logs status
            // codes 2101 to 2200 as progress percentages while the update runs.
            try
            {
                if ((txtFWName.Text == "") || (txtFWName.Text == null))
                {
                    MessageBox.Show("Please enter a valid firmware filename.");
                    return;
                }
                if (!CheckPrinterStatus())
                {
                    return;
                }
                txtPrintResults.AppendText("UpdateFirmware...\r\n");
                posPrinter.UpdateFirmware(txtFWName.Text);                
            }
            catch (PosControlException pe)
            {
                txtPrintResults.AppendText("UpdateFirmware threw a PosControlException, Description: " + pe.Message + "\r\n"); 
            }
        }

        /// <summary>
        /// BtnDIOSend_Click
        /// </summary>
        private void BtnDIOSend_Click(object sender, EventArgs e)
        {
            // Parses TxtDirCmd into bytes, sends them with DirectIO command 10030 together with
            // the response size from TxtDirResSz, and shows any returned bytes in decimal.
            DirectIOData DIOData;
            TxtDirRes.Text = "";
            try
            {
                string strDirIOCmd = TxtDirCmd.Text;
                if ((strDirIOCmd == "") || (strDirIOCmd == null))
                {
                    MessageBox.Show("Please enter a valid printer command.");
                    return;
                }
                char[] delim = new char[] { ' ' };
                // RemoveEmptyEntries drops repeated spaces, so every token is non-empty, which
                // GetNumber requires.
                string[] strsplit = strDirIOCmd.Split(delim, StringSplitOptions.RemoveEmptyEntries);
                if ((strsplit == null) || (strsplit.Length == 0))
                {
                    MessageBox.Show("Please enter a valid printer command.");
                    return;
                }
                byte[] bCmd = new byte[strsplit.Length];
                for (int i = 0; i < strsplit.Length; i++)
                {
                    // Tokens with a 0x or 0X prefix are read as hex, and others go through
                    // GetNumber as decimal, so "05 20" and "0x05 0x14" both give bytes 5 and 20.
                    // The cast keeps the low eight bits, so "300" becomes 44 and "0x1FF" becomes
                    // 255.
                    if (strsplit[i].StartsWith("0x") || strsplit[i].StartsWith("0X"))
                    {
                        bCmd[i] = (byte)Int32.Parse(strsplit[i].Substring(2), System.Globalization.NumberStyles.HexNumber);
                    }
                    else
                    {
                        bCmd[i] = (byte)GetNumber(strsplit[i]);
                    }

                }

                // The size is stored before the enabled check, so BtnDIORead_Click can use it even
                // when this send stops at that check.
                if (TxtDirResSz.Text.Length > 0)
                {
                    m_nDirIOResSz = GetNumber(TxtDirResSz.Text);
                }
                else
                {
                    m_nDirIOResSz = 0;	
                }
                if (!CheckPrinterStatus())
                {
                    return;
                }

                txtPrintResults.AppendText("Calling DirectIO 10030\r\n");
                DIOData = posPrinter.DirectIO(10030, m_nDirIOResSz, bCmd);
                // DIOData.Data is taken as the count of returned bytes and Object as the byte
                // array. Each byte is shown in decimal followed by a space, so bytes 0x0A and 0xFF
                // appear as "10 255 ".
                if (DIOData.Data > 0)
                {
                    byte[] arrbyte = (byte[])DIOData.Object;
                    string strbuf = "";
                    for (int i = 0; i < DIOData.Data; i++)
                    {
                        strbuf += arrbyte[i] + " ";
                    }
                    TxtDirRes.Text = strbuf;
                }
            }
            catch (PosControlException pe)
            {
                txtPrintResults.AppendText("DirectIO 10030 threw a PosControlException, Description: " + pe.Message + "\r\n"); 
                return;
            }
            txtPrintResults.AppendText("DirectIO 10030 returned: " + DIOData.Data + "\r\n"); 
        }

        /// <summary>
        /// BtnDIORead_Click
        /// </summary>
        private void BtnDIORead_Click(object sender, EventArgs e)
        {
            // Reads back with DirectIO command 10031, passing 0 and no data, and shows the
            // returned bytes the way BtnDIOSend_Click does. It runs only after a send has stored a
            // positive size in m_nDirIOResSz; that size is tested here but not passed to the call.
            DirectIOData DIOData;
            TxtDirRes.Text = "";
            try
            {
                if (m_nDirIOResSz <= 0)
                {
                    txtPrintResults.AppendText("DirectIO 10031, no response data specified.\r\n"); 
                    return;
                }
                if (!CheckPrinterStatus())
                {
                    return;
                }

                txtPrintResults.AppendText("Calling DirectIO 10031\r\n");
                DIOData = posPrinter.DirectIO(10031, 0, null);
                if (DIOData.Data > 0)
                {
                    byte[] arrbyte = (byte[])DIOData.Object;
                    string strDIODataToDisplay = "";
                    for (int i = 0; i < DIOData.Data; i++)
                    {
                        strDIODataToDisplay += arrbyte[i] + " ";
                    }
                    TxtDirRes.Text = strDIODataToDisplay;
                }
            }
            catch (PosControlException pe)
            {
                txtPrintResults.AppendText("DirectIO 10031 threw a PosControlException, Description: " + pe.Message + "\r\n"); 
                return;
            }
            txtPrintResults.AppendText("DirectIO 10031 returned: " + DIOData.Data + "\r\n"); 
        }

        /// <summary>
        /// BtnDisable_Click
        /// </summary>
        private void BtnDisable_Click(object sender, EventArgs e)
        {
            if ((posPrinter == null) || (posPrinter.DeviceEnabled == false))
            {
                MessageBox.Show("Printer not enabled.", "Disable Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop);
                return;
            }
            // Disabling keeps the claim and the open state; Release or Close is still needed to
            // free the device.
            posPrinter.DeviceEnabled = false;
            txtPrintResults.AppendText("Printer Disabled\r\n");
        }

        /// <summary>
        /// BtnRelease_Click
        /// </summary>
        private void BtnRelease_Click(object sender, EventArgs e)
        {
            // Release requires a claim made with BtnClaim_Click, tracked in m_bClaimed; clearing
            // the flag afterwards makes Enable refuse until the next Claim.
            if ((posPrinter == null) || (posPrinter.State == ControlState.Closed) || !m_bClaimed)
            {
                MessageBox.Show("Printer not opened/claimed.", "Release Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop);
                return;
            }

            posPrinter.Release();
            m_bClaimed = false;
            txtPrintResults.AppendText("Printer Released\r\n");
        }

        /// <summary>
        /// BtnClose_Click
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            if ((posPrinter == null) || (posPrinter.State == ControlState.Closed))
            {
                MessageBox.Show("Printer not opened.", "Close Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop);
                return;
            }
            // Close ends any claim, so m_bClaimed is cleared with it. Setting posPrinter to null
            // makes the next Open look up the device again and create a new instance.
            posPrinter.Close();
            posPrinter = null;
            m_bClaimed = false;
            txtPrintResults.AppendText("Printer Closed\r\n");
        }

        /// <summary>
        /// BtnClaim_Click
        /// </summary>
        private void BtnClaim_Click(object sender, EventArgs e)
        {
            if ((posPrinter == null) || (posPrinter.State == ControlState.Closed))
            {
                MessageBox.Show("Printer not opened.", "Claim Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop);
                return;
            }
            // TxtTimeout (default 2000) must be a whole number, because Int32.Parse throws on
            // anything else. Neither that nor a failed Claim is caught, so m_bClaimed is set only
            // after Claim returns.
            int nTimeout = Int32.Parse(TxtTimeout.Text); ;
            posPrinter.Claim(nTimeout);
            m_bClaimed = true;
            // PowerNotify can be changed only while the device is disabled, so it is set here,
            // before Enable. Once it is on, power changes arrive as the 2001, 2003 and 2004 codes
            // that co_OnStatusUpdateEvent logs.
            posPrinter.PowerNotify = PowerNotification.Enabled;
            txtPrintResults.AppendText("Printer Claimed\r\n");	
        }

        /// <summary>
        /// BtnEnable_Click
        /// </summary>
        private void BtnEnable_Click(object sender, EventArgs e)
        {
            if ((posPrinter == null) || (posPrinter.State == ControlState.Closed) || !m_bClaimed)
            {
                MessageBox.Show("Printer not opened/claimed.", "Enable Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop);
                return;
            }
            posPrinter.DeviceEnabled = true;
			// DeviceEnabled is read back after the write, so the log reports the resulting state
			// rather than the request.
			if (posPrinter.DeviceEnabled)
			{
				txtPrintResults.AppendText("Printer Enabled\r\n");
			}
			else
			{
				txtPrintResults.AppendText("Printer not Enabled\r\n");
			}	
        }

        /// <summary>
        /// PosPrnTest_FormClosing
        /// </summary>
        private void PosPrnTest_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Shuts the printer down in the order disable, release, close, doing each step only
            // when it applies; an instance that is already closed, or no instance at all, is left
            // alone.
            if ((posPrinter == null) || (posPrinter.State == ControlState.Closed))
            {
                return;
            }
            if (posPrinter.DeviceEnabled)
            {
                posPrinter.DeviceEnabled = false;
            }
            if (posPrinter.Claimed)
            {
                posPrinter.Release();
            }
            posPrinter.Close();

        }
    }
}
