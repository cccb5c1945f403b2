/*
 * Edits one soil layer and feeds it from coefficient helpers. Each command first returns if no
 * soil is set. The modal ones open a dialog and, only on OK, store a new helper object filled from
 * the dialog on the soil, copy the computed coefficient into the matching soil field, then call
 * ClearDependencies. Exceptions are passed to ExceptionManager and not rethrown. BeginEdit,
 * CancelEdit and EndEdit snapshot and restore the soil through a second Soil object with CopyFrom.
 */
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.ComponentModel;
using KReaBusinessLibrary;

using KRea.Files;
using KRea.Customization;
using KReaBusinessLibrary.ConvertibleData;

using KRea.Gui.Forms;
using System.Windows.Forms;

namespace KRea.Gui.ViewModels
{
    public class AssistantSaisieSolFormVM : Assistant, IEditableObject
    {
        #region fields
        /// <summary>
        /// Holds the snapshot. It starts as an empty Soil and only receives the edited layer's
        /// values when BeginEdit runs.
        /// </summary>
        private Soil soilBackup= null;
        private Soil soilData = null;
        /// <summary>
        /// The layers list of this project data is what CheckIntegrity validates the soil against.
        /// The data is also passed to the kh dialog.
        /// </summary>
        private DonneesProjet currentDonneesProjet;
        /// <summary>
        /// Guards the snapshot. A second BeginEdit must not overwrite the values CancelEdit would
        /// restore.
        /// </summary>
        private bool inEdition = false;
        #endregion

        #region properties
        public Soil soilToEdit
        {
            get => soilData;
            private set => soilData = value;
        }
        #endregion

        #region constructors
        public AssistantSaisieSolFormVM(Soil soilToEdit, DonneesProjet currentDP)
        {
            currentDonneesProjet = currentDP;
            this.soilToEdit = soilToEdit;
            soilBackup = new Soil();
        }
        #endregion

