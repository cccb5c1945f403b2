namespace KRea.Gui.Forms;

using System;
using System.Windows;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;

/// <summary>
/// Provides a calculation form for Coulomb's theory of soil pressure, deriving the active and passive horizontal
/// pressure coefficients (Ka and Kp). The form collects friction, wall, slope and obliquity parameters and transfers
/// the results back to the editing form.
/// </summary>
public class CoulombForm : AssistantForm, IEventSink<Assistant>
{
	/// <summary>Type (poussée or butée) of the currently displayed calculation.</summary>
	private AssistantCoulomb.EnumAssistantCoulombType _typePousseeButee;

	/// <summary>Determines whether this assistant also computes Kay and Kpy values for the whole project.</summary>
	private readonly bool _calculKayKpy;

	/// <summary>Localised label displaying the unit of the angle of internal friction.</summary>
	private KReaLabel lblSymbolAngleFrottement;

	/// <summary>Localised label displaying the unit of the slope (inclination) angle.</summary>
	private KReaLabel lblSymbolInclinaison;

	/// <summary>Localised label displaying the unit of the wall (écran) angle.</summary>
	private KReaLabel lblSymbolAngleEcran;

	/// <summary>Localised label displaying the unit of the obliquity of the stress.</summary>
	private KReaLabel lblSymbolObliquite;

	/// <summary>Wraps the calculation-type radio group (poussée / butée).</summary>
	private KReaGroupBox gbxType;

	/// <summary>Wraps the computed coefficient values.</summary>
	private KReaGroupBox gbxValeur;

	/// <summary>Transfers the computed coefficient to the main editing form.</summary>
	private KReaButton btnTransferer;

	/// <summary>Closes the Coulomb assistant form.</summary>
	private KReaButton btnQuitter;

	/// <summary>Localised label for the horizontal component value.</summary>
	private KReaLabel lblValeurHorizontal;

	/// <summary>Read-only text box displaying the horizontal component of the coefficient.</summary>
	private KReaTextBox txtValeurHorizontal;

	/// <summary>Localised label for the inclined-value caption.</summary>
	private KReaLabel lblValeurInclineeDelta;
	
	/// <summary>Read-only text box displaying the inclined component of the coefficient (T).</summary>
	private KReaTextBox T;

	/// <summary>Selects the type of calculation (poussée/butée).</summary>
	private KReaRadioButton ctlTypeRadio;

	/// <summary>Input for the angle of internal friction of the soil.</summary>
	private KReaLabelValue txtAngleFrottement;

	/// <summary>Input for the obliquity of the stress relative to the normal to the wall.</summary>
	private KReaLabelValue txtObliquite;

	/// <summary>Input for the slope (inclination) angle of the ground surface.</summary>
	private KReaLabelValue txtInclinaison;

	/// <summary>Input for the angle of the wall with the vertical.</summary>
	private KReaLabelValue txtAngleEcran;

	/// <summary>Shared assistant grouping Coulomb calculations for the whole project.</summary>
	private AssistantKayKpy _assistantKayKpy = new AssistantKayKpy();

	/// <summary>Snapshot of the selected soil used to initialize the form inputs.</summary>
	private readonly Soil _soil;

	/// <summary>Callback invoked to push the resulting coefficient back to the main form.</summary>
	private readonly Action<AssistantKayKpy> _delegateUpdateKaKpFromAssistant;

	/// <summary>Static image box holding the Coulomb figure.</summary>
	private KReaPictureEdit pbxCoulomb;

