/*
 * Dialog for editing a project's title, job number, unit system, screen type (simple, double or
 * thermal 3D) and calculation options, where all edits go to a working ProjectOptions object
 * rather than to the active project. The constructor fills the controls through InitFormValues,
 * which also creates that working copy. Each change to a value field runs CheckIntegrity, which
 * parses and range-checks the texts into the copy and rebuilds the copy so its concrete class
 * follows the selected screen type. The advanced-options and partial-coefficient dialogs write
 * into the same copy. On OK, GetResults replaces the active project's options with a new object
 * built from the copy and the controls, then adjusts the project's screen data. The unit radio
 * writes straight into the active project so the labels can be relocalised, and FormClosing puts
 * the previous unit system back unless the dialog closed with OK.
 */
using DevExpress.XtraEditors;
using KRea.CommonLibrary.Localization;
using KRea.Customization;
using KRea.Gui.Common;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Phasage;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using System;
using System.Linq;
using System.Windows.Forms;
using Data = KReaBusinessLibrary.ConvertibleData.Data;

namespace KRea.Gui.Forms
{
    public partial class TitreOptionsForm : DialogForm
    {
        #region Properties

        /// <summary>
        /// Working options being edited. It is created on the first InitFormValues or
        /// CheckIntegrity call, and CheckIntegrity replaces it with a fresh object each time it is
        /// called with a copy already present. Only GetResults moves its contents into the active
        /// project.
        /// </summary>
        private ProjectOptions _tempOptionsSource = null;

        /// <summary>
        /// When true, the screen-type pictures are never disabled, the top-level field never
        /// appears, and GetResults does no transposition.
        /// </summary>
        public bool IsOpenedForNewProject { get; set; }
        /// <summary>
        /// Screen type currently chosen in the dialog. It can differ from the active project's type
        /// until GetResults applies it, and UpdatePanel compares the two to decide whether the
        /// screen-to-keep choice is shown.
        /// </summary>
        public EnumTypeProjet TypeProjet { get; set; }
        /// <summary>
        /// Unit system of the options passed to the constructor, restored by
        /// TitreOptionsForm_FormClosing when the dialog is not validated.
        /// </summary>
        public EnumUnitSystem PreviousUnitSystem { get; set; }

        #endregion Properties

        #region Methods

        public TitreOptionsForm(ProjectOptions projectOptions, bool isOpenedForNewProject)
        {
            // InitializeComponent must run first, because every later step touches the controls it
            // creates.
            InitializeComponent();

            IsOpenedForNewProject = isOpenedForNewProject;

            lblEcranDouble.Font = new System.Drawing.Font(lblEcranDouble.Font, System.Drawing.FontStyle.Bold);
            lblEcranSimple.Font = new System.Drawing.Font(lblEcranSimple.Font, System.Drawing.FontStyle.Bold);
            lbl3D.Font = new System.Drawing.Font(lbl3D.Font, System.Drawing.FontStyle.Bold);

            // The radio groups and the combo must be filled from their enums before InitFormValues
            // selects enum values in them.
            ChargeControls();
            // Captured before any unit radio change can write a new unit system into the active
            // project.
            PreviousUnitSystem = projectOptions.UnitSystem;
            InitFormValues(projectOptions);

            // On this first call InitFormValues has just created _tempOptionsSource, so it is not
            // null here.
            _tempOptionsSource.SelectedPartialCoef = projectOptions.SelectedPartialCoef;
            // A new instance, so the working copy never holds projectOptions' own coefficient
            // object. When the source has none, the defaults of a new CoefficientsPartiels are
            // kept. Either way, the set is named Personnalises.
            _tempOptionsSource.PersonalizedPartialCoef = new CoefficientsPartiels();
            if (projectOptions.PersonalizedPartialCoef != null)
            {
                _tempOptionsSource.PersonalizedPartialCoef.CopyFrom(projectOptions.PersonalizedPartialCoef);
            }
            _tempOptionsSource.PersonalizedPartialCoef.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises;

            // Subscribed only after the initial values are loaded, so loading them cannot run
            // CheckIntegrity through these handlers.
            txtPoidsVolumiqueEau.ValueUpdated += new EventHandler(TextBox_ValueUpdated);
            txtNbIterationsPhase.ValueUpdated += new EventHandler(TextBox_ValueUpdated);
            txtPasDeCalcul.ValueUpdated += new EventHandler(TextBox_ValueUpdated);
            txtDistance.ValueUpdated += new EventHandler(TextBox_ValueUpdated);
        }

