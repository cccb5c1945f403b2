/*
 * Drives the wizards and automatic calculations that fill the coefficients of one Soil, and lets
 * the form roll the soil back to a saved copy. Each Command method returns at once when there is
 * no soil, and hands any exception to ExceptionManager at ERROR level instead of letting it escape
 * to the form. The dialog-based commands change the soil only when ShowDialog returns OK: they
 * replace the soil's assistant object with a new one, let the form fill it, copy the result into
 * the matching coefficient and then call ClearDependencies. BeginEdit saves the soil into a
 * backup, CancelEdit copies that backup back into the same object, and EndEdit refreshes the
 * backup, with the inEdition flag making repeated calls do nothing.
 */
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.GUI;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace KRea.MainLibrary.ViewModels
{
    /// <summary>
    /// Implements IEditableObject directly, so the form can snapshot the soil and restore it if the
    /// user cancels.
    /// </summary>
    public class AssistantSaisieSolFormVM : Assistant, IEditableObject
    {
        #region Attributs privés

        /// <summary>
        /// Snapshot used by CancelEdit; it starts as an empty Soil and only holds real data after
        /// BeginEdit or EndEdit has run.
        /// </summary>
        private Soil soilBackup;

        #endregion

        #region Propriétés publiques

        /// <summary>
        /// Backing field; CheckIntegrity and the edit methods use it directly, while the commands
        /// go through soilToEdit.
        /// </summary>
        private Soil soilData;
        /// <summary>
        /// The soil is changed in place, so the caller's object sees every command's result; the
        /// private setter means only the constructor can replace it.
        /// </summary>
        public Soil soilToEdit
        {
            get { return soilData; }
            private set
            {
                soilData = value;
            }
        }

        #endregion

        #region Mode édition
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; it stops a second BeginEdit from
        /// overwriting the snapshot with values already changed.
        /// </summary>
        bool inEdition = false;

        #endregion

        #region Constructeur

        /// <summary>
        /// BeginEdit is not called here, so CancelEdit restores nothing until the caller has called
        /// BeginEdit; a null soil is accepted, and every command then does nothing.
        /// </summary>
        public AssistantSaisieSolFormVM(Soil soilToEdit)
        {
            this.soilToEdit = soilToEdit;
            soilBackup = new Soil();
        }
        #endregion

        #region Commandes

        /// <summary>
        /// Opens the K0 wizard seeded with the soil's current assistant and writes back only when
        /// the user confirms.
        /// </summary>
        public void CommandAssistantK0()
        {
            try
            {
                if (soilToEdit == null) return;

                using (AssistantPressionTerresReposForm AssistantPressionTerresReposForm = new AssistantPressionTerresReposForm(soilToEdit.AssistantCoefficientPousseeTerreRepos, soilToEdit))
                {
                    if (AssistantPressionTerresReposForm.ShowDialog() == DialogResult.OK)
                    {
                        // After this line the soil no longer refers to the assistant object given
                        // to the form; the form copies its results into the new one.
                        soilToEdit.AssistantCoefficientPousseeTerreRepos = new AssistantCoefficientPousseeTerresRepos();
                        AssistantPressionTerresReposForm.GetResults(soilToEdit.AssistantCoefficientPousseeTerreRepos);
                        // The retained value is copied into the soil's K0 coefficient so later
                        // steps read it from the soil.
                        soilToEdit.CoefficientPousseeTerreRepos.Value = soilToEdit.AssistantCoefficientPousseeTerreRepos.CoefficientPousseeTerresRepos.Value;

                        //Initialise Kd et Kr avec K0 si pas paramètres avancés
                        if (!soilToEdit.paramAvances)
                        {
                            // Kd and Kr follow the new K0 only without advanced parameters; for
                            // example K0 = 0.5 gives Kd = Kr = 0.5, while with advanced parameters
                            // they keep their own values.
                            soilToEdit.CoefficientDecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;
                            soilToEdit.CoefficientRecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;
                        }

                        // Called only on the OK path; a cancelled dialog leaves the soil and the
                        // form's dependencies untouched.
                        AssistantPressionTerresReposForm.ClearDependencies();
                    }
                }
              }
            catch (Exception Exception)
            {
                ExceptionManager.ManageException(Exception, Logger.Level.ERROR);
            }
        }


        /// <summary>
        /// Resets Kr to the current K0 without a dialog, whatever the advanced-parameter setting.
        /// </summary>
        public void CommandAssistantKr()
        {
            try
            {
                if (soilToEdit == null) return;
              
                soilToEdit.CoefficientRecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;
            }
            catch (Exception Exception)
            {
                ExceptionManager.ManageException(Exception, Logger.Level.ERROR);
            }
        }


        /// <summary>
        /// Resets Kd to the current K0 without a dialog, in the same way as the Kr command.
        /// </summary>
        public void CommandAssistantKd()
        {
            try
            {
                if (soilToEdit == null) return;

                soilToEdit.CoefficientDecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;
            }
            catch (Exception Exception)
            {
                ExceptionManager.ManageException(Exception, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Sets both Ka and Kp from the Kerisel-Absi assistant without a dialog: defaults from the
        /// friction angle and the matching obliquity, then the retained horizontal values.
        /// </summary>
        public void CommandAssistantKeriselAbsii()
        {
            try
            {
                if (soilToEdit == null) return;

                // The Ka assistant uses the thrust obliquity and the Kp assistant the resistance
                // obliquity; both must be set before the values are read below.
                soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.AssistantKa.setDefautValuesForAutomaticWizard(soilToEdit.AngleFrottement, soilToEdit.ObliquiteContraintePoussee);
                soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.AssistantKp.setDefautValuesForAutomaticWizard(soilToEdit.AngleFrottement, soilToEdit.ObliquiteContrainteButee);

                //update derived values
                soilToEdit.CoefficientPousseePassiveHorizontale.Value = soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.GetValeurRetenueHorizontale(AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant).Value;
                // The thrust value in a heavy medium gives the active horizontal coefficient, and
                // the resistance value gives the passive one.
                soilToEdit.CoefficientPousseeActiveHorizontale.Value = soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.GetValeurRetenueHorizontale(AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant).Value;
                // Records Kerisel-Absi as the source of both coefficients, so the Ka/Kp wizard
                // shows which method produced them.
                soilToEdit.AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                soilToEdit.AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
            }
            catch (Exception Exception)
            {
                ExceptionManager.ManageException(Exception, Logger.Level.ERROR);
            }
        }
    
       #endregion

        #region Assistants
        /// <summary>
        /// The dialog result is ignored; Ka and Kp reach the soil only through the
        /// UpdateKaKpFromAssistant callback handed to the form.
        /// </summary>
        public void CommandAssistantKaYKpY()
        {
            try
            {
                if (soilToEdit == null) return;
                using (AssistantKayKpyForm frm = new AssistantKayKpyForm(UpdateKaKpFromAssistant, soilToEdit.AssistantKayKpy, soilToEdit, true, null))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception Exception)
            {
                ExceptionManager.ManageException(Exception, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Opens the reaction-coefficient wizard seeded with the soil's current assistant and
        /// writes back only when the user confirms.
        /// </summary>
        public void CommandAssistantKh()
       {
           try
           {
               if (soilToEdit == null) return;

               using (AssistantCoefReactionForm _AssistantCoefReactionForm= new AssistantCoefReactionForm(soilToEdit.AssistantCoefficientReaction, soilToEdit, 0, true))
               {
                   if (_AssistantCoefReactionForm.ShowDialog() == DialogResult.OK)
                   {
                       soilToEdit.AssistantCoefficientReaction = new AssistantCoefficientReaction();
                       _AssistantCoefReactionForm.CopyResultsTo(soilToEdit.AssistantCoefficientReaction);
        
                       // Copies the retained reaction coefficient into the soil's horizontal
                       // reaction coefficient.
                       soilToEdit.CoefficientReactionHorizontal.Value = soilToEdit.AssistantCoefficientReaction.CoefficientReaction.Value;
                       _AssistantCoefReactionForm.ClearDependencies();
                   }
               }
           }
           catch (Exception Exception)
           {
               ExceptionManager.ManageException(Exception, Logger.Level.ERROR);
           }
        }

        #region Assistant Automatique
        /// <summary>
        /// Fills K0, Kd, Kr, Kac, Kpc, Ka and Kp in one pass from the soil's own angles and
        /// cohesion, without opening any dialog.
        /// </summary>
        public void CommandAssistantAutomatique()
        {
            try
            {
                if (soilToEdit == null) return;

                // The finally block resets the cursor on every exit, including an exception
                // partway through.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                //Calcul du K0
                soilToEdit.AssistantCoefficientPousseeTerreRepos = new AssistantCoefficientPousseeTerresRepos(soilToEdit.AngleFrottement);
                soilToEdit.CoefficientPousseeTerreRepos.Value = soilToEdit.AssistantCoefficientPousseeTerreRepos.CoefficientPousseeTerresRepos.Value;

                //Initialise Kd et Kr avec K0
                soilToEdit.CoefficientDecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;
                soilToEdit.CoefficientRecompression.Value = soilToEdit.CoefficientPousseeTerreRepos.Value;

                //Calcul du Kac et du Kpc
                if (Data.IsNullOrVoid(soilToEdit.Cohesion) || soilToEdit.Cohesion.Value == 0)
                {
                    soilToEdit.CoefficientPousseeAppliqueCohesion.Value = 0;
                    soilToEdit.CoefficientButeeAppliqueCohesion.Value = 0;
                }
                else
                {
                    soilToEdit.AssistantKacKpc = new AssistantKacKpc(soilToEdit.AngleFrottement, soilToEdit.ObliquiteContraintePoussee, soilToEdit.ObliquiteContrainteButee);
                    soilToEdit.CoefficientPousseeAppliqueCohesion.Value = soilToEdit.AssistantKacKpc.Kac.Value;
                    soilToEdit.CoefficientButeeAppliqueCohesion.Value = soilToEdit.AssistantKacKpc.Kpc.Value;
                }
                
                //update assistant values
                soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.AssistantKa.setDefautValuesForAutomaticWizard(soilToEdit.AngleFrottement, soilToEdit.ObliquiteContraintePoussee);
                soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.AssistantKp.setDefautValuesForAutomaticWizard(soilToEdit.AngleFrottement, soilToEdit.ObliquiteContrainteButee);
                //update derived values
                soilToEdit.CoefficientPousseePassiveHorizontale.Value = soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.GetValeurRetenueHorizontale(AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant).Value;
                // This repeats the Kerisel-Absi steps of CommandAssistantKeriselAbsii, so the two
                // must be kept in step.
                soilToEdit.CoefficientPousseeActiveHorizontale.Value = soilToEdit.AssistantKayKpy.AssistantKeriselAbsi.GetValeurRetenueHorizontale(AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant).Value;
                soilToEdit.AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                soilToEdit.AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
            }
            catch (Exception Exception)
            {
                ExceptionManager.ManageException(Exception, Logger.Level.ERROR);
            }
            finally
            {
                // Runs even after the null-soil return, where the cursor was never changed;
                // setting Default again there has no effect.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Opens the Kac/Kpc wizard seeded with the soil's current assistant, and on OK copies both
        /// results into the soil.
        /// </summary>
        public void CommandAssistantKacKpc()
        {
            try
            {
                if (soilToEdit == null) return;

                using (AssistantKacKpcForm assistantKacKpcForm = new AssistantKacKpcForm(soilToEdit.AssistantKacKpc, soilToEdit, true))
                {
                    if (assistantKacKpcForm.ShowDialog() == DialogResult.OK)
                    {
                        soilToEdit.AssistantKacKpc = new AssistantKacKpc();
                        assistantKacKpcForm.GetResults(soilToEdit.AssistantKacKpc);
                        soilToEdit.CoefficientPousseeAppliqueCohesion.Value = soilToEdit.AssistantKacKpc.Kac.Value;
                        soilToEdit.CoefficientButeeAppliqueCohesion.Value = soilToEdit.AssistantKacKpc.Kpc.Value;
                        assistantKacKpcForm.ClearDependencies();
                    }
                }
            }
            catch (Exception Exception)
            {
                ExceptionManager.ManageException(Exception, Logger.Level.ERROR);
            }
        }
        #endregion


        #region Override
        /// <summary>
        /// Checks the soil itself; the two arguments are passed as they stand to the soil's own
        /// check.
        /// </summary>
        public override bool CheckIntegrity()
        {
            return soilData.CheckIntegrity(null, true);
        }

        /// <summary>
        /// Callback for the Ka/Kp wizard: the Tools helper reads Ka and Kp from the wizard's
        /// assistant and updates the soil's stored assistant.
        /// </summary>
        void UpdateKaKpFromAssistant(AssistantKayKpy assistant)
        {
            try
            {
                if (soilToEdit == null) return;

                Data dataKaDest, dataKpDest;
                Tools.GetKaKpFromAssistantAndUpdateAssistantDestination(assistant, soilToEdit.AssistantKayKpy, out dataKaDest, out dataKpDest);

                // A null or void result leaves the current coefficient unchanged, so the wizard
                // can update one side only.
                if (!Data.IsNullOrVoid(dataKaDest))
                    soilToEdit.CoefficientPousseeActiveHorizontale.Value = dataKaDest.Value;
                if (!Data.IsNullOrVoid(dataKpDest))
                    soilToEdit.CoefficientPousseePassiveHorizontale.Value = dataKpDest.Value;
            }
            catch (Exception Exception)
            {
                ExceptionManager.ManageException(Exception, Logger.Level.ERROR);
            }
        }
        #endregion





        #region IEditableObject
        /// <summary>
        /// Saves the current soil so CancelEdit can restore it.
        /// </summary>
        public void BeginEdit()
        {
            if (!inEdition)
            {
                soilBackup.CopyFrom(soilData, true, true);
                inEdition = true;
            }
        }

        /// <summary>
        /// Copies the snapshot back into the same Soil instance, so anything holding a reference to
        /// the soil sees the restored values.
        /// </summary>
        public void CancelEdit()
        {
            if (inEdition)
            {
                soilData.CopyFrom(soilBackup, true, true);
                inEdition = false;
            }
        }

        /// <summary>
        /// Commits by refreshing the snapshot to the current values, so a later cancel goes back
        /// only to this point.
        /// </summary>
        public void EndEdit()
        {
            if (inEdition)
            {
                soilBackup.CopyFrom(soilData, true, true);
                inEdition = false;
            }
        }
        #endregion
    }
}
