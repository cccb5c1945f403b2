/*
 * Sets up and toggles the controls of the results form. Radio groups are filled from enums and
 * given default selections. Visibility of panels, group boxes, layout items and grid columns is
 * then recomputed from the active tab, the ELS/ELU choice, the display mode and the active
 * project's options. AfficheMasqueControls is the central step: it derives every flag from the
 * current selections and then calls UpdateTableauSynthese, which sizes the synthesis rows and
 * refreshes columns and anchor titles for one or two walls. Most methods call SelectedItem.Equals
 * on the radio groups, so they rely on selections already being set, as ChargeControls does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Design;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;

using KRea.CommonLibrary.DAO;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.LigneResultatsELS;
using KRea.MainLibrary.Classes.Resultats;
using KRea.MainLibrary.GUI.UserControls;
using KRea.MainLibrary.Calculations;
using KRea.MainLibrary.Print;

using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    public partial class ResultatsForm : BaseForm
    {
        #region initialiseControls

        /// <summary>
        /// Fills each radio group with the values of one enum, then selects a default in each:
        /// graph mode, ELS, first wall, differential pressure, displacement, moment, shear force
        /// and per-phase results.
        /// </summary>
        private void ChargeControls()
        {
            Tools.CreateRadioGroupFromEnum(typeof(EnumModeVisualisation), ctlVisualisationRadio);
            Tools.CreateRadioGroupFromEnum(typeof(EnumTypeVerification), ctlPhaseRadio);
            Tools.CreateRadioGroupFromEnum(typeof(Project.EnumEcran), ctlEcranRadio);
            Tools.CreateRadioGroupFromEnum(typeof(EnumPressionTerreEau), ctlTypePressionRadio);
            Tools.CreateRadioGroupFromEnum(typeof(EnumDeplacementRotation), ctlTypeChart1Radio);
            Tools.CreateRadioGroupFromEnum(typeof(EnumMomentEffortDeVoute), ctlTypeChart2Radio);
            Tools.CreateRadioGroupFromEnum(typeof(EnumEffortTranchantEffortNormal), ctlTypeChart3Radio);
            Tools.CreateRadioGroupFromEnum(typeof(EnumVisualisationCombinaison), ctlChoixResultatsCombinaison);

            // The selections hold enum values, which is why the other methods compare them with
            // Equals or cast them back to the enum.
            ctlVisualisationRadio.SelectedItem = EnumModeVisualisation.Graphique;
            ctlPhaseRadio.SelectedItem = EnumTypeVerification.ELS;
            ctlEcranRadio.SelectedItem = Project.EnumEcran.Ecran1;
            ctlTypePressionRadio.SelectedItem = EnumPressionTerreEau.Differentielle;
            ctlTypeChart1Radio.SelectedItem = EnumDeplacementRotation.Deplacement;
            ctlTypeChart2Radio.SelectedItem = EnumMomentEffortDeVoute.Moment;
            ctlTypeChart3Radio.SelectedItem = EnumEffortTranchantEffortNormal.EffortTranchant;
            ctlChoixResultatsCombinaison.SelectedItem = EnumVisualisationCombinaison.Phase;
        }

        /// <summary>
        /// page is the tab being shown, and the two flags say whether it is a phase tab or the
        /// envelope tab. Every visibility is assigned outright rather than toggled, so calling this
        /// again after any radio change brings the whole form back in line with the current
        /// choices.
        /// </summary>
        private void AfficheMasqueControls(XtraTabPage page, bool isTabPhase = false, bool isTabEnveloppe = false)
        {
            // The options panel is hidden in one case only: the data tab on a stability project.
            optionAffichagePanel.Visible = page != ctlDonneesTab || Program.ActiveProject.ProjectOptions.TypeProjet != ProjectOptions.EnumTypeProjet.Stabilite;
            gbxEffortsAncrages.Visible = isTabPhase;
            gbxVisualisation.Visible = isTabEnveloppe | isTabPhase;
            // The ELU verification box needs all three conditions: ELU checks enabled in the
            // project options, ELU selected, and a phase tab shown.
            gbxVerificationELU.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU && ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) && isTabPhase;
            // The combination list is updated only while its group box is visible, and that group
            // box's visibility is not set here. When the box is hidden, the list keeps its
            // previous state.
            if (gbxCombinaisons.Visible)
            {
                cmbCombinaison.Visible = (EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons;
            }

            // The phase and envelope panels both follow the same display-mode radio, so switching
            // between table and graph affects both tabs together.
            tableauxPanel.Visible = ctlVisualisationRadio.SelectedItem.Equals(EnumModeVisualisation.Tableaux);
            envTableauxPanel.Visible = ctlVisualisationRadio.SelectedItem.Equals(EnumModeVisualisation.Tableaux);
            graphiquesPanel.Visible = ctlVisualisationRadio.SelectedItem.Equals(EnumModeVisualisation.Graphique);
            envGraphiquesPanel.Visible = ctlVisualisationRadio.SelectedItem.Equals(EnumModeVisualisation.Graphique);
            rapportButeePanel.Visible = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS);
            gbxPhaseType.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU && page != ctlDonneesTab;
            // Wall selection is offered only on double-wall projects, and not on the synthesis
            // tab, which shows both walls' grids at once, nor on the envelope tab.
            gbxSelectionEcran.Visible = Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && page != ctlSyntheseTab && !isTabEnveloppe;

            lblConvergence.Visible = isTabPhase;

            // Setting a VisibleIndex of -1 hides a grid column. On a cylindrical enclosure, the
            // design column Pvd sits right after Pvk under ELU and is hidden under ELS. Otherwise
            // both columns and the second chart's radio are hidden.
            if (Program.ActiveProject.EnceinteCylindrique)
            {
                ctlColPvd.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? ctlColPvk.VisibleIndex + 1 : -1;
                ctlTypeChart2Radio.Visible = true;
            }
            else
            {
                ctlColPvk.VisibleIndex = -1;
                ctlColPvd.VisibleIndex = -1;
                ctlTypeChart2Radio.Visible = false;
            }
            // Each design ("d") column is placed just after its characteristic ("k") counterpart
            // under ELU and hidden under ELS. For example, if ctlColPk has index 3, ctlColPd gets
            // 4.
            ctlColPd.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? ctlColPk.VisibleIndex + 1 : -1;
            ctlColVd.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? ctlColVk.VisibleIndex + 1 : -1;
            ctlColMd.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? ctlColMk.VisibleIndex + 1 : -1;
            ctlColVnd.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? ctlColVnk.VisibleIndex + 1 : -1;

            // These lines form a chain: MdMin follows MomentMax and MdMax follows MdMin, with the
            // same pattern for shear. MdMax reads MdMin's index as it was just set, so the order
            // of these lines matters.
            ctlColEnvMdMin.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? ctlColEnvMomentMax.VisibleIndex + 1 : -1;
            ctlColEnvMdMax.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? ctlColEnvMdMin.VisibleIndex + 1 : -1;
            ctlColEnvVdMin.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? ctlColEnvTranchantMax.VisibleIndex + 1 : -1;
            ctlColEnvVdMax.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? ctlColEnvVdMin.VisibleIndex + 1 : -1;

            // The synthesis grids are refreshed on every call, and the Miverix button is disabled
            // each time.
            UpdateTableauSynthese();
            btnMiverix.Enabled = false;
        }

        /// <summary>
        /// Splits the synthesis layout 50/50 between two rows for a double-wall project, or gives
        /// the first row 100 and collapses the second. The first grid is always refreshed with the
        /// first project data set. The second grid is refreshed with the second data set only for
        /// double-wall projects and is hidden otherwise.
        /// </summary>
        private void UpdateTableauSynthese()
        {
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                ctlTableLayoutPanelSynthese.RowStyles[0].Height = 50;
                ctlTableLayoutPanelSynthese.RowStyles[1].Height = 50;
            }
            else
            {
                ctlTableLayoutPanelSynthese.RowStyles[0].Height = 100;
                ctlTableLayoutPanelSynthese.RowStyles[1].Height = 0;
            }

            AfficheMasqueColumnsSynthese(ctlSyntheseList);
            UpdateTitresAncragesSynthese(ctlSyntheseList, Program.ActiveProject.DonneesProjet1);

            // The view caption is shown only when two grids are on screen.
            ctlSyntheseList.OptionsView.ShowViewCaption = Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran;
            ctlSynthese2ListControl.Visible = Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran;
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                AfficheMasqueColumnsSynthese(ctlSynthese2List);
                UpdateTitresAncragesSynthese(ctlSynthese2List, Program.ActiveProject.DonneesProjet2);
            }
        }

        /// <summary>
        /// Each column is first reset to its absolute index, so a column hidden by an earlier call
        /// with the other verification type reappears. Columns tied to ELS or ELU are then hidden
        /// (-1) under the other type. Any column not matched below stays visible in both cases.
        /// </summary>
        private void AfficheMasqueColumnsSynthese(GridView ctlSynth)
        {
            foreach (GridColumn col in ctlSynth.Columns)
            {
                // A new instance is created only to call GetPropertyName. The names it returns are
                // compared with each column's FieldName, so the matching follows the property
                // names rather than literal strings.
                LigneResultatSynthese ligneSynthese = new LigneResultatSynthese();
                col.VisibleIndex = col.AbsoluteIndex;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.NumeroPhase)) col.VisibleIndex = col.AbsoluteIndex;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.TypeResultatELU)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? col.AbsoluteIndex : -1;

                // The ELS-only columns are head displacement, maximum displacement, maximum
                // moment, maximum shear force and the passive-pressure ratio. The others in this
                // list are ELU-only, apart from the phase number, which is always shown.
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.DeplacementEnTete)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS) ? col.AbsoluteIndex : -1;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.DeplacementMax)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS) ? col.AbsoluteIndex : -1;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.MomentMax)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS) ? col.AbsoluteIndex : -1;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.ValeurCalculMomentMax)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? col.AbsoluteIndex : -1;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.EffortTranchantMax)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS) ? col.AbsoluteIndex : -1;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.ValeurCalculEffortTranchantMax)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? col.AbsoluteIndex : -1;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.RapportButee)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS) ? col.AbsoluteIndex : -1;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.StringVerifDefautButee)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? col.AbsoluteIndex : -1;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.VerifVerticale)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? col.AbsoluteIndex : -1;
                if (col.FieldName == ligneSynthese.GetPropertyName(n => n.StringVerifMiverix)) col.VisibleIndex = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) ? col.AbsoluteIndex : -1;
            }
        }

        /// <summary>
        /// adapte le collonnage des tableaux de résultats en fonction du type de projet
        /// </summary>
        private void UpdateTableSize()
        {
            // Applies only to double-wall projects. The data grid is moved down 69 pixels and
            // shortened by the same amount, so its bottom edge stays where it was. The synthesis
            // grid loses 280 pixels of height. Both changes subtract from the heights the grids
            // have when the call is made.
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                ctlDonneesListControl.Location = new Point(0, 69);
                ctlDonneesListControl.Height = ctlDonneesListControl.Height - 69;
                ctlSyntheseListControl.Height = ctlSyntheseListControl.Height - 280;
            }
        }

        /// <summary>
        /// Affiche les valeurs pour les graphiques de la phase sélectionnée
        /// </summary>
        private void AfficheValeursGraphiquesPhase(Phase phase)
        {
            // The displacement panel shows under ELS, or under ELU only when the phase's ELU
            // results are a ResultatsELUMISS. Under ELS, the first test is false, so
            // phase.ResultatsELU is never read.
            deplacementPanel.Visible = (ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) && phase.ResultatsELU is ResultatsELUMISS) || ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS);
            lblDeplacementMinMax.Visible = (ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELU) && phase.ResultatsELU is ResultatsELUMISS) || ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS);

            // The separate water-pressure item appears only in decomposed-pressure mode.
            if (ctlTypePressionRadio.SelectedItem.Equals(EnumPressionTerreEau.Decomposee))
                layoutPressionEau.Visibility = LayoutVisibility.Always;
            else
                layoutPressionEau.Visibility = LayoutVisibility.Never;
            // Under ELS, the characteristic moment, force and pressure items are shown and the
            // design items are hidden. Under ELU, the characteristic items are hidden first and
            // the design moment and force are shown.
            if (ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS))
            {
                layoutMomentCaracteristique.Visibility = LayoutVisibility.Always;
                layoutEffortCaracteristique.Visibility = LayoutVisibility.Always;
                layoutPressionCaracteristique.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutMomentCaracteristique.Visibility = LayoutVisibility.Never;
                layoutEffortCaracteristique.Visibility = LayoutVisibility.Never;
                layoutPressionCaracteristique.Visibility = LayoutVisibility.Never;
            }
            if (ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS))
            {
                layoutMomentCalcul.Visibility = LayoutVisibility.Never;
                layoutEffortCalcul.Visibility = LayoutVisibility.Never;
                layoutPressionCalcul.Visibility = LayoutVisibility.Never;
            }
            else
            {
                layoutMomentCalcul.Visibility = LayoutVisibility.Always;
                layoutEffortCalcul.Visibility = LayoutVisibility.Always;
                // Under ELU, design pressure appears only in differential mode. In decomposed
                // mode, the characteristic pressure is shown again after being hidden above, so
                // the ELS and ELU blocks must stay in this order.
                if (ctlTypePressionRadio.SelectedItem.Equals(EnumPressionTerreEau.Differentielle))
                {
                    layoutPressionCalcul.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    layoutPressionCalcul.Visibility = LayoutVisibility.Never;
                    layoutPressionCaracteristique.Visibility = LayoutVisibility.Always;
                }
            }
        }

        /// <summary>
        /// Affiche les valeurs pour les graphiques des enveloppes
        /// </summary>
        private void AfficheValeursGraphiquesEnveloppe()
        {
            // The envelope always shows characteristic moment and force and adds the design values
            // only under ELU. Unlike the phase view, it has no pressure items.
            layoutEnvMomentCaracteristique.Visibility = LayoutVisibility.Always;
            layoutEnvEffortCaracteristique.Visibility = LayoutVisibility.Always;
            if (ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS))
            {
                layoutEnvMomentCalcul.Visibility = LayoutVisibility.Never;
                layoutEnvEffortCalcul.Visibility = LayoutVisibility.Never;
            }
            else
            {
                layoutEnvMomentCalcul.Visibility = LayoutVisibility.Always;
                layoutEnvEffortCalcul.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// The column is added to the view before VisibleIndex is set because AbsoluteIndex is only
        /// known once the column belongs to the view. This puts the new column at the position
        /// equal to its absolute index. When no renderer is passed, the grid's default editor is
        /// kept.
        /// </summary>
        private GridColumn AddColumnInGrid(GridView gridView, string name, string fieldName, string caption, bool isVisible = true, UnboundColumnType boundType = UnboundColumnType.Bound, RepositoryItem renderer = null)
        {
            GridColumn gridColumn = new GridColumn();
            gridColumn.Name = name;
            gridColumn.FieldName = fieldName;
            gridColumn.Visible = isVisible;
            gridColumn.Caption = caption;
            gridColumn.UnboundType = boundType;
            gridView.Columns.Add(gridColumn);
            gridColumn.VisibleIndex = gridColumn.AbsoluteIndex;
            if (renderer != null) gridColumn.ColumnEdit = renderer;
            return gridColumn;
        }

        /// <summary>
        /// Retourne un dictionnaire associant le type d'ancrage avec le libelle à afficher correspondant.
        /// Les libellés sont différents suivant les menus.
        /// </summary>
        private Dictionary<Action.EnumActions, string> GetAnchorColumnTitles(EnumTypeVerification typeVerif)
        {
            // ELS selects the characteristic ("Carac") resource keys, and any other verification
            // type selects the design ("Calcul") keys. Both branches cover the same seven anchor
            // types.
            Dictionary<Action.EnumActions, string> titresColonnes = new Dictionary<Action.EnumActions, string>();
            if (typeVerif == EnumTypeVerification.ELS)
            {
                titresColonnes.Add(Action.EnumActions.Buton, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCaracButon", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.Encastrement, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCaracEncastrement", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.Tirant, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCaracTirant", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.Lierne, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCaracLierne", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.AppuiSurfacique, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCaracAppui", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.Dalle, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCaracDalle", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.AncrageLiaison, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCaracAncrageLiaison", LocalizedGroup.Controls]);
            }
            else
            {
                titresColonnes.Add(Action.EnumActions.Buton, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCalculButon", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.Encastrement, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCalculEncastrement", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.Tirant, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCalculTirant", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.Lierne, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCalculLierne", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.AppuiSurfacique, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCalculAppui", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.Dalle, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCalculDalle", LocalizedGroup.Controls]);
                titresColonnes.Add(Action.EnumActions.AncrageLiaison, TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColEffortCalculAncrageLiaison", LocalizedGroup.Controls]);
            }
            return titresColonnes;
        }

        /// <summary>
        /// Pour un type d'ancrage donné, ajoute une colonne par ancrage.
        /// Le type d'ancrage est donné par son libellé, associé avec sa clé
        /// L'énumération EnumActions contient tous les cas de figure.
        /// </summary>
        private void AddColumnInGridSyntheseForEachElement(DonneesProjet donneesProjet, GridView gridView, 
            Action.EnumActions typeAncrage, Dictionary<Action.EnumActions, string> titres, Data dataModel)
        {
            // The dictionary indexer throws KeyNotFoundException for any anchor type that was not
            // added to the titles dictionary.
            string titre = titres[typeAncrage];
            // The -1 and true arguments are passed unchanged to Phasage.GetAllActionsOfType.
            List<Action> listeActions = donneesProjet.Phasage.GetAllActionsOfType(typeAncrage, -1, true);
            if (listeActions.Count > 0)
            {
                // Each action is cast to ActionDesactivable by the foreach, so an element of
                // another type raises InvalidCastException. One column is added per action. All
                // columns share the same title and are told apart by NumeroAction.
                foreach (ActionDesactivable action in listeActions)
                    AddColumnActionDesactivableActive(gridView, dataModel, action, action.NumeroAction, titre);
            }
        }

        #endregion
    }
}
