using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.GUI.Controls;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;

namespace KRea.MainLibrary.GUI
{
    public partial class DefinitionEcranForm : DialogForm, IEventSink<ProprietesEcran>
    {
        #region Variables

        /// <summary>
        /// Copie des données de l'écran 1 du projet qui peuvent ne pas être sauvegardées
        /// </summary>
        private ProprietesEcran _TempDonneesEcran1 = new ProprietesEcran();
        /// <summary>
        /// Copie des données de l'écran 2 du projet qui peuvent ne pas être sauvegardées
        /// </summary>
        private ProprietesEcran _TempDonneesEcran2 = new ProprietesEcran();
        /// <summary>
        /// Ecran actuellement modifiable.
        /// </summary>
        private ProprietesEcran _CurrentDonneesEcran;
        /// <summary>
        /// Largeur du panel contenant l'assistant
        /// </summary>
        private const int _AssistantColumnPanelWidth = 558;
        private Assistant _ResultAssistant = null;

        #endregion Variables

        #region Properties

        /// <summary>
        /// Indique si le formulaire est ouvert à partir de la définition d'un nouveau projet (depuis le menu principale)
        /// </summary>
        private bool _IsOpenedForNewProject { get; set; }
        /// <summary>
        /// Indique si le formulaire est ouvert à partir d'assistant de création du projet (depuis les fenetres actions)
        /// </summary>
        private bool _IsOpenedFromActions { get; set; }
        /// <summary>
        /// Déclenchement de l'event GridView.CustomUnboundColumnData
        /// </summary>
        private bool _AllowGridRefresh = true;
        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructeur du formulaire
        /// </summary>
        /// <param name="projet"></param>
        /// <param name="isOpenedForNewProject"></param>
        /// <param name="isOpenedFromActions"></param>
        /// <param name="assistantAction"></param>
        public DefinitionEcranForm(Project projet, bool isOpenedForNewProject, bool isOpenedFromActions,
            AssistantParoi assistantAction = null)
        {
            InitializeComponent();

            // On bascule le contrôle selon le type du projet
            tabSelectionEcran.Visible = projet.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran;
            _IsOpenedForNewProject = isOpenedForNewProject;
            _IsOpenedFromActions = isOpenedFromActions;

            // The dialog edits copies of the project's screen data; the project itself is only
            // written by GetResult, so closing without it leaves the project untouched.
            _TempDonneesEcran1.CopyFrom(Program.ActiveProject.DonneesProjet1.ProprietesEcran);
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                _TempDonneesEcran2.CopyFrom(Program.ActiveProject.DonneesProjet2.ProprietesEcran);

            AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));
            Tools.CreateRadioGroupFacteurBetaD(ctlValeurBetaD);

            // Runs before any screen is bound. If a row is selected after UpdatePanel, the call at
            // the end of the constructor reloads the wizard panels from that section's
            // AssistantParoi instead.
            if (_IsOpenedFromActions && assistantAction != null)
                UpdateWizardsPanelsFromSource(assistantAction);

            // Screen 1 is edited first, matching tabEcran1 as the designer's selected tab.
            _CurrentDonneesEcran = _TempDonneesEcran1;
            Tools.SubscribeSinkToSource(this, _CurrentDonneesEcran);

            // Mise à jour des valeurs affichées
            UpdatePanel();

            // Mise à jour des panels avec l'AssistantParoi de la section sélectionnée
            SectionEcran section = GetSelectedSection();
            if (section != null)
                UpdateWizardsPanelsFromSource(section.AssistantParoi);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Mise à jour des panels
        /// </summary>
        private void UpdatePanel()
        {
            // The grid must be reloaded before OnDataUpdated, which reads the selected row through
            // GetSelectedSection for the AM-Retain fields.
            ChargeGridEcranListControl(_CurrentDonneesEcran);
            OnDataUpdated(_CurrentDonneesEcran);
        }

