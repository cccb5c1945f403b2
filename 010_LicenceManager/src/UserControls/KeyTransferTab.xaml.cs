/*
 * Drives a three-step key transfer through HaspProvider. First it generates this machine's
 * recipient .id file; then it turns a recipient file and a key id into an .h2h transfer file;
 * finally it applies an .h2h file locally. Each step has its own StepMessage that the markup binds
 * to for a coloured success or error line. File paths and the key id are bindable properties whose
 * setters also notify the enable flags, and the click handlers re-check those flags before doing
 * anything. After a rehost, or after a successful apply, MainWindow is asked to reload its
 * listing.
 */
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using Providers.HaspAPI;
using Providers.Localization;

namespace LicenceManager.UserControls;

public partial class KeyTransferTab : INotifyPropertyChanged, ITabControl
{
    public KeyTransferTab()
    {
        InitializeComponent();
        DataContext = this;
    }

    public MainWindow? MainWindow { get; set; }

    // Status messages, shared with the markup.
    public StepMessage Step1Message { get; } = new();
    public StepMessage Step2Message { get; } = new();
    public StepMessage Step3Message { get; } = new();

    /// <summary>Context holding a generation/import status message and its colour.</summary>
    public class StepMessage : INotifyPropertyChanged
    {
        private bool _isError;
        private string _text = string.Empty;

