/*
 * Dialog for editing a project's title, unit system, screen type, hydraulic and calculation
 * options and ULS check settings. The constructor fills the radio groups, then OnDataUpdated
 * copies a ProjectOptions into the controls and seeds _TempOptionsSource, a working copy that
 * holds the advanced calculation options and partial coefficients edited through sub-dialogs.
 * CheckIntegrity rebuilds that copy to match the chosen screen type, parses and range-checks the
 * numeric boxes, and reruns whenever one of them reports a new value; the OK button keeps the form
 * open while it fails. GetResults replaces the active project's options with a new object built
 * from the working copy and the controls, then reshapes the project's screen data. The unit choice
 * is written to the active project at once and put back on any close other than OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Derives from DialogForm, which supplies the IsFormLoading flag and the kReaToolTip used
    /// below, since neither is declared in this class.
    /// </summary>
    public class TitreOptionsForm : CommonLibrary.GUI.DialogForm
    {
        #region Properties

        /// <summary>
        /// Working copy of the options being edited: null until the first OnDataUpdated, replaced
        /// by a new object of the matching subtype on each CheckIntegrity, and read by GetResults
        /// as the source of the advanced calculation options and partial coefficients. It is passed
        /// to OptionsAvanceesForm, and its coefficients to AssistantCoefPartielsForm.
        /// </summary>
        private ProjectOptions _TempOptionsSource = null;

        #endregion

        #region Constructors

        /// <summary>
        /// projectOptions supplies the initial values; isOpenedForNewProject gates the
        /// depth/elevation choice and hides the ULS warning label. ChargeControls must run before
        /// OnDataUpdated so the radio groups and combo already hold the enum items that
        /// OnDataUpdated selects.
        /// </summary>
        public TitreOptionsForm(ProjectOptions projectOptions, Boolean isOpenedForNewProject)
        {
            InitializeComponent();

            IsOpenedForNewProject = isOpenedForNewProject;

            // The definition mode can only be chosen when creating a project; for an existing one
            // the radio group just shows the stored value.
            ctlDefinitionProjetRadio.Enabled = isOpenedForNewProject;

            lblEcranDouble.Font = new System.Drawing.Font(lblEcranDouble.Font, System.Drawing.FontStyle.Bold);
            lblEcranSimple.Font = new System.Drawing.Font(lblEcranSimple.Font, System.Drawing.FontStyle.Bold);

            ChargeControls();

            // Remembered so TitreOptionsForm_FormClosing can undo the live write that
            // ctlUnitesRadio_SelectedIndexChanged makes to the active project.
            PreviousUnitSystem = projectOptions.UnitSystem;

            OnDataUpdated(projectOptions);

            // Subscribed only after the initial load, so values set by OnDataUpdated do not reach
            // CheckIntegrity through these handlers; from here on each edited numeric box triggers
            // a full validation pass.
            txtPoidsVolumiqueEau.ValueUpdated += TextBox_ValueUpdated;
            txtNbIterationsPhase.ValueUpdated += TextBox_ValueUpdated;
            txtPasDeCalcul.ValueUpdated += TextBox_ValueUpdated;
            txtDistance.ValueUpdated += TextBox_ValueUpdated;
        }

        #endregion

        #region Accesseurs / Mutateurs

        /// <summary>
        /// Read by UpdatePanel to show the ULS warning label only for an existing project.
        /// </summary>
        public Boolean IsOpenedForNewProject { get; set; }

        /// <summary>
        /// Screen type currently chosen in the form; it can differ from the active project's type
        /// until GetResults applies it, and it decides which ProjectOptions subtype CheckIntegrity
        /// and GetResults create.
        /// </summary>
        public ProjectOptions.EnumTypeProjet TypeProjet { get; set; }
        public EnumUnitSystem PreviousUnitSystem { get; set; }

        #endregion

        #region Events

        #region OnDataUpdated()

        /// <summary>
        /// Loads the controls from optionsSource with IsFormLoading raised so handlers that test it
        /// ignore these programmatic changes. The working copy is built only on the first call;
        /// later calls refresh the controls but keep any advanced options already edited. When
        /// TypeProjet is DoubleEcran, optionsSource must be a ProjectOptionsDoubleEcran, or the
        /// casts throw InvalidCastException.
        /// </summary>
        public void OnDataUpdated(ProjectOptions optionsSource)
        {
            IsFormLoading = true;

            TypeProjet = optionsSource.TypeProjet;

            txtTitre.Text = optionsSource.TitreProjet;
            txtNumeroAffaire.Text = optionsSource.NumeroAffaire;
            ctlUnitesRadio.SelectedItem = optionsSource.UnitSystem;
            txtPoidsVolumiqueEau.SetValueFromSource(optionsSource.PoidsVolumiqueEau);
            ctlDefinitionProjetRadio.SelectedItem = optionsSource.TypeProjetCotesProfondeurs;
            chkPriseEnCompteMoments.Checked = optionsSource.MomentsSecondOrdre;
            txtNbIterationsPhase.SetValueFromSource(optionsSource.NbIterationParPhase);
            txtPasDeCalcul.SetValueFromSource(optionsSource.PasCalcul);
            ctlModeGradient.SelectedItem = optionsSource.ModeDeDefinitionGradient;
            chkOptionGraphiques.Checked = optionsSource.MemeEchelleHorizontale;
            ctlLangueRadio.SelectedItem = optionsSource.LangueSorties;
            chkEffectuerVerificationsElu.Checked = optionsSource.EffectuerVerificationsELU;
            cmbCoefPartiels.SelectedItemValue = optionsSource.CoefficientsPartiels.CoefficientsPartielsName;

            if (optionsSource.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran optionsDE = (ProjectOptionsDoubleEcran)optionsSource;
                txtDistance.SetValueFromSource(optionsDE.DistanceEntreEcrans);
                // Defaults the screen-to-keep choice to screen 1 so a later switch to single
                // screen has a selection; an existing choice is left alone.
                if (ctlEcranRadio.SelectedItem == null)
                    ctlEcranRadio.SelectedItem = Project.EnumEcran.Ecran1;
            }

            if (_TempOptionsSource == null)
            {
                if (TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
                {
                    _TempOptionsSource = new ProjectOptionsSimpleEcran();
                }
                else
                {
                    _TempOptionsSource = new ProjectOptionsDoubleEcran();
                }

                // Only the options not shown as boxes on this form are copied field by field; the
                // boxed values are read back from the controls by CheckIntegrity and GetResults.
                _TempOptionsSource.MethodeCalculMiverix = optionsSource.MethodeCalculMiverix;
                _TempOptionsSource.MethodeTalusRisberme = optionsSource.MethodeTalusRisberme;
                _TempOptionsSource.TolerenceConvergence.Value = optionsSource.TolerenceConvergence.Value;
                _TempOptionsSource.PrecisionGeometrie.Value = optionsSource.PrecisionGeometrie.Value;
                _TempOptionsSource.PriseEnCompteScellement = optionsSource.PriseEnCompteScellement;
                _TempOptionsSource.NombreDecoupage.Value = optionsSource.NombreDecoupage.Value;
                _TempOptionsSource.PasDeBalayageMiverix.Value = optionsSource.PasDeBalayageMiverix.Value;
                // The name and personalised name are set separately after CopyFrom, as everywhere
                // in this form, so they match the source whatever CopyFrom itself covers.
                _TempOptionsSource.CoefficientsPartiels.CopyFrom(optionsSource.CoefficientsPartiels);
                _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsName = optionsSource.CoefficientsPartiels.CoefficientsPartielsName;
                _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized = optionsSource.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized;

                if (TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                {
                    ((ProjectOptionsDoubleEcran)(_TempOptionsSource)).DistanceEntreEcrans.Value = ((ProjectOptionsDoubleEcran)optionsSource).DistanceEntreEcrans.Value;
                }
            }

            IsFormLoading = false;
            // Called after IsFormLoading is cleared; UpdatePanel raises and clears the flag
            // itself.
            UpdatePanel();
        }

        #endregion

        #region CheckIntegrity()

        /// <summary>
        /// Returns true when every numeric box parses and is in range, and as a side effect
        /// rewrites _TempOptionsSource and the boxes. The working copy is first recreated as the
        /// subtype for the current TypeProjet, keeping the advanced options and coefficients, so a
        /// screen-type switch takes effect here. Each box then goes through SaveInputValue,
        /// Tools.CheckDataFormat, a range test, and a write of the result to both box and copy.
        /// Example: 0 in the iterations box gives Value 0, fails the at-least-1 rule, adds the
        /// TitreOptionsForm.NbIterationParPhase message and makes the call return false.
        /// </summary>
        public bool CheckIntegrity()
        {
            Boolean blnError = false;
            Data objDataError;

            if (_TempOptionsSource != null)
            {
                // Snapshot taken before the replacement below; the new object starts from its
                // constructor's values and only these fields are put back.
                ActionOptionMiverix.EnumMethodeCalculMiverix MethodeMiverix = _TempOptionsSource.MethodeCalculMiverix;
                EnumMethodeTalusRisberme MethodeRisberme = _TempOptionsSource.MethodeTalusRisberme;
                Data tolerence = new Data(_TempOptionsSource.TolerenceConvergence);
                Data precision = new Data(_TempOptionsSource.PrecisionGeometrie);
                Boolean priseEnCompteSellement = _TempOptionsSource.PriseEnCompteScellement;
                Data nbDecoupage = new Data(_TempOptionsSource.NombreDecoupage);
                Data pasBalayage = new Data(_TempOptionsSource.PasDeBalayageMiverix);
                CoefficientsPartiels coefPartiels = new CoefficientsPartiels();
                coefPartiels.CopyFrom(_TempOptionsSource.CoefficientsPartiels);
                coefPartiels.CoefficientsPartielsName = _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsName;
                coefPartiels.CoefficientsPartielsNamePersonnalized = _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized;

                if (TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
                {
                    _TempOptionsSource = new ProjectOptionsSimpleEcran();
                }
                else
                {
                    _TempOptionsSource = new ProjectOptionsDoubleEcran();
                }

                // Distance and the boxed values are not restored here because they are re-read
                // from the text boxes further down.
                _TempOptionsSource.MethodeCalculMiverix = MethodeMiverix;
                _TempOptionsSource.MethodeTalusRisberme = MethodeRisberme;
                _TempOptionsSource.TolerenceConvergence.Value = tolerence.Value;
                _TempOptionsSource.PrecisionGeometrie.Value = precision.Value;
                _TempOptionsSource.PriseEnCompteScellement = priseEnCompteSellement;
                _TempOptionsSource.NombreDecoupage.Value = nbDecoupage.Value;
                _TempOptionsSource.PasDeBalayageMiverix.Value = pasBalayage.Value;
                _TempOptionsSource.CoefficientsPartiels.CopyFrom(coefPartiels);
                _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsName = coefPartiels.CoefficientsPartielsName;
                _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized = coefPartiels.CoefficientsPartielsNamePersonnalized;
            }
            else
            {
                // No working copy yet, so a fresh one with its constructor's values supplies the
                // options that are not on this form.
                if (TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
                {
                    _TempOptionsSource = new ProjectOptionsSimpleEcran();
                }
                else
                {
                    _TempOptionsSource = new ProjectOptionsDoubleEcran();
                }
            }

            // The combo choice overrides the carried-over name; with no selection the previous
            // name stays.
            if (cmbCoefPartiels.SelectedItemValue != null)
                _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsName = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)cmbCoefPartiels.SelectedItemValue;

            // For a named norm the coefficient values are refreshed from the program's table for
            // that norm; Personnalises keeps the values carried over.
            if (_TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises) // Personnalisé
                _TempOptionsSource.CoefficientsPartiels.Coefficients.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(_TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsName).Coefficients);

            _TempOptionsSource.PoidsVolumiqueEau.SaveInputValue(txtPoidsVolumiqueEau.Text);
            objDataError = Tools.CheckDataFormat(_TempOptionsSource.PoidsVolumiqueEau, null);

            // A non-void result is range-checked, and water unit weight must be strictly positive.
            // The message key is attached to the returned Data before it is pushed to the box and
            // copied into the working copy.
            if (!Data.IsNullOrVoid(objDataError))
            {
                if (objDataError.Value <= 0)
                {
                    objDataError.ErrorMessages.Add("TitreOptionsForm.PoidsVolumique");
                    blnError = true;
                }

                txtPoidsVolumiqueEau.SetValueFromSource(objDataError);
                _TempOptionsSource.PoidsVolumiqueEau.CopyFrom(objDataError);
            }
            else
            {
                // A null or void result counts as an error, and the box is redisplayed from the
                // working copy's value.
                txtPoidsVolumiqueEau.SetValueFromSource(_TempOptionsSource.PoidsVolumiqueEau);
                blnError = true;
            }

            _TempOptionsSource.NbIterationParPhase.SaveInputValue(txtNbIterationsPhase.Text);
            objDataError = Tools.CheckDataFormat(_TempOptionsSource.NbIterationParPhase, null);

            if (!Data.IsNullOrVoid(objDataError))
            {
                // At least one iteration per phase is required, so 0 fails while 1 passes.
                if (objDataError.Value < 1)
                {
                    objDataError.ErrorMessages.Add("TitreOptionsForm.NbIterationParPhase");
                    blnError = true;
                }

                txtNbIterationsPhase.SetValueFromSource(objDataError);
                _TempOptionsSource.NbIterationParPhase.CopyFrom(objDataError);
            }
            else
            {
                txtNbIterationsPhase.SetValueFromSource(_TempOptionsSource.NbIterationParPhase);
                blnError = true;
            }

            _TempOptionsSource.PasCalcul.SaveInputValue(txtPasDeCalcul.Text);
            objDataError = Tools.CheckDataFormat(_TempOptionsSource.PasCalcul, null);

            if (!Data.IsNullOrVoid(objDataError))
            {
                // The calculation step must be strictly positive, so 0 and negative values fail.
                if (objDataError.Value <= 0)
                {
                    objDataError.ErrorMessages.Add("TitreOptionsForm.PasCalcul");
                    blnError = true;
                }

                txtPasDeCalcul.SetValueFromSource(objDataError);
                _TempOptionsSource.PasCalcul.CopyFrom(objDataError);
            }
            else
            {
                txtPasDeCalcul.SetValueFromSource(_TempOptionsSource.PasCalcul);
                blnError = true;
            }

            // Distance between screens is checked only for double screen, where the working copy
            // was just rebuilt as ProjectOptionsDoubleEcran, so the cast holds.
            if (TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran optionsDoubleEcran = (ProjectOptionsDoubleEcran)_TempOptionsSource;

                optionsDoubleEcran.DistanceEntreEcrans.SaveInputValue(txtDistance.Text);
                objDataError = Tools.CheckDataFormat(optionsDoubleEcran.DistanceEntreEcrans, null);

                if (!Data.IsNullOrVoid(objDataError))
                {
                    if (objDataError.Value <= 0)
                    {
                        objDataError.ErrorMessages.Add("TitreOptionsForm.Distance");
                        blnError = true;
                    }

                    txtDistance.SetValueFromSource(objDataError);
                    optionsDoubleEcran.DistanceEntreEcrans.CopyFrom(objDataError);
                }
                else
                {
                    txtDistance.SetValueFromSource(optionsDoubleEcran.DistanceEntreEcrans);
                    blnError = true;
                }
            }

            // blnError gathers failures from all fields, so every box is processed and redisplayed
            // even after the first error.
            return !blnError;
        }

        #endregion

        #region GetResults

        /// <summary>
        /// Builds a new ProjectOptions of the chosen subtype and installs it on the active project
        /// before filling it, then reshapes the project's screen data and calls InitSource. It
        /// needs _TempOptionsSource to exist and every radio group to have a selection, since
        /// SelectedItem values are cast to enums. The boxed values pass through CheckDataFormat
        /// without the range tests, so they are only as valid as the last CheckIntegrity run, which
        /// the OK button requires to pass.
        /// </summary>
        public void GetResults()
        {
            // Load combinations are not edited here; the reference is kept across the replacement
            // and reattached to the new options.
            CasDeCharges.TableauCombinaisons oSavedCombinaisons = Program.ActiveProject.ProjectOptions.CombinaisonsDeCharges;

            if (TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
            {
                Program.ActiveProject.ProjectOptions = new ProjectOptionsSimpleEcran();
            }
            else
            {
                Program.ActiveProject.ProjectOptions = new ProjectOptionsDoubleEcran();
            }

            ProjectOptions options = Program.ActiveProject.ProjectOptions;
            options.CombinaisonsDeCharges = oSavedCombinaisons;

            options.MethodeTalusRisberme = _TempOptionsSource.MethodeTalusRisberme;
            options.MethodeCalculMiverix = _TempOptionsSource.MethodeCalculMiverix;
            options.TolerenceConvergence.CopyFrom(_TempOptionsSource.TolerenceConvergence);
            options.PrecisionGeometrie.CopyFrom(_TempOptionsSource.PrecisionGeometrie);
            options.NombreDecoupage.CopyFrom(_TempOptionsSource.NombreDecoupage);
            options.PasDeBalayageMiverix.CopyFrom(_TempOptionsSource.PasDeBalayageMiverix);
            options.PriseEnCompteScellement = _TempOptionsSource.PriseEnCompteScellement;
            options.CoefficientsPartiels.CopyFrom(_TempOptionsSource.CoefficientsPartiels);
            options.CoefficientsPartiels.CoefficientsPartielsName = _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsName;
            options.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized = _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized;

            // Title and job number are trimmed, so leading or trailing spaces are not stored.
            options.TitreProjet = txtTitre.Text.Trim();
            options.NumeroAffaire = txtNumeroAffaire.Text.Trim();
            options.UnitSystem = (EnumUnitSystem)ctlUnitesRadio.SelectedItem;

            options.PoidsVolumiqueEau.SaveInputValue(txtPoidsVolumiqueEau.Text);
            Data data = Tools.CheckDataFormat(options.PoidsVolumiqueEau, null);
            options.PoidsVolumiqueEau.CopyFrom(data);

            options.TypeProjetCotesProfondeurs = (ProjectOptions.EnumTypeProjetCotesProfondeurs)ctlDefinitionProjetRadio.SelectedItem;
            options.MomentsSecondOrdre = chkPriseEnCompteMoments.Checked;

            options.NbIterationParPhase.SaveInputValue(txtNbIterationsPhase.Text);
            data = Tools.CheckDataFormat(options.NbIterationParPhase, null);
            options.NbIterationParPhase.CopyFrom(data);

            options.PasCalcul.SaveInputValue(txtPasDeCalcul.Text);
            data = Tools.CheckDataFormat(options.PasCalcul, null);
            options.PasCalcul.CopyFrom(data);

            options.ModeDeDefinitionGradient = (ProjectOptions.EnumModeGradient)ctlModeGradient.SelectedItem;

            options.MemeEchelleHorizontale = chkOptionGraphiques.Checked;
            options.LangueSorties = (EnumProgramLanguage)ctlLangueRadio.SelectedItem;
            options.EffectuerVerificationsELU = chkEffectuerVerificationsElu.Checked;

            if (TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran optionsDE = (ProjectOptionsDoubleEcran)options;

                optionsDE.DistanceEntreEcrans.SaveInputValue(txtDistance.Text);
                data = Tools.CheckDataFormat(optionsDE.DistanceEntreEcrans, null);
                optionsDE.DistanceEntreEcrans.CopyFrom(data);

                #region Le deuxi?me ?cran n'existe pas encore

                // Switching to double screen creates screen 2's data only if it is missing,
                // seeding its phasing from screen 1; existing screen 2 data is kept.
                if (Program.ActiveProject.DonneesProjet2 == null)
                {
                    Program.ActiveProject.DonneesProjet2 = new DonneesProjet(Program.ActiveProject);
                    Program.ActiveProject.InitPhasageEcran2FromEcran1();
                }

                #endregion
            }

            if ((options.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran))
            {
                // Si on passe a un projet simple ecran, on supprime les donnees des deux ecrans
                ProjectOptionsSimpleEcran optionsSE = (ProjectOptionsSimpleEcran)options;

                // When the user keeps screen 2, its data moves into slot 1 before slot 2 is
                // cleared; otherwise screen 1 stays.
                if (ctlEcranRadio.SelectedItem != null && ctlEcranRadio.SelectedItem.Equals(Project.EnumEcran.Ecran2))
                {
                    Program.ActiveProject.DonneesProjet1 = Program.ActiveProject.DonneesProjet2;
                }

                Program.ActiveProject.DonneesProjet2 = null;
                // AncrageLiaison and Dalle actions are removed from the remaining phasing whenever
                // the result is single screen.
                Program.ActiveProject.DonneesProjet1.Phasage.DeleteAllActionsOfType(Action.EnumActions.AncrageLiaison);
                Program.ActiveProject.DonneesProjet1.Phasage.DeleteAllActionsOfType(Action.EnumActions.Dalle);
            }

            // With ULS checks on, a named norm replaces the coefficients with that norm's set,
            // while Personnalises keeps those copied from the working copy above; Risberme actions
            // are then removed from screen 1's phasing. The combo must have a selection because
            // its value is unboxed to the enum.
            if (options.EffectuerVerificationsELU)
            {
                ProgramCoefficientsPartiels.EnumCoefficientsPartiels cp = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)(cmbCoefPartiels.SelectedItemValue);

                if (cp != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)  // Personnalisé
                {
                    options.CoefficientsPartiels.CoefficientsPartielsName = cp;
                    options.CoefficientsPartiels.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(cp));
                }
                else
                {
                    options.CoefficientsPartiels.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises; // Personnalisé
                }

                if (options.EffectuerVerificationsELU)
                    Program.ActiveProject.DonneesProjet1.Phasage.DeleteAllActionsOfType(Action.EnumActions.Risberme);
            }

            // Called last so it runs on the options and screen data in their final state.
            Program.ActiveProject.InitSource();
        }

        #endregion

        #region TextBox_ValueUpdated

        /// <summary>
        /// Each value change in the four numeric boxes reruns full validation, so range messages
        /// and the working copy follow every edit; the returned flag is not used here.
        /// </summary>
        private void TextBox_ValueUpdated(Object sender, EventArgs e)
        {
            CheckIntegrity();
        }

        #endregion

        #region ctlEcranSimple_Click

        /// <summary>
        /// Only TypeProjet and the display change here; the working copy keeps its subtype until
        /// the next CheckIntegrity.
        /// </summary>
        private void pbxEcranSimple_Click(object sender, EventArgs e)
        {
            TypeProjet = ProjectOptions.EnumTypeProjet.SimpleEcran;
            UpdatePanel();
        }

        #endregion

        #region ctlEcranDouble_Click

        /// <summary>
        /// UpdatePanel runs first, showing the double-screen group and any licence message, then
        /// InitDoubleEcranDefaultValues rebuilds the working copy as ProjectOptionsDoubleEcran.
        /// </summary>
        private void pbxEcranDouble_Click(object sender, EventArgs e)
        {
            TypeProjet = ProjectOptions.EnumTypeProjet.DoubleEcran;
            UpdatePanel();
            InitDoubleEcranDefaultValues();
        }

        #endregion

        #region  btnOpenCoefPartiels_Click

        /// <summary>
        /// Loads the coefficients for the combo choice into the working copy, shows
        /// AssistantCoefPartielsForm on them and, on OK, writes its result back and resyncs the
        /// combo with the name it returns. For Personnalises the starting values come from the
        /// active project's saved options, not from the working copy. Any exception, including one
        /// from unboxing an empty combo selection, is logged at ERROR level rather than propagated.
        /// </summary>
        private void btnOpenCoefPartiels_Click(object sender, EventArgs e)
        {
            try
            {
                ProgramCoefficientsPartiels.EnumCoefficientsPartiels cp = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)(cmbCoefPartiels.SelectedItemValue);

                if (cp == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises) // Personnalisé
                {
                    _TempOptionsSource.CoefficientsPartiels.CopyFrom(Program.ActiveProject.ProjectOptions.CoefficientsPartiels);
                    _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized = Program.ActiveProject.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized;
                }
                else
                    _TempOptionsSource.CoefficientsPartiels = ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(cp);

                // The name is set after the coefficients are loaded so the assistant opens on the
                // norm shown in the combo.
                _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsName = cp;

                using (AssistantCoefPartielsForm oForm = new AssistantCoefPartielsForm(_TempOptionsSource.CoefficientsPartiels))
                {
                    if (oForm.ShowDialog() == DialogResult.OK)
                    {
                        oForm.GetResult(_TempOptionsSource.CoefficientsPartiels);
                        cmbCoefPartiels.SelectedItemValue = _TempOptionsSource.CoefficientsPartiels.CoefficientsPartielsName;
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionManager.ManageException(exc, CommonLibrary.SingletonClasses.Logger.Level.ERROR);
            }
        }

        #endregion

        #region btnValeursDefaut_Click

        /// <summary>
        /// Delegates to InitDoubleEcranDefaultValues, which only runs CheckIntegrity.
        /// </summary>
        private void btnValeursDefaut_Click(object sender, EventArgs e)
        {
            InitDoubleEcranDefaultValues();
        }

        #endregion

        #region chkEffectuerVerificationsElu_CheckedChanged

        /// <summary>
        /// Ignored while loading; otherwise UpdatePanel enables the coefficients panel and the
        /// warning label to match the box.
        /// </summary>
        private void chkEffectuerVerificationsElu_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFormLoading) return;

            UpdatePanel();
        }

        #endregion

        #region ctlUnitesRadio_SelectedIndexChanged

        /// <summary>
        /// The unit system is written to the active project at once, ahead of the OK button, so
        /// localization and the boxes' unit display use it; FormClosing puts PreviousUnitSystem
        /// back if the dialog is not confirmed.
        /// </summary>
        private void ctlUnitesRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsFormLoading) return;

            if (ctlUnitesRadio.SelectedItem == null) return;

            // Ensures a working copy exists before its values are redisplayed below.
            if (_TempOptionsSource == null) CheckIntegrity();

            Program.ActiveProject.ProjectOptions.UnitSystem = (EnumUnitSystem)ctlUnitesRadio.SelectedItem;

            TSLocalizer.Instance.Localize(this, kReaToolTip);

            #region Mise a jour des unites des deux premiers parametres

            // The stored values are pushed back into the boxes so they are refreshed under the
            // newly chosen unit system.
            txtPoidsVolumiqueEau.SetValueFromSource(_TempOptionsSource.PoidsVolumiqueEau);
            txtNbIterationsPhase.SetValueFromSource(_TempOptionsSource.NbIterationParPhase);
            txtPasDeCalcul.SetValueFromSource(_TempOptionsSource.PasCalcul);

            if (TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                ProjectOptionsDoubleEcran optionsDE = (ProjectOptionsDoubleEcran)_TempOptionsSource;
                txtDistance.SetValueFromSource(optionsDE.DistanceEntreEcrans);
            }
            #endregion
        }

        #endregion

        #region ctlOK_Click

        /// <summary>
        /// Runs on the OK button, whose DialogResult is OK; setting None cancels the close and
        /// keeps the form open with the messages CheckIntegrity attached.
        /// </summary>
        private void btnValiderQuitter_Click(object sender, EventArgs e)
        {
            if (!CheckIntegrity())
            {
                DialogResult = DialogResult.None;
            }
        }

        #endregion

        #region TitreOptionsForm_FormClosing

        /// <summary>
        /// Any close other than OK, including Cancel and the title-bar close, restores the unit
        /// system changed live by ctlUnitesRadio_SelectedIndexChanged.
        /// </summary>
        private void TitreOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                Program.ActiveProject.ProjectOptions.UnitSystem = PreviousUnitSystem;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region InitDoubleEcranDefaultValues

        /// <summary>
        /// Used by both the double-screen click and the default-values button; it only reruns
        /// CheckIntegrity, which rebuilds the working copy for the current TypeProjet and
        /// revalidates the boxes.
        /// </summary>
        private void InitDoubleEcranDefaultValues()
        {
            CheckIntegrity();
        }

        #endregion

        #region ChargeControls

        /// <summary>
        /// Fills the radio groups and the coefficients combo from enums, so their selected items
        /// are enum values that OnDataUpdated can set and GetResults can cast back.
        /// </summary>
        private void ChargeControls()
        {
            Tools.CreateRadioGroupFromEnum(typeof(ProjectOptions.EnumTypeProjetCotesProfondeurs), ctlDefinitionProjetRadio);
            Tools.CreateRadioGroupFromEnum(typeof(EnumProgramLanguage), ctlLangueRadio);
            Tools.CreateRadioGroupFromEnum(typeof(ProjectOptions.EnumModeGradient), ctlModeGradient);
            Tools.CreateRadioGroupFromEnum(typeof(EnumUnitSystem), ctlUnitesRadio);
            // The MN/m² metric option is not offered in PelviRen.
            if (Program.ProgramName == Configuration.EnumProgram.PelviRen)
            {
                ctlUnitesRadio.RemoveItem(EnumUnitSystem.MetricSystem2_MN);
            }
            Tools.CreateRadioGroupFromEnum(typeof(Project.EnumEcran), ctlEcranRadio);
            Tools.CreateComboBoxFromEnum(typeof(ProgramCoefficientsPartiels.EnumCoefficientsPartiels), cmbCoefPartiels, null);
        }

        #endregion

        #region UpdatePanel

        /// <summary>
        /// Refreshes the screen-type images and which groups are shown, with IsFormLoading raised
        /// so control changes made here are ignored by handlers that test it.
        /// gbxOptionsDoubleEcran, gbxEcranAConserver and lblWarningVerificationELUCharges share one
        /// location, and the rules below decide which is visible.
        /// </summary>
        private void UpdatePanel()
        {
            IsFormLoading = true;

            pbxEcranDouble.Image = (TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran) ?
                                       Properties.Resources.TitreOptions_EcranDoubleActif : Properties.Resources.TitreOptions_EcranDouble;

            pbxEcranSimple.Image = (TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran) ?
                                       Properties.Resources.TitreOptions_EcranSimpleActif : Properties.Resources.TitreOptions_EcranSimple;

            if (TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                // The licence message appears each time double screen is shown for a logged-in
                // user without the double-screen licence; the choice itself is not reverted.
                if (!Program.Protection.isDoubleRideau && Program.Protection.isLoggedIn)
                {
                    Tools.ShowMessageBox(TSLocalizer.Instance["MainForm.NoDoubleLicence", LocalizedGroup.Messages], MessageBoxButtons.OK);
                }
            }

            gbxOptionsDoubleEcran.Visible = TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran;
            // Shown only when going from a double-screen project to single screen, the one case
            // where GetResults consults ctlEcranRadio.
            gbxEcranAConserver.Visible = Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran &&
                                         TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran;

            // The warning appears only for an existing project with ULS checks on.
            lblWarningVerificationELUCharges.Visible = chkEffectuerVerificationsElu.Checked && !IsOpenedForNewProject;


            verificationsPanel.Enabled = chkEffectuerVerificationsElu.Checked;
            // Defaults the combo to its first item when nothing is selected, which GetResults and
            // btnOpenCoefPartiels_Click rely on since they unbox its value.
            if (cmbCoefPartiels.Properties.Items.Count > 0 && cmbCoefPartiels.SelectedItemValue == null) cmbCoefPartiels.SelectedIndex = 0;

            IsFormLoading = false;
        }

        #endregion

        #region OptionsAvancees_Click

        /// <summary>
        /// Snapshots the advanced options, opens OptionsAvanceesForm on the working copy itself,
        /// and restores the snapshot unless it returns OK, so its edits are discarded on cancel.
        /// Partial coefficients are not part of the snapshot.
        /// </summary>
        private void btnOptionsAvancees_Click(object sender, EventArgs e)
        {
            if (_TempOptionsSource == null) CheckIntegrity();

            #region Sauvegarde temporaire des options de calcul

            ActionOptionMiverix.EnumMethodeCalculMiverix methodeMiverix = _TempOptionsSource.MethodeCalculMiverix;
            EnumMethodeTalusRisberme methodeRisberme = _TempOptionsSource.MethodeTalusRisberme;
            Data tolerence = new Data(_TempOptionsSource.TolerenceConvergence);
            Data precision = new Data(_TempOptionsSource.PrecisionGeometrie);
            bool priseEnCompteSellement = _TempOptionsSource.PriseEnCompteScellement;
            Data nbDecoupage = new Data(_TempOptionsSource.NombreDecoupage);
            Data pasBalayage = new Data(_TempOptionsSource.PasDeBalayageMiverix);

            #endregion

            OptionsAvanceesForm oForm = new OptionsAvanceesForm(_TempOptionsSource, chkEffectuerVerificationsElu.Checked);

            if (oForm.ShowDialog() != DialogResult.OK)
            {
                _TempOptionsSource.MethodeCalculMiverix = methodeMiverix;
                _TempOptionsSource.MethodeTalusRisberme = methodeRisberme;
                _TempOptionsSource.TolerenceConvergence.Value = tolerence.Value;
                _TempOptionsSource.PrecisionGeometrie.Value = precision.Value;
                _TempOptionsSource.PriseEnCompteScellement = priseEnCompteSellement;
                _TempOptionsSource.NombreDecoupage.Value = nbDecoupage.Value;
                _TempOptionsSource.PasDeBalayageMiverix.Value = pasBalayage.Value;
            }

            // The button's designer DialogResult is Cancel, which would otherwise close this form
            // as cancelled after the click.
            DialogResult = DialogResult.None;   // Pour ne pas fermer le Form d'options.
        }

        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container for non-control components; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CommonLibrary.GUI.KReaGroupBox gbxTitreNumeroAffaire;
        private CommonLibrary.GUI.KReaGroupBox gbxChoixUnites;
        private CommonLibrary.GUI.KReaLabel lblChoixUnite;
        private CommonLibrary.GUI.KReaGroupBox gbxDefinitionProjet;
        private CommonLibrary.GUI.KReaGroupBox gbxOptionsCalcul;
        private CommonLibrary.GUI.KReaCheckBox chkPriseEnCompteMoments;
        private CommonLibrary.GUI.KReaGroupBox gbxOptionGraphiques;
        private CommonLibrary.GUI.KReaCheckBox chkOptionGraphiques;
        private CommonLibrary.GUI.KReaGroupBox gbxVerificationsComplementaires;
        private CommonLibrary.GUI.KReaCheckBox chkEffectuerVerificationsElu;
        private CommonLibrary.GUI.KReaLabel lblCoefPartiels;
        private CommonLibrary.GUI.KReaGroupBox gbxLangueSorties;
        private CommonLibrary.GUI.KReaGroupBox gbxTypeProjet;
        private CommonLibrary.GUI.KReaLabel lblEcranDouble;
        private CommonLibrary.GUI.KReaLabel lblEcranSimple;
        private CommonLibrary.GUI.KReaButton btnValiderQuitter;
        private CommonLibrary.GUI.KReaButton btnAnnuler;
        private CommonLibrary.GUI.KReaButton btnOpenCoefPartiels;
        private CommonLibrary.GUI.KReaRadioButton ctlUnitesRadio;
        private CommonLibrary.GUI.KReaRadioButton ctlLangueRadio;
        private CommonLibrary.GUI.KReaRadioButton ctlDefinitionProjetRadio;
        private CommonLibrary.GUI.KReaLabelValue txtNumeroAffaire;
        private CommonLibrary.GUI.KReaLabelValue txtTitre;
        private CommonLibrary.GUI.KReaLabelValue txtPasDeCalcul;
        private CommonLibrary.GUI.KReaLabelValue txtNbIterationsPhase;
        private CommonLibrary.GUI.KReaComboBox cmbCoefPartiels;
        private CommonLibrary.GUI.KReaPictureEdit pbxEcranSimple;
        private CommonLibrary.GUI.KReaPictureEdit pbxEcranDouble;
        private CommonLibrary.GUI.KReaPanel verificationsPanel;
        private CommonLibrary.GUI.KReaGroupBox gbxEcranAConserver;
        private CommonLibrary.GUI.KReaRadioButton ctlEcranRadio;
        private CommonLibrary.GUI.KReaGroupBox gbxOptionsHydrauliques;
        private CommonLibrary.GUI.KReaLabelValue txtPoidsVolumiqueEau;
        private CommonLibrary.GUI.KReaButton btnOptionsAvancees;
        private CommonLibrary.GUI.KReaGroupBox gbxOptionsDoubleEcran;
        private CommonLibrary.GUI.KReaLabel lblWarningVerificationELUCharges;
        private CommonLibrary.GUI.KReaLabelValue txtDistance;
        private CommonLibrary.GUI.KReaLabel lblOptionGradient;
        private CommonLibrary.GUI.KReaRadioButton ctlModeGradient;

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: btnValiderQuitter returns OK and is the AcceptButton, btnAnnuler and
        /// btnOptionsAvancees return Cancel, and the three right-hand panels share one location.
        /// The radio groups receive items here, and ChargeControls, run after this in the
        /// constructor, passes the same controls to the Tools helpers that build them from enums.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitreOptionsForm));
            this.btnAnnuler = new CommonLibrary.GUI.KReaButton();
            this.btnValiderQuitter = new CommonLibrary.GUI.KReaButton();
            this.gbxTypeProjet = new CommonLibrary.GUI.KReaGroupBox();
            this.pbxEcranDouble = new CommonLibrary.GUI.KReaPictureEdit();
            this.pbxEcranSimple = new CommonLibrary.GUI.KReaPictureEdit();
            this.lblEcranDouble = new CommonLibrary.GUI.KReaLabel();
            this.lblEcranSimple = new CommonLibrary.GUI.KReaLabel();
            this.gbxLangueSorties = new CommonLibrary.GUI.KReaGroupBox();
            this.ctlLangueRadio = new CommonLibrary.GUI.KReaRadioButton();
            this.gbxVerificationsComplementaires = new CommonLibrary.GUI.KReaGroupBox();
            this.verificationsPanel = new CommonLibrary.GUI.KReaPanel();
            this.cmbCoefPartiels = new CommonLibrary.GUI.KReaComboBox();
            this.lblCoefPartiels = new CommonLibrary.GUI.KReaLabel();
            this.btnOpenCoefPartiels = new CommonLibrary.GUI.KReaButton();
            this.chkEffectuerVerificationsElu = new CommonLibrary.GUI.KReaCheckBox();
            this.gbxOptionGraphiques = new CommonLibrary.GUI.KReaGroupBox();
            this.chkOptionGraphiques = new CommonLibrary.GUI.KReaCheckBox();
            this.gbxOptionsCalcul = new CommonLibrary.GUI.KReaGroupBox();
            this.btnOptionsAvancees = new CommonLibrary.GUI.KReaButton();
            this.txtPasDeCalcul = new CommonLibrary.GUI.KReaLabelValue();
            this.txtNbIterationsPhase = new CommonLibrary.GUI.KReaLabelValue();
            this.chkPriseEnCompteMoments = new CommonLibrary.GUI.KReaCheckBox();
            this.gbxDefinitionProjet = new CommonLibrary.GUI.KReaGroupBox();
            this.ctlDefinitionProjetRadio = new CommonLibrary.GUI.KReaRadioButton();
            this.gbxChoixUnites = new CommonLibrary.GUI.KReaGroupBox();
            this.ctlUnitesRadio = new CommonLibrary.GUI.KReaRadioButton();
            this.lblChoixUnite = new CommonLibrary.GUI.KReaLabel();
            this.gbxTitreNumeroAffaire = new CommonLibrary.GUI.KReaGroupBox();
            this.txtNumeroAffaire = new CommonLibrary.GUI.KReaLabelValue();
            this.txtTitre = new CommonLibrary.GUI.KReaLabelValue();
            this.gbxEcranAConserver = new CommonLibrary.GUI.KReaGroupBox();
            this.ctlEcranRadio = new CommonLibrary.GUI.KReaRadioButton();
            this.gbxOptionsHydrauliques = new CommonLibrary.GUI.KReaGroupBox();
            this.lblOptionGradient = new CommonLibrary.GUI.KReaLabel();
            this.ctlModeGradient = new CommonLibrary.GUI.KReaRadioButton();
            this.txtPoidsVolumiqueEau = new CommonLibrary.GUI.KReaLabelValue();
            this.gbxOptionsDoubleEcran = new CommonLibrary.GUI.KReaGroupBox();
            this.txtDistance = new CommonLibrary.GUI.KReaLabelValue();
            this.lblWarningVerificationELUCharges = new CommonLibrary.GUI.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTypeProjet)).BeginInit();
            this.gbxTypeProjet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcranDouble.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcranSimple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLangueSorties)).BeginInit();
            this.gbxLangueSorties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLangueRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVerificationsComplementaires)).BeginInit();
            this.gbxVerificationsComplementaires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.verificationsPanel)).BeginInit();
            this.verificationsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoefPartiels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEffectuerVerificationsElu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionGraphiques)).BeginInit();
            this.gbxOptionGraphiques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptionGraphiques.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsCalcul)).BeginInit();
            this.gbxOptionsCalcul.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriseEnCompteMoments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionProjet)).BeginInit();
            this.gbxDefinitionProjet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDefinitionProjetRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxChoixUnites)).BeginInit();
            this.gbxChoixUnites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlUnitesRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTitreNumeroAffaire)).BeginInit();
            this.gbxTitreNumeroAffaire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcranAConserver)).BeginInit();
            this.gbxEcranAConserver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsHydrauliques)).BeginInit();
            this.gbxOptionsHydrauliques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlModeGradient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsDoubleEcran)).BeginInit();
            this.gbxOptionsDoubleEcran.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.IsLocalized = true;
            this.btnAnnuler.Location = new System.Drawing.Point(687, 387);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(110, 23);
            this.btnAnnuler.TabIndex = 9;
            this.btnAnnuler.Text = "Annuler_";
            // 
            // btnValiderQuitter
            // 
            this.btnValiderQuitter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnValiderQuitter.IsLocalized = true;
            this.btnValiderQuitter.Location = new System.Drawing.Point(803, 387);
            this.btnValiderQuitter.Name = "btnValiderQuitter";
            this.btnValiderQuitter.Size = new System.Drawing.Size(110, 23);
            this.btnValiderQuitter.TabIndex = 10;
            this.btnValiderQuitter.Text = "Valider et Quitter_";
            this.btnValiderQuitter.Click += new System.EventHandler(this.btnValiderQuitter_Click);
            // 
            // gbxTypeProjet
            // 
            this.gbxTypeProjet.Controls.Add(this.pbxEcranDouble);
            this.gbxTypeProjet.Controls.Add(this.pbxEcranSimple);
            this.gbxTypeProjet.Controls.Add(this.lblEcranDouble);
            this.gbxTypeProjet.Controls.Add(this.lblEcranSimple);
            this.gbxTypeProjet.IsLocalized = true;
            this.gbxTypeProjet.Location = new System.Drawing.Point(617, 14);
            this.gbxTypeProjet.Name = "gbxTypeProjet";
            this.gbxTypeProjet.Size = new System.Drawing.Size(296, 155);
            this.gbxTypeProjet.TabIndex = 7;
            this.gbxTypeProjet.Text = "TypeName de projet_";
            // 
            // pbxEcranDouble
            // 
            this.pbxEcranDouble.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxEcranDouble.EditValue = resources.GetObject("pbxEcranDouble.EditValue");
            this.pbxEcranDouble.Location = new System.Drawing.Point(172, 24);
            this.pbxEcranDouble.Name = "pbxEcranDouble";
            this.pbxEcranDouble.Properties.AllowFocused = false;
            this.pbxEcranDouble.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxEcranDouble.Properties.Appearance.Options.UseBackColor = true;
            this.pbxEcranDouble.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxEcranDouble.Size = new System.Drawing.Size(86, 102);
            this.pbxEcranDouble.TabIndex = 1;
            this.pbxEcranDouble.Click += new System.EventHandler(this.pbxEcranDouble_Click);
            // 
            // pbxEcranSimple
            // 
            this.pbxEcranSimple.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxEcranSimple.EditValue = resources.GetObject("pbxEcranSimple.EditValue");
            this.pbxEcranSimple.Location = new System.Drawing.Point(24, 24);
            this.pbxEcranSimple.Name = "pbxEcranSimple";
            this.pbxEcranSimple.Properties.AllowFocused = false;
            this.pbxEcranSimple.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxEcranSimple.Properties.Appearance.Options.UseBackColor = true;
            this.pbxEcranSimple.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxEcranSimple.Size = new System.Drawing.Size(86, 102);
            this.pbxEcranSimple.TabIndex = 0;
            this.pbxEcranSimple.Click += new System.EventHandler(this.pbxEcranSimple_Click);
            // 
            // lblEcranDouble
            // 
            this.lblEcranDouble.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEcranDouble.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEcranDouble.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEcranDouble.DataTypeName = EnumDataType.SansUnite;
            this.lblEcranDouble.IsLocalized = true;
            this.lblEcranDouble.Location = new System.Drawing.Point(172, 132);
            this.lblEcranDouble.MessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblEcranDouble.Name = "lblEcranDouble";
            this.lblEcranDouble.Size = new System.Drawing.Size(84, 13);
            this.lblEcranDouble.TabIndex = 3;
            this.lblEcranDouble.Text = "Double ecran_";
            // 
            // lblEcranSimple
            // 
            this.lblEcranSimple.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEcranSimple.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEcranSimple.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEcranSimple.DataTypeName = EnumDataType.SansUnite;
            this.lblEcranSimple.IsLocalized = true;
            this.lblEcranSimple.Location = new System.Drawing.Point(26, 132);
            this.lblEcranSimple.MessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblEcranSimple.Name = "lblEcranSimple";
            this.lblEcranSimple.Size = new System.Drawing.Size(84, 13);
            this.lblEcranSimple.TabIndex = 2;
            this.lblEcranSimple.Text = "Ecran simple_";
            // 
            // gbxLangueSorties
            // 
            this.gbxLangueSorties.Controls.Add(this.ctlLangueRadio);
            this.gbxLangueSorties.IsLocalized = true;
            this.gbxLangueSorties.Location = new System.Drawing.Point(13, 368);
            this.gbxLangueSorties.Name = "gbxLangueSorties";
            this.gbxLangueSorties.Size = new System.Drawing.Size(296, 40);
            this.gbxLangueSorties.TabIndex = 6;
            this.gbxLangueSorties.Text = "Langue des sorties_";
            // 
            // ctlLangueRadio
            // 
            this.ctlLangueRadio.IsControlLoading = false;
            this.ctlLangueRadio.IsNotifyValueChangedControl = true;
            this.ctlLangueRadio.Location = new System.Drawing.Point(7, 19);
            this.ctlLangueRadio.Name = "ctlLangueRadio";
            this.ctlLangueRadio.Properties.AllowMouseWheel = false;
            this.ctlLangueRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlLangueRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlLangueRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlLangueRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Français_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Anglais_")});
            this.ctlLangueRadio.SelectedItem = null;
            this.ctlLangueRadio.Size = new System.Drawing.Size(284, 23);
            this.ctlLangueRadio.TabIndex = 0;
            // 
            // gbxVerificationsComplementaires
            // 
            this.gbxVerificationsComplementaires.Controls.Add(this.verificationsPanel);
            this.gbxVerificationsComplementaires.Controls.Add(this.chkEffectuerVerificationsElu);
            this.gbxVerificationsComplementaires.IsLocalized = true;
            this.gbxVerificationsComplementaires.Location = new System.Drawing.Point(13, 223);
            this.gbxVerificationsComplementaires.Name = "gbxVerificationsComplementaires";
            this.gbxVerificationsComplementaires.Size = new System.Drawing.Size(296, 88);
            this.gbxVerificationsComplementaires.TabIndex = 5;
            this.gbxVerificationsComplementaires.Text = "Verifications complementaires";
            // 
            // verificationsPanel
            // 
            this.verificationsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.verificationsPanel.Controls.Add(this.cmbCoefPartiels);
            this.verificationsPanel.Controls.Add(this.lblCoefPartiels);
            this.verificationsPanel.Controls.Add(this.btnOpenCoefPartiels);
            this.verificationsPanel.Location = new System.Drawing.Point(5, 43);
            this.verificationsPanel.Name = "verificationsPanel";
            this.verificationsPanel.Size = new System.Drawing.Size(286, 30);
            this.verificationsPanel.TabIndex = 1;
            // 
            // cmbCoefPartiels
            // 
            this.cmbCoefPartiels.IsControlLoading = false;
            this.cmbCoefPartiels.IsLocalized = true;
            this.cmbCoefPartiels.IsNotifyValueChangedControl = true;
            this.cmbCoefPartiels.Location = new System.Drawing.Point(102, 4);
            this.cmbCoefPartiels.Name = "cmbCoefPartiels";
            this.cmbCoefPartiels.Properties.AllowMouseWheel = false;
            this.cmbCoefPartiels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCoefPartiels.SelectedItemValue = null;
            this.cmbCoefPartiels.Size = new System.Drawing.Size(120, 20);
            this.cmbCoefPartiels.TabIndex = 1;
            // 
            // lblCoefPartiels
            // 
            this.lblCoefPartiels.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoefPartiels.DataTypeName = EnumDataType.SansUnite;
            this.lblCoefPartiels.Enabled = false;
            this.lblCoefPartiels.IsLocalized = true;
            this.lblCoefPartiels.Location = new System.Drawing.Point(4, 7);
            this.lblCoefPartiels.MessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCoefPartiels.Name = "lblCoefPartiels";
            this.lblCoefPartiels.Size = new System.Drawing.Size(72, 13);
            this.lblCoefPartiels.TabIndex = 0;
            this.lblCoefPartiels.Text = "Coef. partiels_";
            // 
            // btnOpenCoefPartiels
            // 
            this.btnOpenCoefPartiels.IsLocalized = true;
            this.btnOpenCoefPartiels.Location = new System.Drawing.Point(228, 5);
            this.btnOpenCoefPartiels.Name = "btnOpenCoefPartiels";
            this.btnOpenCoefPartiels.Size = new System.Drawing.Size(24, 19);
            this.btnOpenCoefPartiels.TabIndex = 2;
            this.btnOpenCoefPartiels.Text = "...";
            this.btnOpenCoefPartiels.Click += new System.EventHandler(this.btnOpenCoefPartiels_Click);
            // 
            // chkEffectuerVerificationsElu
            // 
            this.chkEffectuerVerificationsElu.Location = new System.Drawing.Point(7, 20);
            this.chkEffectuerVerificationsElu.Name = "chkEffectuerVerificationsElu";
            this.chkEffectuerVerificationsElu.Properties.Caption = "Effectuer les verifications ELU_";
            this.chkEffectuerVerificationsElu.Size = new System.Drawing.Size(175, 19);
            this.chkEffectuerVerificationsElu.TabIndex = 0;
            this.chkEffectuerVerificationsElu.CheckedChanged += new System.EventHandler(this.chkEffectuerVerificationsElu_CheckedChanged);
            // 
            // gbxOptionGraphiques
            // 
            this.gbxOptionGraphiques.Controls.Add(this.chkOptionGraphiques);
            this.gbxOptionGraphiques.IsLocalized = true;
            this.gbxOptionGraphiques.Location = new System.Drawing.Point(13, 319);
            this.gbxOptionGraphiques.Name = "gbxOptionGraphiques";
            this.gbxOptionGraphiques.Size = new System.Drawing.Size(296, 43);
            this.gbxOptionGraphiques.TabIndex = 4;
            this.gbxOptionGraphiques.Text = "Option des graphiques_";
            // 
            // chkOptionGraphiques
            // 
            this.chkOptionGraphiques.Location = new System.Drawing.Point(7, 20);
            this.chkOptionGraphiques.Name = "chkOptionGraphiques";
            this.chkOptionGraphiques.Properties.Caption = "Meme echelle horizontale pour tous_";
            this.chkOptionGraphiques.Size = new System.Drawing.Size(201, 19);
            this.chkOptionGraphiques.TabIndex = 0;
            // 
            // gbxOptionsCalcul
            // 
            this.gbxOptionsCalcul.Controls.Add(this.btnOptionsAvancees);
            this.gbxOptionsCalcul.Controls.Add(this.txtPasDeCalcul);
            this.gbxOptionsCalcul.Controls.Add(this.txtNbIterationsPhase);
            this.gbxOptionsCalcul.Controls.Add(this.chkPriseEnCompteMoments);
            this.gbxOptionsCalcul.IsLocalized = true;
            this.gbxOptionsCalcul.Location = new System.Drawing.Point(315, 175);
            this.gbxOptionsCalcul.Name = "gbxOptionsCalcul";
            this.gbxOptionsCalcul.Size = new System.Drawing.Size(296, 138);
            this.gbxOptionsCalcul.TabIndex = 3;
            this.gbxOptionsCalcul.Text = "TitreOptions de calcul_";
            // 
            // btnOptionsAvancees
            // 
            this.btnOptionsAvancees.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOptionsAvancees.IsLocalized = true;
            this.btnOptionsAvancees.Location = new System.Drawing.Point(117, 110);
            this.btnOptionsAvancees.Name = "btnOptionsAvancees";
            this.btnOptionsAvancees.Size = new System.Drawing.Size(174, 23);
            this.btnOptionsAvancees.TabIndex = 10;
            this.btnOptionsAvancees.Text = "Options de calcul avancées_";
            this.btnOptionsAvancees.Click += new System.EventHandler(this.btnOptionsAvancees_Click);
            // 
            // txtPasDeCalcul
            // 
            this.txtPasDeCalcul.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPasDeCalcul.ControlsOrientation = CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPasDeCalcul.IsKeyUpManaged = false;
            this.txtPasDeCalcul.IsLocalized = true;
            this.txtPasDeCalcul.IsReadOnly = false;
            this.txtPasDeCalcul.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtPasDeCalcul.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPasDeCalcul.LabelText = "Pas de calcul_";
            this.txtPasDeCalcul.LabelUnitWidth = 21;
            this.txtPasDeCalcul.LabelValueMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPasDeCalcul.LabelWidth = 68;
            this.txtPasDeCalcul.Location = new System.Drawing.Point(6, 46);
            this.txtPasDeCalcul.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtPasDeCalcul.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtPasDeCalcul.Name = "txtPasDeCalcul";
            this.txtPasDeCalcul.Size = new System.Drawing.Size(280, 21);
            this.txtPasDeCalcul.TabIndex = 2;
            this.txtPasDeCalcul.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPasDeCalcul.TextBoxWidth = 61;
            // 
            // txtNbIterationsPhase
            // 
            this.txtNbIterationsPhase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNbIterationsPhase.ControlsOrientation = CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNbIterationsPhase.IsKeyUpManaged = false;
            this.txtNbIterationsPhase.IsLocalized = true;
            this.txtNbIterationsPhase.IsReadOnly = false;
            this.txtNbIterationsPhase.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtNbIterationsPhase.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNbIterationsPhase.LabelText = "Nombre d'iterations par phase_";
            this.txtNbIterationsPhase.LabelUnitWidth = 21;
            this.txtNbIterationsPhase.LabelValueMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNbIterationsPhase.LabelWidth = 151;
            this.txtNbIterationsPhase.Location = new System.Drawing.Point(6, 23);
            this.txtNbIterationsPhase.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtNbIterationsPhase.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtNbIterationsPhase.Name = "txtNbIterationsPhase";
            this.txtNbIterationsPhase.Size = new System.Drawing.Size(280, 20);
            this.txtNbIterationsPhase.TabIndex = 1;
            this.txtNbIterationsPhase.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNbIterationsPhase.TextBoxWidth = 61;
            // 
            // chkPriseEnCompteMoments
            // 
            this.chkPriseEnCompteMoments.Location = new System.Drawing.Point(5, 72);
            this.chkPriseEnCompteMoments.Name = "chkPriseEnCompteMoments";
            this.chkPriseEnCompteMoments.Properties.Caption = "Prise en compte moments 2.ordre_";
            this.chkPriseEnCompteMoments.Size = new System.Drawing.Size(193, 19);
            this.chkPriseEnCompteMoments.TabIndex = 0;
            // 
            // gbxDefinitionProjet
            // 
            this.gbxDefinitionProjet.Controls.Add(this.ctlDefinitionProjetRadio);
            this.gbxDefinitionProjet.IsLocalized = true;
            this.gbxDefinitionProjet.Location = new System.Drawing.Point(13, 174);
            this.gbxDefinitionProjet.Name = "gbxDefinitionProjet";
            this.gbxDefinitionProjet.Size = new System.Drawing.Size(296, 41);
            this.gbxDefinitionProjet.TabIndex = 2;
            this.gbxDefinitionProjet.Text = "Definition du projet en_";
            // 
            // ctlDefinitionProjetRadio
            // 
            this.ctlDefinitionProjetRadio.IsControlLoading = false;
            this.ctlDefinitionProjetRadio.IsNotifyValueChangedControl = true;
            this.ctlDefinitionProjetRadio.Location = new System.Drawing.Point(7, 17);
            this.ctlDefinitionProjetRadio.Name = "ctlDefinitionProjetRadio";
            this.ctlDefinitionProjetRadio.Properties.AllowMouseWheel = false;
            this.ctlDefinitionProjetRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlDefinitionProjetRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlDefinitionProjetRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlDefinitionProjetRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Profondeurs_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cotes_")});
            this.ctlDefinitionProjetRadio.SelectedItem = null;
            this.ctlDefinitionProjetRadio.Size = new System.Drawing.Size(282, 23);
            this.ctlDefinitionProjetRadio.TabIndex = 0;
            // 
            // gbxChoixUnites
            // 
            this.gbxChoixUnites.Controls.Add(this.ctlUnitesRadio);
            this.gbxChoixUnites.Controls.Add(this.lblChoixUnite);
            this.gbxChoixUnites.IsLocalized = true;
            this.gbxChoixUnites.Location = new System.Drawing.Point(13, 94);
            this.gbxChoixUnites.Name = "gbxChoixUnites";
            this.gbxChoixUnites.Size = new System.Drawing.Size(598, 74);
            this.gbxChoixUnites.TabIndex = 1;
            this.gbxChoixUnites.Text = "Choix des unités_";
            // 
            // ctlUnitesRadio
            // 
            this.ctlUnitesRadio.IsControlLoading = false;
            this.ctlUnitesRadio.IsNotifyValueChangedControl = true;
            this.ctlUnitesRadio.Location = new System.Drawing.Point(162, 26);
            this.ctlUnitesRadio.Name = "ctlUnitesRadio";
            this.ctlUnitesRadio.Properties.AllowMouseWheel = false;
            this.ctlUnitesRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlUnitesRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlUnitesRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlUnitesRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, kN, kN/m²_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, MN, MN/m²_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, t, t/m²_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Impérial_")});
            this.ctlUnitesRadio.SelectedItem = null;
            this.ctlUnitesRadio.Size = new System.Drawing.Size(431, 43);
            this.ctlUnitesRadio.TabIndex = 1;
            this.ctlUnitesRadio.SelectedIndexChanged += new System.EventHandler(this.ctlUnitesRadio_SelectedIndexChanged);
            // 
            // lblChoixUnite
            // 
            this.lblChoixUnite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblChoixUnite.DataTypeName = EnumDataType.SansUnite;
            this.lblChoixUnite.IsLocalized = true;
            this.lblChoixUnite.Location = new System.Drawing.Point(9, 29);
            this.lblChoixUnite.MessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblChoixUnite.Name = "lblChoixUnite";
            this.lblChoixUnite.Size = new System.Drawing.Size(83, 13);
            this.lblChoixUnite.TabIndex = 0;
            this.lblChoixUnite.Text = "Systeme d'unite_";
            // 
            // gbxTitreNumeroAffaire
            // 
            this.gbxTitreNumeroAffaire.Controls.Add(this.txtNumeroAffaire);
            this.gbxTitreNumeroAffaire.Controls.Add(this.txtTitre);
            this.gbxTitreNumeroAffaire.IsLocalized = true;
            this.gbxTitreNumeroAffaire.Location = new System.Drawing.Point(13, 13);
            this.gbxTitreNumeroAffaire.Name = "gbxTitreNumeroAffaire";
            this.gbxTitreNumeroAffaire.Size = new System.Drawing.Size(598, 75);
            this.gbxTitreNumeroAffaire.TabIndex = 0;
            this.gbxTitreNumeroAffaire.Text = "Titre / N° d'affaire du projet_";
            // 
            // txtNumeroAffaire
            // 
            this.txtNumeroAffaire.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNumeroAffaire.ControlsOrientation = CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNumeroAffaire.IsKeyUpManaged = false;
            this.txtNumeroAffaire.IsLocalized = true;
            this.txtNumeroAffaire.IsReadOnly = false;
            this.txtNumeroAffaire.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtNumeroAffaire.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNumeroAffaire.LabelText = "N° d'affaire_";
            this.txtNumeroAffaire.LabelUnitWidth = 392;
            this.txtNumeroAffaire.LabelValueMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNumeroAffaire.LabelWidth = 62;
            this.txtNumeroAffaire.Location = new System.Drawing.Point(6, 49);
            this.txtNumeroAffaire.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtNumeroAffaire.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtNumeroAffaire.Name = "txtNumeroAffaire";
            this.txtNumeroAffaire.Size = new System.Drawing.Size(587, 20);
            this.txtNumeroAffaire.TabIndex = 1;
            this.txtNumeroAffaire.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNumeroAffaire.TextBoxWidth = 115;
            // 
            // txtTitre
            // 
            this.txtTitre.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtTitre.ControlsOrientation = CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtTitre.IsKeyUpManaged = false;
            this.txtTitre.IsLocalized = true;
            this.txtTitre.IsReadOnly = false;
            this.txtTitre.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitre.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtTitre.LabelText = "Titre_";
            this.txtTitre.LabelUnitWidth = 0;
            this.txtTitre.LabelValueMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtTitre.LabelWidth = 29;
            this.txtTitre.Location = new System.Drawing.Point(6, 25);
            this.txtTitre.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtTitre.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtTitre.Name = "txtTitre";
            this.txtTitre.Size = new System.Drawing.Size(587, 20);
            this.txtTitre.TabIndex = 0;
            this.txtTitre.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtTitre.TextBoxWidth = 546;
            // 
            // gbxEcranAConserver
            // 
            this.gbxEcranAConserver.Controls.Add(this.ctlEcranRadio);
            this.gbxEcranAConserver.IsLocalized = true;
            this.gbxEcranAConserver.Location = new System.Drawing.Point(617, 175);
            this.gbxEcranAConserver.Name = "gbxEcranAConserver";
            this.gbxEcranAConserver.Size = new System.Drawing.Size(296, 139);
            this.gbxEcranAConserver.TabIndex = 16;
            this.gbxEcranAConserver.Text = "Choix de l'écran à conserver_";
            // 
            // ctlEcranRadio
            // 
            this.ctlEcranRadio.IsControlLoading = false;
            this.ctlEcranRadio.IsNotifyValueChangedControl = true;
            this.ctlEcranRadio.Location = new System.Drawing.Point(10, 24);
            this.ctlEcranRadio.Name = "ctlEcranRadio";
            this.ctlEcranRadio.Properties.AllowMouseWheel = false;
            this.ctlEcranRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlEcranRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlEcranRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlEcranRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 1_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 2_")});
            this.ctlEcranRadio.SelectedItem = null;
            this.ctlEcranRadio.Size = new System.Drawing.Size(100, 62);
            this.ctlEcranRadio.TabIndex = 5;
            // 
            // gbxOptionsHydrauliques
            // 
            this.gbxOptionsHydrauliques.Controls.Add(this.lblOptionGradient);
            this.gbxOptionsHydrauliques.Controls.Add(this.ctlModeGradient);
            this.gbxOptionsHydrauliques.Controls.Add(this.txtPoidsVolumiqueEau);
            this.gbxOptionsHydrauliques.IsLocalized = true;
            this.gbxOptionsHydrauliques.Location = new System.Drawing.Point(315, 319);
            this.gbxOptionsHydrauliques.Name = "gbxOptionsHydrauliques";
            this.gbxOptionsHydrauliques.Size = new System.Drawing.Size(296, 89);
            this.gbxOptionsHydrauliques.TabIndex = 17;
            this.gbxOptionsHydrauliques.Text = "Option hydrauliques_";
            // 
            // lblOptionGradient
            // 
            this.lblOptionGradient.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOptionGradient.DataTypeName = EnumDataType.SansUnite;
            this.lblOptionGradient.IsLocalized = true;
            this.lblOptionGradient.Location = new System.Drawing.Point(10, 48);
            this.lblOptionGradient.MessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblOptionGradient.Name = "lblOptionGradient";
            this.lblOptionGradient.Size = new System.Drawing.Size(212, 13);
            this.lblOptionGradient.TabIndex = 5;
            this.lblOptionGradient.Text = "Mode de définition du gradient hydraulique :";
            // 
            // ctlModeGradient
            // 
            this.ctlModeGradient.IsControlLoading = false;
            this.ctlModeGradient.IsNotifyValueChangedControl = true;
            this.ctlModeGradient.Location = new System.Drawing.Point(6, 61);
            this.ctlModeGradient.Name = "ctlModeGradient";
            this.ctlModeGradient.Properties.AllowMouseWheel = false;
            this.ctlModeGradient.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlModeGradient.Properties.Appearance.Options.UseBackColor = true;
            this.ctlModeGradient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlModeGradient.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Profondeurs_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cotes_")});
            this.ctlModeGradient.SelectedItem = null;
            this.ctlModeGradient.Size = new System.Drawing.Size(282, 23);
            this.ctlModeGradient.TabIndex = 4;
            // 
            // txtPoidsVolumiqueEau
            // 
            this.txtPoidsVolumiqueEau.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPoidsVolumiqueEau.ControlsOrientation = CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPoidsVolumiqueEau.IsKeyUpManaged = false;
            this.txtPoidsVolumiqueEau.IsLocalized = true;
            this.txtPoidsVolumiqueEau.IsReadOnly = false;
            this.txtPoidsVolumiqueEau.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtPoidsVolumiqueEau.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueEau.LabelText = "Poids volumique de l'eau_";
            this.txtPoidsVolumiqueEau.LabelUnitWidth = 52;
            this.txtPoidsVolumiqueEau.LabelValueMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueEau.LabelWidth = 123;
            this.txtPoidsVolumiqueEau.Location = new System.Drawing.Point(6, 23);
            this.txtPoidsVolumiqueEau.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtPoidsVolumiqueEau.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtPoidsVolumiqueEau.Name = "txtPoidsVolumiqueEau";
            this.txtPoidsVolumiqueEau.Size = new System.Drawing.Size(280, 20);
            this.txtPoidsVolumiqueEau.TabIndex = 3;
            this.txtPoidsVolumiqueEau.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPoidsVolumiqueEau.TextBoxWidth = 61;
            // 
            // gbxOptionsDoubleEcran
            // 
            this.gbxOptionsDoubleEcran.Controls.Add(this.txtDistance);
            this.gbxOptionsDoubleEcran.IsLocalized = true;
            this.gbxOptionsDoubleEcran.Location = new System.Drawing.Point(617, 175);
            this.gbxOptionsDoubleEcran.Name = "gbxOptionsDoubleEcran";
            this.gbxOptionsDoubleEcran.Size = new System.Drawing.Size(296, 138);
            this.gbxOptionsDoubleEcran.TabIndex = 18;
            this.gbxOptionsDoubleEcran.Text = "TitreOptions double ecran_";
            // 
            // txtDistance
            // 
            this.txtDistance.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtDistance.ControlsOrientation = CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtDistance.IsKeyUpManaged = false;
            this.txtDistance.IsLocalized = true;
            this.txtDistance.IsReadOnly = false;
            this.txtDistance.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtDistance.LabelMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtDistance.LabelText = "Distance entre les deux écrans_";
            this.txtDistance.LabelUnitWidth = 21;
            this.txtDistance.LabelValueMessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtDistance.LabelWidth = 155;
            this.txtDistance.Location = new System.Drawing.Point(7, 36);
            this.txtDistance.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtDistance.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Size = new System.Drawing.Size(285, 26);
            this.txtDistance.TabIndex = 3;
            this.txtDistance.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtDistance.TextBoxWidth = 61;
            // 
            // lblWarningVerificationELUCharges
            // 
            this.lblWarningVerificationELUCharges.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWarningVerificationELUCharges.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblWarningVerificationELUCharges.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 0, 128);
            this.lblWarningVerificationELUCharges.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblWarningVerificationELUCharges.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblWarningVerificationELUCharges.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarningVerificationELUCharges.DataTypeName = EnumDataType.SansUnite;
            this.lblWarningVerificationELUCharges.IsLocalized = true;
            this.lblWarningVerificationELUCharges.Location = new System.Drawing.Point(617, 175);
            this.lblWarningVerificationELUCharges.MessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblWarningVerificationELUCharges.Name = "lblWarningVerificationELUCharges";
            this.lblWarningVerificationELUCharges.Size = new System.Drawing.Size(292, 115);
            this.lblWarningVerificationELUCharges.TabIndex = 11;
            this.lblWarningVerificationELUCharges.Text = resources.GetString("lblWarningVerificationELUCharges.Text");
            // 
            // TitreOptionsForm
            // 
            this.AcceptButton = this.btnValiderQuitter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(920, 416);
            this.Controls.Add(this.gbxEcranAConserver);
            this.Controls.Add(this.gbxOptionsHydrauliques);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnValiderQuitter);
            this.Controls.Add(this.gbxOptionsCalcul);
            this.Controls.Add(this.gbxTypeProjet);
            this.Controls.Add(this.gbxLangueSorties);
            this.Controls.Add(this.gbxVerificationsComplementaires);
            this.Controls.Add(this.gbxOptionGraphiques);
            this.Controls.Add(this.gbxDefinitionProjet);
            this.Controls.Add(this.gbxChoixUnites);
            this.Controls.Add(this.gbxTitreNumeroAffaire);
            this.Controls.Add(this.gbxOptionsDoubleEcran);
            this.Controls.Add(this.lblWarningVerificationELUCharges);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "TitreOptionsForm";
            this.Text = "Titre et Options_";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TitreOptionsForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gbxTypeProjet)).EndInit();
            this.gbxTypeProjet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcranDouble.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcranSimple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLangueSorties)).EndInit();
            this.gbxLangueSorties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlLangueRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVerificationsComplementaires)).EndInit();
            this.gbxVerificationsComplementaires.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.verificationsPanel)).EndInit();
            this.verificationsPanel.ResumeLayout(false);
            this.verificationsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoefPartiels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEffectuerVerificationsElu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionGraphiques)).EndInit();
            this.gbxOptionGraphiques.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOptionGraphiques.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsCalcul)).EndInit();
            this.gbxOptionsCalcul.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPriseEnCompteMoments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionProjet)).EndInit();
            this.gbxDefinitionProjet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlDefinitionProjetRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxChoixUnites)).EndInit();
            this.gbxChoixUnites.ResumeLayout(false);
            this.gbxChoixUnites.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlUnitesRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTitreNumeroAffaire)).EndInit();
            this.gbxTitreNumeroAffaire.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcranAConserver)).EndInit();
            this.gbxEcranAConserver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsHydrauliques)).EndInit();
            this.gbxOptionsHydrauliques.ResumeLayout(false);
            this.gbxOptionsHydrauliques.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlModeGradient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsDoubleEcran)).EndInit();
            this.gbxOptionsDoubleEcran.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