        #region commands assistants coefficient de poussée des terres au repos K0
        public void CommandAssistantK0()
        {
            try
            {
                if (soilToEdit == null)
                    return;

                // ouverture de la boîte de dialogue d'assistance
                using (AssistantPressionTerresReposForm assistant = new AssistantPressionTerresReposForm(soilToEdit.AssistantCoefficientPousseeTerreRepos, soilToEdit))
                {
                    // si clic sur bouton OK
                    if (assistant.ShowDialog() == DialogResult.OK)
                    {
                        // OK
                        soilToEdit.AssistantCoefficientPousseeTerreRepos = new AssistantCoefficientPousseeTerresRepos();
                        assistant.GetResults(soilToEdit.AssistantCoefficientPousseeTerreRepos);
                        soilToEdit.CoefficientPousseeTerreRepos.Value = soilToEdit.AssistantCoefficientPousseeTerreRepos.CoefficientPousseeTerresRepos.Value;
                        // When paramAvances is false, the unloading and reloading coefficients are
                        // not set separately and follow K0. For example, a K0 of 0.5 sets both of
                        // them to 0.5.
                        if (!soilToEdit.paramAvances)
                        {
                            soilToEdit.CoefficientDecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;
                            soilToEdit.CoefficientRecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;
                        }

                        assistant.ClearDependencies();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }

        }
        #endregion

        #region commands for decompression, recompression , exitation coefficients
       
        public void CommandAssistantKr()
        {
            try
            {
                if (soilToEdit == null)
                    return;

                // The reloading coefficient is reset to the current K0 value. No dialog is shown.
                soilToEdit.CoefficientRecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        public void CommandAssistantKd()
        {
            try
            {
                if (soilToEdit == null)
                    return;
               
                // Same as for Kr: the unloading coefficient is copied from K0.
                soilToEdit.CoefficientDecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        #endregion

        #region commands assistants keriselabsii
        /// <summary>
        /// Runs the chart based Ka/Kp helper with no dialog. Its defaults come from the soil's
        /// friction angle and stress obliquities, and both selectors are switched to KeriselAbsi (the charts) before
        /// KpNew and KaNew are read, so the chart values are the ones used.
        /// </summary>
        public void CommandAssistantKeriselAbsii()
        {
            try
            {
                if (soilToEdit == null)
                    return;

                // A new chart reader is created for each run. KpNew and KaNew read their values
                // through it.
                Files.KeriselAbsiReader reader = new Files.KeriselAbsiReader();
                // Defaults must be set before the values are read, since both computations depend
                // on the friction angle and on the obliquity for their own side.
                soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.AssistantKa
                    .setDefautValuesForAutomaticWizard(soilToEdit.AngleFrottement, soilToEdit.ObliquiteContraintePoussee);
                soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.AssistantKp
                    .setDefautValuesForAutomaticWizard(soilToEdit.AngleFrottement, soilToEdit.ObliquiteContrainteButee);
                soilToEdit.AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                soilToEdit.AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                soilToEdit.CoefficientPousseePassiveHorizontale.Value = soilToEdit.AssistantKayKpy.KpNew(reader).Value; 
                soilToEdit.CoefficientPousseeActiveHorizontale.Value = soilToEdit.AssistantKayKpy.KaNew(reader).Value;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        #endregion

        #region commands assistants keyrkpy
        public void CommandAssistantKaYKpY()
        {
            try
            {
                if (soilToEdit == null)
                    return;

                // ouverture de la boîte de dialogue d'assistance
                using (AssistantKayKpyForm assistant = new AssistantKayKpyForm(UpdateKaKpFromAssistant, soilToEdit.AssistantKayKpy, soilToEdit, true))
                {
                    assistant.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        #endregion

        #region commands assistants physel
        public void CommandAssistantKh()
        {
            try
            {
                if (soilToEdit == null)
                    return;

                // ouverture de la boîte de dialogue d'assistance
                using (AssistantCoefReactionForm assistant = new AssistantCoefReactionForm(soilToEdit.AssistantCoefficientReaction, soilToEdit, true, currentDonneesProjet))
                {
                    // si clic sur bouton OK
                    if (assistant.ShowDialog() == DialogResult.OK)
                    {
                        // OK
                        soilToEdit.AssistantCoefficientReaction = new AssistantCoefficientReaction();
                        // The project data is passed to the dialog as well. The horizontal
                        // reaction coefficient then takes the value computed on the new helper
                        // object.
                        assistant.CopyResultsTo(soilToEdit.AssistantCoefficientReaction);
                        soilToEdit.CoefficientReactionHorizontal.Value = soilToEdit.AssistantCoefficientReaction.CoefficientReaction.Value;
                        assistant.ClearDependencies();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }
        #endregion

        #region commands assistant auto
        public void CommandAssistantAutomatique(Boolean allowChangek0)
        {
            try
            {
                if (soilToEdit == null)
                    return;

                // The wait cursor is restored in finally, so it is reset even when AutomaticWizard
                // throws.
                Cursor.Current = Cursors.WaitCursor;
                IKeriselAbsiReader reader = new KeriselAbsiReader();
                
                // allowChangek0 is passed through unchanged. The whole computation, including the
                // chart reads, happens inside the soil's AutomaticWizard.
                soilToEdit.AutomaticWizard(allowChangek0,reader);

                
                
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        #endregion

        #region commands assistants Kac et Kpc
        public void CommandAssistantKacKpc()
        {
            try
            {
                if (soilToEdit == null)
                    return;

                // ouverture de la boîte de dialogue d'assistance
                using (AssistantKacKpcForm assistant = new AssistantKacKpcForm(soilToEdit.AssistantKacKpc, soilToEdit, true))
                {
                    // si clic sur bouton OK
                    if (assistant.ShowDialog() == DialogResult.OK)
                    {
                        // OK
                        soilToEdit.AssistantKacKpc = new AssistantKacKpc();
                        // Both cohesion coefficients for the active and passive sides are copied
                        // from the same filled helper object.
                        assistant.GetResults(soilToEdit.AssistantKacKpc);
                        soilToEdit.CoefficientPousseeAppliqueCohesion.Value = soilToEdit.AssistantKacKpc.Kac.Value;
                        soilToEdit.CoefficientButeeAppliqueCohesion.Value = soilToEdit.AssistantKacKpc.Kpc.Value;
                        assistant.ClearDependencies();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }

        }

        #endregion

        #region validation data and updating of data
        public override bool CheckIntegrity()
        {
            // Validates the layer against the active project and the layers of the project data
            // given to the constructor, so a layer is checked within its own wall.
            return soilData.CheckIntegrity( KReaBusinessLibrary.Project.ActiveProject, currentDonneesProjet.CouchesSol );
        }

        /// <summary>
        /// Callback run by the Ka/Kp dialog. GuiTools computes ka and kp from the dialog's helper
        /// and updates the soil's own helper.
        /// </summary>
        private void UpdateKaKpFromAssistant(AssistantKayKpy assistant)
        {
            try
            {   
                if (soilToEdit == null)
                    return;

                Data ka, kp;

                KeriselAbsiReader reader = new KeriselAbsiReader();
                GuiTools.GetKaKpFromAssistantAndUpdateAssistantDestination(assistant, soilToEdit.AssistantKayKpy, reader, out ka, out kp);
                // Each coefficient is written only when a value came back. A null or void result
                // leaves the previous Ka or Kp on the soil.
                if (!DataHelper.IsNullOrVoid(ka) )
                    soilToEdit.CoefficientPousseeActiveHorizontale.Value = ka.Value;
                if (!DataHelper.IsNullOrVoid(kp))
                    soilToEdit.CoefficientPousseePassiveHorizontale.Value = kp.Value;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        #endregion

        /// <summary>
        /// Takes a snapshot of the soil's current values, only if no edit is open already.
        /// </summary>
        public void BeginEdit()
        {
            if (!inEdition)
            {
                this.soilBackup.CopyFrom(this.soilData );
                inEdition = true;
            }
        }

        /// <summary>
        /// Copies the snapshot back into the same Soil object rather than replacing it, so
        /// references held elsewhere see the restored values.
        /// </summary>
        public void CancelEdit()
        {
            if (inEdition)
            {
                this.soilData.CopyFrom(this.soilBackup );
                inEdition = false;
            }
        }

        /// <summary>
        /// Makes the current values the new snapshot, so a later CancelEdit returns to this point
        /// and not to the earlier one.
        /// </summary>
        public void EndEdit()
        {
            if (inEdition)
            {
                this.soilBackup.CopyFrom(this.soilData );
                inEdition = false;
            }
        }
    }
}
