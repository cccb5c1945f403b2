/*
 * Lets the user pick one of the license keys that protection reports, connect to it, and view or
 * email its details. The constructor fills the combo box. A selection change that does not happen
 * during filling connects on a background task and then refreshes the detail labels on the UI
 * thread. The loadingIhm flag and selectedProduct are shared by the fill, selection and connection
 * steps. The detail labels are filled from protection and licenseManager state, not from the combo
 * item.
 */
using DevExpress.XtraEditors.Repository;
using Hasp4Krea;
using KRea.CommonLibrary;
using KRea.CommonLibrary.Mail;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Protection;
using System;
using System.Threading.Tasks;

namespace KRea.Gui.Forms
{
    public partial class LicenseForm : BaseForm
    {
        readonly Hasp4KReaConnect protection;
        readonly KreaSplashScreenLicenseManager licenseManager;
        /// <summary>
        /// Last product chosen in the combo. It is kept when the selected value is not an
        /// AvailableProduct, so a later connection reuses the previous choice; while it is null, no
        /// connection is attempted.
        /// </summary>
        AvailableProduct selectedProduct;
        /// <summary>
        /// True while the combo is being filled, so SelectedIndexChanged events raised by adding
        /// items do not start a connection. It starts true because the constructor fills the list.
        /// </summary>
        private bool loadingIhm = true;

        public bool TryConnectHLMono { get; internal set; }

        public bool TryConnectHLNet { get; internal set; }

        public LicenseForm(Hasp4KReaConnect protection, KreaSplashScreenLicenseManager licenseManager)
        {
            InitializeComponent();
            this.protection = protection;
            this.licenseManager = licenseManager;
            UpdateAvalaibleProducts();
        }

        void UpdateAvalaibleProducts()
        {
            loadingIhm = true;
            var avalaibleProducts = protection.GetAvailableProducts();
            var index = 0;
            foreach(var item in avalaibleProducts)
            {
                if(protection.IsLoggedInLT && protection.CurrentProduct != null)
                {
                    if (protection.CurrentProduct.KeyId == item.KeyId)
                        index = avalaibleProducts.IndexOf(item);
                }
                cmbLicenses.AddItem(item, $"{(item.LicenseManager.Ip == "127.0.0.1" ? "Localhost" : item.LicenseManager.HostName)} / {item.KeyId} / {item.ProductName}");
            }
            // Cleared before SelectedIndex is set, so that this assignment connects to the chosen
            // key when it changes the selection.
            loadingIhm = false;
            cmbLicenses.SelectedIndex = index;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // UpdateAvalaibleProducts only appends, so without this clear each refresh would
            // duplicate every entry.
            cmbLicenses.Properties.Items.Clear();
            UpdateAvalaibleProducts();
        }

