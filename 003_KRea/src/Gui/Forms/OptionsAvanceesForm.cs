/*
 * Edits a ProjectOptions object in place through a dialog of numeric fields, check boxes and enum
 * combo boxes. The constructor fills and adjusts the combos, loads the options into the controls
 * with OnDataUpdated, subscribes the numeric fields, and then sets which controls are visible with
 * AfficheMasqueControl. Each numeric edit runs CheckIntegrity, which writes every control back
 * into the options and validates the numbers. OnDataUpdated then reloads all controls from the
 * options. The OK button runs CheckIntegrity again and keeps the dialog open when it fails. The
 * two method combos recompute visibility when their selection changes.
 */
namespace KRea.Gui.Forms
{
    using KRea.Gui.Common.Controls;
    using KRea.Gui.Common.Forms;
    using KReaBusinessLibrary;
    using KReaBusinessLibrary.Actions;
    using static KReaBusinessLibrary.Actions.ActionOptionMiverix;
    using KReaBusinessLibrary.ConvertibleData;
    using KReaBusinessLibrary.DonneesInitiales;
    using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
    using KReaBusinessLibrary.Helpers;
    using KReaBusinessLibrary.Localization;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class OptionsAvanceesForm : DialogForm
    {
        /// <summary>
        /// Shared by OnDataUpdated, which reads it into the controls, and by CheckIntegrity, which
        /// writes the controls back into it. Values written by earlier edits stay in this object
        /// whichever button closes the dialog.
        /// </summary>
        private readonly ProjectOptions _tempOptionsSource;

        #region Constructeur

        public OptionsAvanceesForm(ProjectOptions tempOptionsSource)
        {
            // Must run first, because it creates every control that the following lines fill,
            // select and subscribe to.
            this.InitializeComponent();

            this._tempOptionsSource = tempOptionsSource;

            // Each combo is filled from its enum here, before the program-specific branch below
            // looks up, relabels, removes or disables individual items.
            GuiTools.CreateComboBoxFromEnum(typeof(EnumMethodeCalculMiverix), cmbMethodeMiverix);
            GuiTools.CreateComboBoxFromEnum(typeof(OptionTalusRisberme.EnumMethodeTalusRisberme), cmbMethodeTalusRisberme);
            // The five anchoring combos all use EnumMethodeAncrage, so each one offers the same
            // entries.
            GuiTools.CreateComboBoxFromEnum(typeof(EnumMethodeAncrage), cmbModeAncrage);
            GuiTools.CreateComboBoxFromEnum(typeof(ProgramCoefficientsPartiels.EnumMethodePonderationResistances), cmbMethodeResistances);
            GuiTools.CreateComboBoxFromEnum(typeof(EnumMethodeAncrage), cmbAncrageTirantAncrage);
            GuiTools.CreateComboBoxFromEnum(typeof(EnumMethodeAncrage), cmbAncrageTirantLiaison);
            GuiTools.CreateComboBoxFromEnum(typeof(EnumMethodeAncrage), cmbAncrageButonSimplifie);
            GuiTools.CreateComboBoxFromEnum(typeof(EnumMethodeAncrage), cmbAncrageButon);

            // Multiphase drops the three-phase methods altogether and relabels two Miverix entries.
            // Other programs keep those entries but disabled, so a stored three-phase value can
            // still be shown.
            if (Configuration.ProgramName == Configuration.EnumProgram.KReaMultiphase)
            {
                this.cmbMethodeMiverix.GetItem(EnumMethodeCalculMiverix.Bishop).Description = Project.Localizer["EnumMethodeCalculMiverix.BishopAM", LocalizedGroup.Enums];
                this.cmbMethodeMiverix.GetItem(EnumMethodeCalculMiverix.CalculRupture).Description = Project.Localizer["EnumMethodeCalculMiverix.CalculRuptureAM", LocalizedGroup.Enums];
                this.cmbMethodeMiverix.RemoveItem(EnumMethodeCalculMiverix.CalculRuptureMultiSpirale);
                this.cmbMethodeTalusRisberme.RemoveItem(OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRupturePlan);
                this.cmbMethodeTalusRisberme.RemoveItem(OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc);
            }
            else
            {
                this.cmbMethodeTalusRisberme.DisableItem(OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRuptureArc);
                this.cmbMethodeTalusRisberme.DisableItem(OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRupturePlan);
                this.cmbMethodeMiverix.DisableItem(EnumMethodeCalculMiverix.CalculRuptureMultiSpirale);
            }
            // The user cannot change these two combos. CheckIntegrity still copies their loaded
            // selection back into the options.
            this.cmbAncrageTirantAncrage.Enabled = false;
            this.cmbAncrageButon.Enabled = false;

            // Values are loaded before the ValueUpdated subscriptions below, so filling the text
            // fields here does not run CheckIntegrity. The six numeric fields then share one
            // handler.
            this.OnDataUpdated();

            // TextBox_ValueUpdated
            this.txtPrecisionGeometrie.ValueUpdated += this.TextBox_ValueUpdated;
            this.txtToleranceConvergence.ValueUpdated += this.TextBox_ValueUpdated;
            this.txtBalayageChamps.ValueUpdated += this.TextBox_ValueUpdated;
            this.txtInclinaisonChamps.ValueUpdated += this.TextBox_ValueUpdated;
            this.txtNbDecoup.ValueUpdated += this.TextBox_ValueUpdated;
            // kReaLabelLiaison has no such subscription. Its text reaches the options only when
            // CheckIntegrity runs for another field or for the OK button.
            this.txtPasBalayage.ValueUpdated += this.TextBox_ValueUpdated;

            // Called after OnDataUpdated because visibility depends on the selected Miverix and
            // slope/berm methods.
            this.AfficheMasqueControl();
        }
        #endregion

        /// <summary>
        /// The base class applies the localized texts first. For KReaOriginal, the Miverix group
        /// title and method label are then replaced with program-specific strings.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();

            if (Configuration.ProgramName == Configuration.EnumProgram.KReaOriginal)
            {
                this.gbxOptionsMiverix.Text = Project.Localizer["OptionsAvanceesForm.Control.gbxOptionsMiverixKRea", LocalizedGroup.Gui];
                this.lblMethodeCalcul.Text = Project.Localizer["OptionsAvanceesForm.Control.lblMethodeCalculKRea", LocalizedGroup.Gui];
            }
        }

        #region Début Evéenements