        /// <summary>
        /// Transfert du Dialog Form vers l'application principale
        /// </summary>
        /// <param name="projet"></param>
        public void GetResult(Project projet)
        {
            // Screen 2 is written back only for double-screen projects, the same condition used
            // when the copies were taken.
            projet.DonneesProjet1.ProprietesEcran.CopyFrom(_TempDonneesEcran1);
            if (projet.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                projet.DonneesProjet2.ProprietesEcran.CopyFrom(_TempDonneesEcran2);
        }

        /// <summary>
        /// Transfert du résultat d'un assistant enregistré dans une section
        /// </summary>
        /// <param name="section"></param>
        public void GetResultAssistant(SectionEcran section)
        {
            // _ResultAssistant stays null until one of the Transfer buttons has been clicked. With
            // a null section, UpdateSectionFromAssistant does nothing.
            UpdateSectionFromAssistant(section, _ResultAssistant);
        }

        /// <summary>
        /// Personnalisation suivant le programme utilisé
        /// </summary>
        private void InitFormByProgram()
        {
            // Any program other than KRea gets the AM-Retain panel and only the sheet-pile wizard.
            bool  isKrea = Program.ProgramName == Configuration.EnumProgram.KRea;

            assistantKReaPanel.Visible = isKrea;
            btnSupprimer.Visible = isKrea;
            assistantPelviRenPanel.Visible = !isKrea;

            if (!isKrea)
            {
                // Load has already hidden the assistant when not opened from actions (Width -=
                // 558), so this adds the 558 back. The width ends where it started, with the
                // wizard shown.
                AfficheMasqueAssistant(true, _AssistantColumnPanelWidth, _AssistantColumnPanelWidth);

                ctlParoiContinueTab.PageVisible = false;
                ctlParoiCompositeTab.PageVisible = false;

                ctlRideauPalplanchesTab.PageVisible = true;
            }
        }

        /// <summary>
        /// Fonction appellée pour montrer ou masquer les panels de l'assistant
        /// </summary>
        /// <param name="showAssistant"></param>
        /// <param name="assistantWidth"></param>
        /// <param name="assistantNewWidth"></param>
        private void AfficheMasqueAssistant(bool showAssistant, int assistantWidth, int assistantNewWidth)
        {
            // showAssistant true adds the wizard column, false removes it. Widths are added and
            // subtracted, so show and hide calls must alternate or the form width drifts by 558
            // each time.
            if (showAssistant)
            {
                if (_IsOpenedFromActions)
                {
                    Width = assistantWidth;
                    ctlDefinitionEcranTabControl.Show();
                    assistantPanel.Hide();
                    // Opened from actions, column 0 with the grid and buttons collapses to 0 and
                    // the form is exactly the wizard width. Only the wizard stays usable.
                    ctlTableLayout.ColumnStyles[0].Width = 0;
                    ctlTableLayout.ColumnStyles[1].Width = assistantWidth;
                    // Hides the screen tabs even for a double-screen project, so only the screen
                    // set in the constructor (screen 1) is reachable in this mode.
                    tabSelectionEcran.Visible = false;

                    btnAssistant.Text = TSLocalizer.Instance["DefinitionEcranForm.Control.btnAssistant", LocalizedGroup.Controls];
                }
                else
                {
                    Width += assistantWidth;
                    ctlDefinitionEcranTabControl.Show();
                    ctlTableLayout.ColumnStyles[1].Width = assistantNewWidth;

                    btnAssistant.Text = String.Format("<< {0}", TSLocalizer.Instance["DefinitionEcranForm.Control.btnAssistant", LocalizedGroup.Controls]);
                }
            }
            else
            {
                // Column 1 takes assistantNewWidth, 0 when called from btnAssistant_Click or Load.
                Width -= assistantWidth;
                ctlDefinitionEcranTabControl.Hide();
                ctlTableLayout.ColumnStyles[1].Width = assistantNewWidth;

                btnAssistant.Text = String.Format("{0} >>", TSLocalizer.Instance["DefinitionEcranForm.Control.btnAssistant", LocalizedGroup.Controls]);
            }
        }

        /// <summary>
        /// Mise à jour du contrôle d'affichage Liste
        /// </summary>
        /// <param name="ecran"></param>
        private void ChargeGridEcranListControl(ProprietesEcran ecran)
        {
            // Historique : Si pas de section alors on en crée une que l'on met dans la liste.
            if (ecran.Sections.Count == 0)
                ecran.Sections.Add(new SectionEcran());

            // liste des sections disponible dans l'ecran
            BindingList<SectionEcran> biListSectionEcran = new BindingList<SectionEcran>();
            foreach (SectionEcran sectionecran in ecran.Sections)
            {
                biListSectionEcran.Add(sectionecran);
            }

            // The grid gets a new BindingList holding the same SectionEcran objects. Cell edits
            // change the sections in ecran.Sections, but rows added or deleted in the grid do not,
            // so the handlers also update ecran.Sections themselves.
            ctlEcranListControl.DataSource = biListSectionEcran;
        }

        /// <summary>
        /// Récupère la section sélectionnée dans l'interface
        /// </summary>
        /// <returns>La section sélectionnée ; null si aucune section sélectionnée</returns>
        private SectionEcran GetSelectedSection()
        {
            // Only the first selected row is used.
            int[] rows = ctlEcranList.GetSelectedRows();
            if (rows != null && rows.Length > 0)
            {
                if (ctlEcranList.GetRow(rows[0]) != null)
                {
                    return (SectionEcran)ctlEcranList.GetRow(rows[0]);
                }
            }

            return null;
        }

        #region IEventSink<ProprietesEcran> Members

        /// <summary>
        /// Reçoit la mise à jour de la source
        /// </summary>
        /// <param name="source"></param>
        public void OnDataUpdated(ProprietesEcran source)
        {
            IsFormLoading = true;

            _CurrentDonneesEcran.CheckIntegrity();

            chkEnceinteCylindrique.Checked = _CurrentDonneesEcran.EnceinteCylindrique;
            ctlColEcranRigidite.Visible = _CurrentDonneesEcran.EnceinteCylindrique;
            ctlColEcranRayon.Visible = _CurrentDonneesEcran.EnceinteCylindrique;
            // Copying geometry needs a second screen, so the button exists only for double-screen
            // projects.
            btnCopyGeometry.Visible = Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran;

            // Mise à jour des données générales
            lblZt.SetValueFromSource(_CurrentDonneesEcran.CoteTeteEcran);

            // lblZt (KRea panel) and lblZ0 (AM-Retain panel) show the same CoteTeteEcran value.
            lblZ0.SetValueFromSource(_CurrentDonneesEcran.CoteTeteEcran);

            gbxValeurBetaD.Visible = false;

            //Mise à jour des données spécifiques à AM-RETAIN
            if (Program.ProgramName == Configuration.EnumProgram.PelviRen)
            {
                SectionEcran section = GetSelectedSection();

                if (section != null)
                {
                    lblZf.SetValueFromSource(section.CoteSection);

                    lblEI.SetValueFromSource(section.ProduitInertieSection);

                    // Mise à jour du panel des palplanches
                    if (section.AssistantParoi.AssistantParoiRideauPalplanche != null)
                    {
                        txtSectionPalplanche.Text = section.AssistantParoi.AssistantParoiRideauPalplanche.Section;
                        gbxValeurBetaD.Visible = section.AssistantParoi.AssistantParoiRideauPalplanche.IsModificationBetaDAllowed;
                        chkAppliquerCoeffBetaD.Checked = _CurrentDonneesEcran.AppliquerModificationFacteurBetaD;
                        ctlValeurBetaD.Enabled = _CurrentDonneesEcran.AppliquerModificationFacteurBetaD;
                        // With no BetaD value, the first item of the radio group is selected.
                        if (Data.IsNullOrVoid(_CurrentDonneesEcran.BetaD))
                            ctlValeurBetaD.SelectedIndex = 0;
                        else
                            ctlValeurBetaD.SelectedItem = _CurrentDonneesEcran.BetaD.Value;
                    }
                }
            }

            // _AllowGridRefresh is false only while ctlEcranList_ValidatingEditor saves, so the
            // grid is not refreshed under an open cell editor.
            if (_AllowGridRefresh)
                ctlEcranListControl.RefreshDataSource();

            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                // Tab icons come from validationImageCollection: index 0 when the screen passes
                // CheckIntegrity, index 1 otherwise. Both screens are rechecked on every refresh.
                tabSelectionEcran.TabPages[0].ImageIndex = (_TempDonneesEcran1.CheckIntegrity() ? 0 : 1);
                tabSelectionEcran.TabPages[1].ImageIndex = (_TempDonneesEcran2.CheckIntegrity() ? 0 : 1);
            }
            IsFormLoading = false;
        }

