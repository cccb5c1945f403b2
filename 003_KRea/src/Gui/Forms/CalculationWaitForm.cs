/*
 * Shows the wait form during a calculation and is driven through ProcessCommand. InitForm and
 * ShowStageProgressBar resize the first two layout rows and show the key validity.
 * UpdateCalculationOutput appends engine output to the memo, ShowOutput shows or hides that memo,
 * and Update replaces the description. SetCaption and SetDescription copy their text to
 * progressPanel. The cancel button asks the user to confirm before it calls
 * ProjectCalculationService.CancelCalculation.
 */
#region Directives Using

using System;

using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;

using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Services;
using KReaBusinessLibrary;

#endregion

namespace KRea.Gui.Forms;

/// <summary>
/// Fenêtre d'attente de calcul
/// </summary>
public partial class CalculationWaitForm : WaitForm
{
    /// <summary>
    /// These fields are declared here rather than in the designer part, but InitializeComponent
    /// creates and lays them out.
    /// </summary>
    DevExpress.XtraWaitForm.ProgressPanel progressPanel;
    System.Windows.Forms.TableLayoutPanel ctlTableLayout;

    /// <summary>
    /// Constructeur par défaut
    /// </summary>
    public CalculationWaitForm()
    {
        InitializeComponent();

        progressPanel.AutoHeight = true;
    }

    #region Surcharges de méthodes

    /// <summary>
    /// Modifier le titre
    /// </summary>
    public override void SetCaption(string caption)
    {
        base.SetCaption(caption);
        progressPanel.Caption = caption;
    }

    /// <summary>
    /// Modifier la description
    /// </summary>
    public override void SetDescription(string description)
    {
        base.SetDescription(description);
        progressPanel.Description = description;
    }

	public void SetOuputVisible(object isVisible)
	{
		if (isVisible.GetType() != typeof(bool))
			return;

        this.calculationOutputMemoEdit.Visible = (bool)isVisible;
	}

    public override void ProcessCommand(Enum cmd, object arg)
    {
        // The base class handles the command first; the switch then applies the commands this form
        // knows, and any other command value is ignored here.
        base.ProcessCommand(cmd, arg);

        var command = (WaitFormCommand)cmd;

        switch (command)
        {
            case WaitFormCommand.InitForm:
				InitForm(arg);
				break;
			case WaitFormCommand.UpdateCalculationOutput:
				UpdateCalculationOutput(arg);
				break;
			case WaitFormCommand.ShowOutput:
				SetOuputVisible(arg);
				break;
			// A printed report has no engine output: its stage shows the progress panel alone,
			// and its progress text ("Page : n") goes under it.
			case WaitFormCommand.ShowStageProgressBar:
				InitForm(arg);
				break;
			case WaitFormCommand.Update:
				// Only a string argument changes the description.
				if (arg is string text) SetDescription(text);
				break;
        }
    }
	#endregion

	#region Événements Controles

	private void WaitForm1_Load(object sender, EventArgs e)
	{
		progressPanel.Caption = Project.Localizer["CalculationWaitForm.Control.caption", LocalizedGroup.Calculation];
		progressPanel.Description = Project.Localizer["CalculationWaitForm.Control.description", LocalizedGroup.Calculation];
		lblValiditeCle.Text = Project.Localizer["CalculationWaitForm.Control.lblValiditeCle", LocalizedGroup.Calculation];
	}
	#endregion

	#region Methodes Privees

	/// <summary>
	/// Initialiser la forme
	/// </summary>
	void InitForm(object arg)
	{
		if (arg.GetType() != typeof(bool))
			return;

        // Row styles 0 and 1 are written below, so at least two must exist; the designer adds
        // three.
        if (ctlTableLayout.RowStyles.Count <= 1)
            return;

        bool isMinimum = (bool)arg;

		// With true, rows 0 and 1 get heights 100 and 0 (the panel alone); with false, they get 25
		// and 75 (panel and output).
		ctlTableLayout.RowStyles[0].Height = isMinimum ? 100 : 25;
		ctlTableLayout.RowStyles[1].Height = isMinimum ? 0 : 75;

		// The key-validity label adds the localized OK or KO text to its prefix, depending on
		// IsLoggedInLT.
		if (KRea.Protection.ProtectionHelper.Protection.IsLoggedInLT)
			lblValiditeCle.Text = Project.Localizer["CalculationWaitForm.Control.lblValiditeCle", LocalizedGroup.Calculation] + " " + Project.Localizer["CommonMessages.OK", LocalizedGroup.Standard];
		else
			lblValiditeCle.Text = Project.Localizer["CalculationWaitForm.Control.lblValiditeCle", LocalizedGroup.Calculation] + " " + Project.Localizer["CommonMessages.KO", LocalizedGroup.Standard];
	}

	void UpdateCalculationOutput(object arg)
	{
		if (arg.GetType() != typeof(string))
			return;

		string newOutput = (string)arg;

		calculationOutputMemoEdit.Text = $"{calculationOutputMemoEdit.Text}\r\n{newOutput}";
		// Moving the caret to the end before ScrollToCaret keeps the newest line in view, and
		// Update repaints the form at once.
		calculationOutputMemoEdit.SelectionStart = calculationOutputMemoEdit.Text.Length;
		calculationOutputMemoEdit.ScrollToCaret();
		Update();
	}
	#endregion

	private void btnCancel_Click(object sender, EventArgs e)
	{
		var result = System.Windows.Forms.MessageBox.Show(
			Project.Localizer["CalculationWaitForm.Control.ConfirmCancel", LocalizedGroup.Calculation],
			Project.Localizer["CalculationWaitForm.Control.CancelTitle", LocalizedGroup.Calculation],
			System.Windows.Forms.MessageBoxButtons.YesNo,
			System.Windows.Forms.MessageBoxIcon.Question);

		if (result == System.Windows.Forms.DialogResult.Yes)
		{
			// Disabling the button stops a second cancel request, and the description falls back
			// to French text when the localizer returns null.
			btnCancel.Enabled = false;
			ProjectCalculationService.CancelCalculation();
			progressPanel.Description = Project.Localizer["CalculationWaitForm.Cancelling", LocalizedGroup.Standard] ?? "Annulation en cours...";
		}
	}
}