        /// Evénement lors du clique sur le bouton valider et quitter, on contrôle l'intégrité des données de la fenêtre.
        private void BtnValiderQuitter_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult OK, and resetting it to None cancels the
            // close so the user can correct the flagged fields. At this point the values are
            // already written into the options, whether valid or not.
            if (!this.CheckIntegrity())
                this.DialogResult = DialogResult.None;
        }

        /// Evénement style KeyUp
        private void TextBox_ValueUpdated(object sender, EventArgs e)
        {
            // The write and validation come first and the reload follows. The controls then show
            // what the options object holds, including any combo defaults that CheckIntegrity
            // substituted for an empty selection.
            this.CheckIntegrity();
            this.OnDataUpdated();
        }

        #endregion
        #region Evénements

        /// <summary>
        /// Pushes every option into its control. The base-class IsFormLoading flag is raised for
        /// the whole pass and lowered at the end.
        /// </summary>
        private void OnDataUpdated()
        {
            IsFormLoading = true;
            this.txtToleranceConvergence.SetValueFromSource(this._tempOptionsSource.TolerenceConvergence);
            this.txtPrecisionGeometrie.SetValueFromSource(this._tempOptionsSource.PrecisionGeometrie);
            this.txtBalayageChamps.SetValueFromSource(this._tempOptionsSource.BalayageChamps);
            this.txtInclinaisonChamps.SetValueFromSource(this._tempOptionsSource.InclinaisonChamps);
            this.txtPasBalayage.SetValueFromSource(this._tempOptionsSource.PasDeBalayageMiverix);
            this.txtNbDecoup.SetValueFromSource(this._tempOptionsSource.NombreDecoupage);
            this.kReaLabelLiaison.SetValueFromSource(this._tempOptionsSource.RaideurLiaisonsParfaites);
            // Combo selections are set by enum value. These assignments may raise the
            // SelectedIndexChanged handlers already attached by InitializeComponent, and those
            // handlers return early on a null selection.
            this.cmbMethodeMiverix.SelectedItemValue = this._tempOptionsSource.MethodeCalculMiverix;
            this.cmbMethodeTalusRisberme.SelectedItemValue = this._tempOptionsSource.MethodeTalusRisberme;
            this.cmbModeAncrage.SelectedItemValue = this._tempOptionsSource.MethodeAncrage;
            this.chkCaractValuesUls.Checked = this._tempOptionsSource.AfficherValCaractElu;
            this.chkELSAccidental.Checked = this._tempOptionsSource.CalculateSLSPhaseAccidental;
            this.chkELSSismique.Checked = this._tempOptionsSource.CalculateSLSPhaseSeismic;
            cmbMethodeResistances.SelectedItemValue = this._tempOptionsSource.MethodePonderationResistance;
            this.cmbAncrageButon.SelectedItemValue = this._tempOptionsSource.MethodeAncrageButon;
            this.cmbAncrageButonSimplifie.SelectedItemValue = this._tempOptionsSource.MethodeAncrageButonSimplifie;
            this.cmbAncrageTirantAncrage.SelectedItemValue = this._tempOptionsSource.MethodeAncrageTirantAncrage;
            this.cmbAncrageTirantLiaison.SelectedItemValue = this._tempOptionsSource.MethodeAncrageTirantLiaison;
            IsFormLoading = false;
        }

        /// <summary>
        /// Copies every control into the options and returns true only when all checked numeric
        /// fields parsed and passed their range checks. No step returns early, so a single call
        /// attaches error messages to every failing field, not just the first.
        /// </summary>
        private bool CheckIntegrity()
        {
            // Any failing field sets this flag and nothing resets it, so the result is its
            // negation at the end.
            var isNotCorrectValue = false;
            // Options affichage
            this._tempOptionsSource.AfficherValCaractElu = this.chkCaractValuesUls.Checked;
            this._tempOptionsSource.CalculateSLSPhaseAccidental = this.chkELSAccidental.Checked;
            this._tempOptionsSource.CalculateSLSPhaseSeismic = this.chkELSSismique.Checked;

            // Option liaison
            this._tempOptionsSource.RaideurLiaisonsParfaites.SaveInputValue(this.kReaLabelLiaison.Text);
            // Each numeric field follows this pattern. The raw text is saved, CheckDataFormat
            // produces a parsed copy, and a value of zero or less gets the InfEgalZero message and
            // flags the form. CopyFrom then stores the parsed value with its messages. For
            // example, 0 or -1 is stored but flagged. A result that IsNullOrVoid reports flags the
            // form and skips CopyFrom.
            var data = DataHelper.CheckDataFormat(this._tempOptionsSource.RaideurLiaisonsParfaites);
            if (!DataHelper.IsNullOrVoid(data))
            {
                if (data.Value <= 0)
                {
                    data.ErrorMessages.Add("CommonErrors.InfEgalZero");
                    isNotCorrectValue = true;
                }

                this._tempOptionsSource.RaideurLiaisonsParfaites.CopyFrom(data);
            }
            else
                isNotCorrectValue = true;

            // Each combo falls back to a fixed default when nothing is selected. Falling back to
            // Bishop here also skips the Miverix-only checks further down.
            if (cmbMethodeMiverix.SelectedItemValue != null)
                this._tempOptionsSource.MethodeCalculMiverix = (EnumMethodeCalculMiverix)cmbMethodeMiverix.SelectedItemValue;
            else
                this._tempOptionsSource.MethodeCalculMiverix = EnumMethodeCalculMiverix.Bishop;

            if (cmbMethodeResistances.SelectedItemValue != null)
                this._tempOptionsSource.MethodePonderationResistance = (ProgramCoefficientsPartiels.EnumMethodePonderationResistances)cmbMethodeResistances.SelectedItemValue;
            else
                this._tempOptionsSource.MethodePonderationResistance = ProgramCoefficientsPartiels.EnumMethodePonderationResistances.Kerisel;

            // The slope/berm fallback, SurchargesEquivalentes, is treated by AfficheMasqueControl
            // like any method other than CalculALaRupturePlan, so the two velocity-field inputs
            // are hidden.
            if (cmbMethodeTalusRisberme.SelectedItemValue != null)
                this._tempOptionsSource.MethodeTalusRisberme = (OptionTalusRisberme.EnumMethodeTalusRisberme)cmbMethodeTalusRisberme.SelectedItemValue;
            else
                this._tempOptionsSource.MethodeTalusRisberme = OptionTalusRisberme.EnumMethodeTalusRisberme.SurchargesEquivalentes;

            if (cmbModeAncrage.SelectedItemValue != null)
                this._tempOptionsSource.MethodeAncrage = (EnumMethodeAncrage)cmbModeAncrage.SelectedItemValue;
            else
                this._tempOptionsSource.MethodeAncrage = EnumMethodeAncrage.KReaOriginale;

            if (cmbAncrageButon.SelectedItemValue != null)
            {
                this._tempOptionsSource.MethodeAncrageButon = (EnumMethodeAncrage)cmbAncrageButon.SelectedItemValue;
            }
            else
            {
                this._tempOptionsSource.MethodeAncrageButon = EnumMethodeAncrage.KReaOriginale;
            }

            if (cmbAncrageButonSimplifie.SelectedItemValue != null)
            {
                this._tempOptionsSource.MethodeAncrageButonSimplifie = (EnumMethodeAncrage)cmbAncrageButonSimplifie.SelectedItemValue;
            }
            else
            {
                this._tempOptionsSource.MethodeAncrageButonSimplifie = EnumMethodeAncrage.KReaOriginale;
            }

            if (cmbAncrageTirantAncrage.SelectedItemValue != null)
            {
                this._tempOptionsSource.MethodeAncrageTirantAncrage = (EnumMethodeAncrage)cmbAncrageTirantAncrage.SelectedItemValue;
            }
            else
            {
                // Only the tirant-ancrage combo defaults to Mitchell; the other anchoring combos
                // default to KReaOriginale.
                this._tempOptionsSource.MethodeAncrageTirantAncrage = EnumMethodeAncrage.Mitchell; //Par défaut
            }

            if (cmbAncrageTirantLiaison.SelectedItemValue != null)
            {
                this._tempOptionsSource.MethodeAncrageTirantLiaison = (EnumMethodeAncrage)cmbAncrageTirantLiaison.SelectedItemValue;
            }
            else
            {
                this._tempOptionsSource.MethodeAncrageTirantLiaison = EnumMethodeAncrage.KReaOriginale;
            }

            // Tolérance de convergence
            this._tempOptionsSource.TolerenceConvergence.SaveInputValue(this.txtToleranceConvergence.Text);
            // The convergence tolerance and the three numeric fields after it are checked whatever
            // the project type or selected methods.
            data = DataHelper.CheckDataFormat(this._tempOptionsSource.TolerenceConvergence);
            if (!DataHelper.IsNullOrVoid(data))
            {
                if (data.Value <= 0)
                {
                    data.ErrorMessages.Add("CommonErrors.InfEgalZero");
                    isNotCorrectValue = true;
                }
                this._tempOptionsSource.TolerenceConvergence.CopyFrom(data);
            }
            else
            {
                isNotCorrectValue = true;
            }

            // Balayages champs de vitesse
            this._tempOptionsSource.BalayageChamps.SaveInputValue(this.txtBalayageChamps.Text);
            // Checked even while AfficheMasqueControl hides this field, for instance in 3D or when
            // the slope/berm method is not CalculALaRupturePlan. A stored value of zero therefore
            // still blocks OK.
            data = DataHelper.CheckDataFormat(this._tempOptionsSource.BalayageChamps);
            if (!DataHelper.IsNullOrVoid(data))
            {
                if (data.Value <= 0)
                {
                    data.ErrorMessages.Add("CommonErrors.InfEgalZero");
                    isNotCorrectValue = true;
                }
                this._tempOptionsSource.BalayageChamps.CopyFrom(data);
            }
            else
            {
                isNotCorrectValue = true;
            }

            // Inclinaison champs de vitesse
            this._tempOptionsSource.InclinaisonChamps.SaveInputValue(this.txtInclinaisonChamps.Text);
            data = DataHelper.CheckDataFormat(this._tempOptionsSource.InclinaisonChamps);
            if (!DataHelper.IsNullOrVoid(data))
            {
                if (data.Value <= 0)
                {
                    data.ErrorMessages.Add("CommonErrors.InfEgalZero");
                    isNotCorrectValue = true;
                }

                this._tempOptionsSource.InclinaisonChamps.CopyFrom(data);
            }
            else
            {
                isNotCorrectValue = true;
            }

            // Forme sol
            this._tempOptionsSource.PrecisionGeometrie.SaveInputValue(this.txtPrecisionGeometrie.Text);
            data = DataHelper.CheckDataFormat(this._tempOptionsSource.PrecisionGeometrie);
            if (!DataHelper.IsNullOrVoid(data))
            {
                if (data.Value <= 0)
                {
                    data.ErrorMessages.Add("CommonErrors.InfEgalZero");
                    isNotCorrectValue = true;
                }
                this._tempOptionsSource.PrecisionGeometrie.CopyFrom(data);
            }
            else
            {
                isNotCorrectValue = true;
            }

            // Option Miverix
            if (this._tempOptionsSource.MethodeCalculMiverix != EnumMethodeCalculMiverix.Bishop)
            {
                // Nombre de decoupage
                this._tempOptionsSource.NombreDecoupage.SaveInputValue(this.txtNbDecoup.Text);
                // This block runs only for methods other than Bishop, tested on the value just
                // written from the combo. Under Bishop both fields are hidden and their stored
                // values are left as they were.
                data = DataHelper.CheckDataFormat(this._tempOptionsSource.NombreDecoupage);
                if (!DataHelper.IsNullOrVoid(data))
                {
                    if (data.Value <= 0)
                    {
                        data.ErrorMessages.Add("CommonErrors.InfEgalZero");
                        isNotCorrectValue = true;
                    }
                    this._tempOptionsSource.NombreDecoupage.CopyFrom(data);
                }
                else
                    isNotCorrectValue = true;

                // Pas de balayage
                this._tempOptionsSource.PasDeBalayageMiverix.SaveInputValue(this.txtPasBalayage.Text);
                data = DataHelper.CheckDataFormat(this._tempOptionsSource.PasDeBalayageMiverix);
                if (!DataHelper.IsNullOrVoid(data))
                {
                    if (data.Value <= 0)
                    {
                        data.ErrorMessages.Add("CommonErrors.InfEgalZero");
                        isNotCorrectValue = true;
                    }

                    // The sweep step also has an upper bound. For example, 25 gets the
                    // AngleBalayage message while 20 passes, so accepted values lie in (0, 20].
                    // Both checks run, but no value can fail both.
                    if (data.Value > 20)
                    {
                        data.ErrorMessages.Add("OptionsAvanceesForm.AngleBalayage");
                        isNotCorrectValue = true;
                    }
                    this._tempOptionsSource.PasDeBalayageMiverix.CopyFrom(data);
                }
                else
                {
                    isNotCorrectValue = true;
                }
            }

            // True only when no checked field set the flag.
            return !isNotCorrectValue;
        }

        /// <summary>
        /// Skips the update while the combo has no selection, for example during refilling.
        /// AfficheMasqueControl would otherwise leave the Miverix fields as they were.
        /// </summary>
        private void CmbMethodeMiverix_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbMethodeMiverix.SelectedItemValue == null)
                return;
            this.AfficheMasqueControl();
        }

        /// 
        /// Fonction qui affiche ou masque les controls en fonction du type de projet et de la méthode de calcul Miverix sélectionné.
        /// 
        private void AfficheMasqueControl()
        {
            // For 3D projects, the 2D table is swapped for the 3D anchoring table, and the Miverix,
            // resistance and characteristic-ULS options stay visible but disabled.
            var is3d = _tempOptionsSource.TypeProjet == EnumTypeProjet.Projet3D;

            // Exactly one of the two option tables is visible at a time, depending on the project
            // type.
            tableOptions2d.Visible = !is3d;
            tableOptions3d.Visible = is3d;

            // Affichage des onglets qui ne sont pas utilisés en 3d
            gbxOptionsMiverix.Enabled = !is3d;
            gbxMethodeResistances.Enabled = !is3d;
            chkCaractValuesUls.Enabled = !is3d;

            // With no Miverix selection, the visibility of the two Miverix fields is left unchanged.
            if (cmbMethodeMiverix.SelectedItemValue != null)
            {
                // Bishop hides the division count and the sweep step, and any other method shows
                // both. This matches CheckIntegrity, which validates those two fields only for
                // non-Bishop methods.
                var methodeOriginale = (EnumMethodeCalculMiverix)this.cmbMethodeMiverix.SelectedItemValue == EnumMethodeCalculMiverix.Bishop;

                this.txtPasBalayage.Visible = !methodeOriginale;

                this.txtNbDecoup.Visible = !methodeOriginale;
            }

            if (this.cmbMethodeTalusRisberme.SelectedItemValue != null)
            {
                // Both velocity-field inputs are shown only for CalculALaRupturePlan.
                // KReaMultiphase has that entry removed in the constructor, so there, once a
                // method is selected, the two fields stay hidden.
                this.txtBalayageChamps.Visible = (OptionTalusRisberme.EnumMethodeTalusRisberme)this.cmbMethodeTalusRisberme.SelectedItemValue == OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRupturePlan;

                this.txtInclinaisonChamps.Visible = (OptionTalusRisberme.EnumMethodeTalusRisberme)this.cmbMethodeTalusRisberme.SelectedItemValue == OptionTalusRisberme.EnumMethodeTalusRisberme.CalculALaRupturePlan;
            }
        }

        /// <summary>
        /// Same null guard as the Miverix handler: visibility is recomputed only once a method is
        /// actually selected.
        /// </summary>
        private void cmbMethodeTalusRisberme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbMethodeTalusRisberme.SelectedItemValue == null)
                return;
            this.AfficheMasqueControl();
        }
        #endregion


        #region Champs du designer

        private TableLayoutPanel tableLayoutPanel5;
        private KReaGroupBox gbxOptionsCalcul;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// The designer gives this button DialogResult Cancel and no Click handler, so it closes
        /// the dialog without a final CheckIntegrity.
        /// </summary>
        private KReaButton btnAnnuler;
        /// <summary>
        /// The designer gives this button DialogResult OK and wires its Click to
        /// BtnValiderQuitter_Click, which can veto the close.
        /// </summary>
        private KReaButton btnValiderQuitter;
        private KReaGroupBox gbxOptionsMiverix;
        private KReaLabelValue txtPasBalayage;
        private KReaLabelValue txtNbDecoup;
        private TableLayoutPanel tlpMiverixMethod;
        private KReaComboBox cmbMethodeMiverix;
        private KReaLabel lblMethodeCalcul;
        private KReaLabelValue txtPrecisionGeometrie;
        private KReaLabelValue txtToleranceConvergence;
        private TableLayoutPanel tableLayoutPanel4;
        private KReaComboBox cmbMethodeTalusRisberme;
        private KReaLabel lblMethodeTalusRisberme;
        private TableLayoutPanel tplModeAncragePrecontrains;
        private KReaComboBox cmbModeAncrage;
        private KReaLabel lblModeAncrage;
        private KReaGroupBox gbxOptionAffichage;
        /// <summary>
        /// AfficheMasqueControl disables this check box for 3D projects; its state is still saved
        /// by CheckIntegrity.
        /// </summary>
        private KReaCheckBox chkCaractValuesUls;
        private KReaLabelValue txtInclinaisonChamps;
        private KReaLabelValue txtBalayageChamps;
        private KReaGroupBox gbxMethodeResistances;
        private TableLayoutPanel tableLayoutPanel1;
        private KReaLabel lblMethodeResistances;
        private KReaComboBox cmbMethodeResistances;
        private KReaCheckBox chkELSSismique;
        private KReaCheckBox chkELSAccidental;
        /// <summary>
        /// Holds the 2D anchoring mode, the velocity-field inputs and the slope/berm method.
        /// AfficheMasqueControl shows it only outside 3D, where tableOptions3d takes its place.
        /// </summary>
        private TableLayoutPanel tableOptions2d;
        /// <summary>
        /// The link stiffness field, which must be strictly positive. It is validated on every
        /// CheckIntegrity call although no event of its own triggers one.
        /// </summary>
        private KReaLabelValue kReaLabelLiaison;
        private TableLayoutPanel tableLayoutoptionsCalcul;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableOptions3d;
        private TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// Disabled in the constructor along with cmbAncrageTirantAncrage.
        /// </summary>
        private KReaComboBox cmbAncrageButon;
        private KReaLabel lblPoutre;
        private TableLayoutPanel tableLayoutPanel8;
        private KReaComboBox cmbAncrageButonSimplifie;
        private KReaLabel lblButon;
        /// <summary>
        /// The designer creates this panel hidden, and no code here makes it visible, so the
        /// tirant-liaison combo it holds is not shown even in 3D. CheckIntegrity still saves that
        /// combo's selection.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel7;
        private KReaComboBox cmbAncrageTirantLiaison;
        private KReaLabel lblTirantLiaison;
        private TableLayoutPanel tableLayoutPanel6;
        private KReaComboBox cmbAncrageTirantAncrage;
        private KReaLabel lblTirantScellee;
        private TableLayoutPanel tableLayoutPanel10;

        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// Clean up any resources being used.
        /// true if managed resources should be disposed; otherwise, false.
        protected override void Dispose(bool disposing)
        {
            // When disposing, releases the designer container if one exists, then lets the base
            // class dispose the form and its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer generated code

        /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsAvanceesForm));
            tableLayoutPanel5 = new TableLayoutPanel();
            gbxMethodeResistances = new KReaGroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblMethodeResistances = new KReaLabel();
            cmbMethodeResistances = new KReaComboBox();
            gbxOptionAffichage = new KReaGroupBox();
            tableLayoutPanel10 = new TableLayoutPanel();
            chkELSAccidental = new Common.Controls.KReaCheckBox();
            chkCaractValuesUls = new Common.Controls.KReaCheckBox();
            chkELSSismique = new Common.Controls.KReaCheckBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            btnAnnuler = new KReaButton();
            btnValiderQuitter = new KReaButton();
            gbxOptionsMiverix = new KReaGroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            tlpMiverixMethod = new TableLayoutPanel();
            cmbMethodeMiverix = new KReaComboBox();
            lblMethodeCalcul = new KReaLabel();
            txtPasBalayage = new Common.Controls.KReaLabelValue();
            txtNbDecoup = new Common.Controls.KReaLabelValue();
            gbxOptionsCalcul = new KReaGroupBox();
            tableLayoutoptionsCalcul = new TableLayoutPanel();
            tableOptions3d = new TableLayoutPanel();
            tableLayoutPanel9 = new TableLayoutPanel();
            cmbAncrageButon = new Common.Controls.KReaComboBox();
            lblPoutre = new Common.Controls.KReaLabel();
            tableLayoutPanel8 = new TableLayoutPanel();
            cmbAncrageButonSimplifie = new Common.Controls.KReaComboBox();
            lblButon = new Common.Controls.KReaLabel();
            tableLayoutPanel7 = new TableLayoutPanel();
            cmbAncrageTirantLiaison = new Common.Controls.KReaComboBox();
            lblTirantLiaison = new Common.Controls.KReaLabel();
            tableLayoutPanel6 = new TableLayoutPanel();
            cmbAncrageTirantAncrage = new Common.Controls.KReaComboBox();
            lblTirantScellee = new Common.Controls.KReaLabel();
            txtPrecisionGeometrie = new Common.Controls.KReaLabelValue();
            kReaLabelLiaison = new Common.Controls.KReaLabelValue();
            txtToleranceConvergence = new Common.Controls.KReaLabelValue();
            tableOptions2d = new TableLayoutPanel();
            tplModeAncragePrecontrains = new TableLayoutPanel();
            cmbModeAncrage = new KReaComboBox();
            lblModeAncrage = new KReaLabel();
            txtBalayageChamps = new Common.Controls.KReaLabelValue();
            txtInclinaisonChamps = new Common.Controls.KReaLabelValue();
            tableLayoutPanel4 = new TableLayoutPanel();
            cmbMethodeTalusRisberme = new KReaComboBox();
            lblMethodeTalusRisberme = new KReaLabel();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxMethodeResistances).BeginInit();
            gbxMethodeResistances.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbMethodeResistances.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxOptionAffichage).BeginInit();
            gbxOptionAffichage.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkELSAccidental.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCaractValuesUls.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkELSSismique.Properties).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxOptionsMiverix).BeginInit();
            gbxOptionsMiverix.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tlpMiverixMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbMethodeMiverix.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxOptionsCalcul).BeginInit();
            gbxOptionsCalcul.SuspendLayout();
            tableLayoutoptionsCalcul.SuspendLayout();
            tableOptions3d.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAncrageButon.Properties).BeginInit();
            tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAncrageButonSimplifie.Properties).BeginInit();
            tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAncrageTirantLiaison.Properties).BeginInit();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAncrageTirantAncrage.Properties).BeginInit();
            tableOptions2d.SuspendLayout();
            tplModeAncragePrecontrains.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbModeAncrage.Properties).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbMethodeTalusRisberme.Properties).BeginInit();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(gbxMethodeResistances, 1, 1);
            tableLayoutPanel5.Controls.Add(gbxOptionAffichage, 0, 1);
            tableLayoutPanel5.Controls.Add(tableLayoutPanel2, 1, 2);
            tableLayoutPanel5.Controls.Add(gbxOptionsMiverix, 0, 0);
            tableLayoutPanel5.Controls.Add(gbxOptionsCalcul, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(0, 0);
            tableLayoutPanel5.Margin = new Padding(4);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 3;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 488F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel5.Size = new System.Drawing.Size(961, 627);
            tableLayoutPanel5.TabIndex = 1;
            // 
            // gbxMethodeResistances
            // 
            gbxMethodeResistances.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxMethodeResistances.Controls.Add(tableLayoutPanel1);
            gbxMethodeResistances.Dock = DockStyle.Fill;
            gbxMethodeResistances.IsLocalized = true;
            gbxMethodeResistances.Location = new Point(484, 492);
            gbxMethodeResistances.Margin = new Padding(4);
            gbxMethodeResistances.Name = "gbxMethodeResistances";
            gbxMethodeResistances.Size = new System.Drawing.Size(473, 85);
            gbxMethodeResistances.TabIndex = 12;
            gbxMethodeResistances.Text = "Options ELU_";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tableLayoutPanel1.Controls.Add(lblMethodeResistances, 0, 0);
            tableLayoutPanel1.Controls.Add(cmbMethodeResistances, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(2, 29);
            tableLayoutPanel1.Margin = new Padding(4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(469, 54);
            tableLayoutPanel1.TabIndex = 13;
            // 
            // lblMethodeResistances
            // 
            lblMethodeResistances.Appearance.ForeColor = Color.Black;
            lblMethodeResistances.Appearance.Options.UseForeColor = true;
            lblMethodeResistances.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblMethodeResistances.DataTypeName = EnumDataType.Nothing;
            lblMethodeResistances.Dock = DockStyle.Top;
            lblMethodeResistances.IsLocalized = true;
            lblMethodeResistances.IsPerSystemUnitData = false;
            lblMethodeResistances.Location = new Point(3, 3);
            lblMethodeResistances.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblMethodeResistances.Name = "lblMethodeResistances";
            lblMethodeResistances.SharedLocalizedString = null;
            lblMethodeResistances.Size = new System.Drawing.Size(251, 32);
            lblMethodeResistances.TabIndex = 0;
            lblMethodeResistances.Text = "Méthode de référence pour le recalcul de ka/kp_";
            // 
            // cmbMethodeResistances
            // 
            cmbMethodeResistances.Dock = DockStyle.Top;
            cmbMethodeResistances.IsControlLoading = false;
            cmbMethodeResistances.IsLocalized = true;
            cmbMethodeResistances.IsNotifyValueChangedControl = true;
            cmbMethodeResistances.Location = new Point(260, 3);
            cmbMethodeResistances.Name = "cmbMethodeResistances";
            cmbMethodeResistances.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbMethodeResistances.SelectedItemValue = null;
            cmbMethodeResistances.Size = new System.Drawing.Size(206, 30);
            cmbMethodeResistances.TabIndex = 0;
            // 
            // gbxOptionAffichage
            // 
            gbxOptionAffichage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxOptionAffichage.Controls.Add(tableLayoutPanel10);
            gbxOptionAffichage.Dock = DockStyle.Fill;
            gbxOptionAffichage.IsLocalized = true;
            gbxOptionAffichage.Location = new Point(4, 492);
            gbxOptionAffichage.Margin = new Padding(4);
            gbxOptionAffichage.Name = "gbxOptionAffichage";
            gbxOptionAffichage.Size = new System.Drawing.Size(472, 85);
            gbxOptionAffichage.TabIndex = 10;
            gbxOptionAffichage.Text = "Options d'affichage_";
            // 
            // tableLayoutPanel10
            // 
            tableLayoutPanel10.ColumnCount = 1;
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel10.Controls.Add(chkELSAccidental, 0, 2);
            tableLayoutPanel10.Controls.Add(chkCaractValuesUls, 0, 0);
            tableLayoutPanel10.Controls.Add(chkELSSismique, 0, 1);
            tableLayoutPanel10.Dock = DockStyle.Fill;
            tableLayoutPanel10.Location = new Point(2, 29);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 4;
            tableLayoutPanel10.RowStyles.Add(new RowStyle());
            tableLayoutPanel10.RowStyles.Add(new RowStyle());
            tableLayoutPanel10.RowStyles.Add(new RowStyle());
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel10.Size = new System.Drawing.Size(468, 54);
            tableLayoutPanel10.TabIndex = 15;
            // 
            // chkELSAccidental
            // 
            chkELSAccidental.Location = new Point(4, 64);
            chkELSAccidental.Margin = new Padding(4);
            chkELSAccidental.Name = "chkELSAccidental";
            chkELSAccidental.Properties.Caption = "Calculer l'ELS pour les phases accidentelles";
            chkELSAccidental.Size = new System.Drawing.Size(460, 22);
            chkELSAccidental.TabIndex = 16;
            // 
            // chkCaractValuesUls
            // 
            chkCaractValuesUls.Location = new Point(4, 4);
            chkCaractValuesUls.Margin = new Padding(4);
            chkCaractValuesUls.Name = "chkCaractValuesUls";
            chkCaractValuesUls.Properties.Caption = "Afficher les valeurs caractéristiques à l'ELU";
            chkCaractValuesUls.Size = new System.Drawing.Size(460, 22);
            chkCaractValuesUls.TabIndex = 14;
            // 
            // chkELSSismique
            // 
            chkELSSismique.Location = new Point(4, 34);
            chkELSSismique.Margin = new Padding(4);
            chkELSSismique.Name = "chkELSSismique";
            chkELSSismique.Properties.Caption = "Calculer l'ELS pour les phases sismiques";
            chkELSSismique.Size = new System.Drawing.Size(460, 22);
            chkELSSismique.TabIndex = 15;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tableLayoutPanel2.Controls.Add(btnAnnuler, 1, 0);
            tableLayoutPanel2.Controls.Add(btnValiderQuitter, 2, 0);
            tableLayoutPanel2.Dock = DockStyle.Bottom;
            tableLayoutPanel2.Location = new Point(484, 585);
            tableLayoutPanel2.Margin = new Padding(4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(473, 38);
            tableLayoutPanel2.TabIndex = 9;
            // 
            // btnAnnuler
            // 
            btnAnnuler.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAnnuler.DialogResult = DialogResult.Cancel;
            btnAnnuler.IsLocalized = true;
            btnAnnuler.Location = new Point(201, 6);
            btnAnnuler.Margin = new Padding(4);
            btnAnnuler.Name = "btnAnnuler";
            btnAnnuler.SharedLocalizedString = null;
            btnAnnuler.Size = new System.Drawing.Size(128, 28);
            btnAnnuler.TabIndex = 10;
            btnAnnuler.Text = "Annuler_";
            // 
            // btnValiderQuitter
            // 
            btnValiderQuitter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValiderQuitter.DialogResult = DialogResult.OK;
            btnValiderQuitter.IsLocalized = true;
            btnValiderQuitter.Location = new Point(341, 6);
            btnValiderQuitter.Margin = new Padding(4);
            btnValiderQuitter.Name = "btnValiderQuitter";
            btnValiderQuitter.SharedLocalizedString = null;
            btnValiderQuitter.Size = new System.Drawing.Size(128, 28);
            btnValiderQuitter.TabIndex = 11;
            btnValiderQuitter.Text = "Valider et Quitter_";
            btnValiderQuitter.Click += BtnValiderQuitter_Click;
            // 
            // gbxOptionsMiverix
            // 
            gbxOptionsMiverix.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxOptionsMiverix.Controls.Add(tableLayoutPanel3);
            gbxOptionsMiverix.Dock = DockStyle.Fill;
            gbxOptionsMiverix.IsLocalized = true;
            gbxOptionsMiverix.Location = new Point(4, 4);
            gbxOptionsMiverix.Margin = new Padding(4);
            gbxOptionsMiverix.Name = "gbxOptionsMiverix";
            gbxOptionsMiverix.Size = new System.Drawing.Size(472, 480);
            gbxOptionsMiverix.TabIndex = 2;
            gbxOptionsMiverix.Text = "Options Miverix_";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(tlpMiverixMethod, 0, 0);
            tableLayoutPanel3.Controls.Add(txtPasBalayage, 0, 2);
            tableLayoutPanel3.Controls.Add(txtNbDecoup, 0, 1);
            tableLayoutPanel3.Location = new Point(0, 31);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(470, 166);
            tableLayoutPanel3.TabIndex = 14;
            // 
            // tlpMiverixMethod
            // 
            tlpMiverixMethod.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpMiverixMethod.ColumnCount = 2;
            tlpMiverixMethod.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tlpMiverixMethod.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tlpMiverixMethod.Controls.Add(cmbMethodeMiverix, 0, 0);
            tlpMiverixMethod.Controls.Add(lblMethodeCalcul, 0, 0);
            tlpMiverixMethod.Location = new Point(4, 4);
            tlpMiverixMethod.Margin = new Padding(4);
            tlpMiverixMethod.Name = "tlpMiverixMethod";
            tlpMiverixMethod.RowCount = 1;
            tlpMiverixMethod.RowStyles.Add(new RowStyle());
            tlpMiverixMethod.Size = new System.Drawing.Size(462, 32);
            tlpMiverixMethod.TabIndex = 10;
            // 
            // cmbMethodeMiverix
            // 
            cmbMethodeMiverix.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbMethodeMiverix.IsControlLoading = false;
            cmbMethodeMiverix.IsLocalized = true;
            cmbMethodeMiverix.IsNotifyValueChangedControl = true;
            cmbMethodeMiverix.Location = new Point(188, 4);
            cmbMethodeMiverix.Margin = new Padding(4);
            cmbMethodeMiverix.Name = "cmbMethodeMiverix";
            cmbMethodeMiverix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbMethodeMiverix.SelectedItemValue = null;
            cmbMethodeMiverix.Size = new System.Drawing.Size(270, 30);
            cmbMethodeMiverix.TabIndex = 12;
            cmbMethodeMiverix.SelectedIndexChanged += CmbMethodeMiverix_SelectedIndexChanged;
            // 
            // lblMethodeCalcul
            // 
            lblMethodeCalcul.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblMethodeCalcul.Appearance.ForeColor = Color.Black;
            lblMethodeCalcul.Appearance.Options.UseForeColor = true;
            lblMethodeCalcul.DataTypeName = EnumDataType.Nothing;
            lblMethodeCalcul.IsLocalized = true;
            lblMethodeCalcul.IsPerSystemUnitData = false;
            lblMethodeCalcul.Location = new Point(4, 4);
            lblMethodeCalcul.Margin = new Padding(4);
            lblMethodeCalcul.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblMethodeCalcul.Name = "lblMethodeCalcul";
            lblMethodeCalcul.SharedLocalizedString = null;
            lblMethodeCalcul.Size = new System.Drawing.Size(114, 16);
            lblMethodeCalcul.TabIndex = 11;
            lblMethodeCalcul.Text = "Méthode de calcul :";
            // 
            // txtPasBalayage
            // 
            txtPasBalayage.AllowDpiRescaling = true;
            txtPasBalayage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtPasBalayage.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtPasBalayage.IsKeyUpManaged = false;
            txtPasBalayage.IsLocalized = true;
            txtPasBalayage.IsReadOnly = false;
            txtPasBalayage.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtPasBalayage.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtPasBalayage.LabelText = "Pas de balayage_";
            txtPasBalayage.LabelUnitWidth = 60;
            txtPasBalayage.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtPasBalayage.LabelWidth = 300;
            txtPasBalayage.Location = new Point(2, 72);
            txtPasBalayage.Margin = new Padding(2);
            txtPasBalayage.MinimumSize = new System.Drawing.Size(140, 25);
            txtPasBalayage.Name = "txtPasBalayage";
            txtPasBalayage.SharedLocalizedString = null;
            txtPasBalayage.Size = new System.Drawing.Size(465, 26);
            txtPasBalayage.TabIndex = 13;
            txtPasBalayage.TextBoxAlign = DockStyle.Left;
            txtPasBalayage.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtPasBalayage.TextBoxWidth = 70;
            // 
            // txtNbDecoup
            // 
            txtNbDecoup.AllowDpiRescaling = true;
            txtNbDecoup.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtNbDecoup.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtNbDecoup.IsKeyUpManaged = false;
            txtNbDecoup.IsLocalized = true;
            txtNbDecoup.IsReadOnly = false;
            txtNbDecoup.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtNbDecoup.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtNbDecoup.LabelText = "Nombre de découpage_";
            txtNbDecoup.LabelUnitWidth = 60;
            txtNbDecoup.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtNbDecoup.LabelWidth = 300;
            txtNbDecoup.Location = new Point(2, 42);
            txtNbDecoup.Margin = new Padding(2);
            txtNbDecoup.MinimumSize = new System.Drawing.Size(140, 25);
            txtNbDecoup.Name = "txtNbDecoup";
            txtNbDecoup.SharedLocalizedString = null;
            txtNbDecoup.Size = new System.Drawing.Size(465, 26);
            txtNbDecoup.TabIndex = 12;
            txtNbDecoup.TextBoxAlign = DockStyle.Left;
            txtNbDecoup.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtNbDecoup.TextBoxWidth = 70;
            // 
            // gbxOptionsCalcul
            // 
            gbxOptionsCalcul.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxOptionsCalcul.Controls.Add(tableLayoutoptionsCalcul);
            gbxOptionsCalcul.Dock = DockStyle.Fill;
            gbxOptionsCalcul.IsLocalized = true;
            gbxOptionsCalcul.Location = new Point(484, 4);
            gbxOptionsCalcul.Margin = new Padding(4);
            gbxOptionsCalcul.Name = "gbxOptionsCalcul";
            gbxOptionsCalcul.Size = new System.Drawing.Size(473, 480);
            gbxOptionsCalcul.TabIndex = 1;
            gbxOptionsCalcul.Text = "Options de calcul_";
            // 
            // tableLayoutoptionsCalcul
            // 
            tableLayoutoptionsCalcul.ColumnCount = 1;
            tableLayoutoptionsCalcul.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutoptionsCalcul.Controls.Add(tableOptions3d, 0, 6);
            tableLayoutoptionsCalcul.Controls.Add(txtPrecisionGeometrie, 0, 2);
            tableLayoutoptionsCalcul.Controls.Add(kReaLabelLiaison, 0, 1);
            tableLayoutoptionsCalcul.Controls.Add(txtToleranceConvergence, 0, 0);
            tableLayoutoptionsCalcul.Controls.Add(tableOptions2d, 0, 5);
            tableLayoutoptionsCalcul.Dock = DockStyle.Fill;
            tableLayoutoptionsCalcul.Location = new Point(2, 29);
            tableLayoutoptionsCalcul.Name = "tableLayoutoptionsCalcul";
            tableLayoutoptionsCalcul.RowCount = 7;
            tableLayoutoptionsCalcul.RowStyles.Add(new RowStyle());
            tableLayoutoptionsCalcul.RowStyles.Add(new RowStyle());
            tableLayoutoptionsCalcul.RowStyles.Add(new RowStyle());
            tableLayoutoptionsCalcul.RowStyles.Add(new RowStyle());
            tableLayoutoptionsCalcul.RowStyles.Add(new RowStyle());
            tableLayoutoptionsCalcul.RowStyles.Add(new RowStyle());
            tableLayoutoptionsCalcul.RowStyles.Add(new RowStyle());
            tableLayoutoptionsCalcul.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutoptionsCalcul.Size = new System.Drawing.Size(469, 449);
            tableLayoutoptionsCalcul.TabIndex = 15;
            // 
            // tableOptions3d
            // 
            tableOptions3d.ColumnCount = 1;
            tableOptions3d.ColumnStyles.Add(new ColumnStyle());
            tableOptions3d.Controls.Add(tableLayoutPanel9, 0, 3);
            tableOptions3d.Controls.Add(tableLayoutPanel8, 0, 2);
            tableOptions3d.Controls.Add(tableLayoutPanel7, 0, 1);
            tableOptions3d.Controls.Add(tableLayoutPanel6, 0, 0);
            tableOptions3d.Location = new Point(3, 266);
            tableOptions3d.Name = "tableOptions3d";
            tableOptions3d.RowCount = 5;
            tableOptions3d.RowStyles.Add(new RowStyle());
            tableOptions3d.RowStyles.Add(new RowStyle());
            tableOptions3d.RowStyles.Add(new RowStyle());
            tableOptions3d.RowStyles.Add(new RowStyle());
            tableOptions3d.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableOptions3d.Size = new System.Drawing.Size(458, 176);
            tableOptions3d.TabIndex = 14;
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel9.ColumnCount = 2;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel9.Controls.Add(cmbAncrageButon, 0, 0);
            tableLayoutPanel9.Controls.Add(lblPoutre, 0, 0);
            tableLayoutPanel9.Location = new Point(4, 124);
            tableLayoutPanel9.Margin = new Padding(4);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 1;
            tableLayoutPanel9.RowStyles.Add(new RowStyle());
            tableLayoutPanel9.Size = new System.Drawing.Size(451, 32);
            tableLayoutPanel9.TabIndex = 16;
            // 
            // cmbAncrageButon
            // 
            cmbAncrageButon.Dock = DockStyle.Fill;
            cmbAncrageButon.IsControlLoading = false;
            cmbAncrageButon.IsLocalized = true;
            cmbAncrageButon.IsNotifyValueChangedControl = true;
            cmbAncrageButon.Location = new Point(66, 4);
            cmbAncrageButon.Margin = new Padding(4);
            cmbAncrageButon.Name = "cmbAncrageButon";
            cmbAncrageButon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAncrageButon.SelectedItemValue = null;
            cmbAncrageButon.Size = new System.Drawing.Size(384, 30);
            cmbAncrageButon.TabIndex = 8;
            // 
            // lblPoutre
            // 
            lblPoutre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblPoutre.Appearance.ForeColor = Color.Black;
            lblPoutre.Appearance.Options.UseForeColor = true;
            lblPoutre.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblPoutre.DataTypeName = EnumDataType.Nothing;
            lblPoutre.IsLocalized = true;
            lblPoutre.IsPerSystemUnitData = false;
            lblPoutre.Location = new Point(4, 4);
            lblPoutre.Margin = new Padding(4);
            lblPoutre.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblPoutre.Name = "lblPoutre";
            lblPoutre.SharedLocalizedString = null;
            lblPoutre.Size = new System.Drawing.Size(54, 16);
            lblPoutre.TabIndex = 7;
            lblPoutre.Text = "Poutre :_";
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel8.ColumnCount = 2;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel8.Controls.Add(cmbAncrageButonSimplifie, 0, 0);
            tableLayoutPanel8.Controls.Add(lblButon, 0, 0);
            tableLayoutPanel8.Location = new Point(4, 84);
            tableLayoutPanel8.Margin = new Padding(4);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new RowStyle());
            tableLayoutPanel8.Size = new System.Drawing.Size(451, 32);
            tableLayoutPanel8.TabIndex = 15;
            // 
            // cmbAncrageButonSimplifie
            // 
            cmbAncrageButonSimplifie.Dock = DockStyle.Fill;
            cmbAncrageButonSimplifie.IsControlLoading = false;
            cmbAncrageButonSimplifie.IsLocalized = true;
            cmbAncrageButonSimplifie.IsNotifyValueChangedControl = true;
            cmbAncrageButonSimplifie.Location = new Point(66, 4);
            cmbAncrageButonSimplifie.Margin = new Padding(4);
            cmbAncrageButonSimplifie.Name = "cmbAncrageButonSimplifie";
            cmbAncrageButonSimplifie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAncrageButonSimplifie.SelectedItemValue = null;
            cmbAncrageButonSimplifie.Size = new System.Drawing.Size(381, 30);
            cmbAncrageButonSimplifie.TabIndex = 8;
            // 
            // lblButon
            // 
            lblButon.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblButon.Appearance.ForeColor = Color.Black;
            lblButon.Appearance.Options.UseForeColor = true;
            lblButon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblButon.DataTypeName = EnumDataType.Nothing;
            lblButon.IsLocalized = true;
            lblButon.IsPerSystemUnitData = false;
            lblButon.Location = new Point(4, 4);
            lblButon.Margin = new Padding(4);
            lblButon.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblButon.Name = "lblButon";
            lblButon.SharedLocalizedString = null;
            lblButon.Size = new System.Drawing.Size(54, 16);
            lblButon.TabIndex = 7;
            lblButon.Text = "Buton  :_";
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel7.ColumnCount = 2;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.Controls.Add(cmbAncrageTirantLiaison, 0, 0);
            tableLayoutPanel7.Controls.Add(lblTirantLiaison, 0, 0);
            tableLayoutPanel7.Location = new Point(4, 44);
            tableLayoutPanel7.Margin = new Padding(4);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new RowStyle());
            tableLayoutPanel7.Size = new System.Drawing.Size(451, 32);
            tableLayoutPanel7.TabIndex = 14;
            tableLayoutPanel7.Visible = false;
            // 
            // cmbAncrageTirantLiaison
            // 
            cmbAncrageTirantLiaison.IsControlLoading = false;
            cmbAncrageTirantLiaison.IsLocalized = true;
            cmbAncrageTirantLiaison.IsNotifyValueChangedControl = true;
            cmbAncrageTirantLiaison.Location = new Point(119, 4);
            cmbAncrageTirantLiaison.Margin = new Padding(4);
            cmbAncrageTirantLiaison.Name = "cmbAncrageTirantLiaison";
            cmbAncrageTirantLiaison.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAncrageTirantLiaison.SelectedItemValue = null;
            cmbAncrageTirantLiaison.Size = new System.Drawing.Size(331, 30);
            cmbAncrageTirantLiaison.TabIndex = 8;
            // 
            // lblTirantLiaison
            // 
            lblTirantLiaison.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTirantLiaison.Appearance.ForeColor = Color.Black;
            lblTirantLiaison.Appearance.Options.UseForeColor = true;
            lblTirantLiaison.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTirantLiaison.DataTypeName = EnumDataType.Nothing;
            lblTirantLiaison.IsLocalized = true;
            lblTirantLiaison.IsPerSystemUnitData = false;
            lblTirantLiaison.Location = new Point(4, 4);
            lblTirantLiaison.Margin = new Padding(4);
            lblTirantLiaison.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblTirantLiaison.Name = "lblTirantLiaison";
            lblTirantLiaison.SharedLocalizedString = null;
            lblTirantLiaison.Size = new System.Drawing.Size(107, 16);
            lblTirantLiaison.TabIndex = 7;
            lblTirantLiaison.Text = "Tirant de liaison :_";
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.Controls.Add(cmbAncrageTirantAncrage, 0, 0);
            tableLayoutPanel6.Controls.Add(lblTirantScellee, 0, 0);
            tableLayoutPanel6.Location = new Point(4, 4);
            tableLayoutPanel6.Margin = new Padding(4);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.Size = new System.Drawing.Size(451, 32);
            tableLayoutPanel6.TabIndex = 13;
            // 
            // cmbAncrageTirantAncrage
            // 
            cmbAncrageTirantAncrage.Dock = DockStyle.Fill;
            cmbAncrageTirantAncrage.IsControlLoading = false;
            cmbAncrageTirantAncrage.IsLocalized = true;
            cmbAncrageTirantAncrage.IsNotifyValueChangedControl = true;
            cmbAncrageTirantAncrage.Location = new Point(121, 4);
            cmbAncrageTirantAncrage.Margin = new Padding(4);
            cmbAncrageTirantAncrage.Name = "cmbAncrageTirantAncrage";
            cmbAncrageTirantAncrage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAncrageTirantAncrage.SelectedItemValue = null;
            cmbAncrageTirantAncrage.Size = new System.Drawing.Size(328, 30);
            cmbAncrageTirantAncrage.TabIndex = 8;
            // 
            // lblTirantScellee
            // 
            lblTirantScellee.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTirantScellee.Appearance.ForeColor = Color.Black;
            lblTirantScellee.Appearance.Options.UseForeColor = true;
            lblTirantScellee.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTirantScellee.DataTypeName = EnumDataType.Nothing;
            lblTirantScellee.IsLocalized = true;
            lblTirantScellee.IsPerSystemUnitData = false;
            lblTirantScellee.Location = new Point(4, 4);
            lblTirantScellee.Margin = new Padding(4);
            lblTirantScellee.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblTirantScellee.Name = "lblTirantScellee";
            lblTirantScellee.SharedLocalizedString = null;
            lblTirantScellee.Size = new System.Drawing.Size(109, 16);
            lblTirantScellee.TabIndex = 7;
            lblTirantScellee.Text = "Tirants Scellées :_";
            // 
            // txtPrecisionGeometrie
            // 
            txtPrecisionGeometrie.AllowDpiRescaling = true;
            txtPrecisionGeometrie.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtPrecisionGeometrie.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtPrecisionGeometrie.IsKeyUpManaged = false;
            txtPrecisionGeometrie.IsLocalized = true;
            txtPrecisionGeometrie.IsReadOnly = false;
            txtPrecisionGeometrie.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtPrecisionGeometrie.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtPrecisionGeometrie.LabelText = "Précision d’interprétation de la géométrie_";
            txtPrecisionGeometrie.LabelUnitWidth = 60;
            txtPrecisionGeometrie.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtPrecisionGeometrie.LabelWidth = 260;
            txtPrecisionGeometrie.Location = new Point(2, 66);
            txtPrecisionGeometrie.Margin = new Padding(2);
            txtPrecisionGeometrie.MinimumSize = new System.Drawing.Size(140, 20);
            txtPrecisionGeometrie.Name = "txtPrecisionGeometrie";
            txtPrecisionGeometrie.Padding = new Padding(6, 0, 0, 0);
            txtPrecisionGeometrie.SharedLocalizedString = null;
            txtPrecisionGeometrie.Size = new System.Drawing.Size(465, 28);
            txtPrecisionGeometrie.TabIndex = 8;
            txtPrecisionGeometrie.TextBoxAlign = DockStyle.Right;
            txtPrecisionGeometrie.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtPrecisionGeometrie.TextBoxWidth = 80;
            // 
            // kReaLabelLiaison
            // 
            kReaLabelLiaison.AllowDpiRescaling = true;
            kReaLabelLiaison.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            kReaLabelLiaison.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            kReaLabelLiaison.IsKeyUpManaged = false;
            kReaLabelLiaison.IsLocalized = true;
            kReaLabelLiaison.IsReadOnly = false;
            kReaLabelLiaison.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            kReaLabelLiaison.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            kReaLabelLiaison.LabelText = "Raideur liaisons";
            kReaLabelLiaison.LabelUnitWidth = 60;
            kReaLabelLiaison.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            kReaLabelLiaison.LabelWidth = 260;
            kReaLabelLiaison.Location = new Point(2, 34);
            kReaLabelLiaison.Margin = new Padding(2);
            kReaLabelLiaison.Name = "kReaLabelLiaison";
            kReaLabelLiaison.Padding = new Padding(6, 0, 0, 0);
            kReaLabelLiaison.SharedLocalizedString = null;
            kReaLabelLiaison.Size = new System.Drawing.Size(465, 28);
            kReaLabelLiaison.TabIndex = 15;
            kReaLabelLiaison.TextBoxAlign = DockStyle.Right;
            kReaLabelLiaison.TextBoxMargin = new Padding(3, 0, 3, 0);
            kReaLabelLiaison.TextBoxWidth = 80;
            // 
            // txtToleranceConvergence
            // 
            txtToleranceConvergence.AllowDpiRescaling = true;
            txtToleranceConvergence.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtToleranceConvergence.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtToleranceConvergence.IsKeyUpManaged = false;
            txtToleranceConvergence.IsLocalized = true;
            txtToleranceConvergence.IsReadOnly = false;
            txtToleranceConvergence.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtToleranceConvergence.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtToleranceConvergence.LabelText = "Tolérance relative contrôlant la convergence_";
            txtToleranceConvergence.LabelUnitWidth = 60;
            txtToleranceConvergence.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtToleranceConvergence.LabelWidth = 275;
            txtToleranceConvergence.Location = new Point(2, 2);
            txtToleranceConvergence.Margin = new Padding(2);
            txtToleranceConvergence.MinimumSize = new System.Drawing.Size(140, 25);
            txtToleranceConvergence.Name = "txtToleranceConvergence";
            txtToleranceConvergence.Padding = new Padding(6, 0, 0, 0);
            txtToleranceConvergence.SharedLocalizedString = null;
            txtToleranceConvergence.Size = new System.Drawing.Size(465, 28);
            txtToleranceConvergence.TabIndex = 7;
            txtToleranceConvergence.TextBoxAlign = DockStyle.Right;
            txtToleranceConvergence.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtToleranceConvergence.TextBoxWidth = 80;
            // 
            // tableOptions2d
            // 
            tableOptions2d.ColumnCount = 1;
            tableOptions2d.ColumnStyles.Add(new ColumnStyle());
            tableOptions2d.Controls.Add(tplModeAncragePrecontrains, 0, 0);
            tableOptions2d.Controls.Add(txtBalayageChamps, 0, 1);
            tableOptions2d.Controls.Add(txtInclinaisonChamps, 0, 3);
            tableOptions2d.Controls.Add(tableLayoutPanel4, 0, 5);
            tableOptions2d.Location = new Point(3, 99);
            tableOptions2d.Name = "tableOptions2d";
            tableOptions2d.RowCount = 6;
            tableOptions2d.RowStyles.Add(new RowStyle());
            tableOptions2d.RowStyles.Add(new RowStyle());
            tableOptions2d.RowStyles.Add(new RowStyle());
            tableOptions2d.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableOptions2d.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableOptions2d.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableOptions2d.Size = new System.Drawing.Size(458, 161);
            tableOptions2d.TabIndex = 14;
            // 
            // tplModeAncragePrecontrains
            // 
            tplModeAncragePrecontrains.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tplModeAncragePrecontrains.ColumnCount = 2;
            tplModeAncragePrecontrains.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tplModeAncragePrecontrains.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tplModeAncragePrecontrains.Controls.Add(cmbModeAncrage, 0, 0);
            tplModeAncragePrecontrains.Controls.Add(lblModeAncrage, 0, 0);
            tplModeAncragePrecontrains.Location = new Point(4, 4);
            tplModeAncragePrecontrains.Margin = new Padding(4);
            tplModeAncragePrecontrains.Name = "tplModeAncragePrecontrains";
            tplModeAncragePrecontrains.RowCount = 1;
            tplModeAncragePrecontrains.RowStyles.Add(new RowStyle());
            tplModeAncragePrecontrains.Size = new System.Drawing.Size(455, 32);
            tplModeAncragePrecontrains.TabIndex = 12;
            // 
            // cmbModeAncrage
            // 
            cmbModeAncrage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbModeAncrage.IsControlLoading = false;
            cmbModeAncrage.IsLocalized = true;
            cmbModeAncrage.IsNotifyValueChangedControl = true;
            cmbModeAncrage.Location = new Point(254, 4);
            cmbModeAncrage.Margin = new Padding(4);
            cmbModeAncrage.Name = "cmbModeAncrage";
            cmbModeAncrage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbModeAncrage.SelectedItemValue = null;
            cmbModeAncrage.Size = new System.Drawing.Size(197, 30);
            cmbModeAncrage.TabIndex = 8;
            // 
            // lblModeAncrage
            // 
            lblModeAncrage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblModeAncrage.Appearance.ForeColor = Color.Black;
            lblModeAncrage.Appearance.Options.UseForeColor = true;
            lblModeAncrage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblModeAncrage.DataTypeName = EnumDataType.Nothing;
            lblModeAncrage.IsLocalized = true;
            lblModeAncrage.IsPerSystemUnitData = false;
            lblModeAncrage.Location = new Point(4, 4);
            lblModeAncrage.Margin = new Padding(4);
            lblModeAncrage.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblModeAncrage.Name = "lblModeAncrage";
            lblModeAncrage.SharedLocalizedString = null;
            lblModeAncrage.Size = new System.Drawing.Size(98, 16);
            lblModeAncrage.TabIndex = 7;
            lblModeAncrage.Text = "Mode ancrage :_";
            // 
            // txtBalayageChamps
            // 
            txtBalayageChamps.AllowDpiRescaling = true;
            txtBalayageChamps.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtBalayageChamps.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtBalayageChamps.IsKeyUpManaged = false;
            txtBalayageChamps.IsLocalized = true;
            txtBalayageChamps.IsReadOnly = false;
            txtBalayageChamps.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtBalayageChamps.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtBalayageChamps.LabelText = "Balayage champs de vitesse:_";
            txtBalayageChamps.LabelUnitWidth = 21;
            txtBalayageChamps.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtBalayageChamps.LabelWidth = 300;
            txtBalayageChamps.Location = new Point(2, 42);
            txtBalayageChamps.Margin = new Padding(2);
            txtBalayageChamps.MinimumSize = new System.Drawing.Size(140, 25);
            txtBalayageChamps.Name = "txtBalayageChamps";
            txtBalayageChamps.SharedLocalizedString = null;
            txtBalayageChamps.Size = new System.Drawing.Size(467, 26);
            txtBalayageChamps.TabIndex = 13;
            txtBalayageChamps.TextBoxAlign = DockStyle.Left;
            txtBalayageChamps.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtBalayageChamps.TextBoxWidth = 70;
            // 
            // txtInclinaisonChamps
            // 
            txtInclinaisonChamps.AllowDpiRescaling = true;
            txtInclinaisonChamps.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtInclinaisonChamps.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtInclinaisonChamps.IsKeyUpManaged = false;
            txtInclinaisonChamps.IsLocalized = true;
            txtInclinaisonChamps.IsReadOnly = false;
            txtInclinaisonChamps.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtInclinaisonChamps.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtInclinaisonChamps.LabelText = "Précision inclinaison champs de vitesse:_";
            txtInclinaisonChamps.LabelUnitWidth = 21;
            txtInclinaisonChamps.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtInclinaisonChamps.LabelWidth = 300;
            txtInclinaisonChamps.Location = new Point(2, 72);
            txtInclinaisonChamps.Margin = new Padding(2);
            txtInclinaisonChamps.MinimumSize = new System.Drawing.Size(140, 25);
            txtInclinaisonChamps.Name = "txtInclinaisonChamps";
            txtInclinaisonChamps.SharedLocalizedString = null;
            txtInclinaisonChamps.Size = new System.Drawing.Size(467, 25);
            txtInclinaisonChamps.TabIndex = 14;
            txtInclinaisonChamps.TextBoxAlign = DockStyle.Left;
            txtInclinaisonChamps.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtInclinaisonChamps.TextBoxWidth = 70;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tableLayoutPanel4.Controls.Add(cmbMethodeTalusRisberme, 0, 0);
            tableLayoutPanel4.Controls.Add(lblMethodeTalusRisberme, 0, 0);
            tableLayoutPanel4.Location = new Point(4, 115);
            tableLayoutPanel4.Margin = new Padding(4);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(455, 32);
            tableLayoutPanel4.TabIndex = 11;
            // 
            // cmbMethodeTalusRisberme
            // 
            cmbMethodeTalusRisberme.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbMethodeTalusRisberme.IsControlLoading = false;
            cmbMethodeTalusRisberme.IsLocalized = true;
            cmbMethodeTalusRisberme.IsNotifyValueChangedControl = true;
            cmbMethodeTalusRisberme.Location = new Point(254, 4);
            cmbMethodeTalusRisberme.Margin = new Padding(4);
            cmbMethodeTalusRisberme.Name = "cmbMethodeTalusRisberme";
            cmbMethodeTalusRisberme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbMethodeTalusRisberme.SelectedItemValue = null;
            cmbMethodeTalusRisberme.Size = new System.Drawing.Size(197, 30);
            cmbMethodeTalusRisberme.TabIndex = 8;
            cmbMethodeTalusRisberme.SelectedIndexChanged += cmbMethodeTalusRisberme_SelectedIndexChanged;
            // 
            // lblMethodeTalusRisberme
            // 
            lblMethodeTalusRisberme.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblMethodeTalusRisberme.Appearance.ForeColor = Color.Black;
            lblMethodeTalusRisberme.Appearance.Options.UseForeColor = true;
            lblMethodeTalusRisberme.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblMethodeTalusRisberme.DataTypeName = EnumDataType.Nothing;
            lblMethodeTalusRisberme.IsLocalized = true;
            lblMethodeTalusRisberme.IsPerSystemUnitData = false;
            lblMethodeTalusRisberme.Location = new Point(4, 4);
            lblMethodeTalusRisberme.Margin = new Padding(4);
            lblMethodeTalusRisberme.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblMethodeTalusRisberme.Name = "lblMethodeTalusRisberme";
            lblMethodeTalusRisberme.SharedLocalizedString = null;
            lblMethodeTalusRisberme.Size = new System.Drawing.Size(173, 16);
            lblMethodeTalusRisberme.TabIndex = 7;
            lblMethodeTalusRisberme.Text = "Méthode des talus/risberme:_";
            // 
            // OptionsAvanceesForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(961, 627);
            Controls.Add(tableLayoutPanel5);
            Font = new Font("Arial", 9.75f);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("OptionsAvanceesForm.IconOptions.Icon");
            Margin = new Padding(5);
            Name = "OptionsAvanceesForm";
            Text = "OptionsAvanceesForm";
            tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxMethodeResistances).EndInit();
            gbxMethodeResistances.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbMethodeResistances.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxOptionAffichage).EndInit();
            gbxOptionAffichage.ResumeLayout(false);
            tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkELSAccidental.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCaractValuesUls.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkELSSismique.Properties).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxOptionsMiverix).EndInit();
            gbxOptionsMiverix.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tlpMiverixMethod.ResumeLayout(false);
            tlpMiverixMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbMethodeMiverix.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxOptionsCalcul).EndInit();
            gbxOptionsCalcul.ResumeLayout(false);
            tableLayoutoptionsCalcul.ResumeLayout(false);
            tableOptions3d.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAncrageButon.Properties).EndInit();
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAncrageButonSimplifie.Properties).EndInit();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAncrageTirantLiaison.Properties).EndInit();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAncrageTirantAncrage.Properties).EndInit();
            tableOptions2d.ResumeLayout(false);
            tplModeAncragePrecontrains.ResumeLayout(false);
            tplModeAncragePrecontrains.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbModeAncrage.Properties).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbMethodeTalusRisberme.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
