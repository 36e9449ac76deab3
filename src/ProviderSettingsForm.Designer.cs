using System.Drawing;
using System.Windows.Forms;

namespace FreeCodeSigner;

partial class ProviderSettingsForm
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label lblJavaPath;
    private System.Windows.Forms.TextBox txtJavaPath;
    private System.Windows.Forms.Button btnJavaBrowse;
    private System.Windows.Forms.Label lblJsignPath;
    private System.Windows.Forms.TextBox txtJsignPath;
    private System.Windows.Forms.Button btnJsignBrowse;
    private System.Windows.Forms.Label lblNotCloud;
    private System.Windows.Forms.Panel pnlAzure;
    private System.Windows.Forms.Label lblAzureEndpoint;
    private System.Windows.Forms.TextBox txtAzureEndpoint;
    private System.Windows.Forms.Label lblAzureAccount;
    private System.Windows.Forms.TextBox txtAzureAccount;
    private System.Windows.Forms.Label lblAzureProfile;
    private System.Windows.Forms.TextBox txtAzureProfile;
    private System.Windows.Forms.Label lblAzureAuth;
    private System.Windows.Forms.ComboBox cmbAzureAuth;
    private System.Windows.Forms.Label lblAzureTokenVariable;
    private System.Windows.Forms.TextBox txtAzureTokenVariable;
    private System.Windows.Forms.Panel pnlGoogle;
    private System.Windows.Forms.Label lblGoogleKeyRing;
    private System.Windows.Forms.TextBox txtGoogleKeyRing;
    private System.Windows.Forms.Label lblGoogleAlias;
    private System.Windows.Forms.TextBox txtGoogleAlias;
    private System.Windows.Forms.Label lblGoogleCertFile;
    private System.Windows.Forms.TextBox txtGoogleCertFile;
    private System.Windows.Forms.Button btnGoogleCertBrowse;
    private System.Windows.Forms.Label lblGoogleAuth;
    private System.Windows.Forms.ComboBox cmbGoogleAuth;
    private System.Windows.Forms.Label lblGoogleTokenVariable;
    private System.Windows.Forms.TextBox txtGoogleTokenVariable;
    private System.Windows.Forms.Panel pnlJsign;
    private System.Windows.Forms.Label lblJsignStoreType;
    private System.Windows.Forms.ComboBox cmbJsignStoreType;
    private System.Windows.Forms.Label lblJsignKeyStore;
    private System.Windows.Forms.TextBox txtJsignKeyStore;
    private System.Windows.Forms.Label lblJsignAlias;
    private System.Windows.Forms.TextBox txtJsignAlias;
    private System.Windows.Forms.Label lblJsignCertFile;
    private System.Windows.Forms.TextBox txtJsignCertFile;
    private System.Windows.Forms.Button btnJsignCertBrowse;
    private System.Windows.Forms.Label lblStorePassVariable;
    private System.Windows.Forms.TextBox txtStorePassVariable;
    private System.Windows.Forms.Label lblKeyPassVariable;
    private System.Windows.Forms.TextBox txtKeyPassVariable;
    private System.Windows.Forms.Label lblSecurityNote;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnClose;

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
        lblJavaPath = new Label();
        txtJavaPath = new TextBox();
        btnJavaBrowse = new Button();
        lblJsignPath = new Label();
        txtJsignPath = new TextBox();
        btnJsignBrowse = new Button();
        lblNotCloud = new Label();
        pnlAzure = new Panel();
        lblAzureEndpoint = new Label();
        txtAzureEndpoint = new TextBox();
        lblAzureAccount = new Label();
        txtAzureAccount = new TextBox();
        lblAzureProfile = new Label();
        txtAzureProfile = new TextBox();
        lblAzureAuth = new Label();
        cmbAzureAuth = new ComboBox();
        lblAzureTokenVariable = new Label();
        txtAzureTokenVariable = new TextBox();
        pnlGoogle = new Panel();
        lblGoogleKeyRing = new Label();
        txtGoogleKeyRing = new TextBox();
        lblGoogleAlias = new Label();
        txtGoogleAlias = new TextBox();
        lblGoogleCertFile = new Label();
        txtGoogleCertFile = new TextBox();
        btnGoogleCertBrowse = new Button();
        lblGoogleAuth = new Label();
        cmbGoogleAuth = new ComboBox();
        lblGoogleTokenVariable = new Label();
        txtGoogleTokenVariable = new TextBox();
        pnlJsign = new Panel();
        lblJsignStoreType = new Label();
        cmbJsignStoreType = new ComboBox();
        lblJsignKeyStore = new Label();
        txtJsignKeyStore = new TextBox();
        lblJsignAlias = new Label();
        txtJsignAlias = new TextBox();
        lblJsignCertFile = new Label();
        txtJsignCertFile = new TextBox();
        btnJsignCertBrowse = new Button();
        lblStorePassVariable = new Label();
        txtStorePassVariable = new TextBox();
        lblKeyPassVariable = new Label();
        txtKeyPassVariable = new TextBox();
        lblSecurityNote = new Label();
        btnSave = new Button();
        btnClose = new Button();
        pnlAzure.SuspendLayout();
        pnlGoogle.SuspendLayout();
        pnlJsign.SuspendLayout();
        SuspendLayout();
        // 
        // lblJavaPath
        // 
        lblJavaPath.Location = new Point(12, 13);
        lblJavaPath.Name = "lblJavaPath";
        lblJavaPath.Size = new Size(186, 23);
        lblJavaPath.TabIndex = 0;
        lblJavaPath.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtJavaPath
        // 
        txtJavaPath.Location = new Point(200, 13);
        txtJavaPath.Name = "txtJavaPath";
        txtJavaPath.Size = new Size(420, 23);
        txtJavaPath.TabIndex = 1;
        // 
        // btnJavaBrowse
        // 
        btnJavaBrowse.Location = new Point(628, 12);
        btnJavaBrowse.Name = "btnJavaBrowse";
        btnJavaBrowse.Size = new Size(100, 26);
        btnJavaBrowse.TabIndex = 2;
        // 
        // lblJsignPath
        // 
        lblJsignPath.Location = new Point(12, 45);
        lblJsignPath.Name = "lblJsignPath";
        lblJsignPath.Size = new Size(186, 23);
        lblJsignPath.TabIndex = 3;
        lblJsignPath.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtJsignPath
        // 
        txtJsignPath.Location = new Point(200, 45);
        txtJsignPath.Name = "txtJsignPath";
        txtJsignPath.Size = new Size(420, 23);
        txtJsignPath.TabIndex = 4;
        // 
        // btnJsignBrowse
        // 
        btnJsignBrowse.Location = new Point(628, 44);
        btnJsignBrowse.Name = "btnJsignBrowse";
        btnJsignBrowse.Size = new Size(100, 26);
        btnJsignBrowse.TabIndex = 5;
        // 
        // lblNotCloud
        // 
        lblNotCloud.Location = new Point(12, 84);
        lblNotCloud.Name = "lblNotCloud";
        lblNotCloud.Size = new Size(716, 40);
        lblNotCloud.TabIndex = 6;
        // 
        // pnlAzure
        // 
        pnlAzure.Controls.Add(lblAzureEndpoint);
        pnlAzure.Controls.Add(txtAzureEndpoint);
        pnlAzure.Controls.Add(lblAzureAccount);
        pnlAzure.Controls.Add(txtAzureAccount);
        pnlAzure.Controls.Add(lblAzureProfile);
        pnlAzure.Controls.Add(txtAzureProfile);
        pnlAzure.Controls.Add(lblAzureAuth);
        pnlAzure.Controls.Add(cmbAzureAuth);
        pnlAzure.Controls.Add(lblAzureTokenVariable);
        pnlAzure.Controls.Add(txtAzureTokenVariable);
        pnlAzure.Location = new Point(0, 78);
        pnlAzure.Name = "pnlAzure";
        pnlAzure.Size = new Size(744, 200);
        pnlAzure.TabIndex = 7;
        // 
        // lblAzureEndpoint
        // 
        lblAzureEndpoint.Location = new Point(12, 3);
        lblAzureEndpoint.Name = "lblAzureEndpoint";
        lblAzureEndpoint.Size = new Size(186, 23);
        lblAzureEndpoint.TabIndex = 0;
        lblAzureEndpoint.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtAzureEndpoint
        // 
        txtAzureEndpoint.Location = new Point(200, 3);
        txtAzureEndpoint.Name = "txtAzureEndpoint";
        txtAzureEndpoint.Size = new Size(528, 23);
        txtAzureEndpoint.TabIndex = 1;
        // 
        // lblAzureAccount
        // 
        lblAzureAccount.Location = new Point(12, 35);
        lblAzureAccount.Name = "lblAzureAccount";
        lblAzureAccount.Size = new Size(186, 23);
        lblAzureAccount.TabIndex = 2;
        lblAzureAccount.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtAzureAccount
        // 
        txtAzureAccount.Location = new Point(200, 35);
        txtAzureAccount.Name = "txtAzureAccount";
        txtAzureAccount.Size = new Size(528, 23);
        txtAzureAccount.TabIndex = 3;
        // 
        // lblAzureProfile
        // 
        lblAzureProfile.Location = new Point(12, 67);
        lblAzureProfile.Name = "lblAzureProfile";
        lblAzureProfile.Size = new Size(186, 23);
        lblAzureProfile.TabIndex = 4;
        lblAzureProfile.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtAzureProfile
        // 
        txtAzureProfile.Location = new Point(200, 67);
        txtAzureProfile.Name = "txtAzureProfile";
        txtAzureProfile.Size = new Size(528, 23);
        txtAzureProfile.TabIndex = 5;
        // 
        // lblAzureAuth
        // 
        lblAzureAuth.Location = new Point(12, 99);
        lblAzureAuth.Name = "lblAzureAuth";
        lblAzureAuth.Size = new Size(186, 23);
        lblAzureAuth.TabIndex = 6;
        lblAzureAuth.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbAzureAuth
        // 
        cmbAzureAuth.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbAzureAuth.Location = new Point(200, 99);
        cmbAzureAuth.Name = "cmbAzureAuth";
        cmbAzureAuth.Size = new Size(528, 23);
        cmbAzureAuth.TabIndex = 7;
        // 
        // lblAzureTokenVariable
        // 
        lblAzureTokenVariable.Location = new Point(12, 131);
        lblAzureTokenVariable.Name = "lblAzureTokenVariable";
        lblAzureTokenVariable.Size = new Size(186, 23);
        lblAzureTokenVariable.TabIndex = 8;
        lblAzureTokenVariable.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtAzureTokenVariable
        // 
        txtAzureTokenVariable.Location = new Point(200, 131);
        txtAzureTokenVariable.Name = "txtAzureTokenVariable";
        txtAzureTokenVariable.Size = new Size(528, 23);
        txtAzureTokenVariable.TabIndex = 9;
        // 
        // pnlGoogle
        // 
        pnlGoogle.Controls.Add(lblGoogleKeyRing);
        pnlGoogle.Controls.Add(txtGoogleKeyRing);
        pnlGoogle.Controls.Add(lblGoogleAlias);
        pnlGoogle.Controls.Add(txtGoogleAlias);
        pnlGoogle.Controls.Add(lblGoogleCertFile);
        pnlGoogle.Controls.Add(txtGoogleCertFile);
        pnlGoogle.Controls.Add(btnGoogleCertBrowse);
        pnlGoogle.Controls.Add(lblGoogleAuth);
        pnlGoogle.Controls.Add(cmbGoogleAuth);
        pnlGoogle.Controls.Add(lblGoogleTokenVariable);
        pnlGoogle.Controls.Add(txtGoogleTokenVariable);
        pnlGoogle.Location = new Point(0, 78);
        pnlGoogle.Name = "pnlGoogle";
        pnlGoogle.Size = new Size(744, 200);
        pnlGoogle.TabIndex = 8;
        // 
        // lblGoogleKeyRing
        // 
        lblGoogleKeyRing.Location = new Point(12, 3);
        lblGoogleKeyRing.Name = "lblGoogleKeyRing";
        lblGoogleKeyRing.Size = new Size(186, 23);
        lblGoogleKeyRing.TabIndex = 0;
        lblGoogleKeyRing.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtGoogleKeyRing
        // 
        txtGoogleKeyRing.Location = new Point(200, 3);
        txtGoogleKeyRing.Name = "txtGoogleKeyRing";
        txtGoogleKeyRing.Size = new Size(528, 23);
        txtGoogleKeyRing.TabIndex = 1;
        // 
        // lblGoogleAlias
        // 
        lblGoogleAlias.Location = new Point(12, 35);
        lblGoogleAlias.Name = "lblGoogleAlias";
        lblGoogleAlias.Size = new Size(186, 23);
        lblGoogleAlias.TabIndex = 2;
        lblGoogleAlias.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtGoogleAlias
        // 
        txtGoogleAlias.Location = new Point(200, 35);
        txtGoogleAlias.Name = "txtGoogleAlias";
        txtGoogleAlias.Size = new Size(528, 23);
        txtGoogleAlias.TabIndex = 3;
        // 
        // lblGoogleCertFile
        // 
        lblGoogleCertFile.Location = new Point(12, 67);
        lblGoogleCertFile.Name = "lblGoogleCertFile";
        lblGoogleCertFile.Size = new Size(186, 23);
        lblGoogleCertFile.TabIndex = 4;
        lblGoogleCertFile.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtGoogleCertFile
        // 
        txtGoogleCertFile.Location = new Point(200, 67);
        txtGoogleCertFile.Name = "txtGoogleCertFile";
        txtGoogleCertFile.Size = new Size(420, 23);
        txtGoogleCertFile.TabIndex = 5;
        // 
        // btnGoogleCertBrowse
        // 
        btnGoogleCertBrowse.Location = new Point(628, 66);
        btnGoogleCertBrowse.Name = "btnGoogleCertBrowse";
        btnGoogleCertBrowse.Size = new Size(100, 26);
        btnGoogleCertBrowse.TabIndex = 6;
        // 
        // lblGoogleAuth
        // 
        lblGoogleAuth.Location = new Point(12, 99);
        lblGoogleAuth.Name = "lblGoogleAuth";
        lblGoogleAuth.Size = new Size(186, 23);
        lblGoogleAuth.TabIndex = 7;
        lblGoogleAuth.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbGoogleAuth
        // 
        cmbGoogleAuth.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbGoogleAuth.Location = new Point(200, 99);
        cmbGoogleAuth.Name = "cmbGoogleAuth";
        cmbGoogleAuth.Size = new Size(528, 23);
        cmbGoogleAuth.TabIndex = 8;
        // 
        // lblGoogleTokenVariable
        // 
        lblGoogleTokenVariable.Location = new Point(12, 131);
        lblGoogleTokenVariable.Name = "lblGoogleTokenVariable";
        lblGoogleTokenVariable.Size = new Size(186, 23);
        lblGoogleTokenVariable.TabIndex = 9;
        lblGoogleTokenVariable.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtGoogleTokenVariable
        // 
        txtGoogleTokenVariable.Location = new Point(200, 131);
        txtGoogleTokenVariable.Name = "txtGoogleTokenVariable";
        txtGoogleTokenVariable.Size = new Size(528, 23);
        txtGoogleTokenVariable.TabIndex = 10;
        // 
        // pnlJsign
        // 
        pnlJsign.Controls.Add(lblJsignStoreType);
        pnlJsign.Controls.Add(cmbJsignStoreType);
        pnlJsign.Controls.Add(lblJsignKeyStore);
        pnlJsign.Controls.Add(txtJsignKeyStore);
        pnlJsign.Controls.Add(lblJsignAlias);
        pnlJsign.Controls.Add(txtJsignAlias);
        pnlJsign.Controls.Add(lblJsignCertFile);
        pnlJsign.Controls.Add(txtJsignCertFile);
        pnlJsign.Controls.Add(btnJsignCertBrowse);
        pnlJsign.Controls.Add(lblStorePassVariable);
        pnlJsign.Controls.Add(txtStorePassVariable);
        pnlJsign.Controls.Add(lblKeyPassVariable);
        pnlJsign.Controls.Add(txtKeyPassVariable);
        pnlJsign.Location = new Point(0, 78);
        pnlJsign.Name = "pnlJsign";
        pnlJsign.Size = new Size(744, 200);
        pnlJsign.TabIndex = 9;
        // 
        // lblJsignStoreType
        // 
        lblJsignStoreType.Location = new Point(12, 3);
        lblJsignStoreType.Name = "lblJsignStoreType";
        lblJsignStoreType.Size = new Size(186, 23);
        lblJsignStoreType.TabIndex = 0;
        lblJsignStoreType.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbJsignStoreType
        // 
        cmbJsignStoreType.DropDownStyle = ComboBoxStyle.DropDown;
        cmbJsignStoreType.Location = new Point(200, 3);
        cmbJsignStoreType.Name = "cmbJsignStoreType";
        cmbJsignStoreType.Size = new Size(528, 23);
        cmbJsignStoreType.TabIndex = 1;
        // 
        // lblJsignKeyStore
        // 
        lblJsignKeyStore.Location = new Point(12, 35);
        lblJsignKeyStore.Name = "lblJsignKeyStore";
        lblJsignKeyStore.Size = new Size(186, 23);
        lblJsignKeyStore.TabIndex = 2;
        lblJsignKeyStore.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtJsignKeyStore
        // 
        txtJsignKeyStore.Location = new Point(200, 35);
        txtJsignKeyStore.Name = "txtJsignKeyStore";
        txtJsignKeyStore.Size = new Size(528, 23);
        txtJsignKeyStore.TabIndex = 3;
        // 
        // lblJsignAlias
        // 
        lblJsignAlias.Location = new Point(12, 67);
        lblJsignAlias.Name = "lblJsignAlias";
        lblJsignAlias.Size = new Size(186, 23);
        lblJsignAlias.TabIndex = 4;
        lblJsignAlias.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtJsignAlias
        // 
        txtJsignAlias.Location = new Point(200, 67);
        txtJsignAlias.Name = "txtJsignAlias";
        txtJsignAlias.Size = new Size(528, 23);
        txtJsignAlias.TabIndex = 5;
        // 
        // lblJsignCertFile
        // 
        lblJsignCertFile.Location = new Point(12, 99);
        lblJsignCertFile.Name = "lblJsignCertFile";
        lblJsignCertFile.Size = new Size(186, 23);
        lblJsignCertFile.TabIndex = 6;
        lblJsignCertFile.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtJsignCertFile
        // 
        txtJsignCertFile.Location = new Point(200, 99);
        txtJsignCertFile.Name = "txtJsignCertFile";
        txtJsignCertFile.Size = new Size(420, 23);
        txtJsignCertFile.TabIndex = 7;
        // 
        // btnJsignCertBrowse
        // 
        btnJsignCertBrowse.Location = new Point(628, 98);
        btnJsignCertBrowse.Name = "btnJsignCertBrowse";
        btnJsignCertBrowse.Size = new Size(100, 26);
        btnJsignCertBrowse.TabIndex = 8;
        // 
        // lblStorePassVariable
        // 
        lblStorePassVariable.Location = new Point(12, 131);
        lblStorePassVariable.Name = "lblStorePassVariable";
        lblStorePassVariable.Size = new Size(186, 23);
        lblStorePassVariable.TabIndex = 9;
        lblStorePassVariable.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtStorePassVariable
        // 
        txtStorePassVariable.Location = new Point(200, 131);
        txtStorePassVariable.Name = "txtStorePassVariable";
        txtStorePassVariable.Size = new Size(528, 23);
        txtStorePassVariable.TabIndex = 10;
        // 
        // lblKeyPassVariable
        // 
        lblKeyPassVariable.Location = new Point(12, 163);
        lblKeyPassVariable.Name = "lblKeyPassVariable";
        lblKeyPassVariable.Size = new Size(186, 23);
        lblKeyPassVariable.TabIndex = 11;
        lblKeyPassVariable.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtKeyPassVariable
        // 
        txtKeyPassVariable.Location = new Point(200, 163);
        txtKeyPassVariable.Name = "txtKeyPassVariable";
        txtKeyPassVariable.Size = new Size(528, 23);
        txtKeyPassVariable.TabIndex = 12;
        // 
        // lblSecurityNote
        // 
        lblSecurityNote.ForeColor = Color.FromArgb(45, 105, 65);
        lblSecurityNote.Location = new Point(12, 286);
        lblSecurityNote.Name = "lblSecurityNote";
        lblSecurityNote.Size = new Size(716, 40);
        lblSecurityNote.TabIndex = 10;
        // 
        // btnSave
        // 
        btnSave.Location = new Point(520, 338);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(100, 30);
        btnSave.TabIndex = 11;
        // 
        // btnClose
        // 
        btnClose.DialogResult = DialogResult.Cancel;
        btnClose.Location = new Point(628, 338);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(100, 30);
        btnClose.TabIndex = 12;
        // 
        // ProviderSettingsForm
        // 
        AcceptButton = btnSave;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnClose;
        ClientSize = new Size(744, 384);
        Controls.Add(lblJavaPath);
        Controls.Add(txtJavaPath);
        Controls.Add(btnJavaBrowse);
        Controls.Add(lblJsignPath);
        Controls.Add(txtJsignPath);
        Controls.Add(btnJsignBrowse);
        Controls.Add(lblNotCloud);
        Controls.Add(pnlAzure);
        Controls.Add(pnlGoogle);
        Controls.Add(pnlJsign);
        Controls.Add(lblSecurityNote);
        Controls.Add(btnSave);
        Controls.Add(btnClose);
        Font = new Font("Segoe UI", 9F);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "ProviderSettingsForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        pnlAzure.ResumeLayout(false);
        pnlAzure.PerformLayout();
        pnlGoogle.ResumeLayout(false);
        pnlGoogle.PerformLayout();
        pnlJsign.ResumeLayout(false);
        pnlJsign.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