	/// <summary>Container of the form's components.</summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Initializes a new instance of the <see cref="CoulombForm"/> class.
	/// </summary>
	/// <param name="delegateUpdateKaKpFromAssistant">Callback executed to push the resulting coefficient back to the main form.</param>
	/// <param name="assistantProjet">Existing assistant data of the project whose selected coefficients are being edited.</param>
	/// <param name="selectedSoil">Soil whose properties initialize the default input values.</param>
	/// <param name="calculKayKpy">Determines whether the form also computes Kay and Kpy values for the whole project.</param>
	/// <param name="fromEditionForm">Indicates whether the form is opened from the editing form (transfer button visible).</param>
	public CoulombForm(Action<AssistantKayKpy> delegateUpdateKaKpFromAssistant, AssistantKayKpy assistantProjet, Soil selectedSoil = null, bool calculKayKpy = true, bool fromEditionForm = true)
	{
		//  Disable Control Updates Events
		IsFormLoading = true;

		// Controls must exist before any of the lines below touch them. IsFormLoading is already
		// set so that value-change events are ignored during setup.
		this.InitializeComponent();

		this.btnTransferer.Visible = fromEditionForm;
		// From the editing form the obliquity is not editable. It comes from the soil (see
		// OnSaveToDataKaKp).
		this.txtObliquite.Enabled = !fromEditionForm;
		this._delegateUpdateKaKpFromAssistant = delegateUpdateKaKpFromAssistant;

		GuiTools.CreateRadioGroupFromEnum(
			typeof(AssistantCoulomb.EnumAssistantCoulombType),
			this.ctlTypeRadio,
			null);
		// A value must be selected before OnDataUpdated and InitGbxTitle run, because both cast or
		// compare SelectedItem and would fail on null.
		this.ctlTypeRadio.SelectedItem = AssistantCoulomb.EnumAssistantCoulombType.Poussee;

		// The subscription is made on the form's own assistant instance, which is then filled by
		// CopyFrom rather than replaced, so the subscription stays valid.
		Tools.SubscribeSinkToSource(this, this._assistantKayKpy);

		this.AddValueUpdatedHandler(this, this.ValueUpdatedEvent);

		// This flag must be set before the seeding calls below, because UpdateSourceDefaultValues
		// reads it to lock the type selector.
		this._calculKayKpy = calculKayKpy;

		if (selectedSoil != null)
		{
			this._soil = new Soil();
			this._soil.CopyFrom(selectedSoil, true, true);
		}

		if (assistantProjet != null)
		{
			// The form edits its own instance, which is handed to the callback only on transfer.
			this._assistantKayKpy.CopyFrom(assistantProjet);
		}

		// A side already computed with Coulomb keeps its stored inputs. Only the other sides are
		// seeded with defaults.
		if (this._assistantKayKpy.SelectedAssistantKa != AssistantKayKpy.EnumAssistantKayKpy.Coulomb)
		{
			this.UpdateSourceDefaultValues(
				this._assistantKayKpy.AssistantCoulombKa,
				selectedSoil,
				AssistantCoulomb.EnumAssistantCoulombType.Poussee);
		}
		if (this._assistantKayKpy.SelectedAssistantKp != AssistantKayKpy.EnumAssistantKayKpy.Coulomb)
		{
			this.UpdateSourceDefaultValues(
				this._assistantKayKpy.AssistantCoulombKp,
				selectedSoil,
				AssistantCoulomb.EnumAssistantCoulombType.Butee);
		}

		// Mettre à jour l'affichage avec la valeur par défaut
		this.OnDataUpdated(this._assistantKayKpy);

		// Valeurs par défaut pour l'UI
		this._assistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
		// The sides are reset to manual after display. Only the side the user transfers is marked
		// as Coulomb (see BtnTransferer_Click), so closing without transfer selects nothing.
		this._assistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Aucun;

		// Enable Control Updates Events
		IsFormLoading = false;
	}
	
	/// <summary>
	/// Seeds the Coulomb source assistant with sensible default values based on the given soil when
	/// no calculation has been performed yet, and configures the type selector accordingly.
	/// </summary>
	/// <param name="assistantCoulomb">Coulomb source assistant instance to complete with initial values.</param>
	/// <param name="selectedSoil">Soil providing default friction angle and stress obliquity values.</param>
	/// <param name="type">Calculation type (poussée or butée) the assistant corresponds to.</param>
	private void UpdateSourceDefaultValues(AssistantCoulomb assistantCoulomb, Soil selectedSoil, AssistantCoulomb.EnumAssistantCoulombType type)
	{
		// An empty wall angle or slope defaults to 0, meaning a vertical wall and horizontal
		// ground.
		if (assistantCoulomb.AngleEcranVerticale.IsNullOrVoid())
		{
			assistantCoulomb.AngleEcranVerticale.SetValue("0");
		}

		if (assistantCoulomb.InclinaisonSurfaceLibreRapportHorizontale.IsNullOrVoid())
		{
			assistantCoulomb.InclinaisonSurfaceLibreRapportHorizontale.SetValue("0");
		}

		if (selectedSoil != null)
		{
			// The friction angle is taken from the soil only when none is stored yet.
			if (assistantCoulomb.AngleFrottementSol.IsNullOrVoid())
			{
				assistantCoulomb.AngleFrottementSol.CopyFrom(selectedSoil.AngleFrottement);
			}

			// Unlike the friction angle, the obliquity ratio is always overwritten from the soil
			// whenever a soil is given, even if the assistant already held one.
			if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
			{
				assistantCoulomb.RapportObliquiteContraintesSurAngleFrottement.CopyFrom(selectedSoil.ObliquiteContraintePoussee);
			}
			else
			{
				assistantCoulomb.RapportObliquiteContraintesSurAngleFrottement.CopyFrom(selectedSoil.ObliquiteContrainteButee);
			}
		}

		assistantCoulomb.TypePousseeButee = type;

		// When Kay/Kpy are not computed, the form is locked to butée. This runs only from the
		// seeding calls, so it applies only when at least one side was seeded.
		if (!this._calculKayKpy)
		{
			this.ctlTypeRadio.Enabled = false;
			this.ctlTypeRadio.SelectedItem = AssistantCoulomb.EnumAssistantCoulombType.Butee;
		}
	}

