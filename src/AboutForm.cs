/*
 * Shows an about dialog whose text is set in code after the designer has built its controls. The
 * website link opens the address passed to the constructor through the shell, and the close button
 * closes the form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FreeCodeSigner;

internal partial class AboutForm : Form
{
    private readonly string appVersion;
    private readonly string websiteUrl;

    public AboutForm(string appVersion, string websiteUrl)
    {
        this.appVersion = appVersion;
        this.websiteUrl = websiteUrl;

        // Must run before ApplyLanguage, because that method overwrites text on the controls this
        // call creates.
        InitializeComponent();
        ApplyLanguage();

        lnkWebsite.LinkClicked += (_, _) => OpenWebsite();
        btnClose.Click += (_, _) => Close();
    }

    private void ApplyLanguage()
    {
        Text = Localization.T("AboutTitle");
        lblVersion.Text = Localization.T("Version", appVersion);
        lblVp.Text = "vP";
        lblProduct.Text = "Free Code Signer";
        lnkWebsite.Text = "www.vendor.example";
        lblByline.Text = Localization.T("AboutByline");
        lblFreeUse.Text = Localization.T("FreeUse") + Environment.NewLine + Localization.T("ProprietaryNotice");
        btnClose.Text = Localization.T("CloseAbout");
    }

    private void OpenWebsite()
    {
        // Any failure to launch the link is ignored, so the dialog stays open and usable.
        try
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = websiteUrl,
                UseShellExecute = true
            });
        }
        catch
        {
        }
    }
}
