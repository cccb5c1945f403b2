/*
 * A form for batch validation: it lists every project file under a chosen source folder, then
 * copies each checked file into a target folder, loads and calculates it, and writes XML and CSV
 * summaries beside the copy. The list is filled in the completion handler of one worker, while a
 * second worker runs the copy-and-calculate loop and reads the list back through Invoke. A
 * separate comparator analyses the two folders and writes one CSV into the target folder. Both
 * runs share the progress bar, and each one's button also cancels it. The target folder must
 * differ from the source, and its path ends in a backslash.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using KRea.CommonLibrary.Calculation;
using KRea.CommonLibrary.ESFichiers;
using KRea.CommonLibrary.MathematicalExpression;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.Structures;
using System.ComponentModel;
using KReaValidationResultat;
using KRea.MainLibrary.Classes;
using DevExpress.XtraSplashScreen;
using KRea.MainLibrary.GUI;


namespace KRea.MainLibrary.GUI.Forms {
    public class EcranValidationForm : Form {
        /// <summary>
        /// Déclaration de variables
        /// </summary>
        private BackgroundWorker bgw1;
        /// <summary>
        /// bgw2 runs bw_DoWork with progress and cancellation; both workers are only created in
        /// EcranValidationForm_Shown.
        /// </summary>
        private BackgroundWorker bgw2;
        
        /// <summary>
        /// Kept between clicks, so a second click on the analyse button cancels the running
        /// comparison instead of starting another.
        /// </summary>
        private SyntheseComparator comparator;
        private TableLayoutPanel tableLayoutPanel1;
        private ProgressBar ProgressBar;
        private TableLayoutPanel tableLayoutPanel2;
        private Button ButonDirectory;
        private Label LabelDirectory;
        private ListView FileListView;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblDirectoryTarget;
        private Button btnDirectoryTarget;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnAnalyse;
        private Button ButonLancer;
        private TableLayoutPanel tableLayoutPanel5;
        private TextBox textBox1;
        private Label label1;
        private CheckBox chkInverse;
        /// <summary>
        /// Handed to every Calcule call made by the batch loop.
        /// </summary>
        private SplashScreenManager splashScreenManager;
        /// <summary>
        /// Mirrors textBox1 and gives the search pattern and the extension passed to the comparator
        /// context.
        /// </summary>
        public string projectExtension { get; set; }

        private IContainer components = null;

        /// <summary>
        /// Signature of GetListItemText, so bw_DoWork can call it through Control.Invoke.
        /// </summary>
        public delegate string getTextItem(int index);
                
        public EcranValidationForm() {
            InitializeComponent();
        }

        //
        // This method encapsulates the code which allows to access elements in the UI thread
        //
        public string GetListItemText(int index) {
            // An unchecked item gives an empty string, which bw_DoWork takes as "skip this file".
            if(FileListView.Items[index].Checked)
            {
                return FileListView.Items[index].Text;
            }
            else
            {
                return string.Empty;
            }    
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // Runs on the UI thread; the comparator's progress events land here too, so both runs
            // drive the same bar.
            ProgressBar.Value = e.ProgressPercentage;
        }
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // After a cancel or an error the list is emptied, so a new source folder must be
            // chosen; after success the list stays.
            if (e.Cancelled == true)
                FileListView.Clear();
            else if (e.Error != null)
            {
                FileListView.Clear();
                MessageBox.Show(e.Error.Message);
            }
            ButonLancer.Text = "Lancer validation";
        }

        /// <summary>
        /// Visits each list row in order. Checked rows are copied, loaded, optionally inverted,
        /// calculated and summarised, and progress is reported after every row, skipped ones
        /// included. With an empty list the loop never runs.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            int size = FileListView.Items.Count;
            ListView.ListViewItemCollection Items = FileListView.Items;
            string fileName;
            string target = lblDirectoryTarget.Text;
            string source = LabelDirectory.Text;

            for (int i = 0; i < size;i++) {
                // Cancellation is noticed only here, between files, so the project being
                // calculated always finishes first.
                if (worker.CancellationPending == true) {
                    e.Cancel = true;
                    return;
                }
                // The list belongs to the UI thread, so its text and check state are read there
                // through Invoke.
                fileName =(string) FileListView.Invoke(new getTextItem(GetListItemText),new object[]{i});
                // The path below the source folder, so a project of a subfolder keeps its subfolder
                // in the target folder, e.g. "sub\a.ext" is copied to target + "sub\a.ext".
                string onlyfilename = fileName.StartsWith(source, StringComparison.Ordinal) ? fileName.Substring(source.Length) : Path.GetFileName(fileName);
                string targetfile = fileName != string.Empty ? target + onlyfilename : string.Empty;
                if (targetfile != string.Empty) {
                    // Existing copies are overwritten; two files of the same name in different
                    // subfolders stay apart, each in its own subfolder. The copy is loaded, so
                    // inversion and calculation work on the project in the target folder.
                    Directory.CreateDirectory(Path.GetDirectoryName(targetfile));
                    File.Copy(fileName, targetfile, true);
                    // Everything below works on Program.ActiveProject after this load.
                    Program.LoadProject(targetfile);
                    // Inversion comes before the calculation, so the results and summaries are
                    // those of the inverted model.
                    if(chkInverse.Checked)
                    {
                        Program.ActiveProject.InverseModele();
                    }
                    //Launch Calculation
                    Program.ActiveProject.Calcule(Program.Protection, splashScreenManager);
                    // Each project gives two outputs, beside its copy. For example, "P1.ext" gives
                    // "P1_SYNTHESE.xml" and "P1.csv".
                    string syntheseOutputFile = target + Path.ChangeExtension(onlyfilename, null) + "_SYNTHESE.xml";
                    SyntheseEncoder.GenereFichierSyntheseResultat(Program.ActiveProject, syntheseOutputFile,
                        SyntheseEncoder.EnumTypeSortie.XML);
                    syntheseOutputFile = target + Path.ChangeExtension(onlyfilename, null) + ".csv";
                    SyntheseEncoder.GenereFichierSyntheseResultat(Program.ActiveProject, syntheseOutputFile,
                        SyntheseEncoder.EnumTypeSortie.CSV);
                }
                // Integer percentage of rows done: with 3 rows, i = 0 gives 33, i = 1 gives 66 and
                // i = 2 gives 100.
                int percentComplete = ((i + 1) * 100) / size;
                worker.ReportProgress(percentComplete);
            }
        }

        /// <summary>
        /// One button both starts and cancels. The folder check compares the two label texts only.
        /// </summary>
        private void ButonLancer_Click(object sender, EventArgs e) {
            ProgressBar.Value = 0;
            if (lblDirectoryTarget.Text == LabelDirectory.Text)
            {
                MessageBox.Show("Les répertoires source et destination doivent être différents");
                return;
            }

            if (!bgw2.IsBusy) {
                ButonLancer.Text = "Annuler";
                bgw2.RunWorkerAsync();
            }
            else {
                if (bgw2.WorkerSupportsCancellation) bgw2.CancelAsync();
            }
        }
        private void ButonDirectory_Click(object sender, EventArgs e) {
            string selectedDirectory = "";
            // Picks the folder the dialog opens on. While the source label still shows its initial
            // text, the dialog starts from whatever the target label shows.
            if(lblDirectoryTarget.Text != "Choisir un répertoire" && LabelDirectory.Text == "Aucun répertoire sélectionné")
            {
                selectedDirectory = lblDirectoryTarget.Text;
            }
            else if(LabelDirectory.Text == "Choisir un répertoire")
            {
                // The executable's folder, trimmed after its last backslash: "dir\k.exe" gives
                // "dir\".
                selectedDirectory = Application.ExecutablePath;
                selectedDirectory = selectedDirectory.Substring(0, (selectedDirectory.LastIndexOf("\\") + 1));
            }
            else
                selectedDirectory = LabelDirectory.Text;
            using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog()) {
                folderBrowserDialog1.SelectedPath = selectedDirectory;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                    // A backslash is appended because file paths are later built by concatenating
                    // this text with file names.
                    selectedDirectory = folderBrowserDialog1.SelectedPath + "\\";
                }
            }
            // This runs even when the dialog is cancelled, so the label keeps the starting path
            // and the list is rebuilt anyway.
            LabelDirectory.Text = selectedDirectory;
            ButonLancer.Enabled = false;
            FileListView.CheckBoxes = true;
            FileListView.Scrollable = true;
            FileListView.Clear();
            // bgw1 has no DoWork handler, so it completes at once and the search itself runs in
            // bgw1_RunWorkerCompleted on the UI thread.
            bgw1.RunWorkerAsync();
        }

        private void bgw1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // The extension is upper-cased: "ext" gives "*.EXT".
            RechercheRecursiveFichiersProjet("*." + projectExtension.ToUpperInvariant());
            ButonLancer.Enabled = true;
        }

        /// <summary>
        /// Recherche les fichiers selon l'extension passée en paramètre dans le répertoire source (ou celui de l'exécutable) puis sur toute la hiérarchie, et les ajoute à la liste
        /// </summary>
        private void RechercheRecursiveFichiersProjet(string extension) {
            string directoryPath = "";
            
            // Falls back to the executable's folder, trimmed the same way as in
            // ButonDirectory_Click.
            if (LabelDirectory.Text == "Choisir un répertoire") {
                directoryPath = Application.ExecutablePath;
                directoryPath = directoryPath.Substring(0, (directoryPath.LastIndexOf("\\") + 1));
            }
            else
                directoryPath = LabelDirectory.Text;

            try
            {
                // Searches every subfolder. Each file found is added checked, so by default all of
                // them are processed.
                string[] files = Directory.GetFiles(directoryPath, extension,SearchOption.AllDirectories);
                foreach (string file in files)
                {
                    ListViewItem item = new ListViewItem(file,0);
                    item.Checked = true;
                    FileListView.Items.Add(item);
                }
            }      
            catch { }
        }

        /// <summary>
        /// Shows the current extension in the text box, which raises TextChanged and writes the
        /// same value back.
        /// </summary>
        private void EcranValidationForm_Shown(object sender, EventArgs e) {
            textBox1.Text = projectExtension;
            this.bgw2 = new System.ComponentModel.BackgroundWorker();
            this.bgw2.WorkerSupportsCancellation = true;
            this.bgw2.WorkerReportsProgress = true;
            this.bgw2.DoWork += new DoWorkEventHandler(bw_DoWork);
            this.bgw2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bw_ProgressChanged);
            this.bgw2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

            this.bgw1 = new System.ComponentModel.BackgroundWorker();
            bgw1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw1_RunWorkerCompleted);
            
        }
        /// <summary>
        /// Only resets the button text; the results are in the CSV file.
        /// </summary>
        private void Comparator_ComparaisonCompleted(object sender, EventArgs e) {
            btnAnalyse.Text = "Lancer analyse";
        }
        /// <summary>
        /// Chooses the target folder, ending it in a backslash like the source so that output paths
        /// can be concatenated.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            string selectedDirectory = "";
            if(lblDirectoryTarget.Text =="Choisir un répertoire")
            {
                selectedDirectory = Application.ExecutablePath;
                selectedDirectory=selectedDirectory.Substring(0, (selectedDirectory.LastIndexOf("\\") + 1));
            }
            else
                selectedDirectory = lblDirectoryTarget.Text;
            using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog()) {
                folderBrowserDialog1.SelectedPath = selectedDirectory;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                    selectedDirectory = folderBrowserDialog1.SelectedPath + "\\";
                }
            }
            lblDirectoryTarget.Text = selectedDirectory;
        }
        private void textBox1_TextChanged(object sender, EventArgs e) {
            projectExtension = textBox1.Text;
        }
        
        private void btnAnalyse_Click(object sender, EventArgs e) {
            ProgressBar.Value = 0;
            if (lblDirectoryTarget.Text == LabelDirectory.Text)
            {
                MessageBox.Show("Les répertoires source et destination doivent être différents");
                return;
            }
            // A new comparator is built for each run from the current folders and extension, so
            // later edits don't affect a running analysis.
            if (comparator==null||!comparator.IsBusy) {
                comparator = new SyntheseComparator(new SyntheseContext(LabelDirectory.Text,
                    lblDirectoryTarget.Text,projectExtension,
                    Configuration.GetProjectFileExtension()));
                comparator.ComparaisonCompleted +=
                    new EventHandler(Comparator_ComparaisonCompleted);
                comparator.ProgressChanged +=
                    new KReaValidationResultat.ProgressChangedEventHandler(bw_ProgressChanged);
                btnAnalyse.Text = "Annuler";
                // The analysis is written as "analyse.csv" in the target folder.
                comparator.DemarreComparaison(lblDirectoryTarget.Text + "analyse.csv");
            } else {
                comparator.CancelAsync();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Four stacked rows: the file list takes the spare height, then the target folder and
        /// extension, then the source folder with the three action controls, then the progress bar.
        /// The splash screen manager is built here with CalculationWaitForm.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EcranValidationForm));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ProgressBar = new ProgressBar();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.ButonDirectory = new Button();
            this.LabelDirectory = new Label();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.btnAnalyse = new Button();
            this.ButonLancer = new Button();
            this.chkInverse = new CheckBox();
            this.FileListView = new ListView();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.lblDirectoryTarget = new Label();
            this.btnDirectoryTarget = new Button();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.splashScreenManager = new SplashScreenManager(this, typeof(CalculationWaitForm), true, true);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ProgressBar, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.FileListView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 94F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(690, 415);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Dock = DockStyle.Fill;
            this.ProgressBar.Location = new Point(3, 388);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new Size(684, 24);
            this.ProgressBar.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.tableLayoutPanel2.Controls.Add(this.ButonDirectory, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.LabelDirectory, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 2, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 294);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(684, 88);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // ButonDirectory
            // 
            this.ButonDirectory.Dock = DockStyle.Fill;
            this.ButonDirectory.Location = new Point(3, 3);
            this.ButonDirectory.Name = "ButonDirectory";
            this.ButonDirectory.Size = new Size(154, 82);
            this.ButonDirectory.TabIndex = 1;
            this.ButonDirectory.Text = "Choisir un répertoire  source";
            this.ButonDirectory.UseVisualStyleBackColor = true;
            this.ButonDirectory.Click += new EventHandler(this.ButonDirectory_Click);
            // 
            // LabelDirectory
            // 
            this.LabelDirectory.AutoSize = true;
            this.LabelDirectory.Dock = DockStyle.Fill;
            this.LabelDirectory.Location = new Point(163, 0);
            this.LabelDirectory.Name = "LabelDirectory";
            this.LabelDirectory.Size = new Size(298, 88);
            this.LabelDirectory.TabIndex = 2;
            this.LabelDirectory.Text = "Aucun répertoire sélectionné";
            this.LabelDirectory.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.btnAnalyse, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.ButonLancer, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.chkInverse, 0, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(467, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 25.60976F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 37.80488F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 36.58537F));
            this.tableLayoutPanel4.Size = new Size(214, 82);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // btnAnalyse
            // 
            this.btnAnalyse.Dock = DockStyle.Fill;
            this.btnAnalyse.Location = new Point(3, 54);
            this.btnAnalyse.Name = "btnAnalyse";
            this.btnAnalyse.Size = new Size(208, 25);
            this.btnAnalyse.TabIndex = 2;
            this.btnAnalyse.Text = "Analyse résultats";
            this.btnAnalyse.UseVisualStyleBackColor = true;
            this.btnAnalyse.Click += new EventHandler(this.btnAnalyse_Click);
            // 
            // ButonLancer
            // 
            this.ButonLancer.Dock = DockStyle.Fill;
            this.ButonLancer.Location = new Point(3, 24);
            this.ButonLancer.Name = "ButonLancer";
            this.ButonLancer.Size = new Size(208, 24);
            this.ButonLancer.TabIndex = 1;
            this.ButonLancer.Text = "Lancer les calculs";
            this.ButonLancer.UseVisualStyleBackColor = true;
            this.ButonLancer.Click += new EventHandler(this.ButonLancer_Click);
            // 
            // chkInverse
            // 
            this.chkInverse.AutoSize = true;
            this.chkInverse.Location = new Point(3, 3);
            this.chkInverse.Name = "chkInverse";
            this.chkInverse.Size = new Size(152, 15);
            this.chkInverse.TabIndex = 3;
            this.chkInverse.Text = "Inverser la coupe du projet";
            this.chkInverse.UseVisualStyleBackColor = true;
            // 
            // FileListView
            // 
            this.FileListView.Dock = DockStyle.Fill;
            this.FileListView.Location = new Point(3, 3);
            this.FileListView.Name = "FileListView";
            this.FileListView.Size = new Size(684, 237);
            this.FileListView.TabIndex = 2;
            this.FileListView.UseCompatibleStateImageBehavior = false;
            this.FileListView.View = View.List;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 305F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblDirectoryTarget, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnDirectoryTarget, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 2, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 246);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(684, 42);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // lblDirectoryTarget
            // 
            this.lblDirectoryTarget.AutoSize = true;
            this.lblDirectoryTarget.Dock = DockStyle.Fill;
            this.lblDirectoryTarget.Location = new Point(163, 0);
            this.lblDirectoryTarget.Name = "lblDirectoryTarget";
            this.lblDirectoryTarget.Size = new Size(299, 42);
            this.lblDirectoryTarget.TabIndex = 3;
            this.lblDirectoryTarget.Text = "Aucun répertoire sélectionné";
            this.lblDirectoryTarget.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnDirectoryTarget
            // 
            this.btnDirectoryTarget.Dock = DockStyle.Fill;
            this.btnDirectoryTarget.Location = new Point(3, 3);
            this.btnDirectoryTarget.Name = "btnDirectoryTarget";
            this.btnDirectoryTarget.Size = new Size(154, 36);
            this.btnDirectoryTarget.TabIndex = 2;
            this.btnDirectoryTarget.Text = "Choisir un répertoire  de destination";
            this.btnDirectoryTarget.UseVisualStyleBackColor = true;
            this.btnDirectoryTarget.Click += new EventHandler(this.button1_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.textBox1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(468, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 35.41667F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 64.58334F));
            this.tableLayoutPanel5.Size = new Size(213, 36);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // textBox1
            // 
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new Point(3, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(207, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(150, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "Extension des fichiers source :";
            // 
            // EcranValidationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(690, 415);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "EcranValidationForm";
            this.Text = "Validation Automatique K-Rea";
            this.Shown += new EventHandler(this.EcranValidationForm_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