	/// <summary>
	/// Clears all dependencies and event handlers held by this form.
	/// </summary>
	public void ClearDependencies()
	{
		// Unsubscribe before dropping the reference. After this, any method using _assistantKayKpy
		// would hit a null reference.
		this.OnShallUnsubscribe(this._assistantKayKpy);
		this._assistantKayKpy = null;
	}

	/// <summary>
	/// Initializes the title of the results group according to the currently selected calculation type.
	/// </summary>
	public void InitGbxTitle()
	{
		if (this.ctlTypeRadio.SelectedItem.Equals(AssistantCoulomb.EnumAssistantCoulombType.Butee))
		{
			this.gbxValeur.Text = $"{Project.Localizer["CoulombForm.Control.gbxValeurKpy", LocalizedGroup.Forms]}";
		}
		else
		{
			this.gbxValeur.Text = $"{Project.Localizer["CoulombForm.Control.gbxValeurKay", LocalizedGroup.Forms]}";
		}
	}

	/// <summary>
	/// Handles Coulomb form load event.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	private void CoulombForm_Load(object sender, EventArgs e)
	{
		this.InitGbxTitle();
	}

	/// <summary>
	/// Closes the Coulomb form when the user clicks the quit button.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	private void BtnQuitter_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	/// <summary>
	/// Transfers the current coefficient to the main editing form, closing this form when it is used on its own.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	private void BtnTransferer_Click(object sender, EventArgs e)
	{
		// SelectedItem holds the enum value set up by CreateRadioGroupFromEnum, so the cast
		// depends on that setup.
		AssistantCoulomb.EnumAssistantCoulombType type = (AssistantCoulomb.EnumAssistantCoulombType)this.ctlTypeRadio.SelectedItem;

		if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
		{
			this._assistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Coulomb;
		}
		else
		{
			this._assistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Coulomb;
		}

		// Transmettre les valeurs de ce formulaire au formulaire d'edition
		this._delegateUpdateKaKpFromAssistant.Invoke(this._assistantKayKpy);

		// Without the Kay/Kpy calculation, setting DialogResult on a modal form closes it.
		// Otherwise the form stays open so the other side can be transferred too.
		if (!this._calculKayKpy)
		{
			this.DialogResult = DialogResult.OK;
		}
	}

	/// <summary>
	/// Refreshes the displayed coefficient values and the calculation title from the given assistant.
	/// </summary>
	/// <param name="assistantSource">Assistant carrying the source Coulomb data to display.</param>
	public void OnDataUpdated(Assistant assistantSource)
	{
		// Recuperer la source de donnees:
		AssistantKayKpy source = (AssistantKayKpy)assistantSource;

		AssistantCoulomb.EnumAssistantCoulombType type = (AssistantCoulomb.EnumAssistantCoulombType)this.ctlTypeRadio.SelectedItem;

		// Securite:
		this._typePousseeButee = type;

		// Integrity is checked only for the side about to be displayed.
		if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
		{
			source.AssistantCoulombKa.CheckIntegrity();
		}
		else
		{
			source.AssistantCoulombKp.CheckIntegrity();
		}

		// Mettre a jour l'interface graphique
		this.InitGbxTitle();
		if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
		{
			this.OnDataUpdatedKaKp(source.AssistantCoulombKa);
		}
		else
		{
			this.OnDataUpdatedKaKp(source.AssistantCoulombKp);
		}

		// In this program variant, the friction angle and obliquity cannot be edited and stay as
		// seeded.
		if (Configuration.ProgramName == Configuration.EnumProgram.KPYADVANCE)
		{
			this.txtAngleFrottement.Enabled = false;
			this.txtObliquite.Enabled = false;
		}

		// Permettre la saisie dans les controles (si on venait de copier la source dans le formulaire)
		GuiTools.UpdateControlsIfFormEmpty(this);
	}