        /// <summary>
        /// Sauvegarde des modification
        /// </summary>
        /// <param name="source"></param>
        public void OnSaveToData(ProprietesEcran source)
        {
            _CurrentDonneesEcran.EnceinteCylindrique = chkEnceinteCylindrique.Checked;
            _CurrentDonneesEcran.CoteTeteEcran.SaveInputValue(lblZt.Text);

            if (Program.ProgramName == Configuration.EnumProgram.PelviRen)
            {
                // In AM-Retain the head elevation is saved twice, and lblZ0 is written last, so it
                // wins over lblZt.
                _CurrentDonneesEcran.CoteTeteEcran.SaveInputValue(lblZ0.Text);

                SectionEcran section = GetSelectedSection();

                if (section != null)
                {
                    section.CoteSection.SaveInputValue(lblZf.Text);

                    _CurrentDonneesEcran.AppliquerModificationFacteurBetaD = chkAppliquerCoeffBetaD.Checked;
                    if (ctlValeurBetaD.SelectedItem != null)
                        _CurrentDonneesEcran.BetaD.SaveInputValue(((double)ctlValeurBetaD.SelectedItem).ToString());
                }
            }

            // Sections are kept ordered by SectionEcran.CompareSectionsByCote after each save.
            // UpdatePanel then rebinds the grid in that order.
            _CurrentDonneesEcran.Sections.Sort(SectionEcran.CompareSectionsByCote);

            UpdatePanel();
        }

