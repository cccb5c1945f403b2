/*
 * Edits a project's title, units, depth-or-level mode, calculation, hydraulic, graph and ULS-check
 * options in a dialog, working on a private options copy instead of the active project.
 * InitFormValues fills the controls from the given options and creates the working copy in
 * _tempOptionsSource. CheckIntegrity parses and range-checks the typed values into that copy,
 * rebuilding it as the subclass matching the chosen project type. The advanced-options and
 * partial-coefficient sub-dialogs edit the same copy. GetResults replaces the active project's
 * options with a new object built from that copy and the controls, then adjusts the project's
 * screens and phasing actions to match.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using KReaBusinessLibrary;

using KRea.Gui.Common;
using KRea.Gui.Common.Forms;
using KRea.Gui.Common.Controls;
using KRea.Customization;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using KRea.Properties;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Actions;

namespace KRea.Gui.Forms
{
    public partial class TitreOptionsForm : DialogForm
    {
        /// <summary>
        /// Working options copy shared by every handler and both sub-dialogs. It holds the advanced
        /// and partial-coefficient settings, which have no control on this form. CheckIntegrity
        /// replaces it with a new object, so code must not keep a reference to it across that call.
        /// GetResults is the only place its contents reach the active project.
        /// </summary>
        private ProjectOptions _tempOptionsSource;

        /// <summary>
        /// Show if the Dialog is invoked from the new project action
        /// </summary>
        public bool IsOpenedForNewProject { get; set; }

        /// <summary>
        /// Project type chosen in the dialog. It can differ from the active project's type until
        /// GetResults applies it, and it decides which options subclass the working copy is rebuilt
        /// as.
        /// </summary>
        public EnumTypeProjet TypeProjet { get; set; }

        /// <summary>
        /// Unit system the project had when the dialog opened. The units radio writes a new system
        /// straight onto the active project, so FormClosing puts this value back unless the dialog
        /// closes with OK.
        /// </summary>
        public EnumUnitSystem PreviousUnitSystem { get; set; }

        /// <summary>
        /// Constructeur.
        /// </summary>
        public TitreOptionsForm(ProjectOptions projectOptions, bool isOpenedForNewProject)
        {
            // The radio groups and combo must be filled by ChargeControls before InitFormValues
            // assigns enum values to them. The ValueUpdated handlers are attached only after the
            // first fill, so nothing raised during InitFormValues reaches CheckIntegrity. The
            // personalised set is always a new object copied from the source and renamed
            // Personnalises, so edits in the coefficient assistant do not touch the caller's
            // options.
            InitializeComponent();

            this.IsOpenedForNewProject = isOpenedForNewProject;

            lblEcranDouble.Font = new System.Drawing.Font(lblEcranDouble.Font, System.Drawing.FontStyle.Bold);
            lblEcranSimple.Font = new System.Drawing.Font(lblEcranSimple.Font, System.Drawing.FontStyle.Bold);
            lbl3D.Font = new System.Drawing.Font(lbl3D.Font, System.Drawing.FontStyle.Bold);

            this.ChargeControls();

            PreviousUnitSystem = projectOptions.UnitSystem;

            this.InitFormValues(projectOptions);

            _tempOptionsSource.SelectedPartialCoef = projectOptions.SelectedPartialCoef;
            _tempOptionsSource.PersonalizedPartialCoef = new CoefficientsPartiels();

            if (projectOptions.PersonalizedPartialCoef != null)
            {
                _tempOptionsSource.PersonalizedPartialCoef.CopyFrom(projectOptions.PersonalizedPartialCoef);
            }

            _tempOptionsSource.PersonalizedPartialCoef.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises;

            txtPoidsVolumiqueEau.ValueUpdated += this.TextBox_ValueUpdated;
            txtNbIterationsPhase.ValueUpdated += this.TextBox_ValueUpdated;
            txtPasDeCalcul.ValueUpdated += this.TextBox_ValueUpdated;
            txtDistance.ValueUpdated += this.TextBox_ValueUpdated;
        }

        /// <summary>
        /// Loads the controls from optionsSource while IsFormLoading is true, so the handlers that
        /// test it ignore these programmatic changes. The reference-level field starts hidden with
        /// a zero length; CtlDefinitionProjetRadio_SelectedIndexChanged shows it later. The working
        /// copy is created only when none exists, so calling this again keeps any advanced settings
        /// already edited. It is built with the program's default unit system and language, and
        /// only the fields listed below are copied. Water weight, iterations, step and distance are
        /// not copied here; CheckIntegrity reads them from the text boxes.
        /// </summary>
        public void InitFormValues(ProjectOptions optionsSource)
        {
            this.IsFormLoading = true;

            this.TypeProjet = optionsSource.TypeProjet;

            txtTitre.Text = optionsSource.TitreProjet;
            txtNumeroAffaire.Text = optionsSource.NumeroAffaire;

            ctlUnitesRadio.SelectedItem = optionsSource.UnitSystem;

            txtPoidsVolumiqueEau.SetValueFromSource(optionsSource.PoidsVolumiqueEau, false);

            ctlDefinitionProjetRadio.SelectedItem = optionsSource.TypeProjetCotesProfondeurs;
            txtNewRefCote.Visible = false;

            txtNewRefCote.SetValueFromSource(new Data("tmp", 0, EnumDataType.Longueur), false);

            chkPriseEnCompteMoments.Checked = optionsSource.MomentsSecondOrdre;
            chkThermalEffects.Checked = optionsSource.UseThermalEffects3D;
            txtNbIterationsPhase.SetValueFromSource(optionsSource.NbIterationParPhase, false);

            txtPasDeCalcul.SetValueFromSource(optionsSource.PasCalcul, false);
            
            ctlModeGradient.SelectedItem = optionsSource.ModeDeDefinitionGradient;
            chkOptionGraphiques.Checked = optionsSource.MemeEchelleHorizontale;
            chkEffectuerVerificationsElu.Checked = optionsSource.EffectuerVerificationsELU;
            // On the first call the working copy does not exist yet, so any combo change event
            // raised here is skipped by the null check in CmbCoefPartiels_SelectedIndexChanged.
            cmbCoefPartiels.SelectedItemValue = optionsSource.SelectedPartialCoef;

            if (optionsSource.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran opt = (ProjectOptionsDoubleEcran)optionsSource;

                txtDistance.SetValueFromSource(opt.DistanceEntreEcrans, false);

                // A double-screen project gets Ecran1 as the default screen to keep, if no screen
                // is selected yet.
                if (ctlEcranRadio.SelectedItem == null) ctlEcranRadio.SelectedItem = Project.EnumEcran.Ecran1;
            }
            
            if (_tempOptionsSource == null)
            {
                if (this.TypeProjet == EnumTypeProjet.SimpleEcran)
                {
                    _tempOptionsSource = new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                }
                else
                {
                    _tempOptionsSource = new ProjectOptionsDoubleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                }

                _tempOptionsSource.MethodeCalculMiverix = optionsSource.MethodeCalculMiverix;
                _tempOptionsSource.MethodeTalusRisberme = optionsSource.MethodeTalusRisberme;
                _tempOptionsSource.MethodeAncrage = optionsSource.MethodeAncrage;

                _tempOptionsSource.TolerenceConvergence.Value = optionsSource.TolerenceConvergence.Value;
                _tempOptionsSource.PrecisionGeometrie.Value = optionsSource.PrecisionGeometrie.Value;
                _tempOptionsSource.BalayageChamps.Value = optionsSource.BalayageChamps.Value;
                _tempOptionsSource.InclinaisonChamps.Value = optionsSource.InclinaisonChamps.Value;
                _tempOptionsSource.NombreDecoupage.Value = optionsSource.NombreDecoupage.Value;
                _tempOptionsSource.PasDeBalayageMiverix.Value = optionsSource.PasDeBalayageMiverix.Value;
                _tempOptionsSource.TypeProjetCotesProfondeurs = optionsSource.TypeProjetCotesProfondeurs;
                _tempOptionsSource.AfficherValCaractElu = optionsSource.AfficherValCaractElu;
                _tempOptionsSource.CalculateSLSPhaseAccidental = optionsSource.CalculateSLSPhaseAccidental;
                _tempOptionsSource.CalculateSLSPhaseSeismic = optionsSource.CalculateSLSPhaseSeismic;
                _tempOptionsSource.MethodeAncrageButon = optionsSource.MethodeAncrageButon;
                _tempOptionsSource.MethodeAncrageButonSimplifie = optionsSource.MethodeAncrageButonSimplifie;
                _tempOptionsSource.MethodeAncrageTirantAncrage = optionsSource.MethodeAncrageTirantAncrage;
                _tempOptionsSource.MethodeAncrageTirantLiaison = optionsSource.MethodeAncrageTirantLiaison;
                _tempOptionsSource.MethodePonderationResistance = optionsSource.MethodePonderationResistance;
                _tempOptionsSource.RaideurLiaisonsParfaites.Value = optionsSource.RaideurLiaisonsParfaites.Value;

                if (this.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    ((ProjectOptionsDoubleEcran)_tempOptionsSource).DistanceEntreEcrans.Value = ((ProjectOptionsDoubleEcran)optionsSource).DistanceEntreEcrans.Value;
                }
            }

            // IsFormLoading is cleared before UpdatePanel runs. UpdatePanel sets it again for its
            // own changes and clears it when it ends.
            this.IsFormLoading = false;

            this.UpdatePanel();
        }

        /// <summary>
        /// Check the integrity of the form.
        /// </summary>
        /// <returns> True if there is no error in the form. </returns>
        public bool CheckIntegrity()
        {
            // Validates every numeric field and stores the parsed values in the working copy.
            // Every field is checked even after an error, so each wrong field shows its own
            // message. The result is true only when no field failed. For example, a water weight
            // of 0 parses, gets the PoidsVolumique message and sets anyError, but the 0 is still
            // copied into the working copy.
            bool anyError = false;

            // When a working copy already exists, its non-control fields are saved first. The copy
            // is then rebuilt as the subclass for the current TypeProjet, and the saved fields are
            // put back. This keeps the later cast to ProjectOptionsDoubleEcran valid after the
            // user switches from simple to double screen.
            if (_tempOptionsSource != null)
            {
                var methodeCalculMiverix = _tempOptionsSource.MethodeCalculMiverix;
                var methodeAncrage = _tempOptionsSource.MethodeAncrage;
                var methodeAncrageButon = _tempOptionsSource.MethodeAncrageButon;
                var methodeAncrageButonSimplifie = _tempOptionsSource.MethodeAncrageButonSimplifie;
                var methodeAncrageTirantAncrage = _tempOptionsSource.MethodeAncrageTirantAncrage;
                var methodeAncrageTirantLiaison = _tempOptionsSource.MethodeAncrageTirantLiaison;
                var methodePonderationResistance = _tempOptionsSource.MethodePonderationResistance;
                var methodeTalusRisberme = _tempOptionsSource.MethodeTalusRisberme;
                var afficherValCaractElu = _tempOptionsSource.AfficherValCaractElu;
                var calculateSLSPhaseSeismic = _tempOptionsSource.CalculateSLSPhaseSeismic;
                var calculateSLSPhaseAccidental = _tempOptionsSource.CalculateSLSPhaseAccidental;

                var tolerenceConvergence = new Data(_tempOptionsSource.TolerenceConvergence);
                var precisionGeometrie = new Data(_tempOptionsSource.PrecisionGeometrie);
                var balayageChamps = new Data(_tempOptionsSource.BalayageChamps);
                var inclinaisonChamps = new Data(_tempOptionsSource.InclinaisonChamps);
                var nombreDecoupage = new Data(_tempOptionsSource.NombreDecoupage);
                var pasDeBalayageMiverix = new Data(_tempOptionsSource.PasDeBalayageMiverix);
                var typeProjetCotesProfondeurs = _tempOptionsSource.TypeProjetCotesProfondeurs;
                // The saved fields do not include the distance between screens or the selected
                // coefficient set. The distance is read again from txtDistance below, and the
                // selected set from the combo.
                var personalizedPartialCoef = new CoefficientsPartiels();
                var raideurLiaisonsParfaites = _tempOptionsSource is not null ? new Data(_tempOptionsSource.RaideurLiaisonsParfaites) : null;

                personalizedPartialCoef.CopyFrom(_tempOptionsSource.PersonalizedPartialCoef);

                if (this.TypeProjet == EnumTypeProjet.SimpleEcran)
                {
                    _tempOptionsSource = new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                }
                else
                {
                    _tempOptionsSource = new ProjectOptionsDoubleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                }

                _tempOptionsSource.MethodeCalculMiverix = methodeCalculMiverix;
                _tempOptionsSource.MethodeAncrage = methodeAncrage;
                _tempOptionsSource.MethodeTalusRisberme = methodeTalusRisberme;
                _tempOptionsSource.AfficherValCaractElu = afficherValCaractElu;
                _tempOptionsSource.CalculateSLSPhaseSeismic = calculateSLSPhaseSeismic;
                _tempOptionsSource.CalculateSLSPhaseAccidental = calculateSLSPhaseAccidental;

                _tempOptionsSource.TolerenceConvergence.Value = tolerenceConvergence.Value;
                _tempOptionsSource.PrecisionGeometrie.Value = precisionGeometrie.Value;
                _tempOptionsSource.BalayageChamps.Value = balayageChamps.Value;
                _tempOptionsSource.InclinaisonChamps.Value = inclinaisonChamps.Value;
                _tempOptionsSource.NombreDecoupage.Value = nombreDecoupage.Value;
                _tempOptionsSource.PasDeBalayageMiverix.Value = pasDeBalayageMiverix.Value;
                _tempOptionsSource.MethodeAncrageButon = methodeAncrageButon;
                _tempOptionsSource.MethodeAncrageButonSimplifie = methodeAncrageButonSimplifie;
                _tempOptionsSource.MethodeAncrageTirantAncrage = methodeAncrageTirantAncrage;
                _tempOptionsSource.MethodeAncrageTirantLiaison = methodeAncrageTirantLiaison;
                _tempOptionsSource.MethodePonderationResistance = methodePonderationResistance;
                _tempOptionsSource.PersonalizedPartialCoef = new CoefficientsPartiels();

                _tempOptionsSource.PersonalizedPartialCoef.CopyFrom(personalizedPartialCoef);
                // The user's own factors are carried over under the Personnalises name.
                // PartialCoefs itself is not among the saved fields.
                _tempOptionsSource.PersonalizedPartialCoef.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises;

                _tempOptionsSource.TypeProjetCotesProfondeurs = typeProjetCotesProfondeurs;

                _tempOptionsSource.TypeProjet = this.TypeProjet;

                if (raideurLiaisonsParfaites is not null)
                {
                    _tempOptionsSource.RaideurLiaisonsParfaites.Value = raideurLiaisonsParfaites.Value;
                }
            }
            else
            {
                if (this.TypeProjet == EnumTypeProjet.SimpleEcran)
                {
                    _tempOptionsSource = new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                }
                else
                {
                    _tempOptionsSource = new ProjectOptionsDoubleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                }
            }

            // Each numeric field follows the same steps. The text is saved into the option and the
            // format is checked. A value that cannot be read is shown again from the option and
            // flagged. A readable value is range-checked, shown with any message, and copied into
            // the working copy.
            Data tempData;

            // An empty combo leaves the new copy's default selected set in place.
            if (cmbCoefPartiels.SelectedItemValue != null) _tempOptionsSource.SelectedPartialCoef = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)cmbCoefPartiels.SelectedItemValue;

            _tempOptionsSource.PoidsVolumiqueEau.SaveInputValue(txtPoidsVolumiqueEau.Text);
            tempData = DataHelper.CheckDataFormat(_tempOptionsSource.PoidsVolumiqueEau);

            if (DataHelper.IsNullOrVoid(tempData))
            {
                txtPoidsVolumiqueEau.SetValueFromSource(_tempOptionsSource.PoidsVolumiqueEau, false);
                anyError = true;
            }
            else
            {
                if (tempData.Value <= 0)
                {
                    tempData.ErrorMessages.Add("TitreOptionsForm.PoidsVolumique");
                    anyError = true;
                }

                txtPoidsVolumiqueEau.SetValueFromSource(tempData, false);
                _tempOptionsSource.PoidsVolumiqueEau.CopyFrom(tempData);
            }

            _tempOptionsSource.NbIterationParPhase.SaveInputValue(txtNbIterationsPhase.Text);
            tempData = DataHelper.CheckDataFormat(_tempOptionsSource.NbIterationParPhase);

            if (DataHelper.IsNullOrVoid(tempData))
            {
                txtNbIterationsPhase.SetValueFromSource(_tempOptionsSource.NbIterationParPhase, false);
                anyError = true;
            }
            else
            {
                // The iteration count must be at least 1. The other numeric values must be
                // strictly positive.
                if (tempData.Value < 1)
                {
                    tempData.ErrorMessages.Add("TitreOptionsForm.NbIterationParPhase");
                    anyError = true;
                }

                txtNbIterationsPhase.SetValueFromSource(tempData, false);
                _tempOptionsSource.NbIterationParPhase.CopyFrom(tempData);
            }

            // The step field is hidden for 3D projects, so it is neither read nor checked for
            // them.
            if (this.TypeProjet != EnumTypeProjet.Projet3D)
            {
                _tempOptionsSource.PasCalcul.SaveInputValue(txtPasDeCalcul.Text);
                tempData = DataHelper.CheckDataFormat(_tempOptionsSource.PasCalcul);

                if (DataHelper.IsNullOrVoid(tempData))
                {
                    txtPasDeCalcul.SetValueFromSource(_tempOptionsSource.PasCalcul, false);
                    anyError = true;
                }
                else
                {
                    if (tempData.Value <= 0)
                    {
                        tempData.ErrorMessages.Add("TitreOptionsForm.PasCalcul");
                        anyError = true;
                    }

                    txtPasDeCalcul.SetValueFromSource(tempData, false);
                    _tempOptionsSource.PasCalcul.CopyFrom(tempData);
                }
            }

            if (this.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran opt = (ProjectOptionsDoubleEcran)_tempOptionsSource;

                opt.DistanceEntreEcrans.SaveInputValue(txtDistance.Text);

                tempData = DataHelper.CheckDataFormat(opt.DistanceEntreEcrans);

                if (DataHelper.IsNullOrVoid(tempData))
                {
                    txtDistance.SetValueFromSource(opt.DistanceEntreEcrans, false);
                    anyError = true;
                }
                else
                {
                    if (tempData.Value <= 0)
                    {
                        tempData.ErrorMessages.Add("TitreOptionsForm.Distance");
                        anyError = true;
                    }

                    txtDistance.SetValueFromSource(tempData, false);
                    opt.DistanceEntreEcrans.CopyFrom(tempData);
                }
            }

            // The new reference level must be readable when an existing project changes between
            // depths and levels, because GetResults transposes the project with it.
            if (!IsOpenedForNewProject && _tempOptionsSource.TypeProjetCotesProfondeurs != (EnumTypeProjetCotesProfondeurs)ctlDefinitionProjetRadio.SelectedItem)
            {
                // Only the format of the reference level is checked. Any readable length is
                // accepted, zero and negative values included.
                var refCote = new Data("tmp", EnumDataType.Longueur);
                refCote.SaveInputValue(txtNewRefCote.Text);
                tempData = DataHelper.CheckDataFormat(refCote);

                if (DataHelper.IsNullOrVoid(tempData))
                {
                    txtNewRefCote.SetValueFromSource(refCote, false);
                    anyError = true;
                }
            }

            return !anyError;
        }

        /// <summary>
        /// Writes the dialog's choices into the active project. A new options object of the chosen
        /// subclass replaces the old one, and only the load combinations are taken from the old
        /// object. The values in _tempOptionsSource are used as they are, so callers run this after
        /// CheckIntegrity has succeeded. The project's source is re-initialised at the end.
        /// </summary>
        public void GetResults()
        {
            // The load combinations are read before the options are replaced, because the new
            // object would not have them.
            var combinaisons = MainForm.ActiveProject.ProjectOptions.CombinaisonsDeCharges;

            if (this.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                MainForm.ActiveProject.ProjectOptions = new ProjectOptionsDoubleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
            }
            else
            {
                MainForm.ActiveProject.ProjectOptions = new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
            }

            MainForm.ActiveProject.ProjectOptions.TypeProjet = this.TypeProjet;
            ProjectOptions opt = MainForm.ActiveProject.ProjectOptions;

            opt.CombinaisonsDeCharges = combinaisons;
            opt.AfficherValCaractElu = _tempOptionsSource.AfficherValCaractElu;
            opt.CalculateSLSPhaseSeismic = _tempOptionsSource.CalculateSLSPhaseSeismic;
            opt.CalculateSLSPhaseAccidental = _tempOptionsSource.CalculateSLSPhaseAccidental;
            opt.MethodeTalusRisberme = _tempOptionsSource.MethodeTalusRisberme;
            opt.MethodeAncrage = _tempOptionsSource.MethodeAncrage;
            opt.MethodeAncrageButon = _tempOptionsSource.MethodeAncrageButon;
            opt.MethodeAncrageButonSimplifie = _tempOptionsSource.MethodeAncrageButonSimplifie;
            opt.MethodeAncrageTirantAncrage = _tempOptionsSource.MethodeAncrageTirantAncrage;
            opt.MethodeAncrageTirantLiaison = _tempOptionsSource.MethodeAncrageTirantLiaison;
            opt.MethodePonderationResistance = _tempOptionsSource.MethodePonderationResistance;

            opt.MethodeCalculMiverix = _tempOptionsSource.MethodeCalculMiverix;

            opt.TolerenceConvergence.CopyFrom(_tempOptionsSource.TolerenceConvergence);
            opt.PrecisionGeometrie.CopyFrom(_tempOptionsSource.PrecisionGeometrie);
            opt.BalayageChamps.CopyFrom(_tempOptionsSource.BalayageChamps);
            opt.InclinaisonChamps.CopyFrom(_tempOptionsSource.InclinaisonChamps);
            opt.NombreDecoupage.CopyFrom(_tempOptionsSource.NombreDecoupage);
            opt.PasDeBalayageMiverix.CopyFrom(_tempOptionsSource.PasDeBalayageMiverix);
            opt.TypeProjetCotesProfondeurs = _tempOptionsSource.TypeProjetCotesProfondeurs;
            opt.RaideurLiaisonsParfaites.CopyFrom(_tempOptionsSource.RaideurLiaisonsParfaites);

            opt.PersonalizedPartialCoef = new CoefficientsPartiels();
            opt.PersonalizedPartialCoef.CopyFrom(_tempOptionsSource.PersonalizedPartialCoef);
            opt.PersonalizedPartialCoef.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises;
            // The factors in force: the user's own set (a chosen standard set is reloaded over them by the project's check).
            opt.PartialCoefs.CopyFrom(_tempOptionsSource.PersonalizedPartialCoef);

            // Title and job number are stored without leading or trailing spaces.
            opt.TitreProjet = txtTitre.Text.Trim();
            opt.NumeroAffaire = txtNumeroAffaire.Text.Trim();
            opt.UnitSystem = (EnumUnitSystem)ctlUnitesRadio.SelectedItem;

            // The water weight is parsed again from the text in the unit system just assigned.
            opt.PoidsVolumiqueEau.SaveInputValue(txtPoidsVolumiqueEau.Text);

            Data temp;

            temp = DataHelper.CheckDataFormat(opt.PoidsVolumiqueEau);
            opt.PoidsVolumiqueEau.CopyFrom(temp);

            // The comparison uses the mode taken from the working copy, so the transposition must
            // run before the next assignment overwrites it with the radio choice. For example, a
            // project in depths switched to levels with 12 typed calls Transpose(12), and only
            // then becomes a levels project.
            if (!IsOpenedForNewProject && opt.TypeProjetCotesProfondeurs != (EnumTypeProjetCotesProfondeurs)ctlDefinitionProjetRadio.SelectedItem)
            {
                var newRefCote = new Data("tmp", EnumDataType.Longueur);
                newRefCote.SaveInputValue(txtNewRefCote.Text);
                newRefCote = DataHelper.CheckDataFormat(newRefCote);
                MainForm.ActiveProject.Transpose(newRefCote.Value);
            }

            opt.TypeProjetCotesProfondeurs = (EnumTypeProjetCotesProfondeurs)ctlDefinitionProjetRadio.SelectedItem;
            opt.UseThermalEffects3D = chkThermalEffects.Checked;

            opt.MomentsSecondOrdre = chkPriseEnCompteMoments.Checked;
            opt.NbIterationParPhase.SaveInputValue(txtNbIterationsPhase.Text);

            temp = DataHelper.CheckDataFormat(opt.NbIterationParPhase);
            opt.NbIterationParPhase.CopyFrom(temp);

            if (this.TypeProjet != EnumTypeProjet.Projet3D)
            {
                opt.PasCalcul.SaveInputValue(txtPasDeCalcul.Text);
                temp = DataHelper.CheckDataFormat(opt.PasCalcul);
                opt.PasCalcul.CopyFrom(temp);
            }

            opt.ModeDeDefinitionGradient = (EnumModeGradient)ctlModeGradient.SelectedItem;
            opt.MemeEchelleHorizontale = chkOptionGraphiques.Checked;
            opt.EffectuerVerificationsELU = chkEffectuerVerificationsElu.Checked;

            // When a second screen has no data yet, its project data is created and its phasing is
            // started from the first screen's phasing.
            if (this.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran optDoubleEcran = (ProjectOptionsDoubleEcran)opt;

                optDoubleEcran.DistanceEntreEcrans.SaveInputValue(txtDistance.Text);

                temp = DataHelper.CheckDataFormat(optDoubleEcran.DistanceEntreEcrans);
                optDoubleEcran.DistanceEntreEcrans.CopyFrom(temp);

                if (MainForm.ActiveProject.DonneesProjet2 == null)
                {
                    MainForm.ActiveProject.DonneesProjet2 = new DonneesProjet(MainForm.ActiveProject);
                    MainForm.ActiveProject.InitPhasageEcran2FromEcran1();
                }
            }

            // Going back to one screen keeps the screen chosen in the keep-screen radio. Choosing
            // Ecran2 moves the second screen's data into the first slot, and the second slot is
            // then always cleared. Reference-state and reference-coordinates actions are then
            // removed from the remaining phasing.
            if (opt.TypeProjet == EnumTypeProjet.SimpleEcran)
            {
                if (ctlEcranRadio.SelectedItem != null && ctlEcranRadio.SelectedItem.Equals(Project.EnumEcran.Ecran2))
                {
                    MainForm.ActiveProject.DonneesProjet1 = MainForm.ActiveProject.DonneesProjet2;
                }
                
                MainForm.ActiveProject.DonneesProjet2 = null;

                ActionHelper.DeleteAllActionsOfType(MainForm.ActiveProject.DonneesProjet1.Phasage, EnumActions.EtatDeReference);
                ActionHelper.DeleteAllActionsOfType(MainForm.ActiveProject.DonneesProjet1.Phasage, EnumActions.ReferenceCoordinatesAction);
            }

            // With ULS checks on, the selected coefficient set is read from the combo, and every
            // load-combination action is removed from the first screen's phasing.
            if (opt.EffectuerVerificationsELU)
            {
                opt.SelectedPartialCoef = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)cmbCoefPartiels.SelectedItemValue;

                if (opt.EffectuerVerificationsELU)
                {
                    ActionHelper.DeleteAllActionsOfType(MainForm.ActiveProject.DonneesProjet1.Phasage, EnumActions.CombinaisonCharges);
                }
            }

            MainForm.ActiveProject.InitSource();
        }

        /// <summary>
        /// Launched when value of a titre option is updated.
        /// </summary>
        private void TextBox_ValueUpdated(Object sender, EventArgs e)
        {
            // Every edit to a watched value runs the full validation, which also rebuilds the
            // working copy and shows the current messages.
            CheckIntegrity();
        }

        /// <summary>
        /// Launched when switch to simple ecran.
        /// </summary>
        private void PbxEcranSimple_Click(object sender, EventArgs e)
        {
            // Switching type sets the geometry precision to 0.001 for simple or double screen, and
            // 0.01 for 3D. UpdatePanel then refreshes the pictures, groups and licence state.
            TypeProjet = EnumTypeProjet.SimpleEcran;

            _tempOptionsSource.PrecisionGeometrie.Value = 0.001;

            UpdatePanel();
        }

        /// <summary>
        /// Launched when switch to double ecran
        /// </summary>
        private void PbxEcranDouble_Click(object sender, EventArgs e)
        {
            // The working copy stays a simple-screen object until CheckIntegrity rebuilds it.
            // InitDoubleEcranDefaultValues is called last for that reason, before later handlers
            // cast the copy to ProjectOptionsDoubleEcran.
            TypeProjet = EnumTypeProjet.DoubleEcran;

            _tempOptionsSource.PrecisionGeometrie.Value = 0.001;

            UpdatePanel();

            InitDoubleEcranDefaultValues();
        }

        /// <summary>
        /// Launched when the button for partial coef panel is clicked.
        /// </summary>
        private void BtnOpenCoefPartiels_Click(object sender, EventArgs e)
        {
            try
            {
                // The assistant works on the working copy. SetResult writes into it only when the
                // assistant closes with OK, and the combo then shows the selected set. Any
                // exception goes to ExceptionManager instead of closing this dialog.
                using (AssistantCoefPartielsForm form = new AssistantCoefPartielsForm(_tempOptionsSource))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        form.SetResult(_tempOptionsSource);
                        // A set of the user's own is kept as such: the working options keep it when they are rebuilt.
                        if (_tempOptionsSource.SelectedPartialCoef == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                            _tempOptionsSource.PersonalizedPartialCoef.CopyFrom(_tempOptionsSource.PartialCoefs);
                        cmbCoefPartiels.SelectedItemValue = _tempOptionsSource.SelectedPartialCoef;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        /// <summary>
        /// Launched when the should make verifications ELU is checked or unchecked.
        /// </summary>
        private void ChkEffectuerVerificationsElu_CheckedChanged(object sender, EventArgs e)
        {
            // UpdatePanel itself sets this box for 3D projects. The IsFormLoading test stops that
            // change from running UpdatePanel again.
            if (this.IsFormLoading) return;

            UpdatePanel();
        }

        /// <summary>
        /// Launched when the used unit set is modified.
        /// </summary>
        private void CtlUnitesRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Programmatic selections made while loading, or by UpdatePanel, are ignored.
            // PbxEcran3D_click calls this handler itself after switching to kN.
            if (this.IsFormLoading) return;

            if (ctlUnitesRadio.SelectedItem == null) return;

            // Makes sure a working copy exists before the fields are redisplayed from it.
            if (_tempOptionsSource == null)
            {
                CheckIntegrity();
            }

            // The reference level is read from its text in the units it was typed in, before the
            // unit system changes.
            Data temp;

            temp = new Data("tmp", EnumDataType.Longueur);
            temp.SetValue(txtNewRefCote.Text);

            // The unit change is applied to the active project at once, not kept in the dialog.
            // FormClosing therefore restores PreviousUnitSystem on any close other than OK.
            MainForm.ActiveProject.ProjectOptions.UnitSystem = (EnumUnitSystem)ctlUnitesRadio.SelectedItem;

            // Localizes the form again, so labels and units match the new system.
            KRea.CommonLibrary.Localization.TsLocalizer.Localize(this, kReaToolTip, 70);

            if (_tempOptionsSource == null)
            {
                throw new Exception("option object is null");
            }

            // The fields are refilled from the values last stored in the working copy by
            // CheckIntegrity, not from their current text.
            txtPoidsVolumiqueEau.SetValueFromSource(_tempOptionsSource.PoidsVolumiqueEau, false);
            txtNbIterationsPhase.SetValueFromSource(_tempOptionsSource.NbIterationParPhase, false);
            txtPasDeCalcul.SetValueFromSource(_tempOptionsSource.PasCalcul, false);

            // The reference level is redisplayed in the new units along with the other fields.
            txtNewRefCote.SetValueFromSource(temp, false);

            // The distance is redisplayed only for double screen, where the working copy has been
            // rebuilt as the double-screen subclass.
            if (TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran optionsDoubleEcran = (ProjectOptionsDoubleEcran)_tempOptionsSource;
                txtDistance.SetValueFromSource(optionsDoubleEcran.DistanceEntreEcrans, false);
            }
        }

        /// <summary>
        /// Launched when is the button Save and Close is clicked.
        /// </summary>
        private void BtnValiderQuitter_Click(object sender, EventArgs e)
        {
            if (!CheckIntegrity())
            {
                // The button closes the dialog with OK. Setting None when validation fails keeps
                // the dialog open so the messages stay visible.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Launched when the form is closing the form
        /// </summary>
        private void TitreOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                // Covers Cancel, the window's close box and the advanced-options button path
                // alike. Only an OK close keeps the unit system chosen in the dialog.
                MainForm.ActiveProject.ProjectOptions.UnitSystem = PreviousUnitSystem;
            }
        }
        
        /// <summary>
        /// Init double ecran values to generic default value for loading.
        /// </summary>
        private void InitDoubleEcranDefaultValues()
        {
            // Runs the full validation, which rebuilds the working copy as a double-screen object
            // and reads the distance from its text box.
            this.CheckIntegrity();
        }
        
        /// <summary>
        /// Fill controls static value.
        /// </summary>
        private void ChargeControls()
        {
            // Each radio group and the combo are filled with the members of their enum, so
            // SelectedItem and SelectedItemValue hold enum values that other methods cast back.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumTypeProjetCotesProfondeurs), ctlDefinitionProjetRadio);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumModeGradient), ctlModeGradient);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumUnitSystem), ctlUnitesRadio);
            
            // Under the Miverix program the MN metric system is removed from the choices.
            if(KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.Miverix)
            {
                ctlUnitesRadio.RemoveItem(EnumUnitSystem.MetricSystem2_MN);
            }

            GuiTools.CreateRadioGroupFromEnum(typeof(Project.EnumEcran), ctlEcranRadio);
            GuiTools.CreateComboBoxFromEnum(typeof(ProgramCoefficientsPartiels.EnumCoefficientsPartiels), cmbCoefPartiels);
        }

        /// <summary>
        /// Update the form panel based on the options.
        /// </summary>
        private void UpdatePanel()
        {
            // IsFormLoading is set while this method changes controls, so the change handlers that
            // test it return at once. It is always cleared when the method ends.
            this.IsFormLoading = true;

            pbxEcranDouble.Image = (TypeProjet == EnumTypeProjet.DoubleEcran) ? Resources.TitreOptions_EcranDoubleActif : Resources.TitreOptions_EcranDouble;
            pbxEcranSimple.Image = (TypeProjet == EnumTypeProjet.SimpleEcran) ? Resources.TitreOptions_EcranSimpleActif : Resources.TitreOptions_EcranSimple;
            pbxEcran3D.Image = (TypeProjet == EnumTypeProjet.Projet3D) ? Resources.TitreOptions_Ecran3DActif : Resources.TitreOptions_Ecran3D;


            // For an existing project the type can change only between simple and double screen,
            // or stay 3D. The disabled pictures are never enabled again here. A new project keeps
            // all three pictures enabled.
            if (!this.IsOpenedForNewProject)
            {
                if (TypeProjet == EnumTypeProjet.Projet3D)
                {
                    pbxEcranDouble.Enabled = false;
                    pbxEcranSimple.Enabled = false;
                }
                else
                {
                    pbxEcran3D.Enabled = false;
                }
            }

            // Double screen, 3D or ULS checks need the complete licence. When only the limited
            // login is active, one complete login is tried, and a message is shown if it fails. In
            // every other case the complete login is released.
            if (TypeProjet == EnumTypeProjet.DoubleEcran || TypeProjet == EnumTypeProjet.Projet3D || this.chkEffectuerVerificationsElu.Checked)
            {
                if (!Protection.ProtectionHelper.Protection.IsLoggedInComplete && Protection.ProtectionHelper.Protection.IsLoggedInLT)
                {
                    if (!Protection.ProtectionHelper.Protection.TryLogInComplete())
                        Customizer.ShowMessageBox(Project.Localizer["MainForm.NoCompleteLicence"], MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            else
            {
                Protection.ProtectionHelper.Protection.LogOutComplete();
            }

            // The double-screen options and the screen-to-keep choice share one position on the
            // form. Their conditions need double and simple screen respectively, so at most one of
            // them is visible. The screen-to-keep choice appears only when a double-screen project
            // is being reduced to one screen.
            gbxOptionsDoubleEcran.Visible = TypeProjet == EnumTypeProjet.DoubleEcran;

            gbxEcranAConserver.Visible = MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && TypeProjet == EnumTypeProjet.SimpleEcran;

            // The ULS warning text comes from the form resources. It is shown only for an existing
            // project with ULS checks on, because GetResults then removes load-combination
            // actions.
            lblWarningVerificationELUCharges.Visible = chkEffectuerVerificationsElu.Checked && !IsOpenedForNewProject;

            bool IsTDMSelected = (TypeProjet == EnumTypeProjet.Projet3D);

            txtPasDeCalcul.Visible = !IsTDMSelected;
            chkThermalEffects.Visible = IsTDMSelected;
            chkPriseEnCompteMoments.Visible = !IsTDMSelected;

            // A 3D project forces ULS checks off, depths and kN units, and locks those controls.
            // Leaving 3D unlocks them but leaves their values as they are.
            if (IsTDMSelected)
            {
                chkEffectuerVerificationsElu.Checked = false;
                chkEffectuerVerificationsElu.Enabled = false;
                ctlDefinitionProjetRadio.SelectedItem = EnumTypeProjetCotesProfondeurs.Profondeurs;
                ctlDefinitionProjetRadio.Enabled = false;
                ctlUnitesRadio.SelectedItem = EnumUnitSystem.MetricSystem1_KN;
                ctlUnitesRadio.Enabled = false;
            }
            else
            {
                ctlUnitesRadio.Enabled = true;
                ctlDefinitionProjetRadio.Enabled = true;
                chkEffectuerVerificationsElu.Enabled = true;
            }

            verificationsPanel.Enabled = chkEffectuerVerificationsElu.Checked && !IsTDMSelected;

            // An empty combo gets its first entry selected, so GetResults always has a coefficient
            // set to cast.
            if (cmbCoefPartiels.Properties.Items.Count > 0 && cmbCoefPartiels.SelectedItemValue == null)
            {
                cmbCoefPartiels.SelectedIndex = 0;
            }

            IsFormLoading = false;
        }

        /// <summary>
        /// Open the advanced option dialog box.
        /// </summary>
        private void BtnOptionsAvancees_Click(object sender, EventArgs e)
        {
            // The working copy is edited in place by OptionsAvanceesForm, so the fields it can
            // change are saved first. They are put back if the dialog does not end with OK. The
            // copy's TypeProjet is set to the current choice before the dialog opens.
            if (_tempOptionsSource == null)
            {
                CheckIntegrity();
            }

            if (_tempOptionsSource == null)
            {
                throw new Exception("option object is null");
            }

            var methodeCalculMiverix = _tempOptionsSource.MethodeCalculMiverix;
            var methodeTalusRisberme = _tempOptionsSource.MethodeTalusRisberme;
            var methodeAncrage = _tempOptionsSource.MethodeAncrage;
            var methodeAncrageTirantAncrage = _tempOptionsSource.MethodeAncrageTirantAncrage;
            var methodeAncrageTirantLiaison = _tempOptionsSource.MethodeAncrageTirantLiaison;
            var methodeAncrageButonSimplifie = _tempOptionsSource.MethodeAncrageButonSimplifie;
            var methodeAncrageButon = _tempOptionsSource.MethodeAncrageButon;
            var methodePonderationResistance = _tempOptionsSource.MethodePonderationResistance;

            var tolerenceConvergence = new Data(_tempOptionsSource.TolerenceConvergence);
            var precisionGeometrie = new Data(_tempOptionsSource.PrecisionGeometrie);
            var balayageChamps = new Data(_tempOptionsSource.BalayageChamps);
            var inclinaisonChamps = new Data(_tempOptionsSource.InclinaisonChamps);
            var nombreDecoupage = new Data(_tempOptionsSource.NombreDecoupage);
            var pasDeBalayageMiverix = new Data(_tempOptionsSource.PasDeBalayageMiverix);
            var afficherValCaractElu = _tempOptionsSource.AfficherValCaractElu;
            var calculateSLSPhaseSeismic = _tempOptionsSource.CalculateSLSPhaseSeismic;
            var calculateSLSPhaseAccidental = _tempOptionsSource.CalculateSLSPhaseAccidental;
            _tempOptionsSource.TypeProjet = TypeProjet;

            using (OptionsAvanceesForm dialog = new OptionsAvanceesForm(_tempOptionsSource))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    _tempOptionsSource.MethodeCalculMiverix = methodeCalculMiverix;
                    _tempOptionsSource.MethodeAncrage = methodeAncrage;
                    _tempOptionsSource.MethodeTalusRisberme = methodeTalusRisberme;
                    _tempOptionsSource.TolerenceConvergence.Value = tolerenceConvergence.Value;
                    _tempOptionsSource.PrecisionGeometrie.Value = precisionGeometrie.Value;
                    _tempOptionsSource.BalayageChamps.Value = balayageChamps.Value;
                    _tempOptionsSource.InclinaisonChamps.Value = inclinaisonChamps.Value;
                    _tempOptionsSource.NombreDecoupage.Value = nombreDecoupage.Value;
                    _tempOptionsSource.PasDeBalayageMiverix.Value = pasDeBalayageMiverix.Value;
                    _tempOptionsSource.AfficherValCaractElu = afficherValCaractElu;                    
                    _tempOptionsSource.MethodePonderationResistance = methodePonderationResistance;
                    _tempOptionsSource.CalculateSLSPhaseSeismic = calculateSLSPhaseSeismic;
                    _tempOptionsSource.CalculateSLSPhaseAccidental = calculateSLSPhaseAccidental;
                    _tempOptionsSource.MethodeAncrageButon = methodeAncrageButon;
                    _tempOptionsSource.MethodeAncrageButonSimplifie = methodeAncrageButonSimplifie;
                    _tempOptionsSource.MethodeAncrageTirantAncrage = methodeAncrageTirantAncrage;
                    _tempOptionsSource.MethodeAncrageTirantLiaison = methodeAncrageTirantLiaison;                }

                // The designer gives this button DialogResult.Cancel, so clicking it would also
                // close this form. Resetting the result to None keeps the dialog open.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// A standard set loads that standard's factors for the current program into PartialCoefs.
        /// Personnalises leaves PartialCoefs unchanged. The handler does nothing while the combo is
        /// empty or before the working copy exists.
        /// </summary>
        private void CmbCoefPartiels_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCoefPartiels.SelectedItemValue != null & _tempOptionsSource != null)
            {
                ProgramCoefficientsPartiels.EnumCoefficientsPartiels selectedCoefPartiels = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)cmbCoefPartiels.SelectedItemValue;

                if (selectedCoefPartiels != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                {
                    _tempOptionsSource.PartialCoefs.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(selectedCoefPartiels));
                }
            }
        }

        /// <summary>
        /// The reference-level field is shown only for an existing project whose mode is being
        /// changed. For example, a project in depths switched to levels shows it, and switching
        /// back to depths hides it again.
        /// </summary>
        private void CtlDefinitionProjetRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsFormLoading) return;

            txtNewRefCote.Visible = !IsOpenedForNewProject && MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs != (EnumTypeProjetCotesProfondeurs)ctlDefinitionProjetRadio.SelectedItem;
        }

        /// <summary>
        /// UpdatePanel sets the units radio to kN while IsFormLoading is true, so the units handler
        /// does not run then. When the project's units are not already kN, the values are stored
        /// with CheckIntegrity and the units handler is run here.
        /// </summary>
        private void PbxEcran3D_click(object sender, EventArgs e)
        {
            TypeProjet = EnumTypeProjet.Projet3D;
            _tempOptionsSource.PrecisionGeometrie.Value = 0.01;

            UpdatePanel();

            // The radio was switched to kN with its handler suppressed; the fields are read in the
            // project's current units and shown again in kN.
            if (MainForm.ActiveProject.ProjectOptions.UnitSystem != EnumUnitSystem.MetricSystem1_KN)
            {
                CheckIntegrity();
                CtlUnitesRadio_SelectedIndexChanged(ctlUnitesRadio, EventArgs.Empty);
            }
        }
    }
}
