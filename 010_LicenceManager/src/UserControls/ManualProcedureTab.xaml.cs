/*
 * Drives the offline licence exchange: the user saves a C2V file generated by HaspProvider, then
 * picks a V2C file and applies it through HaspProvider.ActivateV2C. After a failed activation, the
 * error text and V2C path can be passed to MailProvider.PrepareMail. The control is its own
 * DataContext and exposes flags and an error string for the view to bind to. The auto-properties
 * do not notify, so each handler sets them together and then raises PropertyChanged for each by
 * name. Choosing a new V2C path or switching tabs clears every message.
 */
using Microsoft.Win32;
using Providers.Localization;
using Providers.Mail;
using System;
using System.IO;
using System.Windows;
using Providers.HaspAPI;
using LicenceManager.Controls;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using LicenceManager.Utils;
using System.Runtime.CompilerServices;

namespace LicenceManager.UserControls
{
    /// <summary>
    /// Interaction logic for ManualProcedureTab.xaml
    /// </summary>
    public partial class ManualProcedureTab : UserControl, INotifyPropertyChanged
    {
        private ICommand _openManualProcedureDocCommand;

        private ICommand _transferErrorToSupportCommand;

        /// <summary>
        /// Starts empty rather than null, so IsValidateEnabled is false and the ToLower call has a
        /// string until a path is chosen.
        /// </summary>
        private string _v2CFile = string.Empty;
        public ManualProcedureTab()
        {
            InitializeComponent();
            // Binding to itself lets the view's bindings and commands resolve against this
            // control's own properties.
            this.DataContext = this;
        }
        #region P R O P E R T Y
        public MainWindow MainWindow { get; set; }

        /// <summary>
        /// The private setter raises nothing, so every writer must call NotifyPropertyChanged with
        /// this name afterwards.
        /// </summary>
        public bool ShowSuccessfullMessage { get; private set; }

        public bool ShowErrorMessage { get; private set; }

        public string V2CActivationError { get; private set; }

        #endregion P R O P E R T Y

        #region C O M M A N D
        public ICommand OpenManualProcedureDocCommand
        {
            get
            {
                // Created on first read and cached, so each later read returns the same command
                // instance.
                if (_openManualProcedureDocCommand == null)
                {
                    _openManualProcedureDocCommand = new RelayCommand(() => OpenManualProcedureDoc());
                }

                return _openManualProcedureDocCommand;
            }
        }

        public ICommand TransferErrorToSupportCommand
        {
            get
            {
                if (_transferErrorToSupportCommand == null)
                {
                    _transferErrorToSupportCommand = new RelayCommand(() => TransferErrorToSupport());
                }

                return _transferErrorToSupportCommand;
            }
        }

        public bool ShowTransferErrorToSupportButton { get; private set; }

        #endregion C O M M A N D
        public bool IsValidateEnabled
        {
            // Case-insensitive extension check: "C:\lic\Key.V2C" becomes "c:\lic\key.v2c", which
            // ends with ".v2c" and gives true, while "key.c2v" gives false.
            get { return _v2CFile.ToLower().EndsWith(".v2c"); }
        }
        public string V2CFile
        {
            get { return _v2CFile; }
            set
            {
                // Any new path resets the outcome of the previous attempt, so an old success or
                // error message is not shown against a different file.
                _v2CFile = value;
                ShowSuccessfullMessage = false;
                ShowErrorMessage = false;
                ShowTransferErrorToSupportButton = false;
                V2CActivationError = string.Empty;

                NotifyPropertyChanged("V2CFile");
                NotifyPropertyChanged("ShowSuccessfullMessage");
                NotifyPropertyChanged("ShowErrorMessage");
                NotifyPropertyChanged("V2CActivationError");
                // IsValidateEnabled is derived from _v2CFile, so it must be re-announced whenever
                // the path changes.
                NotifyPropertyChanged("IsValidateEnabled");
                NotifyPropertyChanged("ShowTransferErrorToSupportButton");
            }
        }

        #region E V E N T
        private void OpenManualProcedureDoc()
        {
            // The path depends on the current language, e.g. "en" gives "<base
            // directory>\Doc/en/ManualDoc.pdf".
            var docPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Doc/" + LocalizationProvider.GetCurrentLanguage() + "/ManualDoc.pdf");

            // If no document exists for the language, nothing happens and no message is shown.
            if (File.Exists(docPath))
            {
                // UseShellExecute makes the shell open the PDF with its associated application
                // instead of trying to run it as a program.
                Process.Start(new ProcessStartInfo(docPath) { UseShellExecute = true });
            }
        }