        /// <summary>
        /// Initialize form Values with datas from Data
        /// </summary>
        /// <param name="optionsSource">the donnees source</param>
        public void InitFormValues(ProjectOptions optionsSource)
        {
            // Makes the IsFormLoading-guarded handlers (ELU checkbox, unit radio, definition
            // radio) return at once while the controls are filled.
            IsFormLoading = true;

            TypeProjet = optionsSource.TypeProjet;

            txtTitre.Text = optionsSource.TitreProjet;

            txtNumeroAffaire.Text = optionsSource.NumeroAffaire;

            // The radio items were created from the enums in ChargeControls, so selecting by enum
            // value picks the matching item.
            ctlUnitesRadio.SelectedItem = optionsSource.UnitSystem;
            txtPoidsVolumiqueEau.SetValueFromSource(optionsSource.PoidsVolumiqueEau);

            ctlDefinitionProjetRadio.SelectedItem = optionsSource.TypeProjetCotesProfondeurs;

            txtNewRefCote.Visible = false;
            // Resets the top-level field to 0 as a cote and hides it. Only
            // ctlDefinitionProjetRadio_SelectedIndexChanged shows it again, when an existing
            // project's definition mode is changed.
            txtNewRefCote.SetValueFromSource(new Data("tmp", 0.0, EnumDataType.Cote, false));

            chkPriseEnCompteMoments.Checked = optionsSource.MomentsSecondOrdre;
            chkThermalEffects.Checked = optionsSource.UseThermalEffects3D;
            txtNbIterationsPhase.SetValueFromSource(optionsSource.NbIterationParPhase);

            txtPasDeCalcul.SetValueFromSource(optionsSource.PasCalcul);

            ctlModeGradient.SelectedItem = optionsSource.ModeDeDefinitionGradient;

            chkOptionGraphiques.Checked = optionsSource.MemeEchelleHorizontale;

            chkEffectuerVerificationsElu.Checked = optionsSource.EffectuerVerificationsELU;
            // This can raise cmbCoefPartiels_SelectedIndexChanged. On the first call
            // _tempOptionsSource is still null here, so that handler copies nothing.
            cmbCoefPartiels.SelectedItemValue = optionsSource.SelectedPartialCoef;

            if (optionsSource.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                // The cast requires optionsSource to be a ProjectOptionsDoubleEcran whenever its
                // TypeProjet is DoubleEcran.
                ProjectOptionsDoubleEcran optionDoubleEcran = (ProjectOptionsDoubleEcran)optionsSource;

                txtDistance.SetValueFromSource(optionDoubleEcran.DistanceEntreEcrans);

                // Ecran1 is selected by default only if nothing has been selected yet, so a later
                // call keeps the user's choice.
                if (ctlEcranRadio.SelectedItem == null) ctlEcranRadio.SelectedItem = KReaBusinessLibrary.Project.EnumEcran.Ecran1;
            }

            // The copy is built only once. Later calls keep the existing copy, so advanced
            // settings already changed in this dialog are not reset.
            if (_tempOptionsSource == null)
            {
                // Only SimpleEcran gets ProjectOptionsSimpleEcran; every other type,
                // EcranThermique included, gets ProjectOptionsDoubleEcran. The object starts from
                // program defaults. Values edited through this form's own fields stay at those
                // defaults until CheckIntegrity stores the typed texts.
                if (TypeProjet == EnumTypeProjet.SimpleEcran)
                    _tempOptionsSource = new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                else
                    _tempOptionsSource = new ProjectOptionsDoubleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);

                _tempOptionsSource.MethodeCalculMiverix = optionsSource.MethodeCalculMiverix;
                _tempOptionsSource.MethodePonderationResistance = optionsSource.MethodePonderationResistance;
                _tempOptionsSource.MethodeTalusRisberme = optionsSource.MethodeTalusRisberme;
                _tempOptionsSource.MethodeAncrage = optionsSource.MethodeAncrage; ;

                // Only the numeric Value is transferred into the copy's own Data objects; the copy
                // keeps its Data instances.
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
                _tempOptionsSource.RaideurLiaisonsParfaites.Value = optionsSource.RaideurLiaisonsParfaites.Value;

                // Both casts hold only when both objects are ProjectOptionsDoubleEcran. This is
                // true here because TypeProjet was just taken from optionsSource.
                if (TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    ((ProjectOptionsDoubleEcran)_tempOptionsSource).DistanceEntreEcrans.Value =
                        ((ProjectOptionsDoubleEcran)optionsSource).DistanceEntreEcrans.Value;
                }

            }
            IsFormLoading = false;

            // UpdatePanel sets and clears IsFormLoading itself, so it runs after loading is
            // finished.
            UpdatePanel();
        }

