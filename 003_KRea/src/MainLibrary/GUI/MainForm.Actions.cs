/*
 * Builds and maintains the action-editing area of the main window. It fills the action combos from
 * enums and trims their entries according to the running program and the project type. It also
 * keeps the left-hand action list and the right-hand detail panel in step with the selected phase
 * of Program.ActiveProject. Adding or removing an action follows one path: the project's integrity
 * check, a change to the phase's action list, UpdateProjectForIntegrity,
 * UpdateMainFormFromSelectedPhase, a new list selection, and then FireProjectUpdatedEvent. The
 * list is rebuilt from scratch with IsControlLoading raised, so selection events are held back
 * while items are added. The detail panel is swapped by clearing Panel2 of ctlSplitDetails and
 * adding one new ActionPanel chosen by the action type.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;

using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.GUI.Grid;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.SingletonClasses.Configuration;

using KRea.KReaResultatLibrary.SingletonClasses;
using KRea.KReaResultatLibrary.SingletonClasses.Configuration;

using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.ConfigurationClass;
using KRea.MainLibrary.Classes.DataGridSourceHeaderClasses;
using KRea.MainLibrary.GUI.ActionPanels;
using KRea.MainLibrary.GUI.PropertyPanels;
using KRea.MainLibrary.GUI.ProprietesPanels;
using KRea.MainLibrary.GUI.ProprietesPanels.ProprietesEcran;
using KRea.MainLibrary.GUI.ProprietesPanels.ProprietesSol;

using KRea.KReaResultatLibrary.Classes;
using KRea.KReaResultatLibrary.Classes.Informations;
using KRea.KReaResultatLibrary.Classes.Results;
using KRea.KReaResultatLibrary.Classes.Sols.Synthese;
using KRea.KReaResultatLibrary.Classes.Sols.Details;
using KRea.KReaResultatLibrary.Classes.Sols.Premier.Equilibre;

using KRea.CommonLibrary.Classes.Results;

using log4net;

using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Fenêtre principale de l'application.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region Methods

        /// <summary>
        /// Initialise les controles.
        /// </summary>
        private void ChargeControls()
        {
            // On applique les fonts en Bold aux labels
            lblRapportButee.Font = new Font(Font, FontStyle.Bold);
            lblRapportR1.Font = new Font(Font, FontStyle.Bold);
            lblRapportR2.Font = new Font(Font, FontStyle.Bold);

            // These two labels are explicitly given a regular weight, built from the form's own
            // Font, while the three ratio labels above are made bold.
            lblValeurCaracteristique.Font = new Font(Font, FontStyle.Regular);
            lblDetailConverge.Font = new Font(Font, FontStyle.Regular);

            // Each radio group gets one entry per value of the given enum type.
            Tools.CreateRadioGroupFromEnum(typeof(Phase.EnumNaturePhase), ctlTypePhaseRadio);
            Tools.CreateRadioGroupFromEnum(typeof(EnumEcranDessinMainForm), ctlSelectionEcran);

            // The three phase charts get their titles under the "MainForm" context from the
            // displacement, moment and shear-force enum choices; the trailing argument is passed
            // as null.
            Tools.setChartsTitle("MainForm", LigneResultatsELS.EnumDeplacementRotation.Deplacement, LigneResultatsELS.EnumMomentEffortDeVoute.Moment, LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant, ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, null);

            // On remplit les ComboBox
            Tools.CreateComboBoxFromEnum(typeof(EnumComboActionsStructureEcran), cmbStructureEcran, null);
            Tools.CreateComboBoxFromEnum(typeof(EnumComboActionsChargementsForcesMoments), cmbChargementsForcesMoments, null);
            Tools.CreateComboBoxFromEnum(typeof(EnumComboActionsTravaux), cmbTravaux, null);
            Tools.CreateComboBoxFromEnum(typeof(EnumComboActionsAncragesEcran), cmbAncragesEcran, null);
            Tools.CreateComboBoxFromEnum(typeof(EnumComboActionsCaracteristiquesSols), cmbCaracteristiquesSols, null);
            Tools.CreateComboBoxFromEnum(typeof(EnumComboActionsHydraulique), cmbHydraulique, null);

            // Graux surcharge is not offered in PelviRen; it is taken out after the combo is
            // filled, before index 0 is selected.
            if (Program.ProgramName == EnumProgram.PelviRen)
                cmbChargementsForcesMoments.RemoveItem(EnumComboActionsChargementsForcesMoments.SurchargeGraux);

            // Index 0 is selected only after the PelviRen removal, so each combo shows its first
            // remaining entry. UpdateCombosActionsFromProject later removes more entries and
            // relies on ResetIfVoid to repair a selection that has gone.
            cmbStructureEcran.SelectedIndex = 0;
            cmbChargementsForcesMoments.SelectedIndex = 0;
            cmbTravaux.SelectedIndex = 0;
            cmbAncragesEcran.SelectedIndex = 0;
            cmbCaracteristiquesSols.SelectedIndex = 0;
            cmbHydraulique.SelectedIndex = 0;
        }

        /// <summary>
        /// Adapts the combos to the active project. The anchoring entries depend on single versus
        /// double screen, and the structural entries depend on whether the program is PelviRen.
        /// Every re-add is guarded by GetItem == null, so calling this again for the same project
        /// never duplicates an entry. This matters because the same combos persist from one loaded
        /// project to the next.
        /// </summary>
        private void UpdateCombosActionsFromProject()
        {
            // Panneau ancrage des écrans
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
            {
                // On change le label
                chkEcranConsole.Text = TSLocalizer.Instance["MainForm.Control.chkEcranConsole", LocalizedGroup.Controls];

                // On enlève les combos
                cmbAncragesEcran.RemoveItem(EnumComboActionsAncragesEcran.AncrageLiaison);
                // A single-screen project offers neither link anchors nor slabs. The else branch
                // puts them back when a double-screen project is loaded into the same combo.
                cmbAncragesEcran.RemoveItem(EnumComboActionsAncragesEcran.Dalle);
            }
            else
            {
                // On change le label
                chkEcranConsole.Text = TSLocalizer.Instance["MainForm.Control.chkEcranConsole1", LocalizedGroup.Controls];

                // On ajoute les combos si nécessaire
                if (cmbAncragesEcran.GetItem(EnumComboActionsAncragesEcran.AncrageLiaison) == null)
                {

                    // The localization key is the enum type name plus the member name, here
                    // "EnumComboActionsAncragesEcran.AncrageLiaison", looked up in the
                    // Enumerations group.
                    string location = String.Format("EnumComboActionsAncragesEcran.{0}", Enum.GetName(typeof(EnumComboActionsAncragesEcran), EnumComboActionsAncragesEcran.AncrageLiaison));
                    cmbAncragesEcran.AddItem(EnumComboActionsAncragesEcran.AncrageLiaison, TSLocalizer.Instance[location, LocalizedGroup.Enumerations]);
                }

                // Same guarded re-add for the slab entry, so that a double-screen project after a
                // single-screen one offers it again.
                if (cmbAncragesEcran.GetItem(EnumComboActionsAncragesEcran.Dalle) == null)
                {
                    string location = String.Format("EnumComboActionsAncragesEcran.{0}", Enum.GetName(typeof(EnumComboActionsAncragesEcran), EnumComboActionsAncragesEcran.Dalle));
                    cmbAncragesEcran.AddItem(EnumComboActionsAncragesEcran.Dalle, TSLocalizer.Instance[location, LocalizedGroup.Enumerations]);
                }
            }

            // Cas particuliers pour PelviRen
            if (Program.ProgramName == EnumProgram.PelviRen)
            {
                // This block runs after the single/double branch. Under PelviRen, a Dalle entry
                // just re-added for a double-screen project is therefore removed again here.
                cmbAncragesEcran.RemoveItem(EnumComboActionsAncragesEcran.Lierne);
                cmbAncragesEcran.RemoveItem(EnumComboActionsAncragesEcran.AppuiSurfacique);
                cmbAncragesEcran.RemoveItem(EnumComboActionsAncragesEcran.Dalle);

                cmbTravaux.RemoveItem(EnumComboActionsTravaux.PoseBlindage);
                cmbCaracteristiquesSols.RemoveItem(EnumComboActionsCaracteristiquesSols.PousseeButeeImposee);
                cmbStructureEcran.RemoveItem(EnumComboActionsStructureEcran.ModificationRaideurEcran);
                cmbStructureEcran.RemoveItem(EnumComboActionsStructureEcran.RehausseEcran);

                // Si on applique le facteur bétad sur n'importe quel écran, on rajoute le combobox
                if (
                    Program.ActiveProject.DonneesProjet1.ProprietesEcran.AppliquerModificationFacteurBetaD ||
                    (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && Program.ActiveProject.DonneesProjet2.ProprietesEcran.AppliquerModificationFacteurBetaD)
                    )
                {
                    // The Beta-D entry is offered when screen 1 has the flag, or when the project
                    // is double-screen and screen 2 has it. Screen 2's flag is ignored for
                    // single-screen projects. The GetItem check keeps repeated calls from adding
                    // it twice.
                    if (cmbStructureEcran.GetItem(EnumComboActionsStructureEcran.ModificationFacteurBetaD) == null)
                    {
                        string location = String.Format("EnumComboActionsStructureEcran.{0}", Enum.GetName(typeof(EnumComboActionsStructureEcran), EnumComboActionsStructureEcran.ModificationFacteurBetaD));
                        cmbStructureEcran.AddItem(EnumComboActionsStructureEcran.ModificationFacteurBetaD, TSLocalizer.Instance[location, LocalizedGroup.Enumerations]);
                    }
                }
                else
                {
                    // Removed when neither screen applies the factor, so that an entry left over
                    // from a previous project does not stay offered.
                    cmbStructureEcran.RemoveItem(EnumComboActionsStructureEcran.ModificationFacteurBetaD);
                }
            }
            // Sinon on enlève la correction de corrosion et facteur bétad.
            else
            {
                // Outside PelviRen, both the corrosion assistant and the Beta-D entries are
                // removed. Nothing in this method adds the corrosion assistant entry back.
                cmbStructureEcran.RemoveItem(EnumComboActionsStructureEcran.AssistantCorrosion);
                cmbStructureEcran.RemoveItem(EnumComboActionsStructureEcran.ModificationFacteurBetaD);
            }

            // Any removal above can delete the entry that was selected. ResetIfVoid then gives
            // each combo a selection again.
            ResetVoidComboActions();
        }

        /// <summary>
        /// Réinitialise l'item des ComboAction si il n'est pas sélectionné.
        /// </summary>
        private void ResetVoidComboActions()
        {
            // Applied to all six combos, in the same order in which ChargeControls fills them.
            cmbStructureEcran.ResetIfVoid();
            cmbChargementsForcesMoments.ResetIfVoid();
            cmbTravaux.ResetIfVoid();
            cmbAncragesEcran.ResetIfVoid();
            cmbCaracteristiquesSols.ResetIfVoid();
            cmbHydraulique.ResetIfVoid();
        }

        /// <summary>
        /// Initialise les tailles de la fenêtres.
        /// </summary>
        private void InitPositionAndSize()
        {
            // A null WindowLocation means no saved settings exist, so the designer's start
            // position and size are kept. Size and position are restored together only when
            // SizeIsSet, while the saved window state is applied whenever WindowLocation exists.
            if (Program.ProgramOptions.WindowLocation != null)
            {
                // 1) Si il y a un fichier de config, on charge les infos de la fenêtre
                StartPosition = FormStartPosition.Manual;

                if (Program.ProgramOptions.WindowLocation.SizeIsSet)
                {
                    // On lui donne sa taille
                    Width = Program.ProgramOptions.WindowLocation.Width;
                    // Width and height are set before Left and Top, so the restored position
                    // refers to the restored size.
                    Height = Program.ProgramOptions.WindowLocation.Height;

                    // Et ses coordonnées en mode normal
                    Left = Program.ProgramOptions.WindowLocation.Left;
                    Top = Program.ProgramOptions.WindowLocation.Top;
                }

                // Ainsi que son état
                WindowState = Program.ProgramOptions.WindowLocation.State;
            }

            // Evenements de Resize et Move de la fenêtre
            ResizeEnd += new EventHandler(MainForm_ResizeOrMove);
            // Both events go to one handler. They are attached only after the saved values are
            // applied, so setting Left, Top or WindowState here does not itself raise Move into
            // MainForm_ResizeOrMove.
            Move += new EventHandler(MainForm_ResizeOrMove);
        }

        /// <summary>
        /// A null action is ignored. CheckProjectIntegrityOnAction is called with true for an
        /// addition (RemoveAction passes false) and can veto the change through its out error key.
        /// On success, the action is always stored in the selected phase of DonneesProjet1, at the
        /// front when addFirst is set and at the end otherwise. The form is then refreshed, the new
        /// item is selected and the status-bar event is fired.
        /// </summary>
        private void CreateAndAddNewActionToProject(Action newAction, bool addFirst = false, bool checkLimitationPerPhase = true)
        {
            if (newAction == null)
                return;

            string error;
            // A veto with a null or empty error key refuses the action silently. Otherwise the key
            // is localized from the Erreurs group and shown, and the project is left unchanged.
            if (Program.ActiveProject.CheckProjectIntegrityOnAction(newAction, true, out error) == false)
            {
                if (!string.IsNullOrEmpty(error))
                {
                    Tools.ShowMessageBox(TSLocalizer.Instance[error, LocalizedGroup.Erreurs], MessageBoxButtons.OK);
                }
            }
            else
            {
                // on ajoute cette action à la liste dans la phase sélectionnée
                Phase parentPhase = Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex];

                if (parentPhase.Actions != null)
                {
                    if (addFirst)
                        parentPhase.Actions.Insert(0, newAction);
                    else
                        parentPhase.Actions.Add(newAction);
                }

                // On update le projet
                Program.ActiveProject.UpdateProjectForIntegrity();

                // On met à jour le form
                UpdateMainFormFromSelectedPhase();

                // On sélectionne l'élément
                if (addFirst)
                {
                    // UpdateListActionsFromSelectedPhase lists screen 1 actions first, so an
                    // action inserted at position 0 of the phase appears at list index 0, unless
                    // it is one of the ELU-only types that the list hides.
                    ctlActionsList.SelectedIndex = 0;
                }
                else
                {
                    // indexAction 0 also stands for "not found yet". A match at index 0 therefore
                    // lets the scan run to the end and still yields 0, and no match at all selects
                    // index 0. Example: items [A, B, new] — at i = 2 Equals matches, indexAction
                    // becomes 2 and the loop stops.
                    int indexAction = 0;
                    int i = 0;
                    while (i < ctlActionsList.Items.Count && indexAction == 0)
                    {
                        ImageListBoxItem item = ctlActionsList.Items[i];
                        // Each list item wraps a KReaListBoxItem whose Valeur holds the Action, as
                        // built in AddActionFromDonneesProjetToList.
                        if (((Action)((KReaListBox.KReaListBoxItem)item.Value).Valeur).Equals(newAction))
                            indexAction = i;

                        ++i;
                    }

                    ctlActionsList.SelectedIndex = indexAction;
                }

                // On envoit l'évènement pour mettre à jour la barre de status du logiciel
                Program.ActiveProject.FireProjectUpdatedEvent();
            }
        }

        /// <summary>
        /// Mirrors the add path, calling the integrity check with false. The action is removed from
        /// the phase it records as ParentPhase, so this works for actions of either screen, whereas
        /// additions always go to screen 1.
        /// </summary>
        private void RemoveAction(Action action)
        {
            if (action == null)
                return;

            string error;
            if (Program.ActiveProject.CheckProjectIntegrityOnAction(action, false, out error) == false)
            {
                if (!string.IsNullOrEmpty(error))
                {
                    Tools.ShowMessageBox(TSLocalizer.Instance[error, LocalizedGroup.Erreurs], MessageBoxButtons.OK);
                }
            }
            else
            {
                // The integrity check has already passed at this point, so removal happens only
                // when the project accepts it.
                action.ParentPhase.Actions.Remove(action);

                // On update le projet
                Program.ActiveProject.UpdateProjectForIntegrity();

                // On désactive le test avant la fermeture du panel détruit.
                ActionPanel panelAction = GetPanelAction();
                // The flag is set on the current panel before the refresh and reselection below,
                // which can replace that panel.
                if (panelAction != null)
                    panelAction.DisableNeedSaveToEventOnClosing = true;

                // On remet à jour le form
                UpdateMainFormFromSelectedPhase();

                // On sélectionne le dernier élément dans la liste.
                if (ctlActionsList.Items.Count > 0)
                    ctlActionsList.SelectedIndex = ctlActionsList.Items.Count - 1;
                else
                {
                    // With an empty list, the selection is set to -1 and the detail panel is
                    // emptied directly through UpdatePanelActionFromAction(null).
                    ctlActionsList.SelectedIndex = -1;
                    UpdatePanelActionFromAction(null);
                }

                // On envoit l'évènement pour mettre à jour la barre de status du logiciel
                Program.ActiveProject.FireProjectUpdatedEvent();
            }
        }

        /// <summary>
        /// Met à jour le panel d'action à partir de l'action passée en paramètre.
        /// </summary>
        /// <param name="action"></param>
        private void UpdatePanelActionFromAction(Action action)
        {
            // The previous panel is always cleared first, so a null action leaves the detail area
            // empty.
            ClearPanelAction();

            // On ajoute le panel de chargement voulu
            if (action == null)
                return;

            ActionPanel controlAction = null;

            // Each action type maps to one panel class, and the action is cast to the matching
            // subclass. An action whose runtime class differs from its TypeAction would throw
            // InvalidCastException here. A TypeAction without a case leaves controlAction null,
            // and nothing is shown.
            switch (action.TypeAction)
            {
                case KRea.MainLibrary.Classes.Action.EnumActions.SurchargeCaquot:
                    controlAction = new SurchargeCaquotPanel((ActionSurchargeCaquot)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.PousseeReduite:
                    controlAction = new PousseeReduitePanel((ActionPousseeReduite)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.PressionMaximale:
                    controlAction = new PressionMaximalePanel((ActionPressionMaximale)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.SurchargeCaquotPhasage:
                    controlAction = new SurchargeCaquotPhasagePanel((ActionSurchargeCaquotPhasage)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.SurchargeBoussinesq:
                    controlAction = new SurchargeBoussinesqPanel((ActionSurchargeBoussinesq)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.SurchargeGraux:
                    controlAction = new SurchargeGrauxPanel((ActionSurchargeGraux)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.Moment:
                    controlAction = new ApplicationMomentPanel((ActionMoment)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.ChargesTrapezoidales:
                    controlAction = new ChargesTrapezoidalesSurEcranPanel((ActionChargeTrapezoidale)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.ForceLineaire:
                    controlAction = new ForceLineairePanel((ActionForceLineaire)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.ExcavationEau:
                    controlAction = new ExcavationEauPanel((ActionExcavationEau)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.Remblaiement:
                    controlAction = new RemblaiementPanel((ActionRemblaiement)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.PoseBlindage:
                    controlAction = new PoseBlindagePanel((ActionPoseBlindage)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.AppuiSurfacique:
                    controlAction = new AppuiSurfaciquePanel((ActionAppuiSurfacique)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.Buton:
                    controlAction = new ButonPanel((ActionButon)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.Lierne:
                    controlAction = new LiernePanel((ActionLierne)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.Tirant:
                    controlAction = new TirantPanel((ActionTirant)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.Encastrement:
                    controlAction = new EncastrementPanel((ActionEncastrement)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.ModificationRaideurEcran:
                    // Si on est sur KRea -> modif raideur
                    if (Program.ProgramName == EnumProgram.KRea)
                    {
                        // The same action type gets the stiffness panel under KRea and the
                        // corrosion assistant panel under any other program. Both take an
                        // ActionModificationRaideurEcran.
                        controlAction = new ModificationRaideurEcranPanel((ActionModificationRaideurEcran)action);
                    }
                    // Si on est sur PelviRen -> Correction de corrosion
                    else
                    {
                        controlAction = new KRea.MainLibrary.GUI.ActionPanels.AncragesEcran.AssistantCorrosionPanel((ActionModificationRaideurEcran)action);
                    }
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.RehausseEcran:
                    controlAction = new RehausseEcranPanel((ActionRehausseEcran)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.AncrageLiaison:
                    controlAction = new AncrageLiaisonPanel((ActionAncrageLiaison)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.Dalle:
                    controlAction = new DallePanel((ActionDalle)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.ModificationFacteurBetaD:
                    controlAction = new ModificationFacteurBetaDPanel((ActionModificationFacteurBetaD)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.RedefinitionCouchesSols:
                    controlAction = new RedefinitionCouchesSolsPanel((ActionRedefinitionCouchesSols)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.PousseeButeeImposee:
                    controlAction = new PousseeButeeImposeePanel((ActionPousseeButeeImposee)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.ActionHydraulique:
                    controlAction = new HydrauliquePanel((ActionHydraulique)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.CoefficientMEL:
                    controlAction = new CoefficientMELPanel((ActionCoefficientMEL)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.OptionsMiverix:
                    controlAction = new OptionsMiverixPanel((ActionOptionMiverix)action);
                    break;

                case KRea.MainLibrary.Classes.Action.EnumActions.Seisme:
                    controlAction = new ActionSeismePanel((ActionSeisme)action);
                    break;
            }

            // The panel is docked to fill Panel2 and is localized only after it has been added.
            // LocalizerPostTreatment is then called on the panel itself, after the generic
            // Localize pass.
            if (controlAction != null)
            {
                ctlSplitDetails.Panel2.Controls.Add(controlAction);
                controlAction.Dock = DockStyle.Fill;

                TSLocalizer.Instance.Localize(controlAction, kReaToolTip);
                controlAction.LocalizerPostTreatment();
            }
        }

        /// <summary>
        /// Renvoir le ActionPanel actif
        /// </summary>
        /// <returns></returns>
        private ActionPanel GetPanelAction()
        {
            // Returns the first ActionPanel found in Panel2. UpdatePanelActionFromAction always
            // clears Panel2 before adding a panel, so that path leaves at most one there.
            foreach (Control control in ctlSplitDetails.Panel2.Controls)
            {
                if (control is ActionPanel)
                    return (ActionPanel)control;
            }

            return null;
        }

        private void ClearPanelAction()
        {
            // FireDies is raised on the outgoing panel while it is still in the container. Clear
            // then removes every control in Panel2, ActionPanel or not.
            ActionPanel panel = GetPanelAction();
            if (panel != null)
            {
                panel.FireDies();
            }

            ctlSplitDetails.Panel2.Controls.Clear();
        }

        /// <summary>
        /// Ajoute les actions d'un écran à la liste d'actions de gauche
        /// </summary>
        private void AddActionFromDonneesProjetToList(DonneesProjet donneesProjet, System.Drawing.Color foreColor)
        {
            // Only an object equal to DonneesProjet1 counts as screen 1; anything else is labelled
            // screen 2. Both screens are read at the project's SelectedPhaseIndex, so that index
            // must be valid in each screen's phase list.
            Project.EnumEcran ecran = donneesProjet.Equals(donneesProjet.ParentProject.DonneesProjet1) ? Project.EnumEcran.Ecran1 : Project.EnumEcran.Ecran2;

            // On met à jour la liste d'actions
            foreach (Action action in donneesProjet.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].Actions)
            {
                // On empêche l'affichage des actions ELU si on a pas demandé à les calculer.
                if (Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU == false &&
                    (action.TypeAction == Action.EnumActions.CoefficientMEL ||
                    action.TypeAction == Action.EnumActions.OptionsMiverix))
                {
                    // When ELU checks are off, the CoefficientMEL and OptionsMiverix actions stay
                    // in the phase but are left out of the list. List indices therefore need not
                    // match positions in the phase.
                    continue;
                }

                string actionText;
                string tooltip;

                if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                {
                    string location = String.Format("EnumEcran.{0}", Enum.GetName(typeof(Project.EnumEcran), ecran));
                    string ecranName = TSLocalizer.Instance[location, LocalizedGroup.Enumerations];

                    // In a double-screen project, the text becomes "<localized screen name> -
                    // <action name>", with the screen name looked up under a key such as
                    // "EnumEcran.Ecran1". The tooltip keeps only the plain action name.
                    actionText = String.Format("{0} - {1}", ecranName, action.getLocalizedActionName());
                }
                else
                    actionText = action.getLocalizedActionName();

                tooltip = action.getLocalizedActionName();

                if (action.HasError)
                {
                    ErrorMessages errors = action.ErrorMessages;
                    // One line is appended per error. Example: an action with two errors gets the
                    // tooltip "name\nerror1\nerror2", each error localized from the Erreurs group.
                    foreach (string error in errors)
                        tooltip += "\n" + TSLocalizer.Instance[error, LocalizedGroup.Erreurs];
                }

                KReaListBox.KReaListBoxItem newItem = new KReaListBox.KReaListBoxItem(actionText, action);
                newItem.ForeColor = foreColor;
                newItem.Tooltip = tooltip;
                ImageListBoxItem kreaItem = new ImageListBoxItem(newItem);
                // Image 1 of the list's images marks an action with errors, and image 0 marks one
                // without.
                kreaItem.ImageIndex = action.HasError ? 1 : 0;

                ctlActionsList.Items.Add(kreaItem);
            }
        }

        private void UpdateListActionsFromSelectedPhase()
        {
            // IsControlLoading is raised for the whole rebuild. The list is cleared, screen 1
            // actions are added in black and screen 2 actions in blue, nothing is selected, and
            // the drawing panel is redrawn.
            ctlActionsList.IsControlLoading = true;
            ctlActionsList.Items.Clear();

            // On met à jour la liste d'actions de l'écran 1
            AddActionFromDonneesProjetToList(Program.ActiveProject.DonneesProjet1, System.Drawing.Color.Black);

            // On met à jour la liste d'actions de l'écran 2
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                AddActionFromDonneesProjetToList(Program.ActiveProject.DonneesProjet2, System.Drawing.Color.Blue);

            // A rebuild never leaves a selection, so callers choose one afterwards, as
            // CreateAndAddNewActionToProject and RemoveAction do.
            ctlActionsList.SelectedIndex = -1;
            UpdateDrawingPanel();

            ctlActionsList.IsControlLoading = false;
        }

        /// <summary>
        /// Sélectionne une action dans la liste.
        /// </summary>
        private void SelectActionInList(Action actionToSelect, bool disableEvents)
        {
            // IsControlLoading is touched only when disableEvents is set; otherwise the selection
            // change below can raise the list's usual selection handling.
            if (disableEvents)
                ctlActionsList.IsControlLoading = true;

            int index = 0;
            bool found = false;
            if (actionToSelect != null)
            {
                foreach (ImageListBoxItem item in ctlActionsList.Items)
                {
                    // Items are matched by Identifiant, not by reference, so a copy of an action
                    // still selects its list entry. The loop does not stop at a match, so if
                    // several items share an identifier, the last one is selected.
                    Action action = (Action)((KReaListBox.KReaListBoxItem)item.Value).Valeur;
                    if (action.Identifiant == actionToSelect.Identifiant)
                    {
                        ctlActionsList.SelectedIndex = index;
                        found = true;
                    }

                    ++index;
                }
            }

            // On sélectionne rien si l'action ne se trouve pas dans l'écran d'affichage.
            if (actionToSelect == null || !found)
            {
                // A null action, or one not shown in the list (for example a hidden ELU action),
                // clears the selection instead of keeping the previous one.
                ctlActionsList.SelectedIndex = -1;
            }

            if (disableEvents)
                ctlActionsList.IsControlLoading = false;
        }

        /// <summary>
        /// Met à jour la fenêtre à partir du projet.
        /// </summary>
        private void UpdateMainFormFromProject()
        {
            // IsFormLoading is raised for the whole refresh. The title is updated and the phase
            // tabs are rebuilt before the selected tab index is applied to them, and then the
            // phase contents, recent projects and menu are refreshed.
            IsFormLoading = true;

            // Met à jour les phases
            UpdateMainFormTitleFromProject();
            UpdateTabControlPhaseFromProject();

            TabControlPhase.SelectedTabPageIndex = Program.ActiveProject.SelectedPhaseIndex;
            UpdateMainFormFromSelectedPhase();
            UpdateMainFormRecentProjects();
            UpdateMainFormMenuFromProject();

            // On met à jour les combobox pour voir si on en affiche ou non
            UpdateCombosActionsFromProject();

            // The loading flag is lowered only after every step above has run.
            IsFormLoading = false;
        }
        #endregion
    }
}
