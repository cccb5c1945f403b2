/*
 * Hosts the main window, which serves as its own binding source and exposes tab switching, a
 * loading flag, a version-based title and a language picker. The constructor loads the languages
 * and then hands the window to each tab control, so the tabs can set IsLoading around their
 * background work. Changing the language switches LocalizationProvider and then tells every
 * licence view model in the listing tab to raise its property changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using LicenceManager.UserControls;
using LicenceManager.Utils;
using LicenceManager.ViewModels;
using Providers.Localization;

namespace LicenceManager
{
	/// <summary>
	/// Logique d'interaction pour MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window, INotifyPropertyChanged
	{

		#region Properties

		#region Commands

		public ICommand _openAdminControlCenter;
		public ICommand OpenAdminControlCenter
		{
			get
			{
				// Created once on first read and cached. The URL in the delegate is handed to
				// Process.Start, which opens it with the system's default handler.
				return this._openAdminControlCenter ?? (_openAdminControlCenter = new RelayCommand(delegate
				{
					Process.Start("http://localhost:1947");
				}));
			}
		}

		private ICommand _changeTabCommand;

		public ICommand ChangeTabCommand
		{
			get
			{
				// The int command parameter becomes the tab index, so a parameter of 2 sets
				// SelectedTabIndex to 2.
				return this._changeTabCommand ?? (_changeTabCommand = new RelayCommand<int>(delegate(int x)
				{
					this.SelectedTabIndex = x;
				}));
			}
		}

		private int _selectedTabIndex;

		public int SelectedTabIndex
		{
			get { return _selectedTabIndex; }
			set
			{
				_selectedTabIndex = value;
				NotifyPropertyChanged("SelectedTabIndex");
			}
		}

		#endregion


		#region Titre

		/// <summary>
		/// Recomputed on every read and never raised through PropertyChanged. It yields an empty
		/// string when there is no entry assembly or no location.
		/// </summary>
		public string MainTitle
		{
			get
			{
				var assembly = System.Reflection.Assembly.GetEntryAssembly();

				if (assembly == null || assembly.Location == null)
				{
					return string.Empty;
				}

				FileVersionInfo newFileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

				return "LM Solnerex V" + newFileVersionInfo.FileVersion;
			}
		}


		#endregion

		#region Languages

		public List<ILanguageViewModel> Languages { get; set; } = new List<ILanguageViewModel>();

		private ILanguageViewModel _currentLanguage;

		public ILanguageViewModel CurrentLanguage
		{
			get { return _currentLanguage; }
			set
			{
				_currentLanguage = value;
				// The provider switches before any notification is raised, so bindings that
				// re-read text get the new language.
				LocalizationProvider.ChangeLanguageTo(_currentLanguage.Code);
				NotifyPropertyChanged("CurrentLanguage");

				// Licence rows are rebuilt elsewhere, but the existing ones must be told to
				// re-raise their properties so their texts follow the new language.
				if (LicenceListingUC.Licences != null)
				{
					foreach (var x in LicenceListingUC.Licences)
					{
						x.RaiseAllPropertiesChanged();
					}
				}
			}
		}

		#endregion

		#region Loading

		private bool _isLoading;
		public bool IsLoading
		{
			get { return _isLoading; }
			set
			{
				_isLoading = value;
				NotifyPropertyChanged("IsLoading");
			}
		}

		#endregion

		#endregion

		#region Constructeur

		public MainWindow()
		{
			InitializeComponent();

			// XAML bindings resolve against the window's own properties such as Languages,
			// IsLoading and SelectedTabIndex.
			this.DataContext = this;

			// This runs after InitializeComponent because the CurrentLanguage setter reads
			// LicenceListingUC.
			LoadLanguages();

            // Each tab keeps this reference so it can toggle IsLoading while it works.
            this.LicenceListingUC.MainWindow = this;
		    this.AutomaticLicenceActivationUC.MainWindow = this;
		    this.ManualProcedureUC.MainWindow = this;
		    this.KeyTransferUC.MainWindow = this;
		    this.DiagnosticUC.MainWindow = this;
		}

		#endregion

		#region Load

		private void LoadLanguages()
		{
			Languages.Clear();

			foreach (var language in LocalizationProvider.Languages)
			{
				Languages.Add(new LanguageViewModel()
				{
					Name = language.Item1,
					Code = language.Item2
				});
			}

            string findedCode = string.Empty;

            // Only the first two characters of each code are compared with the installed UI
            // culture. For example, an installed UI language "fr" matches a code "fr-FR", and with
            // no match the first listed language is used.
            if (LocalizationProvider.Languages.Exists(x => x.Item2.Substring(0, 2) == System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName))
            {
                findedCode = LocalizationProvider.Languages.Find(x => x.Item2.Substring(0, 2) == System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName).Item2;
            }
            else
            {
                findedCode = LocalizationProvider.Languages[0].Item2;
            }

            LocalizationProvider.ChangeLanguageTo(findedCode);

            // If the chosen code is empty, the provider's current language is looked up instead.
            var languageCode = string.IsNullOrEmpty(findedCode) ? LocalizationProvider.GetCurrentLanguage() : findedCode;
            var check = Languages.Find(x => x.Code == languageCode);

            if (check != null)
            {
                // The view model is matched on the exact code. Setting it through the property
                // switches the provider again and refreshes the licence rows.
                CurrentLanguage = check;
            }

            this.Languages.ForEach(x => x.Refresh());

            NotifyPropertyChanged("Languages");
			NotifyPropertyChanged("CurrentLanguage");
		}

		/// <summary>
		/// Reloads the licence listing after a licence was added or moved; the reload repeats the
		/// update check once one was asked for.
		/// </summary>
		public void ReloadListingAndUpdateStatus()
		{
			this.LicenceListingUC.Reload();
		}

		#endregion

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