        /// <summary>
        /// Désaffectation de Event à MainForm.Source
        /// </summary>
        /// <param name="ecran"></param>
        public void OnShallUnsubscribe(ProprietesEcran ecran)
        {
            Tools.UnSubscribeSinkFromSource(this, ecran);
        }

        #endregion

        #endregion Methods

        #region Controls events

        /// <summary>
        /// Montrer / masquer l'assistant quand on clic sur le bouton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAssistant_Click(object sender, EventArgs e)
        {
            // The visibility of the wizard tab control decides the direction of the toggle.
            if (ctlDefinitionEcranTabControl.Visible == false)
                AfficheMasqueAssistant(true, _AssistantColumnPanelWidth, _AssistantColumnPanelWidth);
            else
                AfficheMasqueAssistant(false, _AssistantColumnPanelWidth, 0);
        }

        /// <summary>
        /// Suppression de la section sélectionnée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSupprimer_Click(object sender, EventArgs e)
        {
            // on identifie la ligne sélectionnée
            SectionEcran section = GetSelectedSection();
            if (section == null) return;

            // on supprime la référence dans la liste du datasource du controle liste
            if (_CurrentDonneesEcran.Sections.Count > 1)
            {
                // suppression dans le datasource du controle d'edition
                ctlEcranList.DeleteRow(ctlEcranList.FocusedRowHandle);

                // on supprime la référence dans l'ecranprojet
                _CurrentDonneesEcran.Sections.Remove(section);

                FireNeedSaveTo();

            }
            else
            {
                // L'utilisateur ne peut supprimer la derniere section
                Tools.ShowMessageBox(TSLocalizer.Instance["DefinitionEcranForm.SuppressionDerniereSection", LocalizedGroup.Erreurs], MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Clic du bouton Annuler et Quitter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnnulerQuitter_Click(object sender, EventArgs e)
        {
            // DialogResult is left unset, and nothing is copied back to the project here.
            Close();
        }

        /// <summary>
        /// Clic du bouton Valider et Fermer - Contrôle si validation et sauvegarde des données
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnValiderQuitter_Click(object sender, EventArgs e)
        {
            // On a double-screen project, a click on screen 1 only moves to screen 2. Saving and
            // closing happen only from screen 2.
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && tabSelectionEcran.SelectedTabPageIndex == 0)
            {
                tabSelectionEcran.SelectedTabPageIndex = 1;
            }
            else
            {
                // Saves the visible screen's fields first, so the integrity check sees them. If
                // either screen fails, the refresh shows the errors and the tab icons, and the
                // dialog stays open.
                OnSaveToData(_CurrentDonneesEcran);

                bool resultat = _TempDonneesEcran1.CheckIntegrity();
                if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                    resultat = resultat && _TempDonneesEcran2.CheckIntegrity();

                if (resultat)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                    OnDataUpdated(_CurrentDonneesEcran);
            }
        }

        /// <summary>
        /// Mise à jour d'une valeur en cours d'édition dans la grille
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlEcranList_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;

            // on identifie la ligne sélectionnée
            SectionEcran section = GetSelectedSection();
            if (section == null) return;

            if (view.FocusedColumn.FieldName == "InputCoteSection") section.CoteSection.SaveInputValue(e.Value.ToString());
            if (view.FocusedColumn.FieldName == "InputProduitInertieSection") section.ProduitInertieSection.SaveInputValue(e.Value.ToString());

            // An empty weight or cylindrical rigidity is stored as "0", and an empty radius as
            // "1". Elevation and EI are stored as typed.
            if (view.FocusedColumn.FieldName == "InputPoidsSurfaciqueSection")
            {
                string str = String.IsNullOrEmpty(e.Value.ToString()) ? "0" : e.Value.ToString();
                section.PoidsSurfaciqueSection.SaveInputValue(str);
            }
            if (view.FocusedColumn.FieldName == "InputRigiditeCylindriqueSection")
            {
                string str = String.IsNullOrEmpty(e.Value.ToString()) ? "0" : e.Value.ToString();
                section.RigiditeCylindriqueSection.SaveInputValue(str);
            }
            if (view.FocusedColumn.FieldName == "InputRayonSection")
            {
                string str = String.IsNullOrEmpty(e.Value.ToString()) ? "1" : e.Value.ToString();
                section.RayonSection.SaveInputValue(str);
            }

            // Errors are reported only for the column being edited. The else branch accepts the
            // cell even if other fields of the section still hold errors.
            section.CheckIntegrity();

            if (view.FocusedColumn.FieldName == "InputCoteSection"
                && section.CoteSection.HasErrors)
            {
                ctlEcranListControl.InitCellErrorsMessages(e, section.CoteSection.ErrorMessages);
            }
            else if (view.FocusedColumn.FieldName == "InputProduitInertieSection"
                && section.ProduitInertieSection.HasErrors)
            {
                ctlEcranListControl.InitCellErrorsMessages(e, section.ProduitInertieSection.ErrorMessages);
            }
            else if (view.FocusedColumn.FieldName == "InputPoidsSurfaciqueSection"
                && section.PoidsSurfaciqueSection.HasErrors)
            {
                ctlEcranListControl.InitCellErrorsMessages(e, section.PoidsSurfaciqueSection.ErrorMessages);
            }
            else if (view.FocusedColumn.FieldName == "InputRigiditeCylindriqueSection"
                && section.RigiditeCylindriqueSection.HasErrors)
            {
                ctlEcranListControl.InitCellErrorsMessages(e, section.RigiditeCylindriqueSection.ErrorMessages);
            }
            else if (view.FocusedColumn.FieldName == "InputRayonSection"
                && section.RayonSection.HasErrors)
            {
                ctlEcranListControl.InitCellErrorsMessages(e, section.RayonSection.ErrorMessages);
            }
            else
            {
                ctlEcranListControl.InitCellErrorsMessages(e, null);

                // Si la section n'est pas dans la liste alors on l'ajoute
                if (!_CurrentDonneesEcran.Sections.Contains(section))
                    _CurrentDonneesEcran.Sections.Add(section);

                // This stops OnDataUpdated from calling RefreshDataSource while the cell editor is
                // still being validated.
                _AllowGridRefresh = false;
                FireNeedSaveTo();
                _AllowGridRefresh = true;
            }
        }

        /// <summary>
        /// Affichage des données dans les colonnes à partir de l'objet libre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlEcranList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Protection erreur
            if (e.Row == null) return;

            // recopie vrs le controle d'affichage
            if (e.IsSetData)
                return;

            // Set-data requests are ignored because ctlEcranList_ValidatingEditor writes edited
            // values into the section. This handler only supplies DisplayValue for reading.
            SectionEcran section = (SectionEcran)e.Row;

            if (e.Column.FieldName == "InputCoteSection")
            {
                if (e.IsGetData) e.Value = section.CoteSection.DisplayValue;
            }
            if (e.Column.FieldName == "InputProduitInertieSection")
            {
                if (e.IsGetData) e.Value = section.ProduitInertieSection.DisplayValue;
            }
            if (e.Column.FieldName == "InputPoidsSurfaciqueSection")
            {
                if (e.IsGetData) e.Value = section.PoidsSurfaciqueSection.DisplayValue;
            }
            if (e.Column.FieldName == "InputRigiditeCylindriqueSection")
            {
                if (e.IsGetData) e.Value = section.RigiditeCylindriqueSection.DisplayValue;
            }
            if (e.Column.FieldName == "InputRayonSection")
            {
                if (e.IsGetData) e.Value = section.RayonSection.DisplayValue;
            }
        }

