/*
 * Shows a modal start dialog. Each button handler records its action and any file path through
 * Choose, which sets DialogResult to OK and so closes the dialog. Quitter or Escape sets Cancel
 * instead. The recent-project list is refilled from program options every time the dialog is
 * shown, and the open-recent button is enabled only when that list has entries.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.Forms;

/// <summary>
/// Start dialog of the main form: new project, new script, open a script, open a project, open a
/// recent project, or open an example. OK means a choice was made; for the choices that need a
/// file, the file is asked here and its path is handed on in SelectedProjectPath or
/// SelectedScriptPath (an empty path lets the main form do the job itself: new project, example).
/// </summary>
public class SelectionProjetForm : BaseForm
{
    /// <summary>
    /// What the user chose to start with.
    /// </summary>
    public enum EnumActionDemarrageProjet
    {
        Nouveau,
        NouveauScript,
        OuvrirScript,
        Ouvrir,
        OuvrirDernier,
        Exemples
    }

    private TableLayoutPanel tableLayoutPanel1;
    private KReaButton btnNouveau;
    private KReaButton btnNouveauScript;
    private KReaButton btnOuvrir;
    private KReaButton btnOuvrirScript;
    private KReaButton btnExemples;
    private KReaButton btnOuvrirDernier;
    private ListBox lstRecentProjects;
    private KReaButton btnQuitter;

    public SelectionProjetForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Read by the caller only after an OK result; before a choice it keeps the enum default,
    /// Nouveau.
    /// </summary>
    public EnumActionDemarrageProjet ChoixActionDemarrage { get; set; }

    /// <summary>
    /// Empty unless a project file was picked; Choose resets it on every choice.
    /// </summary>
    public string SelectedProjectPath { get; set; } = string.Empty;

    public string SelectedScriptPath { get; set; } = string.Empty;

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        // The recent projects are read again at each showing: the main form shows this dialog
        // again after a failed start.
        lstRecentProjects.Items.Clear();
        // The first recent project is preselected so open-recent works without a click.
        foreach (var path in ProgramOptions.CurrentProgramOptions.RecentOpenedProjects)
        {
            lstRecentProjects.Items.Add(path);
        }
        if (lstRecentProjects.Items.Count > 0)
        {
            lstRecentProjects.SelectedIndex = 0;
        }
        btnOuvrirDernier.Enabled = lstRecentProjects.Items.Count > 0;
    }

    /// <summary>
    /// Both paths are overwritten on each call, so a path from an earlier choice never carries
    /// over. Setting DialogResult closes the modal dialog.
    /// </summary>
    private void Choose(EnumActionDemarrageProjet choix, string projectPath = "", string scriptPath = "")
    {
        ChoixActionDemarrage = choix;
        SelectedProjectPath = projectPath;
        SelectedScriptPath = scriptPath;
        DialogResult = DialogResult.OK;
    }

    private void BtnNouveau_Click(object sender, EventArgs e)
    {
        Choose(EnumActionDemarrageProjet.Nouveau);
    }

    private void BtnNouveauScript_Click(object sender, EventArgs e)
    {
        Choose(EnumActionDemarrageProjet.NouveauScript);
    }

    private void BtnOuvrir_Click(object sender, EventArgs e)
    {
        using var dialog = TSFileDialog.GetOpenProjectFileDialog();
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            // Its sixth filter is the script files, as MainForm.OpenProjectDialog reads it: a script opens in script mode.
            Choose(dialog.FilterIndex == 6 ? EnumActionDemarrageProjet.OuvrirScript : EnumActionDemarrageProjet.Ouvrir, dialog.FileName);
        }
    }

    private void BtnOuvrirScript_Click(object sender, EventArgs e)
    {
        using var dialog = TSFileDialog.GetOpenScriptFileDialog();
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            // A script goes in SelectedScriptPath, leaving SelectedProjectPath empty, unlike a
            // script picked through the project dialog.
            Choose(EnumActionDemarrageProjet.OuvrirScript, scriptPath: dialog.FileName);
        }
    }

    private void BtnExemples_Click(object sender, EventArgs e)
    {
        Choose(EnumActionDemarrageProjet.Exemples);
    }

    private void BtnOuvrirDernier_Click(object sender, EventArgs e)
    {
        // A recent entry whose file no longer exists does nothing, and the dialog stays open.
        if (lstRecentProjects.SelectedItem is string path && File.Exists(path))
        {
            Choose(EnumActionDemarrageProjet.OuvrirDernier, path);
        }
    }

    /// <summary>
    /// Double-clicking an entry opens it with the same existence check as the button.
    /// </summary>
    private void LstRecentProjects_DoubleClick(object sender, EventArgs e)
    {
        BtnOuvrirDernier_Click(sender, e);
    }

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        // Cancel closes the dialog with no choice recorded.
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Rows 0 to 5 are fixed-height buttons, row 6 holds the recent list and takes the remaining
    /// height, and row 7 holds Quitter.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel1 = new TableLayoutPanel();
        btnNouveau = new KReaButton();
        btnNouveauScript = new KReaButton();
        btnOuvrir = new KReaButton();
        btnOuvrirScript = new KReaButton();
        btnExemples = new KReaButton();
        btnOuvrirDernier = new KReaButton();
        lstRecentProjects = new ListBox();
        btnQuitter = new KReaButton();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(btnNouveau, 0, 0);
        tableLayoutPanel1.Controls.Add(btnNouveauScript, 0, 1);
        tableLayoutPanel1.Controls.Add(btnOuvrir, 0, 2);
        tableLayoutPanel1.Controls.Add(btnOuvrirScript, 0, 3);
        tableLayoutPanel1.Controls.Add(btnExemples, 0, 4);
        tableLayoutPanel1.Controls.Add(btnOuvrirDernier, 0, 5);
        tableLayoutPanel1.Controls.Add(lstRecentProjects, 0, 6);
        tableLayoutPanel1.Controls.Add(btnQuitter, 0, 7);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 8;
        for (int i = 0; i < 6; i++)
        {
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
        }
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
        tableLayoutPanel1.TabIndex = 0;
        // 
        // buttons
        // 
        InitButton(btnNouveau, "btnNouveau", "Nouveau projet_", 0, BtnNouveau_Click);
        InitButton(btnNouveauScript, "btnNouveauScript", "Nouveau script_", 1, BtnNouveauScript_Click);
        InitButton(btnOuvrir, "btnOuvrir", "Ouvrir un projet_", 2, BtnOuvrir_Click);
        InitButton(btnOuvrirScript, "btnOuvrirScript", "Ouvrir un script_", 3, BtnOuvrirScript_Click);
        InitButton(btnExemples, "btnExemples", "Ouvrir un exemple_", 4, BtnExemples_Click);
        InitButton(btnOuvrirDernier, "btnOuvrirDernier", "Ouvrir le projet récent choisi_", 5, BtnOuvrirDernier_Click);
        InitButton(btnQuitter, "btnQuitter", "Quitter_", 7, BtnQuitter_Click);
        // 
        // lstRecentProjects
        // 
        lstRecentProjects.Dock = DockStyle.Fill;
        lstRecentProjects.HorizontalScrollbar = true;
        lstRecentProjects.Name = "lstRecentProjects";
        lstRecentProjects.TabIndex = 6;
        lstRecentProjects.DoubleClick += LstRecentProjects_DoubleClick;
        // 
        // SelectionProjetForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnQuitter;
        ClientSize = new Size(460, 400);
        Controls.Add(tableLayoutPanel1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "SelectionProjetForm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Démarrage_";
        tableLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// The tab index passed in matches the button's row, so Tab follows the visual order.
    /// </summary>
    private static void InitButton(KReaButton button, string name, string text, int tabIndex, EventHandler click)
    {
        button.Dock = DockStyle.Fill;
        button.Name = name;
        button.Text = text;
        button.TabIndex = tabIndex;
        button.Click += click;
    }
}
