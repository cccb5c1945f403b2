/*
 * Fills the MIVERIX stability tab of the Eurocode verification dialog and manages its phase tabs.
 * InitFromSource selects the screen, adds one tab for each phase whose ordered index is not 0,
 * removes the template phase tab and then calls UpdateIhm. Tab position and phase index are offset
 * by one: tab i shows phase i+1. UpdateSelectedPhaseTab moves the shared phasePanel into the
 * chosen tab. UpdateIhmMiverix takes results from either the selected combination or the phase,
 * and sets the massif side label, the figure, the stability verdict, the grid and the detailed
 * text. The two combination selectors call UpdateIhm again unless _loading is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraTab;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Gui.Forms.Enums;
using KRea.Properties;
using KReaBusinessLibrary;
using static KReaBusinessLibrary.Actions.ActionOptionMiverix;
using KReaBusinessLibrary.Localization;
using static KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Resultats;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraLayout;
using KReaBusinessLibrary.DonneesInitiales;
using System.Drawing;
using System.Text;

namespace KRea.Gui.Forms
{
    public partial class VerificationEurocodeForm : DialogForm
    {
        /// <summary>
        /// Initialisation du fichier détaillé Bilan MIVERIX
        /// </summary>
        private void UpdateIhmMiverix(Phase phase)
        {
            // Nothing is updated unless the phase has results and its ELU results are
            // ResultatsELUMISS; otherwise the controls keep what they showed before.
            if (phase.HasResults(true))
            {
                if (phase.ResultatsELU is ResultatsELUMISS)
                {
                    // The flag starts true, so a result with no verification lines is shown as
                    // stability justified.
                    var ihmOk = true;

                    ResultatsELUMISS? resultatELU;
                    // When the combination group is visible and the selector is set to
                    // Combinaisons, the chosen combination's results replace the phase's own
                    // results; both are cast to ResultatsELUMISS.
                    if (gbxCombinaisons.Visible && (EnumPhaseCombinaison) ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons)
                    {
                        resultatELU = (ResultatsELUMISS)GetResultatEluForCombinaisons();
                    }
                    else
                    {
                        resultatELU = (ResultatsELUMISS)phase.ResultatsELU;
                    }
                    

                    if (resultatELU.VerifBilanMiverix is not null && resultatELU.VerifBilanMiverix.LignesVerifBilanMiverix.Count > 0)
                    {
                        // Droite gives the right-hand massif label; any other side gives the
                        // left-hand label.
                        if (resultatELU.VerifBilanMiverix.coteMassif == KReaBusinessLibrary.Actions.EnumCoteParoi.Droite)
                        {
                            lblCoteMassif.Text = Project.Localizer["VerificationEurocodeForm.Control.lblMassifDroite", LocalizedGroup.NotSet];
                        }
                        else
                        {
                            lblCoteMassif.Text = Project.Localizer["VerificationEurocodeForm.Control.lblMassifGauche", LocalizedGroup.NotSet];
                        }

                        // With no screen selected, this returns before the figure, the verdict,
                        // the grid and the detailed text are set.
                        if (ctlEcran.SelectedItem == null) return;

                        // Bishop uses the plane-surface figures and hides the teta column; any
                        // other method uses the spiral figures and shows it. For a double-screen
                        // project the figure follows the selected screen; otherwise it follows the
                        // passive side coteButee.
                        if (Project.ActiveProject.ProjectOptions.MethodeCalculMiverix == EnumMethodeCalculMiverix.Bishop)
                        {
                            if(Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                            {
                                pbxMiverix.Image = ((EnumEcran)ctlEcran.SelectedItem == EnumEcran.Ecran1 ? Resources.Figure_DR_Miverix_SurfacePlane_Ecran1 : Resources.Figure_DR_Miverix_SurfacePlane_Ecran2);

                            }
                            else
                            {
                                pbxMiverix.Image = (resultatELU.coteButee == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche ? Resources.Figure_Miverix_Droite_Ecran_Principal_Gauche : Resources.Figure_Miverix_Droite_Ecran_Principal_Droite);
                            }
                            ctlColTeta.Visible = false;
                        }
                        else
                        {
                            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                            {
                                pbxMiverix.Image = (EnumEcran)ctlEcran.SelectedItem == EnumEcran.Ecran1 ? Resources.Figure_DR_Miverix_Spirale_Ecran1 : Resources.Figure_DR_Miverix_Spirale_Ecran2;
                            }
                            else
                            {
                                pbxMiverix.Image = (resultatELU.coteButee == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche ?Resources.Figure_Miverix_Spirale_Ecran_Principal_Gauche : Resources.Figure_Miverix_Spirale_Ecran_Principal_Droite);
                            }
                            ctlColTeta.Visible = true;
                        }

                        var message = resultatELU.VerifBilanMiverix.LignesVerifBilanMiverix;

                        // A single line that is not OK makes the verdict false; later OK lines
                        // never set it back to true.
                        foreach (var iteratedMessage in message)
                        {
                            if (!iteratedMessage.IsOk && ihmOk)
                            {
                                ihmOk = false;
                            }
                        }
                    }

                    if (ihmOk)
                    {
                        lblStabilite.Text = $"{Project.Localizer["VerificationEurocodeForm.Control.lblStabiliteJustifiee", LocalizedGroup.NotSet]}";
                        lblStabilite.MessageType = EnumMessageType.OKMessage;
                        pbxStabilite.Image = Resources.ValidationOk;
                    }
                    else
                    {
                        lblStabilite.Text = $"{Project.Localizer["VerificationEurocodeForm.Control.lblStabiliteNonJustifiee", LocalizedGroup.NotSet]}";
                        lblStabilite.MessageType = EnumMessageType.ErrorMessage;
                        pbxStabilite.Image = Resources.ValidationKo;
                    }

                    // The grid and the detailed report are filled only when the result carries a
                    // MIVERIX verification.
                    if (resultatELU.HasVerificationMiverix)
                    {
                        UpdateGridMiverix(resultatELU);

                        txtUnites.Text = Project.Localizer["VerificationEurocodeForm.Control.txtUnites", LocalizedGroup.NotSet];

                        // The detailed report comes from a single static path on VerifBilanMiverix,
                        // not from the selected result. If the file is missing, txtDetail keeps
                        // whatever it showed before.
                        var file = VerifBilanMiverix.PathFichierDetailleMiverix;

                        if (!File.Exists(file))
                        {
                            return;
                        }

                        // The whole report is read with Encoding.Default and replaces the previous
                        // text.
                        var txt = File.ReadAllText(file, Encoding.Default);

                        txtDetail.Text = txt;
                    }
                }
            }
        }

        /// <summary>
        /// Initialise le formulaire en fonction de la source de données sélectionnée (ecran principal ou ecran secondaire).
        /// </summary>
        private void InitFromSource(EnumEcran selectedEcran, int selectedPhaseIndex, int selectedCombination)
        {
            // The screen is set first because UpdateIhm and UpdateIhmMiverix later read
            // ctlEcran.SelectedItem.
            ctlEcran.SelectedItem = selectedEcran;

            // Ecran1 uses DonneesProjet1; any other value uses DonneesProjet2.
            DonneesProjet donneesProjet = selectedEcran == EnumEcran.Ecran1 ? Project.ActiveProject.DonneesProjet1 : Project.ActiveProject.DonneesProjet2;
            List<Phase> orderedPhaseList = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();

            if (orderedPhaseList.Count > 0)
            {
                int tabIndex = 0;

                foreach (Phase phase in orderedPhaseList)
                {
                    // The phase with index 0 gets no tab. The others are inserted at positions 0,
                    // 1, 2 and so on, ahead of the existing pages. For example, phases indexed 0,
                    // 1 and 2 give tabs 0 and 1 for phases 1 and 2.
                    if (phase.IndexInOrderedPhaseList != 0)
                    {
                        XtraTabPage tabPage = new XtraTabPage();
                        SetTabPhaseName(tabPage, phase.IndexInOrderedPhaseList, phase.NomPhase);
                        ctlVerificationTabs.TabPages.Insert(tabIndex, tabPage);
                        tabIndex += 1;
                    }
                }
            }

            // The template tab is removed only after the real phase tabs have been inserted ahead
            // of it.
            ctlVerificationTabs.TabPages.Remove(ctlPhaseTab);

            UpdateIhm(selectedPhaseIndex);

            // -1 means no combination. Otherwise the selector switches to Combinaisons and the
            // index is chosen, which raises the handlers below.
            if (selectedCombination != -1)
            {
                ctlChoixResultatsCombinaison.SelectedItem = EnumPhaseCombinaison.Combinaisons;
                cmbCombinaison.SelectedIndex = selectedCombination;
            }

        }

       

        private static void SetTabPhaseName(XtraTabPage tabPage, int indexInOrderedPhaseList, string nom)
        {
            // The tab text is the project's phase label for the index, followed by " : " and the
            // phase name.
            tabPage.Text = $"{Project.ActiveProject.GetPhaseStringFromIndex(indexInOrderedPhaseList)} : {nom}";
        }

        private XtraTabPage GetPhaseTabFromPhaseIndex(int indexInOrderedPhaseList)
        {
            // Phase 1 maps to tab 0. Index 0, or an index past the last tab, returns null.
            int indexTab = indexInOrderedPhaseList - 1;
            if (indexTab < 0 || indexTab >= ctlVerificationTabs.TabPages.Count) return null;
            return ctlVerificationTabs.TabPages[indexTab];
        }

        private static int GetIndexPhaseFromTabIndex(int tabIndex)
        {
            // This is the inverse of GetPhaseTabFromPhaseIndex: tab 2 gives phase 3.
            return tabIndex + 1;
        }

        private void UpdateSelectedPhaseTab(int indexInOrderedPhaseList)
        {
            var tabPage = GetPhaseTabFromPhaseIndex(indexInOrderedPhaseList);
            if(tabPage is not null)
            {
                ctlVerificationTabs.SelectedTabPage = tabPage;
                // The dialog has a single phasePanel; adding it to this tab's controls moves it
                // away from its previous tab.
                tabPage.Controls.Add(phasePanel);
            }
        }

        /// <summary>Met à jour le contenu du grid de MIVERIX</summary>
        /// <param name="resultat">resultat</param>
        private void UpdateGridMiverix(ResultatsELUMISS resultat)
        {
            // A new list is built on each call and given to both grids, so they show the same
            // rows. Without verification lines, both grids are emptied.
            BindingList<LigneVerifBilanMiverix> lignesBilanMiverix = new BindingList<LigneVerifBilanMiverix>();

            if (resultat.VerifBilanMiverix is not null)
            {
                if (resultat.VerifBilanMiverix.LignesVerifBilanMiverix.Count > 0)
                {
                    foreach (LigneVerifBilanMiverix ligne in resultat.VerifBilanMiverix.LignesVerifBilanMiverix)
                    {
                        lignesBilanMiverix.Add(ligne);
                    }
                }
            }
            
            ctlMiverixListControl.DataSource = lignesBilanMiverix;
            ctlMiverixList2Control.DataSource = lignesBilanMiverix;
        }

        private void ctlChoixResultatsCombinaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Control visibility is updated even while loading. The page is refreshed only outside
            // loading, for the phase derived from the selected tab.
            AfficheMasqueControls();

            if (!_loading)
            {
                int phaseIndex = GetIndexPhaseFromTabIndex(ctlVerificationTabs.SelectedTabPageIndex);
                UpdateIhm(phaseIndex);
            }
        }

        private void cmbCombinaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as the selector handler: visibility first, then UpdateIhm for the phase
            // shown by the selected tab, unless loading.
            AfficheMasqueControls();

            if (!_loading)
            {
                int phaseIndex = GetIndexPhaseFromTabIndex(ctlVerificationTabs.SelectedTabPageIndex);
                UpdateIhm(phaseIndex);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only if the
            // designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