        /// <summary>
        /// Suppression de la ligne sélectionnée par l'utilisateur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlEcranListControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // on identifie la ligne sélectionnée
            SectionEcran section = GetSelectedSection();
            if (section == null) return;

            // Si touche delete, suppression de la ligne.
            if (e.KeyCode == Keys.Delete && !ctlEcranList.IsEditing && _CurrentDonneesEcran.Sections.Count > 1)
            {
                // suppression dans le datasource du controle d'edition
                ctlEcranList.DeleteRow(ctlEcranList.FocusedRowHandle);

                // on supprime la référence dans l'ecranprojet
                _CurrentDonneesEcran.Sections.Remove(section);

                // on déclenche la sauvegarde APRES avoir mis le datasource à jour
                FireNeedSaveTo();
            }
        }

        /// <summary>
        /// Chargement du formulaire principale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefinitionEcranForm_Load(object sender, EventArgs e)
        {
            // Layout comes first. InitFormByProgram may then open the wizard again for programs
            // other than KRea (see AfficheMasqueAssistant).
            if (!_IsOpenedFromActions)
                AfficheMasqueAssistant(false, _AssistantColumnPanelWidth, 0);
            else
                AfficheMasqueAssistant(true, _AssistantColumnPanelWidth, _AssistantColumnPanelWidth);

            InitFormByProgram();

            ctlEcranList.AddDataColumnsHeaderUnit(new SectionEcran(), 5);
            ctlEcranListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None, true, true);
            kReaParoiContinuePanel.UpdateFromEnceinteCylindrique(chkEnceinteCylindrique.Checked);
        }

        /// <summary>
        /// Cocher encinte cyclindrique
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkEnceinteCylindrique_CheckedChanged(object sender, EventArgs e)
        {
            // A cylindrical enclosure leaves only the continuous-wall wizard available.
            bool isKrea = Program.ProgramName == Configuration.EnumProgram.KRea;
            ctlParoiCompositeTab.PageVisible = isKrea && !chkEnceinteCylindrique.Checked;
            ctlRideauPalplanchesTab.PageVisible = !isKrea || !chkEnceinteCylindrique.Checked;
            kReaParoiContinuePanel.UpdateFromEnceinteCylindrique(chkEnceinteCylindrique.Checked);
        }

        /// <summary>
        /// Mets à jour la ligne de la section sélectionnée à partir d'un assistant
        /// </summary>
        /// <param name="usedAssistant"></param>
        private void UpdateSelectedSectionFromAssistant(Assistant usedAssistant)
        {
            // With no selected row the section is null and nothing is updated.
            SectionEcran section = GetSelectedSection();

            UpdateSectionFromAssistant(section, usedAssistant);
        }

        /// <summary>
        /// Met à jour la section passée en paramètres à partir de l'assistant
        /// </summary>
        /// <param name="section"></param>
        /// <param name="usedAssistant"></param>
        private void UpdateSectionFromAssistant(SectionEcran section, Assistant usedAssistant)
        {
            if (section != null)
            {
                //On met à jour obligatoirement l'assistant de l'écran
                section.AssistantParoi.UpdateFromAssistant(usedAssistant);

                //Et on met à jour en plus les valeurs de la section écran à partir des assistants possibles
                if (usedAssistant is AssistantParoiRideauPalplanche)
                {
                    AssistantParoiRideauPalplanche currentAssistant = (AssistantParoiRideauPalplanche)usedAssistant;
                    section.PoidsSurfaciqueSection.CopyFrom(currentAssistant.PoidsSurfacique);
                    section.ProduitInertieSection.CopyFrom(currentAssistant.EI);
                }
                else if (usedAssistant is AssistantParoiComposite)
                    section.ProduitInertieSection.CopyFrom(((AssistantParoiComposite)usedAssistant).ProduitInertieMoyenEcran);
                else if (usedAssistant is AssistantParoiContinue)
                {
                    AssistantParoiContinue currentAssistant = (AssistantParoiContinue)usedAssistant;
                    section.ProduitInertieSection.CopyFrom(currentAssistant.ProduitInertie);
                    if (currentAssistant.IsEnceinteCylindrique &&
                        !Data.IsNullOrVoid(currentAssistant.RigiditeCylindrique))
                        section.RigiditeCylindriqueSection.CopyFrom(currentAssistant.RigiditeCylindrique);
                }

                // maj liste d'affichage
                ctlEcranListControl.RefreshDataSource();

                // On Update les données affichées suivant le résultat de l'assistant AFIN de proposer une correction à l'utilisateur
                OnDataUpdated(_CurrentDonneesEcran);
            }
        }

        /// <summary>
        /// Rideaux de palplanches - Transfert vers la liste des sections
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPilesTransferer_Click(object sender, EventArgs e)
        {
            AssistantParoiRideauPalplanche assistant = kReaPilesPanel.GetResults();
            UpdateSelectedSectionFromAssistant(assistant);

            // Kept for GetResultAssistant. When opened from actions, the dialog closes with OK
            // right after the transfer, so the caller can read it.
            _ResultAssistant = assistant;

            // Si on a initialisé le formulaire depuis les actions alors on ferme avec OK
            if (_IsOpenedFromActions)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Paroi continue - Transfert vers la liste des sections
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContinueTransferer_Click(object sender, EventArgs e)
        {
            AssistantParoiContinue assistant = kReaParoiContinuePanel.GetResults();
            UpdateSelectedSectionFromAssistant(assistant);

            _ResultAssistant = assistant;

            // Si on a initialisé le formulaire depuis les actions alors on ferme avec OK
            if (_IsOpenedFromActions)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Paroi composite - Transfert vers la liste des sections
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCompositeTransferer_Click(object sender, EventArgs e)
        {
            AssistantParoiComposite assistant = kReaParoiCompositePanel.GetResults();
            UpdateSelectedSectionFromAssistant(assistant);

            _ResultAssistant = assistant;

            // Si on a initialisé le formulaire depuis les actions alors on ferme avec OK
            if (_IsOpenedFromActions)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Moving to another row reloads the wizard panels with that section's stored wizard
        /// values.
        /// </summary>
        private void ctlEcranList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SectionEcran section = GetSelectedSection();
            if (section != null)
                UpdateWizardsPanelsFromSource(section.AssistantParoi);
        }

        /// <summary>
        /// Met à jour les panels des assistants à partir de la source correspondant à la section sélectionnée
        /// </summary>
        /// <param name="source"></param>
        private void UpdateWizardsPanelsFromSource(AssistantParoi source)
        {
            // IsFormLoading is raised while the panels are filled from stored values and lowered
            // at the end.
            IsFormLoading = true;

            kReaParoiContinuePanel.UpdatePanelFromSource(source.AssistantParoiContinue, chkEnceinteCylindrique.Checked);
            kReaParoiCompositePanel.UpdatePanelFromSource(source.AssistantParoiComposite);
            kReaPilesPanel.UpdatePanelFromSource(source.AssistantParoiRideauPalplanche);

            //Mise à jour des onglets sélectionnés
            //On désigne comme onglet sélectionné par défaut, l'onglet continu
            ctlDefinitionEcranTabControl.SelectedTabPage = ctlParoiContinueTab;
            if (source.AssistantParoiComposite != null && ctlParoiCompositeTab.PageVisible)
                ctlDefinitionEcranTabControl.SelectedTabPage = ctlParoiCompositeTab;
            if (source.AssistantParoiRideauPalplanche != null && ctlRideauPalplanchesTab.PageVisible)
                ctlDefinitionEcranTabControl.SelectedTabPage = ctlRideauPalplanchesTab;

            IsFormLoading = false;
        }

        /// <summary>
        /// Same work as tabSelectionEcran_SelectedPageChanged. Both are wired to tabSelectionEcran,
        /// so one tab change can run it twice.
        /// </summary>
        private void tabSelectionEcran_Click(object sender, EventArgs e)
        {
            // Only the edited copy switches. Head elevation typed on the previous screen is saved
            // only by OnSaveToData, which this does not call.
            _CurrentDonneesEcran = ((tabSelectionEcran.SelectedTabPageIndex == 0) ? _TempDonneesEcran1 : _TempDonneesEcran2);
            UpdatePanel();

            // Mise à jour des panels avec l'AssistantParoi de la section sélectionnée
            SectionEcran section = GetSelectedSection();
            if (section != null)
                UpdateWizardsPanelsFromSource(section.AssistantParoi);
        }

        private void tabSelectionEcran_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            _CurrentDonneesEcran = ((tabSelectionEcran.SelectedTabPageIndex == 0) ? _TempDonneesEcran1 : _TempDonneesEcran2);
            UpdatePanel();

            // Mise à jour des panels avec l'AssistantParoi de la section sélectionnée
            SectionEcran section = GetSelectedSection();
            if (section != null)
                UpdateWizardsPanelsFromSource(section.AssistantParoi);
        }

        private void btnCopyGeometry_Click(object sender, EventArgs e)
        {
            string messageKey;
            Project.EnumEcran sourceEcran;
            Project.EnumEcran destinationEcran;
            // The copy always goes into the screen being viewed: on tab 0, screen 2 is copied into
            // screen 1, and the reverse on tab 1.
            if(tabSelectionEcran.SelectedTabPageIndex == 0)
            {
                messageKey = "DefinitionCouchesSolForm.CopyGeometry2to1";
                sourceEcran = Project.EnumEcran.Ecran2;
                destinationEcran = Project.EnumEcran.Ecran1;
            }
            else
            {
                messageKey = "DefinitionCouchesSolForm.CopyGeometry1to2";
                sourceEcran = Project.EnumEcran.Ecran1;
                destinationEcran = Project.EnumEcran.Ecran2;
            }

            if (Tools.ShowMessageBox(TSLocalizer.Instance[messageKey, LocalizedGroup.Messages], MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                CopyGeometry(sourceEcran, destinationEcran);

                // Mise à jour des affichages
                UpdatePanel();
            }
        }

        private void CopyGeometry(Project.EnumEcran source, Project.EnumEcran destination)
        {
            ProprietesEcran sourceEcranProprietes = (source == Project.EnumEcran.Ecran1) ? _TempDonneesEcran1 : _TempDonneesEcran2;
            ProprietesEcran destinationEcranProprietes = (destination == Project.EnumEcran.Ecran1) ? _TempDonneesEcran1 : _TempDonneesEcran2;

            // On contrôle l'intégrité des données de l'écran source
            if (!sourceEcranProprietes.CheckIntegrity())
                Tools.ShowMessageBox(TSLocalizer.Instance["DefinitionCouchesSolForm.CopyGemotetryImpossible", LocalizedGroup.Erreurs], MessageBoxButtons.OK);
            else
            {
                // On copie les propriétés de l'écran source dans la destination
                destinationEcranProprietes.CopyFrom(sourceEcranProprietes);
            }
        }
        #endregion
    }
}
