/*
 * Wraps one Soil for the soil-entry screen. Each command first checks that a soil is set. It then
 * either opens a modal wizard form or runs a calculation on the soil's wizard objects, and copies
 * the resulting coefficients into the soil's own values. Exceptions raised inside every command
 * are passed to ExceptionManager at error level instead of propagating. BeginEdit, CancelEdit and
 * EndEdit snapshot and restore the soil through a separate backup Soil, guarded by an edition
 * flag. CheckIntegrity validates the soil against the active project and the layer list of the
 * project data given at construction.
 */
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KRea.Files;
using KRea.Gui.Forms;
using KRea.Customization;
using KReaBusinessLibrary;

namespace KRea.Gui.ViewModels
{
    /// <summary>
    /// The constructor does not call BeginEdit, so the caller decides when an edit starts; until
    /// then CancelEdit has nothing to restore.
    /// </summary>
    public class AssistantSaisieSolFormVM:Assistant, IEditableObject
    {
        // LE SOL EN COURS D'UTILISATION
        private readonly Soil _soilBackup;
        /// <summary>
        /// The same instance the caller passed in, so every command writes straight into the
        /// caller's soil.
        /// </summary>
        private Soil _soilData;

        public Soil SoilToEdit
        {
            get => _soilData;
            private set => _soilData = value;
        }

        /// <summary>
        /// True between BeginEdit and the matching EndEdit or CancelEdit, so a repeated BeginEdit
        /// keeps the first snapshot.
        /// </summary>
        private bool _inEdition = false;

        /// <summary>
        /// Project data owning the soil: CheckIntegrity uses its layer list, and the
        /// reaction-coefficient wizard receives it.
        /// </summary>
        private readonly KReaBusinessLibrary.DonneesInitiales.DonneesProjet _currentDonneesProjet;

        public AssistantSaisieSolFormVM(Soil soilToEdit, KReaBusinessLibrary.DonneesInitiales.DonneesProjet currentDP)
        {
            _currentDonneesProjet = currentDP;
            SoilToEdit = soilToEdit;
            _soilBackup = new Soil();
        }

