/*
 * Runs a set of licensing-environment checks in the background and exposes each outcome as
 * bindable properties for the tab's markup. RunDiagnostic does the work on a BackgroundWorker,
 * with these steps in order. It reads the LDK version and compares it with the LDKVersion setting,
 * checks port 443 on the EMSUrl setting, checks the EMS address, then checks the haspvlib
 * installation. Results go to private flags and plain properties. When the worker completes,
 * HasRunDiagnostic is set and Refresh raises change notifications so the UI reads everything at
 * once. Two more background actions add the EMS address and test port 1947 on a user-entered
 * server, and MainWindow.IsLoading is raised while work runs.
 */
using System.ComponentModel;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LicenceManager.Utils;
using Providers.HaspAPI;
using Providers.Localization;

namespace LicenceManager.UserControls;

public partial class DiagnosticTab : INotifyPropertyChanged, ITabControl
{
    /// <summary>
    /// Version strings shown by LDKVersionStr; both are emptied when the version lookup reports an
    /// error.
    /// </summary>
    private string? _ldkVersion;
    private string? _recommendedVersion;
    /// <summary>
    /// Raw visibility flags written by the diagnostic worker; each public Show* property combines
    /// its flag with HasRunDiagnostic, so nothing appears before the first run completes.
    /// </summary>
    private bool _showLDKVersionErrorMessage;
    private bool _showLDKVersionStr;
    private bool _showPort8443OpenedErrorMessage;
    private bool _showPort8443Opened;
    private bool _showsolnerexAdressErrorMessage;
    private bool _showSolnerexAdress;
    private bool _showHaspvlibInstallationErrorMessage;
    private bool _showHaspvlibInstallationVersion;

    public DiagnosticTab()
    {
        InitializeComponent();
        // Binds the markup to this control itself, so every public property below is a direct
        // binding path.
        DataContext = this;
    }

    /// <summary>
    /// Set by the owner; when null, the busy indicator is simply not toggled.
    /// </summary>
    public MainWindow? MainWindow { get; set; }

    private ICommand? _downloadLDKCommand;
    /// <summary>
    /// Created once on first access and cached, so bindings always get the same command; a blank or
    /// absent RunTimeUrl setting makes the click do nothing because OpenInShell ignores blank
    /// targets.
    /// </summary>
    public ICommand DownloadLDKCommand =>
        _downloadLDKCommand ??= new RelayCommand(() => ProcessHelper.OpenInShell(LDKDownloadLink));

    private ICommand? _goToSolnerexWebPageLicenceCommand;
    public ICommand GoToSolnerexWebPageLicenceCommand =>
        _goToSolnerexWebPageLicenceCommand ??=
            new RelayCommand(() => ProcessHelper.OpenInShell(SolnerexWebPageLicence));

    private ICommand? _addSolnerexAddressCommand;
    /// <summary>
    /// Asks DiagnosticProvider to add the EMS address in the background, then shows either no
    /// message or the provider's error followed by a localized hint.
    /// </summary>
    public ICommand AddSolnerexAddressCommand
    {
        get
        {
            if (_addSolnerexAddressCommand == null)
            {
                _addSolnerexAddressCommand = new RelayCommand(() =>
                {
                    BackgroundWorker worker = new BackgroundWorker();

                    // Runs on a worker thread; the two properties it sets have plain setters, so
                    // the UI only sees them once RunWorkerCompleted notifies.
                    worker.DoWork += (_, _) =>
                    {
                        if (MainWindow != null)
                        {
                            MainWindow.IsLoading = true;
                        }

                        DiagnosticProvider diagnosticProvider = new DiagnosticProvider();
                        diagnosticProvider.AddSolnerexAdressToEMS(out string? errorMessage);
                        if (string.IsNullOrEmpty(errorMessage))
                        {
                            AddSolnerexAddressErrorMessage = "";
                            ShowAddSolnerexAdressErrorMessage = false;
                        }
                        else
                        {
                            AddSolnerexAddressErrorMessage = errorMessage + Environment.NewLine +
                                                             LocalizationProvider.Get(
                                                                 "CannotUpdateEMSForSolnerexAddress");
                            ShowAddSolnerexAdressErrorMessage = true;
                        }
                    };

                    // Raised back on the thread that called RunWorkerAsync, which is the UI thread
                    // when the command is invoked from the UI.
                    worker.RunWorkerCompleted += (_, _) =>
                    {
                        if (MainWindow != null)
                        {
                            MainWindow.IsLoading = false;
                        }

                        NotifyPropertyChanged(nameof(AddSolnerexAddressErrorMessage));
                        NotifyPropertyChanged(nameof(ShowAddSolnerexAdressErrorMessage));
                    };

                    worker.RunWorkerAsync();

                    // Starts a full diagnostic right away, alongside the worker above, not after
                    // it finishes.
                    RunDiagnostic();
                });
            }

            return _addSolnerexAddressCommand;
        }
    }

