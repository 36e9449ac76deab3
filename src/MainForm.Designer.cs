using System.Drawing;
using System.Windows.Forms;

namespace FreeCodeSigner;

partial class MainForm
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel pnlHeader;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Label lblSubtitle;
    private System.Windows.Forms.Label lblLanguage;
    private System.Windows.Forms.ComboBox cmbLanguage;
    private System.Windows.Forms.Button btnAbout;
    private System.Windows.Forms.GroupBox grpBasic;
    private System.Windows.Forms.Label lblRoot;
    private System.Windows.Forms.TextBox txtRoot;
    private System.Windows.Forms.Button btnBrowseRoot;
    private System.Windows.Forms.Button btnScan;
    private System.Windows.Forms.Label lblRootInfo;
    private System.Windows.Forms.Label lblProvider;
    private System.Windows.Forms.ComboBox cmbProvider;
    private System.Windows.Forms.Button btnProviderSettings;
    private System.Windows.Forms.Label lblProviderStatus;
    private System.Windows.Forms.Label lblCertificate;
    private System.Windows.Forms.ComboBox cmbCertificate;
    private System.Windows.Forms.Button btnRefreshCertificates;
    private System.Windows.Forms.Label lblCertStatus;
    private System.Windows.Forms.Label lblCertHint;
    private System.Windows.Forms.Label lblPreset;
    private System.Windows.Forms.ComboBox cmbPreset;
    private System.Windows.Forms.Button btnAdvancedToggle;
    private System.Windows.Forms.Button btnSign;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.GroupBox grpAdvanced;
    private System.Windows.Forms.Label lblSignTool;
    private System.Windows.Forms.TextBox txtSignTool;
    private System.Windows.Forms.Button btnSignToolAuto;
    private System.Windows.Forms.Button btnSignToolBrowse;
    private System.Windows.Forms.Label lblSignToolStatus;
    private System.Windows.Forms.Label lblTimestamp;
    private System.Windows.Forms.TextBox txtTimestamp;
    private System.Windows.Forms.Label lblExtensions;
    private System.Windows.Forms.TextBox txtExtensions;
    private System.Windows.Forms.CheckBox chkSkipSigned;
    private System.Windows.Forms.Label lblSecurityNote;
    private System.Windows.Forms.Panel pnlFiles;
    private System.Windows.Forms.Label lblFiles;
    private System.Windows.Forms.DataGridView dgvFiles;
    private System.Windows.Forms.DataGridViewTextBoxColumn colFile;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPath;
    private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
    private System.Windows.Forms.DataGridViewTextBoxColumn colSignature;
    private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
    private System.Windows.Forms.GroupBox grpCli;
    private System.Windows.Forms.Panel pnlCliTools;
    private System.Windows.Forms.Button btnClearConsole;
    private System.Windows.Forms.Button btnCopyConsole;
    private System.Windows.Forms.Button btnReports;
    private System.Windows.Forms.Label lblLastResult;
    private System.Windows.Forms.TextBox txtCli;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel lblStatus;
    private System.Windows.Forms.ToolTip toolTip;

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        pnlHeader = new Panel();
        lblTitle = new Label();
        lblSubtitle = new Label();
        lblLanguage = new Label();
        cmbLanguage = new ComboBox();
        btnAbout = new Button();
        grpBasic = new GroupBox();
        lblRoot = new Label();
        txtRoot = new TextBox();
        btnBrowseRoot = new Button();
        btnScan = new Button();
        lblRootInfo = new Label();
        lblProvider = new Label();
        cmbProvider = new ComboBox();
        btnProviderSettings = new Button();
        lblProviderStatus = new Label();
        lblCertificate = new Label();
        cmbCertificate = new ComboBox();
        btnRefreshCertificates = new Button();
        lblCertStatus = new Label();
        lblCertHint = new Label();
        lblPreset = new Label();
        cmbPreset = new ComboBox();
        btnAdvancedToggle = new Button();
        btnSign = new Button();
        btnCancel = new Button();
        grpAdvanced = new GroupBox();
        lblSignTool = new Label();
        txtSignTool = new TextBox();
        btnSignToolAuto = new Button();
        btnSignToolBrowse = new Button();
        lblSignToolStatus = new Label();
        lblTimestamp = new Label();
        txtTimestamp = new TextBox();
        lblExtensions = new Label();
        txtExtensions = new TextBox();
        chkSkipSigned = new CheckBox();
        lblSecurityNote = new Label();
        pnlFiles = new Panel();
        lblFiles = new Label();
        dgvFiles = new DataGridView();
        colFile = new DataGridViewTextBoxColumn();
        colPath = new DataGridViewTextBoxColumn();
        colSize = new DataGridViewTextBoxColumn();
        colSignature = new DataGridViewTextBoxColumn();
        colStatus = new DataGridViewTextBoxColumn();
        grpCli = new GroupBox();
        pnlCliTools = new Panel();
        btnClearConsole = new Button();
        btnCopyConsole = new Button();
        btnReports = new Button();
        lblLastResult = new Label();
        txtCli = new TextBox();
        statusStrip = new StatusStrip();
        lblStatus = new ToolStripStatusLabel();
        toolTip = new ToolTip(components);
        pnlHeader.SuspendLayout();
        grpBasic.SuspendLayout();
        grpAdvanced.SuspendLayout();
        pnlFiles.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgvFiles).BeginInit();
        grpCli.SuspendLayout();
        pnlCliTools.SuspendLayout();
        statusStrip.SuspendLayout();
        SuspendLayout();
        // 
        // pnlHeader
        // 
        pnlHeader.Controls.Add(lblTitle);
        pnlHeader.Controls.Add(lblSubtitle);
        pnlHeader.Controls.Add(lblLanguage);
        pnlHeader.Controls.Add(cmbLanguage);
        pnlHeader.Controls.Add(btnAbout);
        pnlHeader.Dock = DockStyle.Top;
        pnlHeader.Name = "pnlHeader";
        pnlHeader.Size = new Size(1100, 66);
        pnlHeader.TabIndex = 0;
        // 
        // lblTitle
        // 
        lblTitle.AutoSize = true;
        lblTitle.Font = new Font("Segoe UI Semibold", 16F);
        lblTitle.ForeColor = Color.FromArgb(0, 120, 180);
        lblTitle.Location = new Point(12, 6);
        lblTitle.Name = "lblTitle";
        lblTitle.TabIndex = 0;
        lblTitle.Text = "Free Code Signer";
        // 
        // lblSubtitle
        // 
        lblSubtitle.AutoSize = true;
        lblSubtitle.ForeColor = Color.DimGray;
        lblSubtitle.Location = new Point(15, 42);
        lblSubtitle.Name = "lblSubtitle";
        lblSubtitle.TabIndex = 1;
        // 
        // lblLanguage
        // 
        lblLanguage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLanguage.Location = new Point(700, 16);
        lblLanguage.Name = "lblLanguage";
        lblLanguage.Size = new Size(120, 23);
        lblLanguage.TabIndex = 2;
        lblLanguage.TextAlign = ContentAlignment.MiddleRight;
        // 
        // cmbLanguage
        // 
        cmbLanguage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cmbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbLanguage.Location = new Point(826, 16);
        cmbLanguage.Name = "cmbLanguage";
        cmbLanguage.Size = new Size(150, 23);
        cmbLanguage.TabIndex = 3;
        // 
        // btnAbout
        // 
        btnAbout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnAbout.Location = new Point(986, 15);
        btnAbout.Name = "btnAbout";
        btnAbout.Size = new Size(100, 26);
        btnAbout.TabIndex = 4;
        // 
        // grpBasic
        // 
        grpBasic.Controls.Add(lblRoot);
        grpBasic.Controls.Add(txtRoot);
        grpBasic.Controls.Add(btnBrowseRoot);
        grpBasic.Controls.Add(btnScan);
        grpBasic.Controls.Add(lblRootInfo);
        grpBasic.Controls.Add(lblProvider);
        grpBasic.Controls.Add(cmbProvider);
        grpBasic.Controls.Add(btnProviderSettings);
        grpBasic.Controls.Add(lblProviderStatus);
        grpBasic.Controls.Add(lblCertificate);
        grpBasic.Controls.Add(cmbCertificate);
        grpBasic.Controls.Add(btnRefreshCertificates);
        grpBasic.Controls.Add(lblCertStatus);
        grpBasic.Controls.Add(lblCertHint);
        grpBasic.Controls.Add(lblPreset);
        grpBasic.Controls.Add(cmbPreset);
        grpBasic.Controls.Add(btnAdvancedToggle);
        grpBasic.Controls.Add(btnSign);
        grpBasic.Controls.Add(btnCancel);
        grpBasic.Dock = DockStyle.Top;
        grpBasic.Name = "grpBasic";
        grpBasic.Padding = new Padding(8);
        grpBasic.Size = new Size(1100, 186);
        grpBasic.TabIndex = 1;
        grpBasic.TabStop = false;
        // 
        // lblRoot
        // 
        lblRoot.Location = new Point(10, 26);
        lblRoot.Name = "lblRoot";
        lblRoot.Size = new Size(130, 23);
        lblRoot.TabIndex = 0;
        lblRoot.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtRoot
        // 
        txtRoot.Location = new Point(146, 26);
        txtRoot.Name = "txtRoot";
        txtRoot.Size = new Size(520, 23);
        txtRoot.TabIndex = 1;
        // 
        // btnBrowseRoot
        // 
        btnBrowseRoot.Location = new Point(674, 25);
        btnBrowseRoot.Name = "btnBrowseRoot";
        btnBrowseRoot.Size = new Size(100, 26);
        btnBrowseRoot.TabIndex = 2;
        // 
        // btnScan
        // 
        btnScan.Location = new Point(780, 25);
        btnScan.Name = "btnScan";
        btnScan.Size = new Size(100, 26);
        btnScan.TabIndex = 3;
        // 
        // lblRootInfo
        // 
        lblRootInfo.ForeColor = Color.DimGray;
        lblRootInfo.Location = new Point(888, 26);
        lblRootInfo.Name = "lblRootInfo";
        lblRootInfo.Size = new Size(200, 23);
        lblRootInfo.TabIndex = 4;
        lblRootInfo.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblProvider
        // 
        lblProvider.Location = new Point(10, 58);
        lblProvider.Name = "lblProvider";
        lblProvider.Size = new Size(130, 23);
        lblProvider.TabIndex = 5;
        lblProvider.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbProvider
        // 
        cmbProvider.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbProvider.Location = new Point(146, 58);
        cmbProvider.Name = "cmbProvider";
        cmbProvider.Size = new Size(360, 23);
        cmbProvider.TabIndex = 6;
        // 
        // btnProviderSettings
        // 
        btnProviderSettings.Location = new Point(514, 57);
        btnProviderSettings.Name = "btnProviderSettings";
        btnProviderSettings.Size = new Size(152, 26);
        btnProviderSettings.TabIndex = 7;
        // 
        // lblProviderStatus
        // 
        lblProviderStatus.Location = new Point(674, 58);
        lblProviderStatus.Name = "lblProviderStatus";
        lblProviderStatus.Size = new Size(400, 23);
        lblProviderStatus.TabIndex = 8;
        lblProviderStatus.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblCertificate
        // 
        lblCertificate.Location = new Point(10, 90);
        lblCertificate.Name = "lblCertificate";
        lblCertificate.Size = new Size(130, 23);
        lblCertificate.TabIndex = 9;
        lblCertificate.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbCertificate
        // 
        cmbCertificate.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbCertificate.Location = new Point(146, 90);
        cmbCertificate.Name = "cmbCertificate";
        cmbCertificate.Size = new Size(520, 23);
        cmbCertificate.TabIndex = 10;
        // 
        // btnRefreshCertificates
        // 
        btnRefreshCertificates.Location = new Point(674, 89);
        btnRefreshCertificates.Name = "btnRefreshCertificates";
        btnRefreshCertificates.Size = new Size(100, 26);
        btnRefreshCertificates.TabIndex = 11;
        // 
        // lblCertStatus
        // 
        lblCertStatus.Location = new Point(780, 90);
        lblCertStatus.Name = "lblCertStatus";
        lblCertStatus.Size = new Size(300, 23);
        lblCertStatus.TabIndex = 12;
        lblCertStatus.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblCertHint
        // 
        lblCertHint.ForeColor = Color.DimGray;
        lblCertHint.Location = new Point(146, 116);
        lblCertHint.Name = "lblCertHint";
        lblCertHint.Size = new Size(700, 18);
        lblCertHint.TabIndex = 13;
        // 
        // lblPreset
        // 
        lblPreset.Location = new Point(10, 144);
        lblPreset.Name = "lblPreset";
        lblPreset.Size = new Size(130, 23);
        lblPreset.TabIndex = 14;
        lblPreset.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbPreset
        // 
        cmbPreset.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbPreset.Location = new Point(146, 144);
        cmbPreset.Name = "cmbPreset";
        cmbPreset.Size = new Size(280, 23);
        cmbPreset.TabIndex = 15;
        // 
        // btnAdvancedToggle
        // 
        btnAdvancedToggle.Location = new Point(434, 143);
        btnAdvancedToggle.Name = "btnAdvancedToggle";
        btnAdvancedToggle.Size = new Size(232, 26);
        btnAdvancedToggle.TabIndex = 16;
        // 
        // btnSign
        // 
        btnSign.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSign.BackColor = Color.FromArgb(0, 120, 180);
        btnSign.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold);
        btnSign.ForeColor = Color.White;
        btnSign.Location = new Point(780, 136);
        btnSign.Name = "btnSign";
        btnSign.Size = new Size(150, 40);
        btnSign.TabIndex = 17;
        btnSign.UseVisualStyleBackColor = false;
        // 
        // btnCancel
        // 
        btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnCancel.Enabled = false;
        btnCancel.Location = new Point(938, 136);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(150, 40);
        btnCancel.TabIndex = 18;
        // 
        // grpAdvanced
        // 
        grpAdvanced.Controls.Add(lblSignTool);
        grpAdvanced.Controls.Add(txtSignTool);
        grpAdvanced.Controls.Add(btnSignToolAuto);
        grpAdvanced.Controls.Add(btnSignToolBrowse);
        grpAdvanced.Controls.Add(lblSignToolStatus);
        grpAdvanced.Controls.Add(lblTimestamp);
        grpAdvanced.Controls.Add(txtTimestamp);
        grpAdvanced.Controls.Add(lblExtensions);
        grpAdvanced.Controls.Add(txtExtensions);
        grpAdvanced.Controls.Add(chkSkipSigned);
        grpAdvanced.Controls.Add(lblSecurityNote);
        grpAdvanced.Dock = DockStyle.Top;
        grpAdvanced.Name = "grpAdvanced";
        grpAdvanced.Size = new Size(1100, 156);
        grpAdvanced.TabIndex = 2;
        grpAdvanced.TabStop = false;
        grpAdvanced.Visible = false;
        // 
        // lblSignTool
        // 
        lblSignTool.Location = new Point(10, 26);
        lblSignTool.Name = "lblSignTool";
        lblSignTool.Size = new Size(130, 23);
        lblSignTool.TabIndex = 0;
        lblSignTool.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtSignTool
        // 
        txtSignTool.Location = new Point(146, 26);
        txtSignTool.Name = "txtSignTool";
        txtSignTool.Size = new Size(520, 23);
        txtSignTool.TabIndex = 1;
        // 
        // btnSignToolAuto
        // 
        btnSignToolAuto.Location = new Point(674, 25);
        btnSignToolAuto.Name = "btnSignToolAuto";
        btnSignToolAuto.Size = new Size(100, 26);
        btnSignToolAuto.TabIndex = 2;
        // 
        // btnSignToolBrowse
        // 
        btnSignToolBrowse.Location = new Point(780, 25);
        btnSignToolBrowse.Name = "btnSignToolBrowse";
        btnSignToolBrowse.Size = new Size(100, 26);
        btnSignToolBrowse.TabIndex = 3;
        // 
        // lblSignToolStatus
        // 
        lblSignToolStatus.AutoSize = true;
        lblSignToolStatus.Location = new Point(888, 30);
        lblSignToolStatus.Name = "lblSignToolStatus";
        lblSignToolStatus.TabIndex = 4;
        // 
        // lblTimestamp
        // 
        lblTimestamp.Location = new Point(10, 58);
        lblTimestamp.Name = "lblTimestamp";
        lblTimestamp.Size = new Size(130, 23);
        lblTimestamp.TabIndex = 5;
        lblTimestamp.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtTimestamp
        // 
        txtTimestamp.Location = new Point(146, 58);
        txtTimestamp.Name = "txtTimestamp";
        txtTimestamp.Size = new Size(520, 23);
        txtTimestamp.TabIndex = 6;
        // 
        // lblExtensions
        // 
        lblExtensions.Location = new Point(10, 90);
        lblExtensions.Name = "lblExtensions";
        lblExtensions.Size = new Size(130, 23);
        lblExtensions.TabIndex = 7;
        lblExtensions.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtExtensions
        // 
        txtExtensions.Location = new Point(146, 90);
        txtExtensions.Name = "txtExtensions";
        txtExtensions.Size = new Size(520, 23);
        txtExtensions.TabIndex = 8;
        // 
        // chkSkipSigned
        // 
        chkSkipSigned.Location = new Point(674, 90);
        chkSkipSigned.Name = "chkSkipSigned";
        chkSkipSigned.Size = new Size(414, 23);
        chkSkipSigned.TabIndex = 9;
        // 
        // lblSecurityNote
        // 
        lblSecurityNote.ForeColor = Color.FromArgb(45, 105, 65);
        lblSecurityNote.Location = new Point(10, 122);
        lblSecurityNote.Name = "lblSecurityNote";
        lblSecurityNote.Size = new Size(1078, 23);
        lblSecurityNote.TabIndex = 10;
        lblSecurityNote.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // pnlFiles
        // 
        pnlFiles.Controls.Add(dgvFiles);
        pnlFiles.Controls.Add(lblFiles);
        pnlFiles.Dock = DockStyle.Fill;
        pnlFiles.Name = "pnlFiles";
        pnlFiles.Padding = new Padding(8, 4, 8, 4);
        pnlFiles.TabIndex = 3;
        // 
        // lblFiles
        // 
        lblFiles.Dock = DockStyle.Top;
        lblFiles.Name = "lblFiles";
        lblFiles.Size = new Size(1084, 22);
        lblFiles.TabIndex = 0;
        lblFiles.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // dgvFiles
        // 
        dgvFiles.AllowUserToAddRows = false;
        dgvFiles.AllowUserToDeleteRows = false;
        dgvFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dgvFiles.BackgroundColor = Color.White;
        dgvFiles.Columns.AddRange(new DataGridViewColumn[] { colFile, colPath, colSize, colSignature, colStatus });
        dgvFiles.Dock = DockStyle.Fill;
        dgvFiles.Name = "dgvFiles";
        dgvFiles.ReadOnly = true;
        dgvFiles.RowHeadersVisible = false;
        dgvFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvFiles.TabIndex = 1;
        // 
        // colFile
        // 
        colFile.FillWeight = 20F;
        colFile.Name = "colFile";
        // 
        // colPath
        // 
        colPath.FillWeight = 35F;
        colPath.Name = "colPath";
        // 
        // colSize
        // 
        colSize.FillWeight = 10F;
        colSize.Name = "colSize";
        // 
        // colSignature
        // 
        colSignature.FillWeight = 20F;
        colSignature.Name = "colSignature";
        // 
        // colStatus
        // 
        colStatus.FillWeight = 15F;
        colStatus.Name = "colStatus";
        // 
        // grpCli
        // 
        grpCli.Controls.Add(txtCli);
        grpCli.Controls.Add(pnlCliTools);
        grpCli.Dock = DockStyle.Bottom;
        grpCli.Name = "grpCli";
        grpCli.Size = new Size(1100, 210);
        grpCli.TabIndex = 4;
        grpCli.TabStop = false;
        // 
        // pnlCliTools
        // 
        pnlCliTools.Controls.Add(btnClearConsole);
        pnlCliTools.Controls.Add(btnCopyConsole);
        pnlCliTools.Controls.Add(btnReports);
        pnlCliTools.Controls.Add(lblLastResult);
        pnlCliTools.Dock = DockStyle.Top;
        pnlCliTools.Name = "pnlCliTools";
        pnlCliTools.Size = new Size(1094, 32);
        pnlCliTools.TabIndex = 0;
        // 
        // btnClearConsole
        // 
        btnClearConsole.Location = new Point(4, 3);
        btnClearConsole.Name = "btnClearConsole";
        btnClearConsole.Size = new Size(100, 26);
        btnClearConsole.TabIndex = 0;
        // 
        // btnCopyConsole
        // 
        btnCopyConsole.Location = new Point(110, 3);
        btnCopyConsole.Name = "btnCopyConsole";
        btnCopyConsole.Size = new Size(100, 26);
        btnCopyConsole.TabIndex = 1;
        // 
        // btnReports
        // 
        btnReports.Location = new Point(216, 3);
        btnReports.Name = "btnReports";
        btnReports.Size = new Size(100, 26);
        btnReports.TabIndex = 2;
        // 
        // lblLastResult
        // 
        lblLastResult.Location = new Point(326, 3);
        lblLastResult.Name = "lblLastResult";
        lblLastResult.Size = new Size(760, 26);
        lblLastResult.TabIndex = 3;
        lblLastResult.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtCli
        // 
        txtCli.BackColor = Color.FromArgb(30, 30, 30);
        txtCli.Dock = DockStyle.Fill;
        txtCli.Font = new Font("Consolas", 9F);
        txtCli.ForeColor = Color.Gainsboro;
        txtCli.Multiline = true;
        txtCli.Name = "txtCli";
        txtCli.ReadOnly = true;
        txtCli.ScrollBars = ScrollBars.Both;
        txtCli.TabIndex = 1;
        txtCli.WordWrap = false;
        // 
        // statusStrip
        // 
        statusStrip.Items.AddRange(new ToolStripItem[] { lblStatus });
        statusStrip.Name = "statusStrip";
        statusStrip.TabIndex = 5;
        // 
        // lblStatus
        // 
        lblStatus.Name = "lblStatus";
        // 
        // MainForm
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(1100, 820);
        Controls.Add(pnlFiles);
        Controls.Add(grpCli);
        Controls.Add(grpAdvanced);
        Controls.Add(grpBasic);
        Controls.Add(pnlHeader);
        Controls.Add(statusStrip);
        Font = new Font("Segoe UI", 9F);
        MinimumSize = new Size(1000, 700);
        Name = "MainForm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Free Code Signer";
        pnlHeader.ResumeLayout(false);
        pnlHeader.PerformLayout();
        grpBasic.ResumeLayout(false);
        grpBasic.PerformLayout();
        grpAdvanced.ResumeLayout(false);
        grpAdvanced.PerformLayout();
        pnlFiles.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dgvFiles).EndInit();
        grpCli.ResumeLayout(false);
        grpCli.PerformLayout();
        pnlCliTools.ResumeLayout(false);
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