        // ********************** Lancement des assistants ***********************
        public void CommandAssistantK0()
        {
            try
            {
                if (SoilToEdit == null)
                    return;

                using AssistantPressionTerresReposForm assistantForm = new AssistantPressionTerresReposForm(
                    SoilToEdit.AssistantCoefficientPousseeTerreRepos, SoilToEdit);
                // Only an OK result applies the wizard; any other dialog result leaves the soil
                // untouched.
                if (assistantForm.ShowDialog() == DialogResult.OK)
                {
                    // A new wizard object is filled from the form rather than reusing the one
                    // handed to the form, and its computed coefficient then becomes the soil's
                    // at-rest value.
                    SoilToEdit.AssistantCoefficientPousseeTerreRepos = new AssistantCoefficientPousseeTerresRepos();
                    assistantForm.GetResults(SoilToEdit.AssistantCoefficientPousseeTerreRepos);
                    SoilToEdit.CoefficientPousseeTerreRepos.Value = SoilToEdit.AssistantCoefficientPousseeTerreRepos.CoefficientPousseeTerresRepos.Value;

                    // Without advanced parameters, decompression and recompression follow the
                    // at-rest coefficient; a wizard result of 0.5 sets all three to 0.5.
                    if (!SoilToEdit.ParamAvances)
                    {
                        SoilToEdit.CoefficientDecompression.Value = SoilToEdit.CoefficientPousseeTerreRepos.Value;
                        SoilToEdit.CoefficientRecompression.Value = SoilToEdit.CoefficientPousseeTerreRepos.Value;
                    }

                    // Called only after the results have been read from the form.
                    assistantForm.ClearDependencies();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Sets the recompression coefficient equal to the current at-rest coefficient without
        /// opening any form.
        /// </summary>
        public void CommandAssistantKr()
        {
            try
            {
                if (SoilToEdit == null)
                    return;

                SoilToEdit.CoefficientRecompression.Value = SoilToEdit.CoefficientPousseeTerreRepos.Value;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Sets the decompression coefficient equal to the current at-rest coefficient without
        /// opening any form.
        /// </summary>
        public void CommandAssistantKd()
        {
            try
            {
                if (SoilToEdit == null)
                    return;

                SoilToEdit.CoefficientDecompression.Value = SoilToEdit.CoefficientPousseeTerreRepos.Value;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Computes both horizontal active and passive coefficients by the KeriselAbsi method
        /// without showing a dialog.
        /// </summary>
        public void CommandAssistantKeriselAbsii()
        {
            try
            {
                if (SoilToEdit == null)
                    return;

                IKeriselAbsiReader keriselRead = new KeriselAbsiReader();

                // Ka is seeded with the friction angle and the thrust obliquity, and Kp with the
                // friction angle and the other obliquity. Both are switched to KeriselAbsi before
                // KpNew and KaNew are evaluated, so the results come from that method.
                SoilToEdit.AssistantKayKpy.AssistantKeriselAbsi.AssistantKa.SetDefautValuesForAutomaticWizard(
                    SoilToEdit.AngleFrottement, SoilToEdit.ObliquiteContraintePoussee);
                SoilToEdit.AssistantKayKpy.AssistantKeriselAbsi.AssistantKp.SetDefautValuesForAutomaticWizard(
                    SoilToEdit.AngleFrottement, SoilToEdit.ObliquiteContrainteButee);
                SoilToEdit.AssistantKayKpy.SelectedAssistantKa
                    = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                SoilToEdit.AssistantKayKpy.SelectedAssistantKp
                    = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                SoilToEdit.CoefficientPousseePassiveHorizontale.Value
                    = SoilToEdit.AssistantKayKpy.KpNew(keriselRead).Value;
                SoilToEdit.CoefficientPousseeActiveHorizontale.Value
                    = SoilToEdit.AssistantKayKpy.KaNew(keriselRead).Value;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Results are not read after ShowDialog here; the form pushes them back through the
        /// UpdateKaKpFromAssistant callback it receives.
        /// </summary>
        public void CommandAssistantKaYKpY()
        {
            try
            {
                if (SoilToEdit == null)
                    return;

                using AssistantKayKpyForm assistantForm = new AssistantKayKpyForm(
                    UpdateKaKpFromAssistant,
                    SoilToEdit.AssistantKayKpy, SoilToEdit, true, null);
                assistantForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        public void CommandAssistantKh()
        {
            try
            {
                if (SoilToEdit == null)
                    return;

                using AssistantCoefReactionForm assistantForm = new AssistantCoefReactionForm(SoilToEdit.AssistantCoefficientReaction, SoilToEdit, true, _currentDonneesProjet);
                // As for K0, only an OK result replaces the soil's reaction wizard with a fresh
                // one filled from the form.
                if (assistantForm.ShowDialog() == DialogResult.OK)
                {
                    SoilToEdit.AssistantCoefficientReaction = new AssistantCoefficientReaction();
                    assistantForm.CopyResultsTo(SoilToEdit.AssistantCoefficientReaction);
                    // The wizard's reaction coefficient becomes the soil's horizontal reaction
                    // coefficient.
                    SoilToEdit.CoefficientReactionHorizontal.Value = SoilToEdit.AssistantCoefficientReaction.CoefficientReaction.Value;
                    assistantForm.ClearDependencies();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Runs the soil's own automatic wizard, passing allowChangek0 through unchanged.
        /// </summary>
        public void CommandAssistantAutomatique(bool allowChangek0)
        {

            try
            {
                if (SoilToEdit == null)
                    return;

                // The wait cursor is shown for the run. The finally block restores the default
                // cursor even when the wizard throws, and also on the early null return.
                Cursor.Current = Cursors.WaitCursor;

                IKeriselAbsiReader keriselRead = new KeriselAbsiReader();
                SoilToEdit.AutomaticWizard(allowChangek0, keriselRead);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public void CommandAssistantKacKpc()
        {
            try
            {
                if (SoilToEdit == null)
                    return;

                using AssistantKacKpcForm assistantForm =
                    new AssistantKacKpcForm(SoilToEdit.AssistantKacKpc, SoilToEdit, true);
                // An OK result replaces the soil's cohesion wizard with a fresh one filled from
                // the form.
                if (assistantForm.ShowDialog() == DialogResult.OK)
                {
                    SoilToEdit.AssistantKacKpc = new AssistantKacKpc();
                    assistantForm.GetResults(SoilToEdit.AssistantKacKpc);
                    // Kac and Kpc from the wizard become the soil's cohesion thrust and cohesion
                    // passive coefficients.
                    SoilToEdit.CoefficientPousseeAppliqueCohesion.Value = SoilToEdit.AssistantKacKpc.Kac.Value;
                    SoilToEdit.CoefficientButeeAppliqueCohesion.Value = SoilToEdit.AssistantKacKpc.Kpc.Value;
                    assistantForm.ClearDependencies();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Uses _soilData directly, with no null check unlike the commands. It passes the active
        /// project from MainForm, the layer list of the constructor's project data, and true.
        /// </summary>
        public override bool CheckIntegrity()
        {
            return _soilData.CheckIntegrity(
                MainForm.ActiveProject,
                _currentDonneesProjet.CouchesSol,
                true);
        }

        /// <summary>
        /// Callback given to AssistantKayKpyForm. GuiTools reads Ka and Kp from the form's wizard
        /// and updates the soil's wizard. Each coefficient is written only when the returned value
        /// is not null or void, so a result with only Ka leaves Kp unchanged.
        /// </summary>
        private void UpdateKaKpFromAssistant(AssistantKayKpy assistant)
        {
            try
            {
                if (SoilToEdit == null)
                    return;

                KReaBusinessLibrary.ConvertibleData.Data newKa, newKp;
                KRea.Files.KeriselAbsiReader keriselReader = new KRea.Files.KeriselAbsiReader();
                GuiTools.GetKaKpFromAssistantAndUpdateAssistantDestination(
                    assistant,
                    SoilToEdit.AssistantKayKpy,
                    keriselReader,
                    out newKa, out newKp);
                if (!KReaBusinessLibrary.ConvertibleData.DataHelper.IsNullOrVoid(newKa))
                {
                    SoilToEdit.CoefficientPousseeActiveHorizontale.Value = newKa.Value;
                }
                if (!KReaBusinessLibrary.ConvertibleData.DataHelper.IsNullOrVoid(newKp))
                {
                    SoilToEdit.CoefficientPousseePassiveHorizontale.Value = newKp.Value;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        public void BeginEdit()
        {
            if (!_inEdition)
            {
                // Copies the live soil into the backup, and only on the first call of an edit.
                _soilBackup.CopyFrom(_soilData, true, true);
                _inEdition = true;
            }
        }

        public void CancelEdit()
        {
            if (_inEdition)
            {
                // Restores in place, so references to this soil held in the project's layer list
                // stay valid. Does nothing when no edit is open.
                _soilData.CopyFrom(_soilBackup, true, true);
                _inEdition = false;
            }
        }

        public void EndEdit()
        {
            if (_inEdition)
            {
                // Commits by refreshing the backup from the live soil. The cleared flag makes a
                // later CancelEdit without a new BeginEdit do nothing.
                _soilBackup.CopyFrom(_soilData, true, true);
                _inEdition = false;
            }
        }
    }
}