    /// <summary>
    /// Becomes true after the first diagnostic run completes, including a run that stopped early
    /// because no LDK was found.
    /// </summary>
    public bool HasRunDiagnostic { get; private set; } = false;

    public bool IsPort8443Opened { get; private set; }
    public bool IsLDKVersionInstalledOk { get; private set; }

    public bool IsLDKFound { get; set; }

    /// <summary>
    /// Fills the two placeholders of the localized LDKVersionCheckStr template with the detected
    /// and the recommended version; after a lookup error both are empty strings.
    /// </summary>
    public string LDKVersionStr =>
        string.Format(LocalizationProvider.Get("LDKVersionCheckStr"), _ldkVersion, _recommendedVersion);

    /// <summary>
    /// Read from the application configuration on each access; null when the RunTimeUrl key is
    /// absent.
    /// </summary>
    public string LDKDownloadLink => ConfigurationManager.AppSettings["RunTimeUrl"];


    public string SolnerexWebPageLicence => " https://www.software-vendor.example/faqs/licenses";

    public bool ShowLDKVersionNotOkStr { get; private set; }
    /// <summary>
    /// Each Show* getter returns false until HasRunDiagnostic is true, whatever its raw flag holds.
    /// </summary>
    public bool ShowLDKVersionErrorMessage => _showLDKVersionErrorMessage && HasRunDiagnostic;
    public bool ShowLDKVersionStr => _showLDKVersionStr && HasRunDiagnostic;
    public string LDKVersionNotOkStr { get; private set; } = string.Empty;
    public string LDKVersionErrorMessage { get; private set; }


    public string Port8443ErrorMessage { get; private set; }
    public bool ShowPort8443OpenedErrorMessage => _showPort8443OpenedErrorMessage && HasRunDiagnostic;
    public bool ShowPort8443Opened => _showPort8443Opened && HasRunDiagnostic;

    public bool SolnerexAdressOk { get; private set; }
    public bool HaspvlibInstallationOk { get; private set; }

    public string HaspVersion { get; private set; }
    public string HaspvlibInstallationWithVersion => string.Format(LocalizationProvider.Get("HaspvlibInstallationOk"), HaspVersion);

    public string SolnerexAdressErrorMessage { get; private set; }
    public bool ShowsolnerexAdressErrorMessage => _showsolnerexAdressErrorMessage && HasRunDiagnostic;

    public bool ShowSolnerexAdress => _showSolnerexAdress && HasRunDiagnostic;
    public string AddSolnerexAddressErrorMessage { get; private set; }

    public bool ShowAddSolnerexAdressErrorMessage { get; private set; }

    public bool HaspvlibInstallationAdressOk { get; private set; }

    public string HaspvlibInstallationErrorMessage { get; private set; }

    public bool ShowHaspvlibInstallationErrorMessage => _showHaspvlibInstallationErrorMessage && HasRunDiagnostic;

    public bool ShowHaspvlibInstallationVersion => _showHaspvlibInstallationVersion && HasRunDiagnostic;
    /// <summary>
    /// Build numbers from 22000 up get a Windows 11 prefix, since those builds still report a 10.0
    /// version; e.g. build 19045 returns the plain version string, build 22631 returns it prefixed.
    /// </summary>
    public string WindowsVersion
    {
        get
        {
            int build = Environment.OSVersion.Version.Build;

            if (build < 22000)
            {
                return Environment.OSVersion.ToString();
            }

            return "Windows 11 " + Environment.OSVersion.VersionString;
        }
    }

