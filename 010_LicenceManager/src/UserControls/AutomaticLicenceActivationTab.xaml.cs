/*
 * A WPF tab for activating a product key online. The button handler copies the key and runs the
 * HaspProvider activation on a BackgroundWorker. When the worker completes, it sets the success or
 * error flags and text and raises change notifications for the bound properties. On success it
 * asks the owning MainWindow to reload its listing. The control is its own DataContext, so the
 * XAML binds directly to these properties.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Providers.HaspAPI;
using Providers.Localization;

namespace LicenceManager.UserControls
{
    /// <summary>
    /// Activates a product key online; a key that activates reloads the licence listing.
    /// </summary>
    public partial class AutomaticLicenceActivationTab : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts empty rather than null, so IsActivateEnabled is false until the user types
        /// something.
        /// </summary>
        private string _productKey = string.Empty;

        public AutomaticLicenceActivationTab()
        {
            InitializeComponent();
            DataContext = this;
        }

        /// <summary>
        /// Set by the owner. Every use below checks for null, so activation still works without a
        /// window, only without the loading flag and the listing reload.
        /// </summary>
        public MainWindow MainWindow { get; set; }

        public string ProductKey
        {
            get { return _productKey; }
            set
            {
                _productKey = value;
                NotifyPropertyChanged();
                // IsActivateEnabled is computed from the key and has no setter, so its binding
                // learns of a change only through this extra notification.
                NotifyPropertyChanged(nameof(IsActivateEnabled));
            }
        }

        public bool IsActivateEnabled => !string.IsNullOrWhiteSpace(_productKey);

        public bool ShowSuccessfullMessage { get; private set; }

        public bool ShowErrorMessage { get; private set; }

        public string ActivationMessage => LocalizationProvider.Get("KeyActivated");

        public string ActivationError { get; private set; } = string.Empty;

        /// <summary>
        /// The activation talks to the licence server, so it runs off the UI thread.
        /// </summary>
        private void ActivateButton_Click(object sender, RoutedEventArgs e)
        {
            // A key of only spaces, such as "   ", stops here. The button's enabled state comes
            // from the same property.
            if (!IsActivateEnabled)
            {
                return;
            }

            if (MainWindow != null)
            {
                MainWindow.IsLoading = true;
            }

            // Copied so the background work uses the key as it was at click time, even if the text
            // box changes while the activation runs.
            string productKey = _productKey;
            bool activated = false;
            string error = string.Empty;

            var worker = new BackgroundWorker();

            // Runs on a pool thread. activated and error are captured locals, read only in
            // RunWorkerCompleted after DoWork ends. If ActivateKey throws, this handler ignores
            // the exception, so activated stays false and error stays empty.
            worker.DoWork += (_, _) => activated = new HaspProvider().ActivateKey(productKey, out error);

            // BackgroundWorker raises this on the thread that started it, here the UI thread, so
            // the bound properties and MainWindow can be touched directly.
            worker.RunWorkerCompleted += (_, _) =>
            {
                if (MainWindow != null)
                {
                    MainWindow.IsLoading = false;
                }

                ShowSuccessfullMessage = activated;
                ShowErrorMessage = !activated;
                // On failure the text is the localized KeyActivationFailed line, then a line
                // break, then the provider's error text.
                ActivationError = activated
                    ? string.Empty
                    : LocalizationProvider.Get("KeyActivationFailed") + Environment.NewLine + error;

                NotifyPropertyChanged(nameof(ShowSuccessfullMessage));
                NotifyPropertyChanged(nameof(ShowErrorMessage));
                // The text itself is not changed here, but the notification makes the binding read
                // it again from LocalizationProvider.
                NotifyPropertyChanged(nameof(ActivationMessage));
                NotifyPropertyChanged(nameof(ActivationError));

                if (activated)
                {
                    // Only a successful activation reloads the listing, so a failed key leaves the
                    // shown licences as they are.
                    MainWindow?.ReloadListingAndUpdateStatus();
                }
            };

            worker.RunWorkerAsync();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
