/*
 * Lets the user choose a source folder, lists its project files recursively as checked items, then
 * copies each checked file to a destination folder, loads it, optionally inverts it, runs the
 * calculation and writes an XML and a CSV summary beside the copy. Folder choice starts _bgw1,
 * whose completion fills the list on the UI thread; ButonLancer starts and cancels _bgw2, which
 * runs bw_DoWork file by file. btnAnalyse starts a SyntheseComparator over the same two folders.
 * Both kinds of work report to the same ProgressBar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Hasp4KRea;
using KReaBusinessLibrary.Validation;

namespace KRea.Gui.Forms;

public partial class EcranValidationForm : Form
{
    /// <summary>
    /// Only a RunWorkerCompleted handler is attached, so starting it does no background work and
    /// simply schedules the file search on the UI thread once it completes.
    /// </summary>
    private BackgroundWorker _bgw1;
    /// <summary>
    /// Runs the copy-and-calculate loop of bw_DoWork, with cancellation and progress reporting
    /// enabled.
    /// </summary>
    private BackgroundWorker _bgw2;

    /// <summary>
    /// Kept between clicks so that a second click on btnAnalyse while it is busy cancels this
    /// instance instead of starting another.
    /// </summary>
    private SyntheseComparator _comparator;
    public EcranValidationForm()
    {
        InitializeComponent();
    }

    public string ProjectExtension { get; set; }

    /// <summary>
    ///     Recupère le texte d'un élément dans ListView
    /// </summary>
    public string GetListItemText(int index)
    {
        // Unchecked items yield an empty string, which bw_DoWork treats as a file to skip while
        // still counting it for progress; bw_DoWork calls this through Invoke so the ListView is
        // read on the UI thread.
        return FileListView.Items[index].Checked ? FileListView.Items[index].Text : string.Empty;
    }

    private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        ProgressBar.Value = e.ProgressPercentage;
    }

    private void bw_RunWorkerCompleted(object sender,
        RunWorkerCompletedEventArgs e)
    {
        // On cancel or error the list is emptied, so a source folder must be chosen again to
        // refill it; the button text is reset in every case.
        if (e.Cancelled)
        {
            FileListView.Clear();
        }
        else if (e.Error != null)
        {
            FileListView.Clear();
            MessageBox.Show(e.Error.Message);
        }

        ButonLancer.Text = "Lancer validation";
    }

    /// <summary>
    /// Runs on the worker thread: item texts go through FileListView.Invoke, but chkInverse.Checked,
    /// LabelDirectory.Text and lblDirectoryTarget.Text are read directly from this thread.
    /// </summary>
    private void bw_DoWork(object sender, DoWorkEventArgs e)
    {
        {
            var worker = (BackgroundWorker)sender;
            // Taken once before the loop, and every progress percentage is computed against this
            // count.
            var itemCount = FileListView.Items.Count;
            var targetDir = lblDirectoryTarget.Text;
            var sourceDir = LabelDirectory.Text;
            for (var i = 0; i < itemCount; i++)
            {
                // Checked only between files, so a file whose calculation has started finishes
                // before the loop stops.
                if (worker!.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                var sourceFilePath =
                    (string)FileListView.Invoke(new Func<int, string>(GetListItemText), i);
                // The path below the source folder, so a project of a subfolder keeps its subfolder
                // in the target folder, e.g. "sub\a.prj" is copied to targetDir + "sub\a.prj".
                var fileName = sourceFilePath.StartsWith(sourceDir, StringComparison.Ordinal)
                    ? sourceFilePath.Substring(sourceDir.Length) : Path.GetFileName(sourceFilePath);

                var destFilePath = targetDir + fileName;
                if (sourceFilePath != string.Empty)
                {
                    // The copy overwrites a file left there by an earlier run; two source files with
                    // the same name in different subfolders stay apart, each in its own subfolder.
                    Directory.CreateDirectory(Path.GetDirectoryName(destFilePath));
                    File.Copy(sourceFilePath, destFilePath, true);
                    // The copy is loaded, not the source file, so the active project and its
                    // summaries belong to the target folder.
                    ProjectFileHelper.LoadProject(destFilePath);
                    if (chkInverse.Checked)
                    {
                        // Applied after loading and before the calculation, so the results and
                        // both summaries reflect the inverted model.
                        KReaBusinessLibrary.Project.ActiveProject.InverseModele();
                    }

                    var projectResultsDecoder =
                        KRea.Files.EncoderHelper.ProjectDecoder(KReaBusinessLibrary.Project.ActiveProject);

                    var dataFile =
                        KReaBusinessLibrary.Tools.GetCalculationFilePathWithoutExtension();
                    // Built before the calculation from the calculation data path, then passed to
                    // both summary encoders below.
                    var combinaisonsDecoder =
                        KRea.Files.K0Codec.k0CombinaisonsDecoder.
                            GetNewInstance(KReaBusinessLibrary.Project.ActiveProject, dataFile);

                    KReaBusinessLibrary.Services.ProjectCalculationService.CalculeAndLoadResults(
                        KReaBusinessLibrary.Project.ActiveProject,
                        KRea.Protection.ProtectionHelper.Protection, splashScreenManager,
                        projectResultsDecoder, KRea.Files.EncoderHelper.ProjectEncoder(
                            KReaBusinessLibrary.Project.ActiveProject),
                        KRea.Files.EncoderDecoderConstants.KeepTempFiles);
                    // Both summary files are named from the source file name, beside the copy, for
                    // example "a.prj" gives "a_SYNTHESE.xml" and "a.csv" in the target folder.
                    var splitOutputFile =
                        targetDir + Path.ChangeExtension(fileName, null) + "_SYNTHESE.xml";
                    KReaBusinessLibrary.Validation.SyntheseEncoder.GenereFichierSyntheseResultat(
                        KReaBusinessLibrary.Project.ActiveProject, splitOutputFile,
                        KReaBusinessLibrary.Validation.SyntheseEncoder.EnumTypeSortie.XML, combinaisonsDecoder);
                    splitOutputFile =
                        targetDir + Path.ChangeExtension(fileName, null) + ".csv";
                    KReaBusinessLibrary.Validation.SyntheseEncoder.GenereFichierSyntheseResultat(
                        KReaBusinessLibrary.Project.ActiveProject, splitOutputFile,
                        KReaBusinessLibrary.Validation.SyntheseEncoder.EnumTypeSortie.CSV, combinaisonsDecoder);
                }

                // With 4 items, after the second (i = 1) this gives 2 * 100 / 4 = 50; the last
                // item always reports exactly 100.
                var percentProgress = (i + 1) * 100 / itemCount;
                worker.ReportProgress(percentProgress);
            }
        }
    }

    private void ButonLancer_Click(object sender, EventArgs e)
    {
        ProgressBar.Value = 0;

        // Both labels start with the same placeholder text, so this check also fires when neither
        // folder has been chosen.
        if (lblDirectoryTarget.Text == LabelDirectory.Text)
        {
            MessageBox.Show("Les répertoires Source et destination doivent être différents");
        }
        else if (!_bgw2.IsBusy && lblDirectoryTarget.Text == "Aucun répertoire sélectionné")
        {
            MessageBox.Show("Choisir un répertoire de destination");
        }
        else if (!_bgw2.IsBusy)
        {
            ButonLancer.Text = "Annuler";
            _bgw2.RunWorkerAsync();
        }
        else
        {
            if (_bgw2.WorkerSupportsCancellation) _bgw2.CancelAsync();
        }
    }

    private void ButonDirectory_Click(object sender, EventArgs e)
    {
        string path;
        // Picks the folder the dialog opens in: the target folder when no source has been chosen
        // yet, the executable's folder for the "Choisir un répertoire" text, otherwise the current
        // source folder.
        if (lblDirectoryTarget.Text != "Choisir un répertoire" &&
            LabelDirectory.Text == "Aucun répertoire sélectionné")
        {
            path = lblDirectoryTarget.Text;
        }
        else if (LabelDirectory.Text == "Choisir un répertoire")
        {
            path = Application.ExecutablePath;
            // Keeps the trailing backslash, e.g. "C:\App\krea.exe" gives "C:\App\".
            path = path.Substring(0, path.LastIndexOf("\\", StringComparison.Ordinal) + 1);
        }
        else
        {
            path = LabelDirectory.Text;
        }

        using (var dlg = new FolderBrowserDialog())
        {
            dlg.SelectedPath = path;
            // The backslash is appended because bw_DoWork and btnAnalyse_Click build paths by
            // plain concatenation, such as targetDir + fileName. If the dialog is cancelled, the
            // start folder is still applied.
            if (dlg.ShowDialog() == DialogResult.OK) path = dlg.SelectedPath + "\\";
        }

        LabelDirectory.Text = path;
        // Re-enabled by bgw1_RunWorkerCompleted once the list has been filled.
        ButonLancer.Enabled = false;
        FileListView.CheckBoxes = true;
        FileListView.Scrollable = true;
        FileListView.Clear();
        _bgw1.RunWorkerAsync();
    }

    private void bgw1_RunWorkerCompleted(object sender,
        RunWorkerCompletedEventArgs e)
    {
        // Pattern from the extension typed in textBox1, e.g. "prj" gives "*.PRJ"; ProjectExtension
        // must not be null here.
        RechercheRecursiveFichiersProjet("*." + ProjectExtension.ToUpperInvariant());
        ButonLancer.Enabled = true;
    }

    private void RechercheRecursiveFichiersProjet(string extension)
    {
        string path;
        if (LabelDirectory.Text == "Choisir un répertoire")
        {
            path = Application.ExecutablePath;
            path = path.Substring(0, path.LastIndexOf("\\", StringComparison.Ordinal) + 1);
        }
        else
        {
            path = LabelDirectory.Text;
        }

        try
        {
            // Searches every subfolder; each full path becomes a checked item. Any exception
            // leaves the list empty or partial, with no message.
            var fileEntries = Directory.GetFiles(path, extension, SearchOption.AllDirectories);

            foreach (var fileName in fileEntries)
            {
                var newItem = new ListViewItem(fileName, 0)
                {
                    Checked = true
                };
                FileListView.Items.Add(newItem);
            }
        }
        catch
        {
            // ignored
        }
    }

    private void EcranValidationForm_Shown(object sender, EventArgs e)
    {
        textBox1.Text = ProjectExtension;
        // The workers are created here and not in the constructor, so the click handlers depend on
        // the form having been shown.
        _bgw2 = new BackgroundWorker
        {
            WorkerSupportsCancellation = true,
            WorkerReportsProgress = true
        };
        _bgw2.DoWork += bw_DoWork;
        _bgw2.ProgressChanged += bw_ProgressChanged;
        _bgw2.RunWorkerCompleted += bw_RunWorkerCompleted;
        _bgw1 = new BackgroundWorker();
        _bgw1.RunWorkerCompleted += bgw1_RunWorkerCompleted;
    }

    private void Comparator_ComparaisonCompleted(object sender, EventArgs e)
    {
        btnAnalyse.Text = "Lancer analyse";
    }

    private void button1_Click(object sender, EventArgs e)
    {
        string path;
        if (lblDirectoryTarget.Text == "Choisir un répertoire")
        {
            path = Application.ExecutablePath;
            path = path.Substring(0, path.LastIndexOf("\\", StringComparison.Ordinal) + 1);
        }
        else
        {
            path = lblDirectoryTarget.Text;
        }

        using (var dlg = new FolderBrowserDialog())
        {
            dlg.SelectedPath = path;
            if (dlg.ShowDialog() == DialogResult.OK) path = dlg.SelectedPath + "\\";
        }

        lblDirectoryTarget.Text = path;
    }

    private void textBox1_TextChanged(object sender, EventArgs e)
    {
        // Each keystroke updates ProjectExtension, used by the next folder search and the next
        // comparison.
        ProjectExtension = textBox1.Text;
    }

    private void btnAnalyse_Click(object sender, EventArgs e)
    {
        ProgressBar.Value = 0;

        if (lblDirectoryTarget.Text == LabelDirectory.Text)
        {
            MessageBox.Show("Les répertoires Source et destination doivent être différents");
        }
        else if (_comparator is not { IsBusy: true })
        {
            // A fresh comparator is built for each run, with the current folders and extension,
            // when none exists or the previous one is no longer busy.
            _comparator = new SyntheseComparator(new SyntheseContext(LabelDirectory.Text, lblDirectoryTarget.Text, ProjectExtension));
            _comparator.ComparaisonCompleted += Comparator_ComparaisonCompleted;
            // Shares the progress handler and bar with the calculation worker.
            _comparator.ProgressChanged += bw_ProgressChanged;
            btnAnalyse.Text = "Annuler";
            // The analysis is written as analyse.csv in the destination folder, which relies on
            // the trailing backslash added by the folder dialog.
            _comparator.DemarreComparaison(lblDirectoryTarget.Text + "analyse.csv");
        }
        else
        {
            _comparator.CancelAsync();
        }
    }
}