    private string _remoteServerAddress = string.Empty;

    /// <summary>
    /// The setter also notifies IsRemoteAddressValid, so the test button's binding re-evaluates on
    /// every change.
    /// </summary>
    public string RemoteServerAddress
    {
        get => _remoteServerAddress;
        set
        {
            _remoteServerAddress = value;
            NotifyPropertyChanged();
            NotifyPropertyChanged(nameof(IsRemoteAddressValid));
        }
    }

    /// <summary>
    /// Only rejects null, empty or whitespace text; no format check is made here.
    /// </summary>
    public bool IsRemoteAddressValid =>
        !string.IsNullOrWhiteSpace(_remoteServerAddress);

    /// <summary>
    /// Both stay false until the first remote test finishes, so ShowRemotePort1947Opened and
    /// ShowRemotePort1947Error both stay hidden until then.
    /// </summary>
    public bool HasTestedRemotePort { get; private set; } = false;
    public bool IsRemotePort1947Opened { get; private set; } = false;

    public string RemotePort1947ResultMessage { get; private set; } = string.Empty;
    public bool ShowRemotePort1947Opened => HasTestedRemotePort && IsRemotePort1947Opened;
    public bool ShowRemotePort1947Error => HasTestedRemotePort && !IsRemotePort1947Opened;

    private void RunDiagnosticButton_Click(object sender, RoutedEventArgs e)
    {
        RunDiagnostic();
    }

    private void TestRemotePortButton_Click(object sender, RoutedEventArgs e)
    {
        // Ignores clicks while the address is blank.
        if (!IsRemoteAddressValid)
        {
            return;
        }

        if (MainWindow != null)
        {
            MainWindow.IsLoading = true;
        }

        // Normalized on the UI thread before the worker starts, so the test uses the text as it
        // was at click time even if the field changes meanwhile.
        var address = NormalizeRemoteAddress(_remoteServerAddress);

        BackgroundWorker worker = new BackgroundWorker();

        worker.DoWork += (_, _) =>
        {
            DiagnosticProvider diagnosticProvider = new DiagnosticProvider();

            BusinessResult<bool> result =
                diagnosticProvider.CheckPortOpen(address, 1947);

            // The outcome depends only on Result; on failure each provider message gets its own
            // line between the localized closed text and the administrator hint.
            IsRemotePort1947Opened = result.Result;

            if (result.Result)
            {
                RemotePort1947ResultMessage = LocalizationProvider.Get("RemotePort1947Opened");
            }
            else
            {
                string messages = string.Empty;

                foreach (var message in result.Messages)
                {
                    messages += message.Message + Environment.NewLine;
                }

                RemotePort1947ResultMessage =
                    LocalizationProvider.Get("RemotePort1947Closed") +
                    Environment.NewLine +
                    messages +
                    LocalizationProvider.Get("ContactNetworkAdministrator");
            }

            // Set last inside the worker; the completion handler then notifies all five result and
            // derived properties together.
            HasTestedRemotePort = true;
        };

        worker.RunWorkerCompleted += (_, _) =>
        {
            if (MainWindow != null)
            {
                MainWindow.IsLoading = false;
            }

            NotifyPropertyChanged(nameof(IsRemotePort1947Opened));
            NotifyPropertyChanged(nameof(RemotePort1947ResultMessage));
            NotifyPropertyChanged(nameof(HasTestedRemotePort));
            NotifyPropertyChanged(nameof(ShowRemotePort1947Opened));
            NotifyPropertyChanged(nameof(ShowRemotePort1947Error));
        };

        worker.RunWorkerAsync();
    }

