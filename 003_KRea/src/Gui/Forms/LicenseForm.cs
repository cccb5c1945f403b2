/*
 * Lets the user pick one of the license keys reported by the protection object, reconnects the
 * license manager to that key, and shows that key's details. UpdateAvalaibleProducts fills the
 * combo and preselects the key currently in use. The _loadingIhm flag keeps the selection event
 * quiet while items are added; setting the index afterwards reaches ConnectToSelectedKey. That
 * method blanks the labels, runs the connection on a pool thread, then refreshes the labels on the
 * UI thread. The same details can be mailed to support in French or English, depending on the
 * active program language.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Hasp4Krea;
using KRea.CommonLibrary;
using KRea.CommonLibrary.Mail;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace KRea.Gui.Forms
{
	public partial class LicenseForm : BaseForm
	{
		public bool TryConnectHLMono { get; internal set; }
		public bool TryConnectHLNet { get; internal set; }

		/// <summary>
		/// Read for the product list, the session details and the customer name shown on the form.
		/// </summary>
		private readonly Hasp4KReaConnect _protection;
		/// <summary>
		/// Performs the connection to a chosen product and holds the LicenseInfos used for the
		/// expiration line.
		/// </summary>
		private readonly KreaSplashScreenLicenseManager _licenseManager;

		/// <summary>
		/// Last product chosen in the combo; it is kept when the selected value is not an
		/// AvailableProduct, so a later connection reuses the previous choice.
		/// </summary>
		private AvailableProduct _selectedProduct;

		/// <summary>
		/// Charger la liste des protections dans la combobox
		/// </summary>
		private void UpdateAvalaibleProducts()
		{
			// Raised so that CmbLicenses_SelectedIndexChanged ignores selection changes while
			// items are being added.
			_loadingIhm = true;
			var products = _protection.GetAvailableProducts();

			// Stays 0, the first entry, unless a listed product has the same KeyId as the current
			// product.
			int selectedIndex = 0;

			foreach (AvailableProduct p in products)
			{
				if (_protection.IsLoggedInLT && _protection.CurrentProduct != null)
				{
					if (_protection.CurrentProduct.KeyId == p.KeyId)
					{
						// If several products share that KeyId, the last one in the list wins.
						selectedIndex = products.IndexOf(p);
					}
				}
				cmbLicenses.AddItem(p, $"{(p.LicenseManager.Ip == "127.0.0.1" ? "Localhost" : p.LicenseManager.HostName)} / {p.KeyId} / {p.ProductName}");
			}
			// Cleared before the index is set so that this assignment goes on to
			// ConnectToSelectedKey and connects to the preselected key.
			_loadingIhm = false;
			cmbLicenses.SelectedIndex = selectedIndex;
		}

		/// <summary>
		/// Starts true; UpdateAvalaibleProducts lowers it only after every item has been added.
		/// </summary>
		private bool _loadingIhm = true;
		public LicenseForm(Hasp4KReaConnect protection, KreaSplashScreenLicenseManager licenseManager)
		{
			InitializeComponent();

			_protection = protection;
			_licenseManager = licenseManager;

			// Fills the combo and, through the selection event, can start a first connection.
			UpdateAvalaibleProducts();
		}
		private void BtnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void BtnRefresh_Click(object sender, EventArgs e)
		{
			// Cleared first because UpdateAvalaibleProducts only appends, so a refresh would
			// otherwise add every entry again.
			cmbLicenses.Properties.Items.Clear();
			UpdateAvalaibleProducts();
		}

		private void CmbLicenses_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Selections made while the list is being filled do nothing.
			if (_loadingIhm)
			{

			}
			else
				ConnectToSelectedKey();
		}

		/// <summary>
		/// Relance la protection avec la clé sélectionnée
		/// </summary>
		private void ConnectToSelectedKey()
		{
			if (cmbLicenses.SelectedItemValue is AvailableProduct product)
			{
				_selectedProduct = product;
			}

			// The labels are reset before the background work so the previous key's details are
			// not shown while connecting.
			ShowSearchLicense();

			TaskScheduler scheduler = TaskScheduler.Default;
			// Captured here, on the UI thread, so the continuation can update controls; the
			// connection itself runs on the default pool scheduler.
			TaskScheduler scheduleUI = TaskScheduler.FromCurrentSynchronizationContext();

			// On charge l'application avec le produit sélectionné
			Task.Factory.StartNew(_ =>
			{
				// With no product ever selected nothing is connected, but the continuation still
				// refreshes the labels; ContinueWith also runs it when ConnectToProduct throws.
				if (_selectedProduct != null)
				{
					_licenseManager.ConnectToProduct(_selectedProduct);
				}
			}, scheduler).ContinueWith((_) =>
			{
				// MaJ IHM
				UpdateLicenseInfos();

			}, scheduleUI);
		}

		/// <summary>
		/// Infos d'attente de chargement
		/// </summary>
		private void ShowSearchLicense()
		{
			// Restoring the defaults first makes UpdateLicenseInfos show the default expiration
			// state instead of the previous key's.
			_licenseManager.LicenseInfos.RestoreDefaultValues();
			UpdateLicenseInfos();

			lblCustomerName.Text = Project.Localizer["SplashScreenKReaForm.SearchLicense", LocalizedGroup.Forms];
		}

		/// <summary>
		/// MaJ des IHM
		/// </summary>
		private void UpdateLicenseInfos()
		{
			// Details are shown when either an LT session or a current product exists; when a
			// product is present, its values are used for key type and host.
			if (_protection.IsLoggedInLT || _protection.CurrentProduct != null)
			{
				lblCustomerName.Text = _protection.CustomerName;
				lblKeyId.Text = _protection.SessionInfos?.HaspId ?? "-";

				if (_protection.CurrentProduct != null)
				{
					lblKeyType.Text = _protection.CurrentProduct.Type;
				}
				else
				{
					lblKeyType.Text = $"Hasp HL - {_protection.SessionInfos.KeyType}";
				}
				

				if (_protection.CurrentProduct != null)
				{
					// Formatted as host (ip), with "-" standing in for either missing part.
					lblHostName.Text = (_protection.CurrentProduct.LicenseManager?.HostName ?? "-") + " (" + (_protection.CurrentProduct.LicenseManager?.Ip ?? "-") + ")";
				}
				else
				{
					lblHostName.Text = _protection.SessionInfos?.IpHost ?? "-";
				}

				// Hasp LT
				if (_licenseManager.LicenseInfos != null && _licenseManager.LicenseInfos.ExpirationVisible)
				{
					lblExpirationDate.Text = _licenseManager.LicenseInfos.GetExpirationText(Project.Localizer);
					lblExpirationDate.Visible = true;
					lblExpirationDateTitle.Visible = true;
					// Only red is carried over; any other color from LicenseInfos is shown as
					// black.
					if (_licenseManager.LicenseInfos.ExpirationForeColor == Color.Red)
					{
						lblExpirationDate.ForeColor = Color.Red;
						
					}
					else
					{
						lblExpirationDate.ForeColor = Color.Black;
					}
				}
				else
				{
					lblExpirationDate.Visible = false;
					lblExpirationDateTitle.Visible = false;
				}
			}
			else
			{
				// Only these four labels are reset; the key type and the expiration visibility
				// keep their last values.
				lblCustomerName.Text = "-";
				lblKeyId.Text = "-";
				lblHostName.Text = "-";
				lblExpirationDate.Text = "-";
			}
		}
		/// <summary>
		/// Lance le LMT
		/// </summary>
		private void BtnOpenLmts_Click(object sender, EventArgs e)
		{
			LMSolnerexManager.Launch();
		}

		/// <summary>
		/// Ouvrir dans le navigateur
		/// </summary>
		private void BtnOpenFaq_Click(object sender, EventArgs e)
		{
			if (KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == EnumProgramLanguage.French)
			{
				GuiHelper.ShellExecute("https://support.example/support-technique/");
			}
			else
			{
				GuiHelper.ShellExecute("https://support.example/support-technique/");
			}


		}

		/// <summary>
		/// Envoyer le mail
		/// </summary>
		private void BtnSendInfos_Click(object sender, EventArgs e)
		{
			// The fields below are derived as in UpdateLicenseInfos, so the mail matches what the
			// form displays.
			if (_protection==null)
			{
				return;
			}
			string keyId = _protection.SessionInfos?.HaspId ?? "-";
			string keyType;
			if (_protection.CurrentProduct!=null)
			{
				keyType = _protection.CurrentProduct?.Type ?? "-";
			}
			else
			{
				keyType = $"Hasp HL - {_protection.SessionInfos?.KeyType}";
			}
			
			string hostName;
			if (_protection.CurrentProduct != null)
			{
				hostName = (_protection.CurrentProduct.LicenseManager?.HostName ?? "-") + " (" + (_protection.CurrentProduct.LicenseManager?.Ip ?? "-") + ")";
			}
			else
			{
				hostName = _protection.SessionInfos?.IpHost ?? "-";
			}
			
			string dateExpiration = "-";
			// Without a visible expiration, the mail shows "-".
			if (_licenseManager.LicenseInfos.ExpirationVisible)
			{
				dateExpiration = _licenseManager.LicenseInfos.GetExpirationText(Project.Localizer);
			}

			string subject;
			string mailBody;

			// French gets the French text; every other language gets English.
			if (KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == EnumProgramLanguage.French)
			{
				subject = "[ICL] Information clé de licences";

				mailBody = "Ce mail a été généré automatiquement, il sert à transmettre les informations de votre clé de licences à Solnerex :\n" +
						   "• Key ID : " + keyId + "\n" +
						   "• Type de clé : " + keyType + "\n" +
						   "• Nom de la machine : " + hostName + "\n" +
						   "• Date d'expiration : " + dateExpiration + "\n" +
						   "• Clé de licences accordée à : " + _protection.CustomerName;
			}
			else
			{
				subject = "[ICL] Key licensing information";

				mailBody = "This email was generated automatically and is used to send your license key information to Solnerex:\n" +
						   "• Key ID: " + keyId + "\n" +
						   "• Key type: " + keyType + "\n" +
						   "• Host name: " + hostName + "\n" +
						   "• Expiration date: " + dateExpiration + "\n" +
						   "• Licence key granted to: " + _protection.CustomerName;
			}

			MailProvider.SendMail("support@support.example", mailBody, subject, out string message);

		}
	}
}