	/// <summary>
	/// Copies the display values of the selected Coulomb mode (poussée or butée) into the form controls.
	/// </summary>
	/// <param name="source">Source data containing both the input angles and the computed coefficient values.</param>
	private void OnDataUpdatedKaKp(AssistantCoulomb source)
	{
		this.txtAngleEcran.SetValueFromSource(source.AngleEcranVerticale, false);
		this.txtAngleFrottement.SetValueFromSource(source.AngleFrottementSol, false);
		this.txtInclinaison.SetValueFromSource(source.InclinaisonSurfaceLibreRapportHorizontale, false);
		this.txtObliquite.SetValueFromSource(source.RapportObliquiteContraintesSurAngleFrottement, false);

		// Computed results are read-only here and are never saved back in OnSaveToDataKaKp.
		this.txtValeurHorizontal.SetValueFromSource(source.ValeurHorizontale);
		this.T.SetValueFromSource(source.ValeurInclinee);
	}

	/// <summary>
	/// Saves the current form inputs back into the given assistant data.
	/// </summary>
	/// <param name="assistantSource">Assistant that will receive the edited input values.</param>
	public void OnSaveToData(Assistant assistantSource)
	{
		// Recuperer la source de donnees:
		AssistantKayKpy source = (AssistantKayKpy)assistantSource;

		// Uses the recorded side rather than the radio, matching what OnDataUpdated last
		// displayed.
		if (this._typePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
		{
			this.OnSaveToDataKaKp(source.AssistantCoulombKa, this._typePousseeButee);
		}
		else
		{
			this.OnSaveToDataKaKp(source.AssistantCoulombKp, this._typePousseeButee);
		}
	}

	/// <summary>
	/// Copies the current form inputs into the given Coulomb assistant, taking the stress obliquity from the soil when one is set.
	/// </summary>
	/// <param name="source">Assistant (poussée or butée) receiving the edited input values.</param>
	/// <param name="type">Type of the calculation the assistant corresponds to.</param>
	private void OnSaveToDataKaKp(AssistantCoulomb source, AssistantCoulomb.EnumAssistantCoulombType type)
	{
		// Securite:
		source.TypePousseeButee = type;

		source.AngleEcranVerticale.SaveInputValue(this.txtAngleEcran.Text);
		source.AngleFrottementSol.SaveInputValue(this.txtAngleFrottement.Text);
		source.InclinaisonSurfaceLibreRapportHorizontale.SaveInputValue(this.txtInclinaison.Text);

		// When a soil is set, the obliquity typed by the user is replaced by the soil's value for
		// this side. The control is refreshed first, so that the save below reads the soil's value
		// from it.
		if (source.TypePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Butee)
		{
			if (this._soil != null)
			{
				this.txtObliquite.SetValueFromSource(this._soil.ObliquiteContrainteButee, false);
			}
		}
		else
		{
			if (this._soil != null)
			{
				this.txtObliquite.SetValueFromSource(this._soil.ObliquiteContraintePoussee, false);
			}
		}

		source.RapportObliquiteContraintesSurAngleFrottement.SaveInputValue(this.txtObliquite.Text);
	}

	/// <summary>
	/// Unsubscribes this form from the event sources of the given assistant before it is replaced or closed.
	/// </summary>
	/// <param name="assistantSource">Assistant whose event subscriptions must be removed.</param>
	public void OnShallUnsubscribe(Assistant assistantSource)
	{
		Tools.UnSubscribeSinkFromSource(this, assistantSource);
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates and lays out the controls of the form.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoulombForm));
		this.pbxCoulomb = new KReaPictureEdit();
		this.lblSymbolAngleFrottement = new KReaLabel();
		this.lblSymbolInclinaison = new KReaLabel();
		this.lblSymbolAngleEcran = new KReaLabel();
		this.lblSymbolObliquite = new KReaLabel();
		this.gbxType = new KReaGroupBox();
		this.ctlTypeRadio = new KReaRadioButton();
		this.gbxValeur = new KReaGroupBox();
		this.lblValeurHorizontal = new KReaLabel();
		this.txtValeurHorizontal = new KReaTextBox();
		this.lblValeurInclineeDelta = new KReaLabel();
		this.T = new KReaTextBox();
		this.btnTransferer = new KReaButton();
		this.btnQuitter = new KReaButton();
		this.txtAngleFrottement = new KReaLabelValue();
		this.txtObliquite = new KReaLabelValue();
		this.txtInclinaison = new KReaLabelValue();
		this.txtAngleEcran = new KReaLabelValue();
		((System.ComponentModel.ISupportInitialize)this.pbxCoulomb.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gbxType).BeginInit();
		this.gbxType.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.ctlTypeRadio.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gbxValeur).BeginInit();
		this.gbxValeur.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.txtValeurHorizontal.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.T.Properties).BeginInit();
		this.SuspendLayout();
		// 
		// kReaToolTip
		// 
		this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
		this.kReaToolTip.Appearance.Options.UseBackColor = true;
		// 
		// pbxCoulomb
		// 
		this.pbxCoulomb.EditValue = global::KRea.Properties.Resources.Coulomb;
		this.pbxCoulomb.Location = new System.Drawing.Point(13, 10);
		this.pbxCoulomb.Name = "pbxCoulomb";
		this.pbxCoulomb.Properties.AllowFocused = false;
		this.pbxCoulomb.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.pbxCoulomb.Properties.Appearance.Options.UseBackColor = true;
		this.pbxCoulomb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pbxCoulomb.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
		this.pbxCoulomb.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
		this.pbxCoulomb.Size = new System.Drawing.Size(292, 260);
		this.pbxCoulomb.TabIndex = 0;
		// 
		// lblSymbolAngleFrottement
		// 
		this.lblSymbolAngleFrottement.Appearance.ForeColor = System.Drawing.Color.Black;
		this.lblSymbolAngleFrottement.Appearance.Options.UseForeColor = true;
		this.lblSymbolAngleFrottement.DataTypeName = EnumDataType.Undefined;
		this.lblSymbolAngleFrottement.IsLocalized = true;
		this.lblSymbolAngleFrottement.IsPerSystemUnitData = false;
		this.lblSymbolAngleFrottement.Location = new System.Drawing.Point(310, 16);
		this.lblSymbolAngleFrottement.MessageType = EnumMessageType.SimpleMessage;
		this.lblSymbolAngleFrottement.Name = "lblSymbolAngleFrottement";
		this.lblSymbolAngleFrottement.SharedLocalizedString = null;
		this.lblSymbolAngleFrottement.Size = new System.Drawing.Size(17, 16);
		this.lblSymbolAngleFrottement.TabIndex = 0;
		this.lblSymbolAngleFrottement.Text = "Φ_";
		// 
		// lblSymbolInclinaison
		// 
		this.lblSymbolInclinaison.Appearance.ForeColor = System.Drawing.Color.Black;
		this.lblSymbolInclinaison.Appearance.Options.UseForeColor = true;
		this.lblSymbolInclinaison.DataTypeName = EnumDataType.Undefined;
		this.lblSymbolInclinaison.IsLocalized = true;
		this.lblSymbolInclinaison.IsPerSystemUnitData = false;
		this.lblSymbolInclinaison.Location = new System.Drawing.Point(310, 53);
		this.lblSymbolInclinaison.MessageType = EnumMessageType.SimpleMessage;
		this.lblSymbolInclinaison.Name = "lblSymbolInclinaison";
		this.lblSymbolInclinaison.SharedLocalizedString = null;
		this.lblSymbolInclinaison.Size = new System.Drawing.Size(15, 16);
		this.lblSymbolInclinaison.TabIndex = 2;
		this.lblSymbolInclinaison.Text = "β_";
		// 
		// lblSymbolAngleEcran
		// 
		this.lblSymbolAngleEcran.Appearance.ForeColor = System.Drawing.Color.Black;
		this.lblSymbolAngleEcran.Appearance.Options.UseForeColor = true;
		this.lblSymbolAngleEcran.DataTypeName = EnumDataType.Undefined;
		this.lblSymbolAngleEcran.IsLocalized = true;
		this.lblSymbolAngleEcran.IsPerSystemUnitData = false;
		this.lblSymbolAngleEcran.Location = new System.Drawing.Point(310, 92);
		this.lblSymbolAngleEcran.MessageType = EnumMessageType.SimpleMessage;
		this.lblSymbolAngleEcran.Name = "lblSymbolAngleEcran";
		this.lblSymbolAngleEcran.SharedLocalizedString = null;
		this.lblSymbolAngleEcran.Size = new System.Drawing.Size(15, 16);
		this.lblSymbolAngleEcran.TabIndex = 4;
		this.lblSymbolAngleEcran.Text = "λ_";
		// 
		// lblSymbolObliquite
		// 
		this.lblSymbolObliquite.Appearance.ForeColor = System.Drawing.Color.Black;
		this.lblSymbolObliquite.Appearance.Options.UseForeColor = true;
		this.lblSymbolObliquite.DataTypeName = EnumDataType.Undefined;
		this.lblSymbolObliquite.IsLocalized = true;
		this.lblSymbolObliquite.IsPerSystemUnitData = false;
		this.lblSymbolObliquite.Location = new System.Drawing.Point(310, 138);
		this.lblSymbolObliquite.MessageType = EnumMessageType.SimpleMessage;
		this.lblSymbolObliquite.Name = "lblSymbolObliquite";
		this.lblSymbolObliquite.SharedLocalizedString = null;
		this.lblSymbolObliquite.Size = new System.Drawing.Size(28, 16);
		this.lblSymbolObliquite.TabIndex = 6;
		this.lblSymbolObliquite.Text = "δ/Φ_";
		// 
		// gbxType
		// 
		this.gbxType.Controls.Add(this.ctlTypeRadio);
		this.gbxType.IsLocalized = true;
		this.gbxType.Location = new System.Drawing.Point(310, 187);
		this.gbxType.Name = "gbxType";
		this.gbxType.Size = new System.Drawing.Size(158, 82);
		this.gbxType.TabIndex = 8;
		this.gbxType.Text = "Type_";
		// 
		// ctlTypeRadio
		// 
		this.ctlTypeRadio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ctlTypeRadio.IsControlLoading = false;
		this.ctlTypeRadio.IsNotifyValueChangedControl = true;
		this.ctlTypeRadio.Location = new System.Drawing.Point(5, 24);
		this.ctlTypeRadio.Name = "ctlTypeRadio";
		this.ctlTypeRadio.Properties.AllowMouseWheel = false;
		this.ctlTypeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.ctlTypeRadio.Properties.Appearance.Options.UseBackColor = true;
		this.ctlTypeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
		this.ctlTypeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
		{
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Poussée_"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Butée_")
		});
		this.ctlTypeRadio.SelectedItem = null;
		this.ctlTypeRadio.Size = new System.Drawing.Size(148, 54);
		this.ctlTypeRadio.TabIndex = 0;
		// 
		// gbxValeur
		// 
		this.gbxValeur.Controls.Add(this.lblValeurHorizontal);
		this.gbxValeur.Controls.Add(this.txtValeurHorizontal);
		this.gbxValeur.Controls.Add(this.lblValeurInclineeDelta);
		this.gbxValeur.Controls.Add(this.T);
		this.gbxValeur.IsLocalized = true;
		this.gbxValeur.Location = new System.Drawing.Point(474, 187);
		this.gbxValeur.Name = "gbxValeur";
		this.gbxValeur.Size = new System.Drawing.Size(187, 82);
		this.gbxValeur.TabIndex = 9;
		this.gbxValeur.Text = "Valeur de Kaγ";
		// 
		// lblValeurHorizontal
		// 
		this.lblValeurHorizontal.Appearance.ForeColor = System.Drawing.Color.Black;
		this.lblValeurHorizontal.Appearance.Options.UseForeColor = true;
		this.lblValeurHorizontal.DataTypeName = EnumDataType.Undefined;
		this.lblValeurHorizontal.IsLocalized = true;
		this.lblValeurHorizontal.IsPerSystemUnitData = false;
		this.lblValeurHorizontal.Location = new System.Drawing.Point(84, 57);
		this.lblValeurHorizontal.MessageType = EnumMessageType.SimpleMessage;
		this.lblValeurHorizontal.Name = "lblValeurHorizontal";
		this.lblValeurHorizontal.SharedLocalizedString = null;
		this.lblValeurHorizontal.Size = new System.Drawing.Size(72, 16);
		this.lblValeurHorizontal.TabIndex = 3;
		this.lblValeurHorizontal.Text = "(horizontal)_";
		// 
		// txtValeurHorizontal
		// 
		this.txtValeurHorizontal.Enabled = false;
		this.txtValeurHorizontal.IsBeingModified = false;
		this.txtValeurHorizontal.IsKeyUpManaged = false;
		this.txtValeurHorizontal.IsLocalized = true;
		this.txtValeurHorizontal.Location = new System.Drawing.Point(8, 53);
		this.txtValeurHorizontal.Name = "txtValeurHorizontal";
		this.txtValeurHorizontal.Size = new System.Drawing.Size(70, 30);
		this.txtValeurHorizontal.TabIndex = 2;
		// 
		// lblValeurInclineeDelta
		// 
		this.lblValeurInclineeDelta.Appearance.ForeColor = System.Drawing.Color.Black;
		this.lblValeurInclineeDelta.Appearance.Options.UseForeColor = true;
		this.lblValeurInclineeDelta.DataTypeName = EnumDataType.Undefined;
		this.lblValeurInclineeDelta.IsLocalized = true;
		this.lblValeurInclineeDelta.IsPerSystemUnitData = false;
		this.lblValeurInclineeDelta.Location = new System.Drawing.Point(84, 31);
		this.lblValeurInclineeDelta.MessageType = EnumMessageType.SimpleMessage;
		this.lblValeurInclineeDelta.Name = "lblValeurInclineeDelta";
		this.lblValeurInclineeDelta.SharedLocalizedString = null;
		this.lblValeurInclineeDelta.Size = new System.Drawing.Size(89, 16);
		this.lblValeurInclineeDelta.TabIndex = 1;
		this.lblValeurInclineeDelta.Text = "(inclinee de δ)_";
		// 
		// T
		// 
		this.T.Enabled = false;
		this.T.IsBeingModified = false;
		this.T.IsKeyUpManaged = false;
		this.T.IsLocalized = true;
		this.T.Location = new System.Drawing.Point(8, 27);
		this.T.Name = "T";
		this.T.Size = new System.Drawing.Size(70, 30);
		this.T.TabIndex = 0;
		// 
		// btnTransferer
		// 
		this.btnTransferer.IsLocalized = true;
		this.btnTransferer.Location = new System.Drawing.Point(501, 275);
		this.btnTransferer.Name = "btnTransferer";
		this.btnTransferer.Size = new System.Drawing.Size(75, 23);
		this.btnTransferer.TabIndex = 10;
		this.btnTransferer.Text = "Transferer_";
		this.btnTransferer.Click += new System.EventHandler(this.BtnTransferer_Click);
		// 
		// btnQuitter
		// 
		this.btnQuitter.IsLocalized = true;
		this.btnQuitter.Location = new System.Drawing.Point(586, 275);
		this.btnQuitter.Name = "btnQuitter";
		this.btnQuitter.Size = new System.Drawing.Size(75, 23);
		this.btnQuitter.TabIndex = 11;
		this.btnQuitter.Text = "Quitter_";
		this.btnQuitter.Click += new System.EventHandler(this.BtnQuitter_Click);
		// 
		// txtAngleFrottement
		// 
		this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.txtAngleFrottement.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
		this.txtAngleFrottement.IsKeyUpManaged = true;
		this.txtAngleFrottement.IsLocalized = true;
		this.txtAngleFrottement.IsReadOnly = false;
		this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.txtAngleFrottement.LabelMessageType = EnumMessageType.SimpleMessage;
		this.txtAngleFrottement.LabelText = "Angle de frottement reel_";
		this.txtAngleFrottement.LabelUnitWidth = 10;
		this.txtAngleFrottement.LabelValueMessageType = EnumMessageType.SimpleMessage;
		this.txtAngleFrottement.LabelWidth = 220;
		this.txtAngleFrottement.Location = new System.Drawing.Point(342, 12);
		this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2);
		this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(120, 20);
		this.txtAngleFrottement.Name = "txtAngleFrottement";
		this.txtAngleFrottement.SharedLocalizedString = null;
		this.txtAngleFrottement.Size = new System.Drawing.Size(322, 25);
		this.txtAngleFrottement.TabIndex = 1;
		this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
		this.txtAngleFrottement.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.txtAngleFrottement.TextBoxWidth = 70;
		// 
		// txtObliquite
		// 
		this.txtObliquite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.txtObliquite.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
		this.txtObliquite.Enabled = false;
		this.txtObliquite.IsKeyUpManaged = true;
		this.txtObliquite.IsLocalized = true;
		this.txtObliquite.IsReadOnly = false;
		this.txtObliquite.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.txtObliquite.LabelMessageType = EnumMessageType.SimpleMessage;
		this.txtObliquite.LabelText = "Obliquite de la contrainte de poussee ou de butee par rapport à la normale à l'ecran_";
		this.txtObliquite.LabelUnitWidth = 10;
		this.txtObliquite.LabelValueMessageType = EnumMessageType.SimpleMessage;
		this.txtObliquite.LabelWidth = 220;
		this.txtObliquite.Location = new System.Drawing.Point(342, 128);
		this.txtObliquite.Margin = new System.Windows.Forms.Padding(2);
		this.txtObliquite.MinimumSize = new System.Drawing.Size(120, 20);
		this.txtObliquite.Name = "txtObliquite";
		this.txtObliquite.SharedLocalizedString = null;
		this.txtObliquite.Size = new System.Drawing.Size(322, 54);
		this.txtObliquite.TabIndex = 7;
		this.txtObliquite.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
		this.txtObliquite.TextBoxMargin = new System.Windows.Forms.Padding(3, 15, 3, 0);
		this.txtObliquite.TextBoxWidth = 70;
		// 
		// txtInclinaison
		// 
		this.txtInclinaison.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.txtInclinaison.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
		this.txtInclinaison.IsKeyUpManaged = true;
		this.txtInclinaison.IsLocalized = true;
		this.txtInclinaison.IsReadOnly = false;
		this.txtInclinaison.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.txtInclinaison.LabelMessageType = EnumMessageType.SimpleMessage;
		this.txtInclinaison.LabelText = "Inclinaison de la surface libre par rapport à l'horizontale_";
		this.txtInclinaison.LabelUnitWidth = 10;
		this.txtInclinaison.LabelValueMessageType = EnumMessageType.SimpleMessage;
		this.txtInclinaison.LabelWidth = 220;
		this.txtInclinaison.Location = new System.Drawing.Point(342, 43);
		this.txtInclinaison.Margin = new System.Windows.Forms.Padding(2);
		this.txtInclinaison.MinimumSize = new System.Drawing.Size(120, 20);
		this.txtInclinaison.Name = "txtInclinaison";
		this.txtInclinaison.SharedLocalizedString = null;
		this.txtInclinaison.Size = new System.Drawing.Size(322, 36);
		this.txtInclinaison.TabIndex = 3;
		this.txtInclinaison.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
		this.txtInclinaison.TextBoxMargin = new System.Windows.Forms.Padding(3, 6, 3, 0);
		this.txtInclinaison.TextBoxWidth = 70;
		// 
		// txtAngleEcran
		// 
		this.txtAngleEcran.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.txtAngleEcran.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
		this.txtAngleEcran.IsKeyUpManaged = true;
		this.txtAngleEcran.IsLocalized = true;
		this.txtAngleEcran.IsReadOnly = false;
		this.txtAngleEcran.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.txtAngleEcran.LabelMessageType = EnumMessageType.SimpleMessage;
		this.txtAngleEcran.LabelText = "Angle de l'ecran avec la verticale_";
		this.txtAngleEcran.LabelUnitWidth = 10;
		this.txtAngleEcran.LabelValueMessageType = EnumMessageType.SimpleMessage;
		this.txtAngleEcran.LabelWidth = 220;
		this.txtAngleEcran.Location = new System.Drawing.Point(342, 90);
		this.txtAngleEcran.Margin = new System.Windows.Forms.Padding(2);
		this.txtAngleEcran.MinimumSize = new System.Drawing.Size(120, 20);
		this.txtAngleEcran.Name = "txtAngleEcran";
		this.txtAngleEcran.SharedLocalizedString = null;
		this.txtAngleEcran.Size = new System.Drawing.Size(322, 43);
		this.txtAngleEcran.TabIndex = 5;
		this.txtAngleEcran.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
		this.txtAngleEcran.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.txtAngleEcran.TextBoxWidth = 70;
		// 
		// CoulombForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.ClientSize = new System.Drawing.Size(675, 305);
		this.Controls.Add(this.txtAngleEcran);
		this.Controls.Add(this.txtInclinaison);
		this.Controls.Add(this.txtObliquite);
		this.Controls.Add(this.txtAngleFrottement);
		this.Controls.Add(this.btnQuitter);
		this.Controls.Add(this.btnTransferer);
		this.Controls.Add(this.gbxValeur);
		this.Controls.Add(this.gbxType);
		this.Controls.Add(this.lblSymbolObliquite);
		this.Controls.Add(this.lblSymbolAngleEcran);
		this.Controls.Add(this.lblSymbolInclinaison);
		this.Controls.Add(this.lblSymbolAngleFrottement);
		this.Controls.Add(this.pbxCoulomb);
		this.Font = new System.Drawing.Font("Arial", 9.75F);
		this.IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("CoulombForm.IconOptions.Icon");
		this.Name = "CoulombForm";
		this.Text = "Coulomb_";
		this.Load += new System.EventHandler(this.CoulombForm_Load);
		((System.ComponentModel.ISupportInitialize)this.pbxCoulomb.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gbxType).EndInit();
		this.gbxType.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.ctlTypeRadio.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gbxValeur).EndInit();
		this.gbxValeur.ResumeLayout(false);
		this.gbxValeur.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.txtValeurHorizontal.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.T.Properties).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