    private static string NormalizeRemoteAddress(string address)
    {
        address = address.Trim();

        if (!address.StartsWith("http://", StringComparison.OrdinalIgnoreCase) &&
            !address.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
        {
            address = "http://" + address;
        }

        return address;
    }
    
    /// <summary>
    /// Order matters: a missing LDK returns before the port, EMS and haspvlib checks, so those keep
    /// the values from any earlier run.
    /// </summary>
    private void RunDiagnostic()
    {
        if (MainWindow != null)
        {
            MainWindow.IsLoading = true;
        }

        BackgroundWorker worker = new BackgroundWorker();

        worker.DoWork += (_, _) =>
        {
            DiagnosticProvider diagnosticProvider = new DiagnosticProvider();

            // An empty errorMessage means the version lookup succeeded.
            string ldkVersion = diagnosticProvider.GetLDKVersion(out string? errorMessage);

            if (string.IsNullOrEmpty(errorMessage))
            {
                // LDK found !
                string? recommendedVersionStr = ConfigurationManager.AppSettings["LDKVersion"];
                // Both strings must parse as System.Version, so each needs at least major.minor.
                // For example, detected 8.31 against recommended 8.15 compares as >= 0, so the
                // installed LDK counts as OK. If either string fails to parse, this branch leaves
                // the LDK fields as they were.
                if (Version.TryParse(recommendedVersionStr, out var recommendedVersion) &&
                    Version.TryParse(ldkVersion, out var detectedVersion))
                {
                    IsLDKVersionInstalledOk = detectedVersion.CompareTo(recommendedVersion) >= 0;
                    IsLDKFound = true;
                    _showLDKVersionStr = true;
                    _showLDKVersionErrorMessage = false;
                    LDKVersionErrorMessage = string.Empty;
                    _ldkVersion = ldkVersion;
                    _recommendedVersion = recommendedVersionStr!;
                    if (!IsLDKVersionInstalledOk)
                    {
                        LDKVersionNotOkStr = LocalizationProvider.Get("LDKAvailableAtAddress");
                    }
                    else
                    {
                        LDKVersionNotOkStr = "";
                    }
                }
            }
            else
            {
                // Any lookup error hides the version string and shows the error; the returned
                // version then only decides whether an LDK exists.
                LDKVersionErrorMessage = errorMessage;
                _showLDKVersionErrorMessage = true;
                IsLDKVersionInstalledOk = false;
                _showLDKVersionStr = false;
                _ldkVersion = string.Empty;
                _recommendedVersion = string.Empty;
                LDKVersionNotOkStr = "";

                // The sentinel "-1" marks an absent LDK; any other value returned together with an
                // error still counts as found.
                if (ldkVersion == "-1")
                {
                    // LDK not found !
                    IsLDKFound = false;
                    return;
                }
                else
                {
                    IsLDKFound = true;
                }
            }

            // Tests port 443 on the host given by the EMSUrl setting.
            BusinessResult<bool> port8443Opened =
                diagnosticProvider.CheckPortOpen(ConfigurationManager.AppSettings["EMSUrl"], 443);
            IsPort8443Opened = port8443Opened.Result;
            // The visibility flags follow IsSuccess, while IsPort8443Opened takes Result; the two
            // are separate fields of the provider's result.
            if (port8443Opened.IsSuccess)
            {
                Port8443ErrorMessage = string.Empty;
                _showPort8443OpenedErrorMessage = false;
                _showPort8443Opened = true;
            }
            else
            {
                string messages = string.Empty;
                foreach (BusinessMessage message in port8443Opened.Messages)
                {
                    messages += message.Message + Environment.NewLine;
                }

                // Each provider message sits on its own line, followed by the localized advice to
                // contact the network administrator.
                Port8443ErrorMessage = messages + LocalizationProvider.Get("ContactNetworkAdministrator");
                _showPort8443OpenedErrorMessage = true;
                _showPort8443Opened = false;
            }

            // Clears any error left by AddSolnerexAddressCommand before the EMS address is checked
            // again.
            ShowAddSolnerexAdressErrorMessage = false;

            // The returned flag and the error text are stored separately; the Show* flags depend
            // only on whether an error text came back.
            SolnerexAdressOk = diagnosticProvider.CheckEMSUrl(out string? solnerexAdressErrorMessage);
            if (string.IsNullOrEmpty(solnerexAdressErrorMessage))
            {
                SolnerexAdressErrorMessage = string.Empty;
                _showsolnerexAdressErrorMessage = false;
                _showSolnerexAdress = true;
            }
            else
            {
                SolnerexAdressErrorMessage = solnerexAdressErrorMessage;
                _showsolnerexAdressErrorMessage = true;
                _showSolnerexAdress = false;
            }


            // HaspvlibInstallationAdressOk takes the method's return value, while
            // HaspvlibInstallationOk follows only whether an error message came back; HaspVersion
            // is stored in both cases.
            HaspvlibInstallationAdressOk = diagnosticProvider.HaspvlibIsInstalled(out string? haspvlibErrorMessage, out string? haspVersion);
            HaspVersion = haspVersion;
            if (string.IsNullOrEmpty(haspvlibErrorMessage))
            {
                HaspvlibInstallationOk = true;
                HaspvlibInstallationErrorMessage = string.Empty;
                _showHaspvlibInstallationErrorMessage = false;
                _showHaspvlibInstallationVersion = true;
            }
            else
            {
                HaspvlibInstallationOk = false;
                HaspvlibInstallationErrorMessage = haspvlibErrorMessage;
                _showHaspvlibInstallationErrorMessage = true;
                _showHaspvlibInstallationVersion = false;
            }
        };

        worker.RunWorkerCompleted += (_, _) =>
        {
            if (MainWindow != null)
            {
                MainWindow.IsLoading = false;
            }

            // Set on the UI thread before Refresh, so the gated Show* getters report their raw
            // flags when the bindings re-read them.
            HasRunDiagnostic = true;

            Refresh();
        };

        worker.RunWorkerAsync();
    }

    /// <summary>
    /// Raises a change for every displayed property, because the worker writes fields and
    /// auto-properties without notifying; it is also the ITabControl entry point.
    /// </summary>
    public void Refresh()
    {
        NotifyPropertyChanged(nameof(HasRunDiagnostic));
        NotifyPropertyChanged(nameof(SolnerexWebPageLicence));
        NotifyPropertyChanged(nameof(IsLDKFound));
        NotifyPropertyChanged(nameof(LDKVersionErrorMessage));
        NotifyPropertyChanged(nameof(LDKVersionStr));
        NotifyPropertyChanged(nameof(LDKVersionNotOkStr));
        NotifyPropertyChanged(nameof(ShowLDKVersionNotOkStr));

        NotifyPropertyChanged(nameof(ShowLDKVersionErrorMessage));
        NotifyPropertyChanged(nameof(ShowLDKVersionStr));
        NotifyPropertyChanged(nameof(IsLDKVersionInstalledOk));
        NotifyPropertyChanged(nameof(IsPort8443Opened));
        NotifyPropertyChanged(nameof(Port8443ErrorMessage));
        NotifyPropertyChanged(nameof(ShowPort8443OpenedErrorMessage));
        NotifyPropertyChanged(nameof(ShowPort8443Opened));
        NotifyPropertyChanged(nameof(SolnerexAdressOk));
        NotifyPropertyChanged(nameof(ShowSolnerexAdress));
        NotifyPropertyChanged(nameof(ShowsolnerexAdressErrorMessage));
        NotifyPropertyChanged(nameof(SolnerexAdressErrorMessage));
        NotifyPropertyChanged(nameof(AddSolnerexAddressErrorMessage));
        NotifyPropertyChanged(nameof(ShowAddSolnerexAdressErrorMessage));
        NotifyPropertyChanged(nameof(HaspvlibInstallationOk));
        NotifyPropertyChanged(nameof(HaspvlibInstallationErrorMessage));
        NotifyPropertyChanged(nameof(ShowHaspvlibInstallationErrorMessage));
        NotifyPropertyChanged(nameof(ShowHaspvlibInstallationVersion));
        NotifyPropertyChanged(nameof(HaspvlibInstallationWithVersion));
        NotifyPropertyChanged(nameof(HaspVersion));
        NotifyPropertyChanged(nameof(HaspvlibInstallationAdressOk));
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name when none is passed, as in
    /// RemoteServerAddress's setter.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "") =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
