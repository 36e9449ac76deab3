using System.Drawing;
using System.Windows.Forms;

namespace FreeCodeSigner;

partial class AboutForm
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label lblVp;
    private System.Windows.Forms.Label lblProduct;
    private System.Windows.Forms.Label lblVersion;
    private System.Windows.Forms.LinkLabel lnkWebsite;
    private System.Windows.Forms.Label lblByline;
    private System.Windows.Forms.Label lblFreeUse;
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
        lblVp = new Label();
        lblProduct = new Label();
        lblVersion = new Label();
        lnkWebsite = new LinkLabel();
        lblByline = new Label();
        lblFreeUse = new Label();
        btnClose = new Button();
        SuspendLayout();
        // 
        // lblVp
        // 
        lblVp.AutoSize = true;
        lblVp.Font = new Font("Segoe UI Semibold", 34F);
        lblVp.ForeColor = Color.FromArgb(0, 120, 180);
        lblVp.Location = new Point(34, 24);
        lblVp.Name = "lblVp";
        lblVp.Size = new Size(77, 62);
        lblVp.TabIndex = 0;
        lblVp.Text = "vP";
        // 
        // lblProduct
        // 
        lblProduct.AutoSize = true;
        lblProduct.Font = new Font("Segoe UI Semibold", 20F);
        lblProduct.Location = new Point(34, 95);
        lblProduct.Name = "lblProduct";
        lblProduct.Size = new Size(224, 37);
        lblProduct.TabIndex = 1;
        lblProduct.Text = "Free Code Signer";
        // 
        // lblVersion
        // 
        lblVersion.AutoSize = true;
        lblVersion.ForeColor = Color.DimGray;
        lblVersion.Location = new Point(37, 136);
        lblVersion.Name = "lblVersion";
        lblVersion.Size = new Size(67, 15);
        lblVersion.TabIndex = 2;
        lblVersion.Text = "Verzija 1.7.1";
        // 
        // lnkWebsite
        // 
        lnkWebsite.AutoSize = true;
        lnkWebsite.Font = new Font("Segoe UI Semibold", 10F);
        lnkWebsite.Location = new Point(37, 178);
        lnkWebsite.Name = "lnkWebsite";
        lnkWebsite.Size = new Size(112, 19);
        lnkWebsite.TabIndex = 3;
        lnkWebsite.TabStop = true;
        lnkWebsite.Text = "www.vendor.example";
        // 
        // lblByline
        // 
        lblByline.AutoSize = true;
        lblByline.Location = new Point(37, 211);
        lblByline.Name = "lblByline";
        lblByline.Size = new Size(133, 15);
        lblByline.TabIndex = 4;
        lblByline.Text = "© 2026 Example Vendor";
        // 
        // lblFreeUse
        // 
        lblFreeUse.AutoSize = false;
        lblFreeUse.Font = new Font("Segoe UI Semibold", 10F);
        lblFreeUse.ForeColor = Color.FromArgb(45, 105, 65);
        lblFreeUse.Location = new Point(37, 250);
        lblFreeUse.Name = "lblFreeUse";
        lblFreeUse.Size = new Size(446, 48);
        lblFreeUse.TabIndex = 5;
        lblFreeUse.Text = "Free to use and redistribute in its original, unmodified form.\r\nProprietary software. Source code is not publicly distributed.";
        // 
        // btnClose
        // 
        btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnClose.DialogResult = DialogResult.OK;
        btnClose.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
        btnClose.Image = Properties.Resources.accept;
        btnClose.ImageAlign = ContentAlignment.MiddleLeft;
        btnClose.Location = new Point(386, 322);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(100, 30);
        btnClose.TabIndex = 6;
        btnClose.Text = "Zapri";
        // 
        // AboutForm
        // 
        AcceptButton = btnClose;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        CancelButton = btnClose;
        ClientSize = new Size(520, 372);
        Controls.Add(lblVp);
        Controls.Add(lblProduct);
        Controls.Add(lblVersion);
        Controls.Add(lnkWebsite);
        Controls.Add(lblByline);
        Controls.Add(lblFreeUse);
        Controls.Add(btnClose);
        Font = new Font("Segoe UI", 9F);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MaximumSize = new Size(536, 411);
        MinimizeBox = false;
        MinimumSize = new Size(536, 411);
        Name = "AboutForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "O programu";
        ResumeLayout(false);
        PerformLayout();
    }
}