        public string Text
        {
            get => _text;
            private set
            {
                _text = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Looked up in application resources on each read; null when the key is missing or the
        /// resource is not a Brush.
        /// </summary>
        public Brush? Color =>
            System.Windows.Application.Current.Resources[_isError ? "ErrorColor" : "SuccessColor"] as Brush;

        /// <summary>
        /// The flag is stored and Color notified before Text changes, so a bound view re-reads the
        /// colour against the new state.
        /// </summary>
        public void Set(string text, bool isError)
        {
            _isError = isError;
            NotifyPropertyChanged(nameof(Color));
            Text = text;
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string? propertyName = "") =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// The save location is chosen before any provider call, so cancelling does nothing; the
    /// default name is the machine name plus .id.
    /// </summary>
    private void GenerateRecipientFile_Click(object sender, RoutedEventArgs e)
    {
        SaveFileDialog saveFileDialog = new SaveFileDialog
        {
            Filter = "Identification file (*.id)|*.id",
            FileName = Environment.MachineName + ".id"
        };

        if (saveFileDialog.ShowDialog() != true)
        {
            return;
        }

        HaspProvider haspProvider = new HaspProvider();
        string? idFile = haspProvider.GenerateRecipientInfo(out string? errorMessage);

        // A null or empty result counts as failure, and the provider's error text is shown under
        // the localized heading.
        if (string.IsNullOrEmpty(idFile))
        {
            Step1Message.Set(LocalizationProvider.Get("KeyTransferRecipientGenerateFailed") + Environment.NewLine + errorMessage, true);
            return;
        }

        try
        {
            File.WriteAllText(saveFileDialog.FileName, idFile);
            Step1Message.Set(LocalizationProvider.Get("KeyTransferRecipientGenerated"), false);
        }
        catch (Exception ex)
        {
            Step1Message.Set(LocalizationProvider.Get("KeyTransferRecipientGenerateFailed") + Environment.NewLine + ex.Message, true);
        }
    }

    private string _keyIdToSend = string.Empty;
    public string KeyIdToSend
    {
        get => _keyIdToSend;
        set
        {
            _keyIdToSend = value;
            NotifyPropertyChanged();
            NotifyPropertyChanged(nameof(IsGenerateH2HEnabled));
        }
    }

    private string _recipientFile = string.Empty;
    public string RecipientFile
    {
        get => _recipientFile;
        set
        {
            _recipientFile = value;
            NotifyPropertyChanged();
            NotifyPropertyChanged(nameof(IsGenerateH2HEnabled));
        }
    }

    /// <summary>
    /// Needs a non-blank key id and a recipient path ending in .id in any letter case; e.g.
    /// 'C:\x\PC1.ID' with key '123' enables the step, 'PC1.txt' does not.
    /// </summary>
    public bool IsGenerateH2HEnabled =>
        !string.IsNullOrWhiteSpace(_keyIdToSend) && !string.IsNullOrWhiteSpace(_recipientFile) &&
        _recipientFile.ToLower().EndsWith(".id");

    private void BrowseRecipient_Click(object sender, RoutedEventArgs e)
    {
        OpenFileDialog openFileDialog = new OpenFileDialog { Filter = "Identification file (*.id)|*.id" };

        if (openFileDialog.ShowDialog() != true)
        {
            return;
        }

        RecipientFile = openFileDialog.FileName;
    }

    private void GenerateH2H_Click(object sender, RoutedEventArgs e)
    {
        // Returns at once unless both inputs satisfy IsGenerateH2HEnabled.
        if (!IsGenerateH2HEnabled)
        {
            return;
        }

        string recipientInfo;
        try
        {
            // Reads the recipient file before asking for a save path, so an unreadable file is
            // reported without opening a dialog.
            recipientInfo = File.ReadAllText(_recipientFile);
        }
        catch (Exception ex)
        {
            Step2Message.Set(LocalizationProvider.Get("KeyTransferH2HGenerateFailed") + Environment.NewLine + ex.Message, true);
            return;
        }

        SaveFileDialog saveFileDialog = new SaveFileDialog
        {
            Filter = "Transfer file (*.h2h)|*.h2h",
            FileName = _keyIdToSend.Trim() + ".h2h"
        };

        if (saveFileDialog.ShowDialog() != true)
        {
            return;
        }

        HaspProvider haspProvider = new HaspProvider();
        // The key id is trimmed here and in the default file name, so surrounding spaces in the
        // input have no effect.
        string? transferFile = haspProvider.Rehost(_keyIdToSend.Trim(), recipientInfo, out string? errorMessage);

        if (string.IsNullOrEmpty(transferFile))
        {
            Step2Message.Set(LocalizationProvider.Get("KeyTransferH2HGenerateFailed") + Environment.NewLine + errorMessage, true);
            return;
        }

        try
        {
            File.WriteAllText(saveFileDialog.FileName, transferFile);
            Step2Message.Set(LocalizationProvider.Get("KeyTransferH2HGenerated"), false);
        }
        catch (Exception ex)
        {
            // Writing next to the user's chosen path failed; fall back to the Desktop
            // with a unique name so the already-rehosted key remains recoverable.
            try
            {
                // The name is the trimmed key id plus a yyyyMMdd_HHmmss timestamp; the message
                // template receives the original error and this path and is shown in error colour
                // even when the save works.
                string fallbackPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                    $"{_keyIdToSend.Trim()}_{DateTime.Now:yyyyMMdd_HHmmss}.h2h");
                File.WriteAllText(fallbackPath, transferFile);
                Step2Message.Set(string.Format(LocalizationProvider.Get("KeyTransferH2HSaveFallback"), ex.Message, fallbackPath), true);
            }
            catch
            {
                // Reached only if the Desktop write also throws.
                Step2Message.Set(LocalizationProvider.Get("KeyTransferH2HSaveFailed"), true);
            }
        }

        // Runs whenever Rehost returned a file, whatever happened when saving it.
        MainWindow?.ReloadListingAndUpdateStatus();
    }

    private string _h2hFile = string.Empty;
    public string H2HFile
    {
        get => _h2hFile;
        set
        {
            _h2hFile = value;
            NotifyPropertyChanged();
            NotifyPropertyChanged(nameof(IsApplyH2HEnabled));
        }
    }

    /// <summary>
    /// Only a non-blank path ending in .h2h, in any letter case, enables applying.
    /// </summary>
    public bool IsApplyH2HEnabled =>
        !string.IsNullOrWhiteSpace(_h2hFile) && _h2hFile.ToLower().EndsWith(".h2h");

    private void BrowseH2H_Click(object sender, RoutedEventArgs e)
    {
        OpenFileDialog openFileDialog = new OpenFileDialog { Filter = "Transfer file (*.h2h)|*.h2h" };

        if (openFileDialog.ShowDialog() != true)
        {
            return;
        }

        H2HFile = openFileDialog.FileName;
    }

    private void ApplyH2H_Click(object sender, RoutedEventArgs e)
    {
        if (!IsApplyH2HEnabled)
        {
            return;
        }

        HaspProvider haspProvider = new HaspProvider();

        // Reading and applying share one try, so a read exception and a false result both end up
        // in Step3Message as failures.
        try
        {
            string transferFile = File.ReadAllText(_h2hFile);

            bool result = haspProvider.ApplyLicence(transferFile, out string? errorMessage);
            if (!result)
            {
                Step3Message.Set(LocalizationProvider.Get("KeyTransferH2HApplyFailed") + Environment.NewLine + errorMessage, true);
            }
            else
            {
                Step3Message.Set(LocalizationProvider.Get("KeyTransferH2HApplied"), false);
                // Only a successful apply reloads the main listing.
                MainWindow?.ReloadListingAndUpdateStatus();
            }
        }
        catch (Exception ex)
        {
            Step3Message.Set(LocalizationProvider.Get("KeyTransferH2HApplyFailed") + Environment.NewLine + ex.Message, true);
        }
    }

    /// <summary>
    /// Re-raises notifications for the inputs and both enable flags; the step messages are left as
    /// they are.
    /// </summary>
    public void Refresh()
    {
        NotifyPropertyChanged(nameof(KeyIdToSend));
        NotifyPropertyChanged(nameof(RecipientFile));
        NotifyPropertyChanged(nameof(IsGenerateH2HEnabled));
        NotifyPropertyChanged(nameof(H2HFile));
        NotifyPropertyChanged(nameof(IsApplyH2HEnabled));
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "") =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