        private void TransferErrorToSupport()
        {
            string errorMessage;

            var mailProvider = new MailProvider();

            // The localized "ErrorV2CMail" text is used as a format string with the activation
            // error as {0}. A missing localization falls back to an empty string, and the selected
            // V2C path is passed as well.
            if (!mailProvider.PrepareMail(string.Format(LocalizationProvider.Get("ErrorV2CMail") ?? "", V2CActivationError), LocalizationProvider.Get("ErrorV2CObject") ?? "", _v2CFile, out errorMessage))
            {
                PopUpWindow.Show(null, LocalizationProvider.Get("AnErrorOccured") + " : " + errorMessage, LocalizationProvider.Get("Error"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        void GenerateC2V_Click(object sender, RoutedEventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "c2v file (*.c2v)|*.c2v";

            bool? dialogResult = saveFileDialog.ShowDialog();

            if (dialogResult == true)
            {
                string error;

                // A null or empty result counts as failure, and the provider's error is shown on a
                // new line under the localized heading.
                var c2v = new HaspProvider().GenerateC2V(out error);

                if (string.IsNullOrEmpty(c2v))
                {
                    ShowErrorMessage = true;
                    V2CActivationError = LocalizationProvider.Get("C2vGenerationFailed") + Environment.NewLine + error;
                }
                else
                {
                    // The file is written only on success and overwrites any existing file at the
                    // chosen path. A cancelled dialog skips generation entirely.
                    File.WriteAllText(saveFileDialog.FileName, c2v);
                    ShowErrorMessage = false;
                    V2CActivationError = string.Empty;
                }

                // C2V results never offer the transfer button; only a failed V2C activation shows
                // it.
                ShowTransferErrorToSupportButton = false;
                ShowSuccessfullMessage = false;

                NotifyPropertyChanged("ShowTransferErrorToSupportButton");
                NotifyPropertyChanged("ShowSuccessfullMessage");
                NotifyPropertyChanged("ShowErrorMessage");
                NotifyPropertyChanged("V2CActivationError");
            }
        }

        void BrowseButton_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "v2c file (*.v2c)|*.v2c";

            bool? dialogResult = openFileDialog.ShowDialog();

            if (dialogResult == true)
            {
                // Going through the property setter clears earlier messages and raises the
                // notifications for the new path.
                V2CFile = openFileDialog.FileName;

                NotifyPropertyChanged("IsValidateEnabled");
            }
        }

        void ValidateV2C_Click(object sender, RoutedEventArgs e)
        {
            string error;

            // The activation result is taken from the current V2CFile, and the provider's error
            // text is kept for display and for the support transfer.
            if (!new HaspProvider().ActivateV2C(V2CFile, out error))
            {
                ShowSuccessfullMessage = false;
                ShowErrorMessage = true;
                // This is the only place that makes the transfer button visible.
                ShowTransferErrorToSupportButton = true;
                V2CActivationError = LocalizationProvider.Get("V2cApplicationFailed") + Environment.NewLine + error;
            }
            else
            {
                ShowTransferErrorToSupportButton = false;
                ShowSuccessfullMessage = true;
                ShowErrorMessage = false;
                V2CActivationError = string.Empty;
            }

            NotifyPropertyChanged("ShowSuccessfullMessage");
            NotifyPropertyChanged("ShowErrorMessage");
            NotifyPropertyChanged("V2CActivationError");
            NotifyPropertyChanged("ShowTransferErrorToSupportButton");
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Switching tabs hides any message left by the previous tab's action.
            ShowSuccessfullMessage = false;
            ShowErrorMessage = false;
            V2CActivationError = string.Empty;
            ShowTransferErrorToSupportButton = false;

            NotifyPropertyChanged("ShowSuccessfullMessage");
            NotifyPropertyChanged("ShowErrorMessage");
            NotifyPropertyChanged("V2CActivationError");
            NotifyPropertyChanged("ShowTransferErrorToSupportButton");
        }

        #endregion E V E N T

        #region I N O T I F Y   P R O P E R T Y   C H A N G E D
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the caller's name only when no argument is given; every call
        /// here passes a name because it announces other properties.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion  I N O T I F Y   P R O P E R T Y   C H A N G E D
    }
}