        /// <summary>
        /// Apres saisie : retourne vrai si les valeur saisies sont valide
        /// </summary>
        /// <returns></returns>
        public bool CheckIntegrity()
        {
            // Despite its name, this flag is set to true whenever an input fails. The method
            // returns its negation, so true means every checked input passed. For example, typing
            // "abc" as the water unit weight makes CheckDataFormat return a void value, the flag
            // becomes true, and the method returns false.
            bool isValid = false;

            // When a copy exists, its advanced settings are saved into locals, the copy is
            // replaced by a new object whose class matches TypeProjet, and the saved settings are
            // put back. This lets a switch between simple and double screen change the concrete
            // options class without losing those settings.
            if (_tempOptionsSource != null) // Test des nouvelles options
            {
                //Sauvegarde des informations physiques dans les anciennnes options
                ActionOptionMiverix.EnumMethodeCalculMiverix methodeCalculMiverix = _tempOptionsSource.MethodeCalculMiverix;
                ProgramCoefficientsPartiels.EnumMethodePonderationResistances methodePonderationResistance = _tempOptionsSource.MethodePonderationResistance;
                EnumMethodeAncrage methodeAncrage = _tempOptionsSource.MethodeAncrage;
                EnumMethodeAncrage methodeAncrageButon = _tempOptionsSource.MethodeAncrageButon;
                EnumMethodeAncrage methodeAncrageButonSimplifie = _tempOptionsSource.MethodeAncrageButonSimplifie;
                EnumMethodeAncrage methodeAncrageTirant = _tempOptionsSource.MethodeAncrageTirantAncrage;
                EnumMethodeAncrage methodeAncrageTirantLiaison = _tempOptionsSource.MethodeAncrageTirantLiaison;
                OptionTalusRisberme.EnumMethodeTalusRisberme methodeTalusRisberme = _tempOptionsSource.MethodeTalusRisberme;
                bool useDecoupePioltier = _tempOptionsSource.AfficherValCaractElu;
                bool calculSlsModeSeisme = _tempOptionsSource.CalculateSLSPhaseSeismic;
                bool calculSlsModeAccident = _tempOptionsSource.CalculateSLSPhaseAccidental;

                // Captured before _tempOptionsSource is replaced, because the new object starts
                // from program defaults.
                Data tolerenceConvergence = new Data(_tempOptionsSource.TolerenceConvergence);
                Data precisionGeometrie = new Data(_tempOptionsSource.PrecisionGeometrie);
                Data balayageChamps = new Data(_tempOptionsSource.BalayageChamps);
                Data inclinaisonChamps = new Data(_tempOptionsSource.InclinaisonChamps);
                Data nombreDecoupage = new Data(_tempOptionsSource.NombreDecoupage);
                Data pasDeBalayageMiverix = new Data(_tempOptionsSource.PasDeBalayageMiverix);
                EnumTypeProjetCotesProfondeurs typeProjetCotesProfondeurs = _tempOptionsSource.TypeProjetCotesProfondeurs;

                CoefficientsPartiels partialCoefs = new CoefficientsPartiels();
                partialCoefs.CopyFrom(_tempOptionsSource.PersonalizedPartialCoef);

                Data raideurLiaisonParfaite = _tempOptionsSource != null ? new Data(_tempOptionsSource.RaideurLiaisonsParfaites) : null;

                // After pbxEcranDouble_Click this builds a ProjectOptionsDoubleEcran, so the
                // DoubleEcran casts below and in the unit handler hold. EcranThermique also takes
                // the else branch.
                if (TypeProjet == EnumTypeProjet.SimpleEcran)
                    _tempOptionsSource = new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                else
                    _tempOptionsSource = new ProjectOptionsDoubleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);

                //Uodate des nouvelles options
                _tempOptionsSource.MethodeCalculMiverix = methodeCalculMiverix;
                _tempOptionsSource.MethodePonderationResistance = methodePonderationResistance;
                _tempOptionsSource.MethodeAncrage = methodeAncrage;
                _tempOptionsSource.MethodeTalusRisberme = methodeTalusRisberme;

                _tempOptionsSource.AfficherValCaractElu = useDecoupePioltier;

                _tempOptionsSource.CalculateSLSPhaseSeismic = calculSlsModeSeisme;
                _tempOptionsSource.CalculateSLSPhaseAccidental = calculSlsModeAccident;

                _tempOptionsSource.TolerenceConvergence.Value = tolerenceConvergence.Value;
                _tempOptionsSource.PrecisionGeometrie.Value = precisionGeometrie.Value;
                _tempOptionsSource.BalayageChamps.Value = balayageChamps.Value;
                _tempOptionsSource.InclinaisonChamps.Value = inclinaisonChamps.Value;
                _tempOptionsSource.NombreDecoupage.Value = nombreDecoupage.Value;
                _tempOptionsSource.PasDeBalayageMiverix.Value = pasDeBalayageMiverix.Value;

                _tempOptionsSource.MethodeAncrageButon = methodeAncrageButon;
                _tempOptionsSource.MethodeAncrageButonSimplifie = methodeAncrageButonSimplifie;
                _tempOptionsSource.MethodeAncrageTirantAncrage = methodeAncrageTirant;
                _tempOptionsSource.MethodeAncrageTirantLiaison = methodeAncrageTirantLiaison;

                // The saved coefficients go into a fresh instance and are named Personnalises
                // again, matching what the constructor set up.
                _tempOptionsSource.PersonalizedPartialCoef = new CoefficientsPartiels();
                _tempOptionsSource.PersonalizedPartialCoef.CopyFrom(partialCoefs);
                _tempOptionsSource.PersonalizedPartialCoef.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises;

                _tempOptionsSource.TypeProjetCotesProfondeurs = typeProjetCotesProfondeurs;
                // SelectedPartialCoef is not among the saved values; it is set again from the
                // combo just below.
                _tempOptionsSource.TypeProjet = TypeProjet;

                if (raideurLiaisonParfaite != null) _tempOptionsSource.RaideurLiaisonsParfaites.Value = raideurLiaisonParfaite.Value;
            }
            else
            {
                // With no copy yet, a default object of the matching class is created, and the
                // text fields below fill it.
                if (TypeProjet == EnumTypeProjet.SimpleEcran)
                    _tempOptionsSource = new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                else
                    _tempOptionsSource = new ProjectOptionsDoubleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
            }