        private void cmbLicenses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadingIhm) return;
            ConnectToSelectedKey();
        }

        void ConnectToSelectedKey()
        {
            if (cmbLicenses.SelectedItemValue is AvailableProduct item)
                selectedProduct = item;

            ShowSearchLicense();
            var thread = TaskScheduler.Default;
            var ihm = TaskScheduler.FromCurrentSynchronizationContext();
            // ConnectToProduct runs on the default scheduler to keep the form responsive. The
            // continuation uses the UI context captured above, so labels are updated on the UI
            // thread. ContinueWith without options runs the continuation even if the connection
            // throws.
            Task.Factory.StartNew(o =>
            {
                if (selectedProduct != null)
                {
                    licenseManager.ConnectToProduct(selectedProduct);
                }
            }, thread).ContinueWith(a =>
            {
                UpdateLicenseInfos();
            }, ihm);
        }

        void ShowSearchLicense()
        {
            // Restoring defaults first keeps the previous key's expiration from showing. The
            // customer label is then overwritten with the localized searching message.
            licenseManager.LicenseInfos.RestoreDefaultValues();
            UpdateLicenseInfos();
            lblCustomerName.Text = KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.SearchLicense", KReaBusinessLibrary.Localization.LocalizedGroup.Messages];
        }

        void UpdateLicenseInfos()
        {
            // Details are shown when either a logged-in session or a current product exists. A
            // current product takes precedence for key type and host; otherwise session info is
            // used, with "-" for missing values.
            if (protection.IsLoggedInLT || protection.CurrentProduct != null)
            {
                lblCustomerName.Text = protection.CustomerName;
                lblKeyId.Text = protection.SessionInfos?.HaspId ?? "-";
                if(protection.CurrentProduct != null)
                    lblKeyType.Text = protection.CurrentProduct.Type;
                else
                    lblKeyType.Text = $"Hasp HL - {protection.SessionInfos.KeyType}";

                if (protection.CurrentProduct != null)
                    lblHostName.Text = (protection.CurrentProduct.LicenseManager?.HostName ?? "-") + " (" + (protection.CurrentProduct.LicenseManager?.Ip ?? "-") + ")";
                else
                    lblHostName.Text = protection.SessionInfos?.IpHost ?? "-";

                if (licenseManager.LicenseInfos != null && licenseManager.LicenseInfos.ExpirationVisible)
                {
                    lblExpirationDate.Text = licenseManager.LicenseInfos.GetExpirationText(KReaBusinessLibrary.Project.Localizer);
                    lblExpirationDate.Visible = true;
                    lblExpirationDateTitle.Visible = true;
                    // Only an exact Red expiration color is copied; any other color shows as
                    // black.
                    if (licenseManager.LicenseInfos.ExpirationForeColor == System.Drawing.Color.Red)
                        lblExpirationDate.ForeColor = System.Drawing.Color.Red;
                    else
                        lblExpirationDate.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    lblExpirationDate.Visible = false;
                    lblExpirationDateTitle.Visible = false;
                }
            }
            else
            {
                // With no session and no product, only these four text labels are reset to "-".
                lblCustomerName.Text = "-";
                lblKeyId.Text = "-";
                lblHostName.Text = "-";
                lblExpirationDate.Text = "-";
            }
        }

        private void btnOpenLmts_Click(object sender, EventArgs e)
        {
            LMSolnerexManager.Launch();
        }

        private void btnOpenFaq_Click(object sender, EventArgs e)
        {
            if (KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.French)
                GuiHelper.ShellExecute(@"https://www.vendorsoft.example/support-technique/");
            else
                GuiHelper.ShellExecute("https://www.vendorsoft.example/support-technique/");
        }

        /// <summary>
        /// Gathers the values the labels show, with the same precedence of current product over
        /// session info. It formats them in French or English by active language and sends them
        /// through MailProvider to a fixed support address. It does nothing when protection is
        /// null.
        /// </summary>
        private void btnSendInfos_Click(object sender, EventArgs e)
        {
            if (protection == null) return;
            string sujet, message;
            var keyId = protection.SessionInfos?.HaspId ?? "-";
            string keyType;
            if(protection.CurrentProduct != null)
                keyType = protection.CurrentProduct?.Type ?? "-";
            else
                keyType = $"Hasp HL - {protection.SessionInfos?.KeyType}";

            string hostPath;
            if (protection.CurrentProduct != null)
                hostPath = (protection.CurrentProduct.LicenseManager?.HostName ?? "-") + " (" + (protection.CurrentProduct.LicenseManager?.Ip ?? "-") + ")";
            else
                hostPath = protection.SessionInfos?.IpHost ?? "-";
            var expirationDate = "-";
            if (licenseManager.LicenseInfos.ExpirationVisible)
            {
                expirationDate = licenseManager.LicenseInfos.GetExpirationText(KReaBusinessLibrary.Project.Localizer);
            }
            if (KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.French)
            {
                sujet = @"[ICL] Information clé de licences";
                message = $"Ce mail a été généré automatiquement, il sert à transmettre les informations de votre clé de licences à VendorSoft :\r\n" +
                    $"• Key ID : {keyId}\r\n" +
                    $"• Type de clé : {keyType}\r\n" +
                    $"• Nom de la machine : {hostPath}\r\n" +
                    $"• Date d'expiration : {expirationDate}\r\n" +
                    $"• Clé de licences accordée à : {protection.CustomerName}";
            }
            else
            {
                sujet = @"[ICL] Key licensing information";
                message = $"This email was generated automatically and is used to send your license key information to VendorSoft:\r\n" +
                    $"• Key ID: {keyId}\r\n" +
                    $"• Key type: {keyType}\r\n" +
                    $"• Host name: {hostPath}\r\n" +
                    $"• Expiration date: {expirationDate}\r\n" +
                    $"• Licence key granted to: {protection.CustomerName}";
            }
            string mailError;
            MailProvider.SendMail("support@vendorsoft.example", message, sujet, out mailError);
        }
    }
}