            // If the combo has no selection, SelectedPartialCoef keeps the new object's default.
            if (cmbCoefPartiels.SelectedItemValue != null)
                _tempOptionsSource.SelectedPartialCoef = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)cmbCoefPartiels.SelectedItemValue;

            //Update des nouvelles options
            _tempOptionsSource.PoidsVolumiqueEau.SaveInputValue(txtPoidsVolumiqueEau.Text);
            // Each field follows the same pattern. The text is stored into the copy's Data and
            // checked by CheckDataFormat. A void result refills the field from the copy and marks
            // a failure. A parsed value is range-checked, then displayed and stored even when an
            // error key was attached.
            Data data = DataHelper.CheckDataFormat(_tempOptionsSource.PoidsVolumiqueEau);

            if (!DataHelper.IsNullOrVoid(data))
            {
                // A weight of 0 or a negative value gets the error key and fails; any positive
                // value passes.
                if (data.Value <= 0.0)
                {
                    data.ErrorMessages.Add("TitreOptionsForm.PoidsVolumique");
                    isValid = true;
                }

                txtPoidsVolumiqueEau.SetValueFromSource(data);
                _tempOptionsSource.PoidsVolumiqueEau.CopyFrom(data);
            }
            else
            {
                txtPoidsVolumiqueEau.SetValueFromSource(_tempOptionsSource.PoidsVolumiqueEau);
                isValid = true;
            }

            _tempOptionsSource.NbIterationParPhase.SaveInputValue(txtNbIterationsPhase.Text);
            data = DataHelper.CheckDataFormat(_tempOptionsSource.NbIterationParPhase);
            if (!DataHelper.IsNullOrVoid(data))
            {
                // The iteration count must be at least 1: 0 fails with the error key, 1 passes.
                if (data.Value < 1)
                {
                    data.ErrorMessages.Add("TitreOptionsForm.NbIterationParPhase");
                    isValid = true;
                }

                txtNbIterationsPhase.SetValueFromSource(data);
                _tempOptionsSource.NbIterationParPhase.CopyFrom(data);
            }
            else
            {
                txtNbIterationsPhase.SetValueFromSource(_tempOptionsSource.NbIterationParPhase);
                isValid = true;
            }

            // The calculation step is not checked for thermal projects, where UpdatePanel hides
            // that field.
            if (TypeProjet != EnumTypeProjet.EcranThermique)
            {
                _tempOptionsSource.PasCalcul.SaveInputValue(txtPasDeCalcul.Text);
                data = DataHelper.CheckDataFormat(_tempOptionsSource.PasCalcul);

                if (!DataHelper.IsNullOrVoid(data))
                {
                    if (data.Value <= 0.0)
                    {
                        data.ErrorMessages.Add("TitreOptionsForm.PasCalcul");
                        isValid = true;
                    }

                    txtPasDeCalcul.SetValueFromSource(data);
                    _tempOptionsSource.PasCalcul.CopyFrom(data);
                }
                else
                {
                    txtPasDeCalcul.SetValueFromSource(_tempOptionsSource.PasCalcul);
                    isValid = true;
                }
            }

            //Update des nouvelles options
            if (TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                //Update des nouvelles options
                ProjectOptionsDoubleEcran ProjectOptionsDoubleEcran = (ProjectOptionsDoubleEcran)_tempOptionsSource;

                // Only double-screen projects have a distance, and a distance of 0 or less fails.
                ProjectOptionsDoubleEcran.DistanceEntreEcrans.SaveInputValue(txtDistance.Text);
                data = DataHelper.CheckDataFormat(ProjectOptionsDoubleEcran.DistanceEntreEcrans);

                if (!DataHelper.IsNullOrVoid(data))
                {
                    if (data.Value <= 0.0)
                    {
                        data.ErrorMessages.Add("TitreOptionsForm.Distance");
                        isValid = true;
                    }

                    txtDistance.SetValueFromSource(data);
                    ProjectOptionsDoubleEcran.DistanceEntreEcrans.CopyFrom(data);
                }
                else
                {
                    txtDistance.SetValueFromSource(ProjectOptionsDoubleEcran.DistanceEntreEcrans);
                    isValid = true;
                }
            }

            // The new top-level value is needed by GetResults when an existing project changes its
            // definition mode, so it must be parsable.
            if (!IsOpenedForNewProject && ctlDefinitionProjetRadio.SelectedItem != null &&
                !KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs.Equals((EnumTypeProjetCotesProfondeurs)ctlDefinitionProjetRadio.SelectedItem))
            {
                // Only whether the text parses as a cote is checked, not its range. GetResults
                // uses this value with Transpose under the same condition.
                Data newRefCote = new Data("tmp", EnumDataType.Cote, false);
                newRefCote.SaveInputValue(txtNewRefCote.Text);
                if (DataHelper.IsNullOrVoid(DataHelper.CheckDataFormat(newRefCote))) isValid = true;
            }

            // Negates the failure flag, so a caller gets true only when nothing failed.
            return !isValid;
        }

        /// <summary>
        /// Replaces the active project's options with a new object of the chosen screen type,
        /// carrying over the load combinations. It copies the advanced settings from the working
        /// copy and reads the remaining values from the controls. It then transposes the project
        /// when an existing project's definition mode changes, and creates or drops the second
        /// screen's data to match the new type. The parsing here relies on CheckIntegrity having
        /// accepted the texts.
        /// </summary>
        public void GetResults()
        {
            //Save les combinaisons
            TableauCombinaisons tableauCombinaisons = Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges;

            //Mise a jour des options
            if (TypeProjet == EnumTypeProjet.DoubleEcran)
                Project.ActiveProject.ProjectOptions = new ProjectOptionsDoubleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);
            else
                Project.ActiveProject.ProjectOptions = new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage);

            // For EcranThermique the else branch built a ProjectOptionsSimpleEcran, so the type is
            // set explicitly afterwards.
            Project.ActiveProject.ProjectOptions.TypeProjet = TypeProjet;

            //Transfert des nouveau options
            ProjectOptions ProjectOptions = Project.ActiveProject.ProjectOptions;

            // Reattaches the combinations saved before the options object was replaced; without
            // this they would be lost with the old object.
            ProjectOptions.CombinaisonsDeCharges = tableauCombinaisons;

            ProjectOptions.AfficherValCaractElu = _tempOptionsSource.AfficherValCaractElu;

            ProjectOptions.CalculateSLSPhaseSeismic = _tempOptionsSource.CalculateSLSPhaseSeismic;
            ProjectOptions.CalculateSLSPhaseAccidental = _tempOptionsSource.CalculateSLSPhaseAccidental;

            ProjectOptions.MethodeTalusRisberme = _tempOptionsSource.MethodeTalusRisberme;

            ProjectOptions.MethodeAncrage = _tempOptionsSource.MethodeAncrage;
            ProjectOptions.MethodeAncrageButon = _tempOptionsSource.MethodeAncrageButon;
            ProjectOptions.MethodeAncrageButonSimplifie = _tempOptionsSource.MethodeAncrageButonSimplifie;
            ProjectOptions.MethodeAncrageTirantAncrage = _tempOptionsSource.MethodeAncrageTirantAncrage;
            ProjectOptions.MethodeAncrageTirantLiaison = _tempOptionsSource.MethodeAncrageTirantLiaison;

            ProjectOptions.MethodeCalculMiverix = _tempOptionsSource.MethodeCalculMiverix;
            ProjectOptions.MethodePonderationResistance = _tempOptionsSource.MethodePonderationResistance;

            ProjectOptions.TolerenceConvergence.CopyFrom(_tempOptionsSource.TolerenceConvergence);
            ProjectOptions.PrecisionGeometrie.CopyFrom(_tempOptionsSource.PrecisionGeometrie);
            ProjectOptions.BalayageChamps.CopyFrom(_tempOptionsSource.BalayageChamps);
            ProjectOptions.InclinaisonChamps.CopyFrom(_tempOptionsSource.InclinaisonChamps);
            ProjectOptions.NombreDecoupage.CopyFrom(_tempOptionsSource.NombreDecoupage);
            ProjectOptions.PasDeBalayageMiverix.CopyFrom(_tempOptionsSource.PasDeBalayageMiverix);
            ProjectOptions.TypeProjetCotesProfondeurs = _tempOptionsSource.TypeProjetCotesProfondeurs;

            ProjectOptions.RaideurLiaisonsParfaites.CopyFrom(_tempOptionsSource.RaideurLiaisonsParfaites);

            ProjectOptions.PersonalizedPartialCoef = new CoefficientsPartiels();
            ProjectOptions.PersonalizedPartialCoef.CopyFrom(_tempOptionsSource.PersonalizedPartialCoef);
            ProjectOptions.PersonalizedPartialCoef.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises;

            ProjectOptions.TitreProjet = txtTitre.Text.Trim();
            ProjectOptions.NumeroAffaire = txtNumeroAffaire.Text.Trim();

            // The cast requires a selected unit item. InitFormValues and, for 3D, UpdatePanel set
            // one.
            ProjectOptions.UnitSystem = (EnumUnitSystem)ctlUnitesRadio.SelectedItem;

            // The text is parsed again here, and the checked result is copied back over the stored
            // Data.
            ProjectOptions.PoidsVolumiqueEau.SaveInputValue(txtPoidsVolumiqueEau.Text);
            Data data = DataHelper.CheckDataFormat(ProjectOptions.PoidsVolumiqueEau);
            ProjectOptions.PoidsVolumiqueEau.CopyFrom(data);


            if (!IsOpenedForNewProject)
            {
                // The comparison has to happen while the options still hold the old mode, so
                // transposition runs before the assignment below.
                if (!ProjectOptions.TypeProjetCotesProfondeurs.Equals((EnumTypeProjetCotesProfondeurs)ctlDefinitionProjetRadio.SelectedItem))
                {
                    Data newRefCote = new Data("tmp", EnumDataType.Cote, false);

                    newRefCote.SaveInputValue(txtNewRefCote.Text);
                    newRefCote = DataHelper.CheckDataFormat(newRefCote);
                    // Transposes the whole project using the typed top-level value, which
                    // CheckIntegrity has already confirmed parses.
                    Project.ActiveProject.Transpose(newRefCote.Value);
                }
            }
            ProjectOptions.TypeProjetCotesProfondeurs = (EnumTypeProjetCotesProfondeurs)ctlDefinitionProjetRadio.SelectedItem;

            ProjectOptions.UseThermalEffects3D = chkThermalEffects.Checked;

            ProjectOptions.MomentsSecondOrdre = chkPriseEnCompteMoments.Checked;

            ProjectOptions.NbIterationParPhase.SaveInputValue(txtNbIterationsPhase.Text);
            data = DataHelper.CheckDataFormat(ProjectOptions.NbIterationParPhase);
            ProjectOptions.NbIterationParPhase.CopyFrom(data);

            ProjectOptions.PasCalcul.SaveInputValue(txtPasDeCalcul.Text);
            data = DataHelper.CheckDataFormat(ProjectOptions.PasCalcul);
            ProjectOptions.PasCalcul.CopyFrom(data);

            ProjectOptions.ModeDeDefinitionGradient = (EnumModeGradient)ctlModeGradient.SelectedItem;
            ProjectOptions.MemeEchelleHorizontale = chkOptionGraphiques.Checked;
            ProjectOptions.EffectuerVerificationsELU = chkEffectuerVerificationsElu.Checked;

            if (TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran ProjectOptionsDoubleEcran = (ProjectOptionsDoubleEcran)ProjectOptions;
                ProjectOptionsDoubleEcran.DistanceEntreEcrans.SaveInputValue(txtDistance.Text);
                data = DataHelper.CheckDataFormat(ProjectOptionsDoubleEcran.DistanceEntreEcrans);
                ProjectOptionsDoubleEcran.DistanceEntreEcrans.CopyFrom(data);

                // A project that becomes double-screen gets second-screen data only if it has
                // none. Its phasing is initialised from screen 1, so existing second-screen data
                // is kept.
                if (Project.ActiveProject.DonneesProjet2 == null)
                {
                    Project.ActiveProject.DonneesProjet2 = new DonneesProjet(Project.ActiveProject);
                    Project.ActiveProject.InitPhasageEcran2FromEcran1();
                }
            }

            if (ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran)
            {
                // When a double project becomes single and Ecran2 was chosen to be kept, screen
                // 2's data replaces screen 1's.
                if (ctlEcranRadio.SelectedItem != null && ctlEcranRadio.SelectedItem.Equals(Project.EnumEcran.Ecran2))
                    Project.ActiveProject.DonneesProjet1 = Project.ActiveProject.DonneesProjet2;

                // A single-screen project keeps no second screen. Both kinds of perfect-link
                // action are removed from screen 1's phasing afterwards.
                Project.ActiveProject.DonneesProjet2 = null;
                ActionHelper.DeleteAllActionsOfType(Project.ActiveProject.DonneesProjet1.Phasage, EnumActions.LiaisonsParfaites);
                ActionHelper.DeleteAllActionsOfType(Project.ActiveProject.DonneesProjet1.Phasage, EnumActions.LiaisonsParfaitesAvecLongueurFixe);
            }

            //Delete des cas
            if (ProjectOptions.EffectuerVerificationsELU)
            {
                // The cast requires a combo selection. UpdatePanel selects the first item when
                // none is set and the combo has items.
                ProjectOptions.SelectedPartialCoef = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)cmbCoefPartiels.SelectedItemValue;

                // Enabling the ELU checks deletes every load-case action from screen 1's phasing.
                if (ProjectOptions.EffectuerVerificationsELU) ActionHelper.DeleteAllActionsOfType(Project.ActiveProject.DonneesProjet1.Phasage, EnumActions.CasCharges);
            }

            // Called last, once the options and the screen data are both in place.
            Project.ActiveProject.InitSource();
        }

        #endregion Methods

        #region Graphical management

        /// <summary>
        /// Event lorsque l'un des textBox voit sa valeur changer : revalide les valeurs saisies
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_ValueUpdated(object sender, EventArgs e)
        {
            // The returned result is ignored here. What matters is that the call re-parses every
            // field into the working copy and redisplays it.
            CheckIntegrity();
        }

        /// <summary>
        /// Click on souris sur l'image simple ecran
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void pbxEcranSimple_Click(object sender, EventArgs e)
        {
            TypeProjet = EnumTypeProjet.SimpleEcran;

            // Setting the type overwrites any geometry precision chosen in the advanced options
            // with this per-type value.
            _tempOptionsSource.PrecisionGeometrie.Value = 0.001;

            UpdatePanel();
        }

        /// <summary>
        /// Click on souris sur l'image double ecran
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void pbxEcranDouble_Click(object sender, EventArgs e)
        {
            TypeProjet = EnumTypeProjet.DoubleEcran;

            _tempOptionsSource.PrecisionGeometrie.Value = 0.001;

            UpdatePanel();

            // Runs CheckIntegrity after the type change, which rebuilds the copy as a
            // ProjectOptionsDoubleEcran so the DoubleEcran casts elsewhere hold.
            InitDoubleEcranDefaultValues();
        }

        /// <summary>
        /// Open assistant departiels click sur le btnOpenCoefPartiels
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenCoefPartiels_Click(object sender, EventArgs e)
        {
            try
            {
                // The assistant edits the working copy. On OK, its result is written back and the
                // combo is moved to the coefficient set now selected in the copy.
                using (AssistantCoefPartielsForm form = new AssistantCoefPartielsForm(_tempOptionsSource))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        form.SetResult(_tempOptionsSource);
                        cmbCoefPartiels.SelectedItemValue = _tempOptionsSource.SelectedPartialCoef;
                    }
                }
            }

            catch (Exception ex)
            {
                // Any exception is logged at ERROR level and swallowed, so this dialog stays open.
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Modification de l'etat du checkbox de verification ELU
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkEffectuerVerificationsElu_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped during loading and during UpdatePanel; otherwise, unchecking the box from
            // UpdatePanel would call UpdatePanel again.
            if (IsFormLoading) return;
            UpdatePanel();
        }

        /// <summary>
        /// Modification du systeme d'unite : recharge les libelles pturtout les unites et convertit l'affichage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlUnitesRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while loading or while UpdatePanel forces the 3D units. In those cases the
            // active project's unit system is not changed here.
            if (IsFormLoading) return;
            if (ctlUnitesRadio.SelectedItem == null) return;

            // Makes sure a working copy exists before its values are redisplayed.
            if (_tempOptionsSource == null) CheckIntegrity();

            // The top-level text is read in the units it was typed in, before the unit system
            // changes.
            Data newOriginCote = new Data("tmp", EnumDataType.Cote, false);
            newOriginCote.SetValue(txtNewRefCote.Text);

            // Written straight into the active project so the localizer picks up the new unit
            // labels. TitreOptionsForm_FormClosing reverts it unless the dialog closes with OK.
            Project.ActiveProject.ProjectOptions.UnitSystem = (EnumUnitSystem)ctlUnitesRadio.SelectedItem;

            //set unit labels
            TsLocalizer.Localize(this, kReaToolTip, 70);

            //populate control values from current option values
            if (_tempOptionsSource == null) throw new Exception("option object is null");

            // The fields are refilled from the values CheckIntegrity last stored, now shown in the
            // new units.
            txtPoidsVolumiqueEau.SetValueFromSource(_tempOptionsSource.PoidsVolumiqueEau);
            txtNbIterationsPhase.SetValueFromSource(_tempOptionsSource.NbIterationParPhase);
            txtPasDeCalcul.SetValueFromSource(_tempOptionsSource.PasCalcul);

            // The top level is redisplayed in the newly selected unit system.
            txtNewRefCote.SetValueFromSource(newOriginCote);

            // The cast holds because CheckIntegrity rebuilds the copy as a
            // ProjectOptionsDoubleEcran when the double picture is clicked.
            if (TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran ProjectOptionsDoubleEcran = (ProjectOptionsDoubleEcran)_tempOptionsSource;
                txtDistance.SetValueFromSource(ProjectOptionsDoubleEcran.DistanceEntreEcrans);

            }
        }

        /// <summary>
        /// Validation de l'ecran
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnValiderQuitter_Click(object sender, EventArgs e)
        {
            // The validate button's DialogResult is OK. Setting None on failure keeps the dialog
            // open so the flagged fields can be fixed.
            if (CheckIntegrity() == false) DialogResult = DialogResult.None;
        }


        /// <summary>
        /// Remise en place de l'unite originale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TitreOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Undoes the unit change that ctlUnitesRadio_SelectedIndexChanged wrote into the
            // active project, for Cancel or any other close without OK.
            if (DialogResult != DialogResult.OK)
                Project.ActiveProject.ProjectOptions.UnitSystem = PreviousUnitSystem;
        }

        /// <summary>
        /// Defaut value for a Double ecran project
        /// </summary>
        private void InitDoubleEcranDefaultValues()
        {
            // Only revalidates, which rebuilds the copy with the class matching the new
            // TypeProjet.
            CheckIntegrity();
        }

        /// <summary>
        /// Chargement des controles : radios et combobox modifié
        /// </summary>
        private void ChargeControls()
        {
            //Boutons radio
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumTypeProjetCotesProfondeurs), ctlDefinitionProjetRadio, null);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumModeGradient), ctlModeGradient, null);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumUnitSystem), ctlUnitesRadio, null);
            // For this program configuration the MN/MN per m² unit choice is removed from the
            // radio group.
            if (Configuration.ProgramName == Configuration.EnumProgram.KReaV6ExcelOpenfem)
            {
                ctlUnitesRadio.RemoveItem(EnumUnitSystem.MetricSystem2_MN);
            }
            GuiTools.CreateRadioGroupFromEnum(typeof(Project.EnumEcran), ctlEcranRadio, null);

            //Comboboxes
            GuiTools.CreateComboBoxFromEnum(typeof(ProgramCoefficientsPartiels.EnumCoefficientsPartiels),
                cmbCoefPartiels, null);
        }

        /// <summary>
        /// Met à jour visuellement le panel
        /// </summary>
        private void UpdatePanel()
        {
            // Set so that the checkbox and radio values forced below do not run their change
            // handlers.
            IsFormLoading = true;
            pbxEcranDouble.Image =
                TypeProjet == EnumTypeProjet.DoubleEcran
                ? Properties.Resources.TitreOptions_EcranDoubleActif
                : Properties.Resources.TitreOptions_EcranDouble;
            pbxEcranSimple.Image =
                TypeProjet == EnumTypeProjet.SimpleEcran
                ? Properties.Resources.TitreOptions_EcranSimpleActif
                : Properties.Resources.TitreOptions_EcranSimple;
            pbxEcran3D.Image = TypeProjet == EnumTypeProjet.EcranThermique
                ? Properties.Resources.TitreOptions_Ecran3DActif
                : Properties.Resources.TitreOptions_Ecran3D;

            // For an existing project the type cannot be switched between thermal and the other
            // two. The pictures of the forbidden types are disabled and are not re-enabled here.
            if (!IsOpenedForNewProject)
            {
                if (TypeProjet == EnumTypeProjet.EcranThermique)
                {
                    pbxEcranDouble.Enabled = false;
                    pbxEcranSimple.Enabled = false;
                }
                else
                {
                    pbxEcran3D.Enabled = false;
                }
            }

            // Double screen, thermal, or ELU checks need the complete licence. When only the LT
            // licence is logged in, logging into the complete one is tried, and a message is shown
            // if that fails. Any other combination logs the complete licence out.
            if (TypeProjet == EnumTypeProjet.DoubleEcran || TypeProjet == EnumTypeProjet.EcranThermique || chkEffectuerVerificationsElu.Checked == true)
            {
                if (KRea.Protection.ProtectionHelper.Protection.IsLoggedInComplete == false && KRea.Protection.ProtectionHelper.Protection.IsLoggedInLT == true)
                {
                    if (KRea.Protection.ProtectionHelper.Protection.TryLogInComplete() == false)
                        Customizer.ShowMessageBox(Project.Localizer["MainForm.NoCompleteLicence"], MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            else
            {
                KRea.Protection.ProtectionHelper.Protection.LogOutComplete();
            }

            //update control availabilities
            gbxOptionsDoubleEcran.Visible = TypeProjet == EnumTypeProjet.DoubleEcran;
            // The screen-to-keep choice appears only when an existing double-screen project is
            // being turned into a single-screen one.
            gbxEcranAConserver.Visible =
                KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjet ==
                EnumTypeProjet.DoubleEcran &&
                TypeProjet == EnumTypeProjet.SimpleEcran;
            lblWarningVerificationELUCharges.Visible =
                chkEffectuerVerificationsElu.Checked && !IsOpenedForNewProject;

            bool is3D = TypeProjet == EnumTypeProjet.EcranThermique;
            txtPasDeCalcul.Visible = !is3D;
            chkThermalEffects.Visible = is3D;
            chkPriseEnCompteMoments.Visible = !is3D;

            // A thermal project forces ELU checks off, the depth definition mode and kN metric
            // units, and locks those controls. Because IsFormLoading is set, the unit handler does
            // not push this unit into the active project.
            if (is3D)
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

            // The partial-coefficient controls are usable only when ELU checks are on, which 3D
            // never allows.
            verificationsPanel.Enabled = chkEffectuerVerificationsElu.Checked && !is3D;

            //Comboboxes
            if (cmbCoefPartiels.Properties.Items.Count > 0 && cmbCoefPartiels.SelectedItemValue == null)
                cmbCoefPartiels.SelectedIndex = 0;

            IsFormLoading = false;
        }

        /// <summary>
        /// Gestion des options avancées
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOptionsAvancees_Click(object sender, EventArgs e)
        {
            // Ensures a copy exists; the exception below is reached only if CheckIntegrity still
            // left none.
            if (_tempOptionsSource == null) CheckIntegrity();
            if (_tempOptionsSource == null) throw new Exception("option object is null");

            //sauvegarde des resultats
            ActionOptionMiverix.EnumMethodeCalculMiverix methodeCalculMiverix = _tempOptionsSource.MethodeCalculMiverix;
            OptionTalusRisberme.EnumMethodeTalusRisberme methodeTalusRisberme = _tempOptionsSource.MethodeTalusRisberme;
            EnumMethodeAncrage methodeAncrage = _tempOptionsSource.MethodeAncrage;
            EnumMethodeAncrage methodeAncrageTirantAncrage = _tempOptionsSource.MethodeAncrageTirantAncrage;
            EnumMethodeAncrage methodeAncrageTirantLiaison = _tempOptionsSource.MethodeAncrageTirantLiaison;
            EnumMethodeAncrage methodeAncrageButonSimplifie = _tempOptionsSource.MethodeAncrageButonSimplifie;
            EnumMethodeAncrage methodeAncrageButon = _tempOptionsSource.MethodeAncrageButon;
            ProgramCoefficientsPartiels.EnumMethodePonderationResistances methodePoderationResistance = _tempOptionsSource.MethodePonderationResistance;

            Data tolerenceConvergence = new Data(_tempOptionsSource.TolerenceConvergence);
            Data precisionGeometrie = new Data(_tempOptionsSource.PrecisionGeometrie);
            Data balayageChamps = new Data(_tempOptionsSource.BalayageChamps);
            Data inclinaisonChamps = new Data(_tempOptionsSource.InclinaisonChamps);
            Data nombreDecoupage = new Data(_tempOptionsSource.NombreDecoupage);
            Data pasDeBalayageMiverix = new Data(_tempOptionsSource.PasDeBalayageMiverix);

            bool useDecoupePioltier = _tempOptionsSource.AfficherValCaractElu;

            bool calculSlsModeSeisme = _tempOptionsSource.CalculateSLSPhaseSeismic;
            bool calculSlsModeAccident = _tempOptionsSource.CalculateSLSPhaseAccidental;

            // Gives the advanced dialog the type currently selected here, rather than the one the
            // copy was built with.
            _tempOptionsSource.TypeProjet = TypeProjet;
            using (OptionsAvanceesForm optionsAvanceesForm = new OptionsAvanceesForm(_tempOptionsSource))
            {
                //affichage de la fenetre modale
                if (optionsAvanceesForm.ShowDialog() != DialogResult.OK)
                {
                    //annulation des modifications en restoration de l'ancienne valeur
                    _tempOptionsSource.MethodeCalculMiverix = methodeCalculMiverix;
                    _tempOptionsSource.MethodeAncrage = methodeAncrage;
                    _tempOptionsSource.MethodeTalusRisberme = methodeTalusRisberme;
                    _tempOptionsSource.TolerenceConvergence.Value = tolerenceConvergence.Value;
                    _tempOptionsSource.PrecisionGeometrie.Value = precisionGeometrie.Value;
                    _tempOptionsSource.BalayageChamps.Value = balayageChamps.Value;
                    _tempOptionsSource.InclinaisonChamps.Value = inclinaisonChamps.Value;
                    _tempOptionsSource.NombreDecoupage.Value = nombreDecoupage.Value;
                    _tempOptionsSource.PasDeBalayageMiverix.Value = pasDeBalayageMiverix.Value;
                    _tempOptionsSource.AfficherValCaractElu = useDecoupePioltier;
                    _tempOptionsSource.MethodePonderationResistance = methodePoderationResistance;

                    _tempOptionsSource.CalculateSLSPhaseSeismic = calculSlsModeSeisme;
                    _tempOptionsSource.CalculateSLSPhaseAccidental = calculSlsModeAccident;

                    _tempOptionsSource.MethodeAncrageButon = methodeAncrageButon;
                    _tempOptionsSource.MethodeAncrageButonSimplifie = methodeAncrageButonSimplifie;
                    _tempOptionsSource.MethodeAncrageTirantAncrage = methodeAncrageTirantAncrage;
                    _tempOptionsSource.MethodeAncrageTirantLiaison = methodeAncrageTirantLiaison;

                    //ne rien faire par la suite reactiver la boite de dialogue parent
                }

                // This button's DialogResult is Cancel, which would otherwise close this dialog as
                // well. Setting None keeps it open whatever the child dialog returned.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Selection d'un nouveau jeux de coefficients partiels
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCoefPartiels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored when nothing is selected or while the copy does not yet exist, as during the
            // first InitFormValues.
            if (cmbCoefPartiels.SelectedItemValue != null && _tempOptionsSource != null)
            {
                ProgramCoefficientsPartiels.EnumCoefficientsPartiels selectedCoef = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)cmbCoefPartiels.SelectedItemValue;

                // Choosing a named set copies that set's coefficients for the current program into
                // PartialCoefs. Choosing Personnalises leaves them unchanged.
                if (selectedCoef != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                {
                    //prise des coefficients partiels
                    _tempOptionsSource.PartialCoefs.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(selectedCoef));
                }
            }
        }

        /// <summary>
        /// Mets à jour le champ de la cote de la tete d'ecran en cas de changement de definition du projet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlDefinitionProjetRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsFormLoading) return;

            // The top-level field is shown only for an existing project whose selected mode
            // differs from the active project's mode. This is the same condition CheckIntegrity
            // and GetResults use before Transpose.
            txtNewRefCote.Visible = !IsOpenedForNewProject && !KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs.Equals((EnumTypeProjetCotesProfondeurs)ctlDefinitionProjetRadio.SelectedItem);
        }



        /// <summary>
        /// Sélectionner le 3D comme type d'écran
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void pbxEcran3D_click(object sender, EventArgs e)
        {
            TypeProjet = EnumTypeProjet.EcranThermique;

            // The thermal type gets its own geometry precision, overwriting any advanced setting.
            _tempOptionsSource.PrecisionGeometrie.Value = 0.01;

            UpdatePanel();
        }

        #endregion
    }
}
