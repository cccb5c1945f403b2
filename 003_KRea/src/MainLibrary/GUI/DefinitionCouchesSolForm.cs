/*
 * Drives the soil-layer editing dialog. It binds a DefinitionCouchesSolFormVM to a grid of layers,
 * a detail panel for the layer being edited, and a side list of soils read from ExternalDataSoils.
 * Data comes in through OnDataUpdated, which checks the view model, picks the wall that matches
 * the selected tab, rebuilds the grid and fills the fields from AssistantSolEnCours.soilToEdit.
 * Data goes back through OnSaveToData, which writes the field text into that soil, resets
 * dependent coefficients when φ, c, δa/φ or δp/φ change, and re-sorts the layers. Most buttons run
 * one view-model or assistant command and then call OnDataUpdated, so the screen is always redrawn
 * from the model rather than patched in place.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.GUI.General_class;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes.Project;
using KRea.MainLibrary.ViewModels;

using KRea.MainLibrary.Classes;


namespace KRea.MainLibrary.GUI
{
    public partial class DefinitionCouchesSolForm : DialogForm, IEventSink<ViewModel>
    {
        #region variables privees

        /// <summary>
        /// View model given to the constructor; every handler reads and commands this instance, and
        /// OnDataUpdated is called with it after each change.
        /// </summary>
        private DefinitionCouchesSolFormVM viewModel;
        /// <summary>
        /// Width in pixels added to or removed from the form when the soil database panel is shown
        /// or hidden; it matches the 220-pixel absolute second column of ctlTableLayout.
        /// </summary>
        private int _BddAssistantWidth = 220;
        /// <summary>
        /// Raised only while btnTransfert_Click pushes database values into the form, so
        /// OnSaveToData does not treat those imported values as user edits that require a
        /// coefficient reset.
        /// </summary>
        bool _HasClickImportDataSoil = false;
        #endregion

        #region constructeur

        /// <summary>
        /// The order matters: the designer controls must exist before handlers are attached,
        /// InitPanel subscribes this sink to the view model, and the final OnDataUpdated fills grid
        /// and fields from the view model.
        /// </summary>
        public DefinitionCouchesSolForm(DefinitionCouchesSolFormVM defCoucheSolVM)
        {
            viewModel = defCoucheSolVM;

            InitializeComponent();

            //handler quand le viewmodel change
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            InitPanel();

            ChargeGridControl();

            OnDataUpdated(viewModel);
        }

        #endregion

        #region Gestion des datas


        /// <summary>
        /// Refreshes the whole dialog from the view model. IsFormLoading stays raised during the
        /// refresh so field updates made here are flagged as loading.
        /// </summary>
        public void OnDataUpdated(ViewModel sourceVM)
        {
            IsFormLoading = true;

            DefinitionCouchesSolFormVM formVM = (DefinitionCouchesSolFormVM)sourceVM;

            // Integrity is checked on the form model and on the current soil assistant before
            // anything is shown, so the fields and tab icons reflect up-to-date validation.
            formVM.CheckIntegrity();

            formVM.AssistantSolEnCours.CheckIntegrity();

            // Tab index 0 maps to Ecran1 and any other index maps to Ecran2; switching first makes
            // ListeSolsEnCours and soilToEdit refer to the wall being shown.
            formVM.CommandSwitchToWall((tabSelectionEcran.SelectedTabPageIndex == 0) ? EnumEcran.Ecran1 : EnumEcran.Ecran2);

            txtZw.SetValueFromSource(formVM.NiveauPhreatiqueEnCours);

            // The grid must be rebuilt before SelectSoil, because SelectSoil turns a list position
            // into a row handle.
            ChargeGridControl();

            SelectSoil(formVM.AssistantSolEnCours.soilToEdit);

            LoadDataFromSoil(formVM.AssistantSolEnCours.soilToEdit, false);

            // Only double-wall projects show tab icons. Image 0 of validationImageCollection is
            // the OK icon and image 1 is the KO icon, so a wall that fails IsValidEcran shows the
            // KO icon.
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                tabSelectionEcran.TabPages[0].ImageIndex = formVM.IsValidEcran(EnumEcran.Ecran1) ? 0 : 1;
                tabSelectionEcran.TabPages[1].ImageIndex = formVM.IsValidEcran(EnumEcran.Ecran2) ? 0 : 1;
            }

            AfficheMasqueControl();

            IsFormLoading = false;
        }

        /// <summary>
        /// Writes the editor fields into soilToEdit and the water level into the view model; when
        /// no soil is being edited, only the water level is saved.
        /// </summary>
        public void OnSaveToData(ViewModel sourceVM)
        {
            DefinitionCouchesSolFormVM formVM = (DefinitionCouchesSolFormVM)sourceVM;

            //sauve les donnees location
            formVM.NiveauPhreatiqueEnCours.SaveInputValue(txtZw.Text);

            //recupere les donnees inputs 
            Soil soil = formVM.AssistantSolEnCours.soilToEdit;
            // Each SaveInputValue stores the raw text, so conversion and checking stay inside the
            // Data objects.
            if (soil != null)
            {
                soil.Nom = txtNom.Text.Trim();
                soil.Couleur = colorPickEdit.Color;
                soil.NiveauToitCouche.SaveInputValue(txtNiveauToitCouche.Text);
                soil.PoidsVolumiqueHumide.SaveInputValue(txtPoidsVolumiqueHumide.Text);
                soil.PoidsVolumiqueDejauge.SaveInputValue(txtPoidsVolumiqueDejauge.Text);
                soil.AngleFrottement.SaveInputValue(txtAngleFrottement.Text);
                soil.Cohesion.SaveInputValue(txtCohesion.Text);
                soil.ObliquiteContrainteButee.SaveInputValue(txtObliquiteButee.Text);
                soil.ObliquiteContraintePoussee.SaveInputValue(txtObliquitePoussee.Text);
                soil.CoefficientPousseeTerreRepos.SaveInputValue(txtCoefPousseeTerre.Text);
                soil.CoefficientPousseeActiveHorizontale.SaveInputValue(txtCoefPousseeActive.Text);
                soil.CoefficientPousseePassiveHorizontale.SaveInputValue(txtCoefPousseePassive.Text);
                soil.CoefficientPousseeAppliqueCohesion.SaveInputValue(txtCoefPousseeCohesion.Text);
                soil.CoefficientButeeAppliqueCohesion.SaveInputValue(txtCoefButeeCohesion.Text);
                soil.CoefficientReactionHorizontal.SaveInputValue(txtCoefReaction.Text);

                // The six advanced values are read from their fields only when the box is checked.
                // Otherwise kd and kr are both taken from the k0 field, so kd = kr = k0.
                if (chkParamAvances.Checked)
                {
                    soil.IncrementCohesion.SaveInputValue(txtIncrementCohesion.Text);
                    soil.IncrementCoefficientReactionHorizontalProf.SaveInputValue(txtIncrementReaction.Text);
                    soil.PressionLimite.SaveInputValue(txtPmax.Text);
                    soil.CoefficientPousseeMinimale.SaveInputValue(txtkamin.Text);
                    soil.CoefficientDecompression.SaveInputValue(txtCoefDecompression.Text);
                    soil.CoefficientRecompression.SaveInputValue(txtCoefRecompression.Text);
                }
                else
                {
                    soil.CoefficientDecompression.SaveInputValue(txtCoefPousseeTerre.Text);
                    soil.CoefficientRecompression.SaveInputValue(txtCoefPousseeTerre.Text);
                }

                //recalcule des coefficients ka kp
                Data valAnnulationAssistantKayKpy;
                // The out value is compared with the value the Data object now holds. If it is
                // present and differs, and the change did not come from a database transfer, a
                // change of φ clears the ka/kp and reaction coefficients.
                soil.AngleFrottement.TrySetValueFromDisplay(txtAngleFrottement.Text, out valAnnulationAssistantKayKpy);
                {
                    if (!Data.IsNullOrVoid(valAnnulationAssistantKayKpy))
                    {
                        if (!_HasClickImportDataSoil && valAnnulationAssistantKayKpy.Value != soil.AngleFrottement.Value)
                        {
                            soil.ResetCoefficients();
                            soil.ResetCoefficientReaction();
                        }
                    }
                }

                //recalcule des coefficients ka kp si c change de valeur
                soil.Cohesion.TrySetValueFromDisplay(txtCohesion.Text, out valAnnulationAssistantKayKpy);

                // A change of cohesion clears only the cohesion coefficients (kac/kpc) and the
                // reaction coefficient; ka/kp are kept.
                if (!Data.IsNullOrVoid(valAnnulationAssistantKayKpy))
                {
                    if (!_HasClickImportDataSoil && valAnnulationAssistantKayKpy.Value != soil.Cohesion.Value)
                    {
                        soil.ResetCoefficientsCohesion();
                        soil.ResetCoefficientReaction();
                    }
                }


                //recalcule des coefficients ka kp si delta-a-phi change de valeur
                soil.ObliquiteContraintePoussee.TrySetValueFromDisplay(txtObliquitePoussee.Text, out valAnnulationAssistantKayKpy);
                // A change of δa/φ clears both the ka/kp and the cohesion coefficients, but leaves
                // the reaction coefficient as it is.
                if (!Data.IsNullOrVoid(valAnnulationAssistantKayKpy))
                {
                    if (!_HasClickImportDataSoil && valAnnulationAssistantKayKpy.Value != soil.ObliquiteContraintePoussee.Value)
                    {
                        soil.ResetCoefficients();
                        soil.ResetCoefficientsCohesion();
                    }
                }

                //recalcule des coefficients ka kp si delta-p-phi change de valeur
                soil.ObliquiteContrainteButee.TrySetValueFromDisplay(txtObliquiteButee.Text, out valAnnulationAssistantKayKpy);
                // δp/φ follows the same rule as δa/φ.
                if (!Data.IsNullOrVoid(valAnnulationAssistantKayKpy))
                    if (!_HasClickImportDataSoil && valAnnulationAssistantKayKpy.Value != soil.ObliquiteContrainteButee.Value)
                    {
                        soil.ResetCoefficients();
                        soil.ResetCoefficientsCohesion();
                    }
            }

            //trie de  la liste pour remonter les couches dans la grid 
            formVM.ListeSolsEnCours.Sort(Soil.CompareSoilDataByNiveauToit);
        }

        /// <summary>
        /// Detaches this sink from the given view model through Tools, reversing the subscription
        /// made in InitPanel.
        /// </summary>
        public void OnShallUnsubscribe(ViewModel vModel)
        {
            Tools.UnSubscribeSinkFromSource(this, vModel);
        }

        #endregion

        #region Gestion des evenements

        /// <summary>
        /// Each coefficient button below follows the same pattern: run one assistant command on the
        /// current soil, then redraw everything from the view model.
        /// </summary>
        private void btnK0_Click(object sender, EventArgs e)
        {
            viewModel.AssistantSolEnCours.CommandAssistantK0();

            OnDataUpdated(viewModel);
        }

        private void btnKaGammaKpGamma_Click(object sender, EventArgs e)
        {
            viewModel.AssistantSolEnCours.CommandAssistantKaYKpY();

            OnDataUpdated(viewModel);
        }

        private void btnKacKpc_Click(object sender, EventArgs e)
        {
            viewModel.AssistantSolEnCours.CommandAssistantKacKpc();

            OnDataUpdated(viewModel);
        }

        private void btnKdK0_Click(object sender, EventArgs e)
        {
            viewModel.AssistantSolEnCours.CommandAssistantKd();

            OnDataUpdated(viewModel);
        }

        private void btnKrK0_Click(object sender, EventArgs e)
        {
            viewModel.AssistantSolEnCours.CommandAssistantKr();

            OnDataUpdated(viewModel);
        }

        private void btnKh_Click(object sender, EventArgs e)
        {
            viewModel.AssistantSolEnCours.CommandAssistantKh();

            OnDataUpdated(viewModel);
        }

        private void btnAssistantsAutomatiques_Click(object sender, EventArgs e)
        {
            viewModel.AssistantSolEnCours.CommandAssistantAutomatique();

            OnDataUpdated(viewModel);
        }

        /// <summary>
        /// Toggles the database panel using its current visibility as the state.
        /// </summary>
        private void btnAfficherBddSols_Click(object sender, EventArgs e)
        {
            ShowHideBddSols(!gbxBddSols.Visible);
        }

        /// <summary>
        /// Validates the current soil through the view model and redraws, so errors or the new
        /// state appear in the grid and fields.
        /// </summary>
        private void btnValiderSol_Click(object sender, EventArgs e)
        {
            viewModel.CommandValidSoil();
            OnDataUpdated(viewModel);
        }

        /// <summary>
        /// Showing the panel widens the form by _BddAssistantWidth and gives it back its column;
        /// hiding does the reverse. Example: the form loads at 1092 pixels wide and Load hides the
        /// panel, leaving 872 pixels with a column of 0.
        /// </summary>
        void ShowHideBddSols(bool show)
        {
            if (show)
            {
                gbxBddSols.Show();
                Width += _BddAssistantWidth;
                ctlTableLayout.ColumnStyles[1].Width = _BddAssistantWidth;
                // The button caption switches between its show and hide texts through the
                // localizer, so the label always names the next action.
                btnAfficherBddSols.Text = TSLocalizer.Instance["DefinitionCouchesSolForm.Control.btnMasquerBddSols", LocalizedGroup.Controls];
            }
            else
            {
                gbxBddSols.Hide();
                Width -= _BddAssistantWidth;
                ctlTableLayout.ColumnStyles[1].Width = 0;
                btnAfficherBddSols.Text = TSLocalizer.Instance["DefinitionCouchesSolForm.Control.btnAfficherBddSols", LocalizedGroup.Controls];
            }
        }

        /// <summary>
        /// Discards the view model's pending edit before closing with Cancel.
        /// </summary>
        private void btnAnnulerQuitter_Click(object sender, EventArgs e)
        {
            viewModel.CancelEdit();

            DialogResult = DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// In a double-wall project, the first press on the first tab only moves to the second tab,
        /// which triggers a redraw through SelectedPageChanged. The dialog is validated and closed
        /// on a later press.
        /// </summary>
        private void btnValiderQuitter_Click(object sender, EventArgs e)
        {
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && tabSelectionEcran.SelectedTabPageIndex == 0)
            {
                // passage a l'ecran 2
                tabSelectionEcran.SelectedTabPageIndex = 1;
            }
            else
            {
                // on sauvegarde que si tout est ok
                if (viewModel.CheckIntegrity())
                {
                    // EndEdit and the OK result happen only when the whole view model passes its
                    // integrity check; otherwise the form is redrawn so the errors appear.
                    viewModel.EndEdit();

                    DialogResult = DialogResult.OK;

                    this.Close();
                }
                else
                {
                    OnDataUpdated(viewModel);
                }
            }
        }

        /// <summary>
        /// Creates a layer through the view model; the new soil appears once OnDataUpdated rebuilds
        /// the grid.
        /// </summary>
        private void btnNouveau_Click(object sender, EventArgs e)
        {
            viewModel.CommandNewSoil();

            OnDataUpdated(viewModel);
        }

        /// <summary>
        /// CommandDeleteSoil returns false when deletion is refused, and the localized message key
        /// then shown refers to deleting the last soil. After a deletion, the row the grid now has
        /// selected becomes the soil being edited.
        /// </summary>
        private void btnSupprimer_Click(object sender, EventArgs e)
        {
            if (viewModel.CommandDeleteSoil())
            {
                Soil soil = GetSelectedSoil();

                if (soil == null) return;

                viewModel.CommandSelectSoil(soil, false);

                OnDataUpdated(viewModel);
            }
            else
                Tools.ShowMessageBox(TSLocalizer.Instance["DefinitionCouchesSolForm.SuppressionDernierSol", LocalizedGroup.Erreurs], MessageBoxButtons.OK);
        }

        /// <summary>
        /// Makes the clicked grid row the soil being edited. The second argument of
        /// CommandSelectSoil is true here and false after a deletion.
        /// </summary>
        private void ctlCoucheList_Click(object sender, EventArgs e)
        {
            IsFormLoading = true;

            Soil sol = GetSelectedSoil();
            if (sol == null) return;

            viewModel.CommandSelectSoil(sol, true);

            OnDataUpdated(viewModel);

            IsFormLoading = false;
        }

        /// <summary>
        /// Grid setup is done on Load, after the constructor has bound the layer grid. The layer
        /// grid gets column header units from a fresh Soil, and the database panel starts hidden.
        /// </summary>
        private void DefinitionCouchesSolForm_Load(object sender, EventArgs e)
        {
            ctlCoucheListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus, false, true);
            ctlBddSolListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus, false, false);

            ChargebddSols();

            ctlCoucheList.AddDataColumnsHeaderUnit(new Soil(), 0);

            ShowHideBddSols(false);
        }

        /// <summary>
        /// Rebuilds the database grid from ExternalDataSoils.Instance.Sols; if that list is empty,
        /// the grid gets an empty BindingList instead of keeping old rows.
        /// </summary>
        private void ChargebddSols()
        {
            BindingList<Soil> bList = new BindingList<Soil>();
            if (ExternalDataSoils.Instance.Sols.Count > 0)
            {
                foreach (Soil sol in ExternalDataSoils.Instance.Sols)
                {
                    Soil newSol = new Soil();
                    newSol = sol;
                    bList.Add(newSol);
                }
            }
            ctlBddSolListControl.DataSource = bList;
        }

        /// <summary>
        /// A colour chosen in the system dialog goes into the hidden colorPickEdit, which
        /// OnSaveToData later reads. FireNeedSaveTo asks for that save right away, while a
        /// cancelled dialog changes nothing.
        /// </summary>
        private void btnColorPickEdit_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();

            DialogResult result = colorDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                colorPickEdit.Color = colorDialog.Color;
                FireNeedSaveTo();
            }
        }

        /// <summary>
        /// Paints a preview rectangle of the colour of the soil selected in the grid, drawn
        /// transparent when there is no soil or its colour is empty.
        /// </summary>
        private void btnColorPickEdit_Paint(object sender, PaintEventArgs e)
        {
            Soil soil = GetSelectedSoil();

            Color colorPreview = Color.Transparent;
            if (soil != null && !soil.Couleur.IsEmpty)
                colorPreview = soil.Couleur;

            Tools.DrawRectangleInControl(e, btnColorPickEdit, (float)0.6, (float)0.45, colorPreview);
        }

        /// <summary>
        /// Exports the grid-selected layer to the soil database, but only if it passes its own
        /// integrity check. A non-empty key returned by ExportSoil is shown as an error on the name
        /// field, and an empty key clears that error.
        /// </summary>
        private void btnAjout_Click(object sender, EventArgs e)
        {
            Soil sol = GetSelectedSoil();
            if (sol == null) return;

            if (!sol.CheckIntegrity(null, false))
            {
                Tools.ShowMessageBox(TSLocalizer.Instance["CommonErrors.SolEnErreurAvantAjoutBdd", LocalizedGroup.Erreurs], MessageBoxButtons.OK);
            }
            else
            {
                string nomParam = ExternalDataSoils.Instance.ExportSoil(sol);
                if (!string.IsNullOrEmpty(nomParam))
                    txtNom.SetError(TSLocalizer.Instance[nomParam, LocalizedGroup.Messages]);
                else
                    txtNom.SetError(string.Empty);

                // Reloads the side list so it shows the exported soil.
                ChargebddSols();
            }
        }

        /// <summary>
        /// Copies the selected database soil into the editor fields, keeping the current colour and
        /// top level, then asks for a save while _HasClickImportDataSoil is raised. The flag is
        /// lowered straight after, so later manual edits still cause resets.
        /// </summary>
        private void btnTransfert_Click(object sender, EventArgs e)
        {
            Soil sol = GetSelectedBddSoil();

            if (sol != null)
            {
                LoadDataFromSoil(sol, true);
                _HasClickImportDataSoil = true;
                FireNeedSaveTo();
                _HasClickImportDataSoil = false;
            }
        }

        /// <summary>
        /// After the user confirms, removes the selected soil from the shared ExternalDataSoils
        /// list and redraws the side grid; answering No, or having no selection, leaves the list
        /// unchanged.
        /// </summary>
        private void btnSupprimerSol_Click(object sender, EventArgs e)
        {
            if (Tools.ShowMessageBox(TSLocalizer.Instance["DefinitionCouchesSolForm.ConfirmSupprimerSolBDD", LocalizedGroup.Messages], MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            Soil soil = GetSelectedBddSoil();

            if (soil != null)
            {
                ExternalDataSoils.Instance.Sols.Remove(soil);
                ChargebddSols();
            }
        }

        /// <summary>
        /// Sets ka and kp with the KeriselAbsi assistant for the layer selected in the grid:
        /// defaults come from φ with δa/φ for ka and δp/φ for kp. The retained horizontal values
        /// for the weighted active and passive cases are written to kaγ and kpγ.
        /// </summary>
        private void btnKA_Click(object sender, EventArgs e)
        {
            Soil sol = GetSelectedSoil();

            if (sol == null) return;

            sol.AssistantKayKpy.AssistantKeriselAbsi.AssistantKa.setDefautValuesForAutomaticWizard(sol.AngleFrottement, sol.ObliquiteContraintePoussee);
            sol.AssistantKayKpy.AssistantKeriselAbsi.AssistantKp.setDefautValuesForAutomaticWizard(sol.AngleFrottement, sol.ObliquiteContrainteButee);
            sol.CoefficientPousseePassiveHorizontale.Value = sol.AssistantKayKpy.AssistantKeriselAbsi.GetValeurRetenueHorizontale(AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant).Value;
            sol.CoefficientPousseeActiveHorizontale.Value = sol.AssistantKayKpy.AssistantKeriselAbsi.GetValeurRetenueHorizontale(
                    AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant).Value;
            // Marks both assistants as KeriselAbsi so the soil records which assistant produced
            // these values.
            sol.AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
            sol.AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;

            OnDataUpdated(viewModel);
        }

        /// <summary>
        /// Builds a tooltip only for rows of the database grid, listing the soil's main properties
        /// in two tab-separated columns with the soil name as title.
        /// </summary>
        private void kReaToolTip_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != ctlBddSolListControl) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = ctlBddSolList.CalcHitInfo(e.ControlMousePosition);

            if (!hitInfo.InRow) return;

            SuperToolTipSetupArgs superTipSetupArgs = new SuperToolTipSetupArgs();

            object row = ctlBddSolList.GetRow(hitInfo.RowHandle);
            if (row != null && row is Soil)
            {
                string textinfo = string.Empty;
                string tab = "\t\t\t"; ;
                Soil sol = (Soil)row;

                superTipSetupArgs.Title.Text = sol.Nom;

                // Labels reuse the localized layer-grid column captions, so the tooltip uses the
                // same symbols as the layer grid.
                textinfo += string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColGamma", LocalizedGroup.Controls], sol.PoidsVolumiqueHumide.DisplayValueAndUnit);
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColGammaD", LocalizedGroup.Controls], sol.PoidsVolumiqueDejauge.DisplayValueAndUnit);

                textinfo += string.Format("\r\n{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColPhi", LocalizedGroup.Controls], sol.AngleFrottement.DisplayValueAndUnit);
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColC", LocalizedGroup.Controls], sol.Cohesion.DisplayValueAndUnit);

                textinfo += string.Format("\r\n{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColDc", LocalizedGroup.Controls], sol.IncrementCohesion.DisplayValueAndUnit);
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColDeltaAPhi", LocalizedGroup.Controls], sol.ObliquiteContraintePoussee.DisplayValueAndUnit);

                textinfo += string.Format("\r\n{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColDeltaPPhi", LocalizedGroup.Controls], sol.ObliquiteContrainteButee.DisplayValueAndUnit);
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColK0", LocalizedGroup.Controls], sol.CoefficientPousseeTerreRepos.DisplayValueAndUnit);

                textinfo += string.Format("\r\n{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKaGamma", LocalizedGroup.Controls], sol.CoefficientPousseeActiveHorizontale.DisplayValueAndUnit);
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKpGamma", LocalizedGroup.Controls], sol.CoefficientPousseePassiveHorizontale.DisplayValueAndUnit);

                textinfo += string.Format("\r\n{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKd", LocalizedGroup.Controls], sol.CoefficientDecompression.DisplayValueAndUnit);
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKr", LocalizedGroup.Controls], sol.CoefficientRecompression.DisplayValueAndUnit);

                textinfo += string.Format("\r\n{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKac", LocalizedGroup.Controls], sol.CoefficientPousseeAppliqueCohesion.DisplayValueAndUnit);
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKpc", LocalizedGroup.Controls], sol.CoefficientButeeAppliqueCohesion.DisplayValueAndUnit);

                textinfo += string.Format("\r\n{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKh", LocalizedGroup.Controls], sol.CoefficientReactionHorizontal.DisplayValueAndUnit);
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColDkh", LocalizedGroup.Controls], sol.IncrementCoefficientReactionHorizontalProf.DisplayValueAndUnit);
                // kaγ,min and Pmax are added with tabs on the same line as kh and dkh, so that
                // last line has four entries.
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKaMin", LocalizedGroup.Controls], sol.CoefficientPousseeMinimale.DisplayValueAndUnit);
                textinfo += tab + string.Format("{0} = {1}", TSLocalizer.Instance["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColPLim", LocalizedGroup.Controls], sol.PressionLimite.DisplayValueAndUnit);

                superTipSetupArgs.Contents.Text = textinfo;
            }

            // The Object key joins hit test and row handle, so the tooltip is rebuilt when the
            // mouse moves to another row. A row that is not a Soil still gets a tip with empty
            // contents.
            e.Info = new DevExpress.Utils.ToolTipControlInfo();
            e.Info.Object = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
            e.Info.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;

            e.Info.SuperTip = new SuperToolTip();
            e.Info.SuperTip.Setup(superTipSetupArgs);


        }

        #endregion

        #region methodes privees

        /// <summary>
        /// The branches depend on Checked as read at click time. When it reads false, the selected
        /// soil is marked as using advanced parameters. When it reads true and the soil already
        /// uses them, the user is asked to confirm before DesactiveParametreAvances resets them.
        /// </summary>
        private void chkParamAvances_Click(object sender, EventArgs e)
        {
            Soil soil = GetSelectedSoil();


            if (soil != null)
            {
                if (!chkParamAvances.Checked)
                {
                    soil.paramAvances = true;
                }
                else
                    if (soil.paramAvances)
                    {
                        if (MessageBox.Show("Désactiver cette option va réinitialiser la valeur des paramètres avancés, voulez vous continuer ?", "Paramètres avancés", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            soil.DesactiveParametreAvances();

                            OnDataUpdated(viewModel);
                        }
                    }

                // Field enabling is updated in every case, so the six advanced inputs follow
                // soil.paramAvances.
                AfficheMasqueControl();
            }
        }

        /// <summary>
        /// Clicking a tab and changing page both redraw, so the grid and fields always show the
        /// wall of the selected tab.
        /// </summary>
        private void tabSelectionEcran_Click(object sender, EventArgs e)
        {
            OnDataUpdated(viewModel);
        }

        private void tabSelectionEcran_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            OnDataUpdated(viewModel);
        }

        /// <summary>
        /// The geometry copy button appears only in double-wall projects. The six advanced inputs
        /// are enabled according to the selected soil; with no selection, their enabled state is
        /// left unchanged.
        /// </summary>
        private void AfficheMasqueControl()
        {
            btnCopyGeometry.Visible = Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran;

            Soil soil = GetSelectedSoil();

            if (soil != null)
            {
                txtCoefDecompression.Enabled = soil.paramAvances;
                txtCoefRecompression.Enabled = soil.paramAvances;
                txtkamin.Enabled = soil.paramAvances;
                txtIncrementCohesion.Enabled = soil.paramAvances;
                txtIncrementReaction.Enabled = soil.paramAvances;
                txtPmax.Enabled = soil.paramAvances;
            }
        }

        /// <summary>
        /// Creates a soil through the view model and moves keyboard focus to the name field so the
        /// name can be typed at once.
        /// </summary>
        private void AddNewSoil()
        {
            viewModel.CommandNewSoil();
            txtNom.Select();
            txtNom.Focus();
        }

        /// <summary>
        /// Returns the first selected row of the layer grid as a Soil, or null when nothing is
        /// selected or the row has no object.
        /// </summary>
        private Soil GetSelectedSoil()
        {

            int[] rows = ctlCoucheList.GetSelectedRows();

            if (rows != null && rows.Length > 0)
                if (ctlCoucheList.GetRow(rows[0]) != null)
                    return (Soil)ctlCoucheList.GetRow(rows[0]);

            return null;
        }

        /// <summary>
        /// Same lookup as GetSelectedSoil, on the database grid.
        /// </summary>
        private Soil GetSelectedBddSoil()
        {
            int[] rows = ctlBddSolList.GetSelectedRows();

            if (rows != null && rows.Length > 0)
                if (ctlBddSolList.GetRow(rows[0]) != null)
                    return (Soil)ctlBddSolList.GetRow(rows[0]);

            return null;
        }

        /// <summary>
        /// Finds the soil by Identifiant in ListeSolsEnCours and focuses the row at the same
        /// position. This works because ChargeGridControl adds rows in list order; for example, the
        /// third soil in the list gets row handle 2. When no identifier matches, focus is left
        /// unchanged.
        /// </summary>
        private void SelectSoil(Soil soil)
        {
            int rowHandle = 0;
            foreach (Soil sol in viewModel.ListeSolsEnCours)
            {
                if (sol.Identifiant == soil.Identifiant)
                {
                    ctlCoucheList.FocusedRowHandle = rowHandle;
                    return;
                }
                rowHandle++;
            }
        }
        #endregion

        #region initialisations

        /// <summary>
        /// The screen tabs are shown only for double-wall projects. Subscribing here lets the view
        /// model notify this form through the IEventSink methods.
        /// </summary>
        void InitPanel()
        {
            //visualisation des controles suivant le type de projet
            tabSelectionEcran.Visible = Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran;

            //associe l'eventsink a la source
            Tools.SubscribeSinkToSource(this, viewModel);
        }

        /// <summary>
        /// Binds the layer grid to a new BindingList filled in the order of ListeSolsEnCours, which
        /// OnSaveToData sorts by top level.
        /// </summary>
        private void ChargeGridControl()
        {
            BindingList<Soil> bList = new BindingList<Soil>();

            foreach (Soil coucheSol in viewModel.ListeSolsEnCours)
            {
                bList.Add(coucheSol);
            }

            ctlCoucheListControl.DataSource = bList;
        }

        /// <summary>
        /// Fills the editor fields from a soil; null clears them instead. isSolFromDB is true only
        /// for a database transfer.
        /// </summary>
        void LoadDataFromSoil(Soil sol, bool isSolFromDB)
        {
            IsFormLoading = true;

            if (sol == null)
            {
                ClearDataSoil();
            }
            else
            {
                // Integrity is checked first so the Data objects carry their current error state
                // before the fields show them. An empty name puts an error on the name field.
                sol.CheckIntegrity(null, false);

                if (string.IsNullOrEmpty(sol.Nom)) txtNom.SetError("DefinitionCouchesSolForm.NomSol");
                else txtNom.SetError("");

                //si le sol vient de la base le niveau de la couche doit etre nul
                txtNom.Text = (sol.Nom ?? string.Empty).Trim();

                // For a database soil, colour and top level are not loaded, so the layer keeps the
                // ones it already has.
                if (!isSolFromDB)
                {
                    colorPickEdit.Color = sol.Couleur;
                    btnColorPickEdit.Invalidate();

                    txtNiveauToitCouche.SetValueFromSource(sol.NiveauToitCouche);
                }
                txtPoidsVolumiqueHumide.SetValueFromSource(sol.PoidsVolumiqueHumide);
                txtPoidsVolumiqueDejauge.SetValueFromSource(sol.PoidsVolumiqueDejauge);
                txtAngleFrottement.SetValueFromSource(sol.AngleFrottement);
                txtCohesion.SetValueFromSource(sol.Cohesion);
                txtIncrementCohesion.SetValueFromSource(sol.IncrementCohesion);
                txtObliquiteButee.SetValueFromSource(sol.ObliquiteContrainteButee);
                txtObliquitePoussee.SetValueFromSource(sol.ObliquiteContraintePoussee);
                txtCoefPousseeTerre.SetValueFromSource(sol.CoefficientPousseeTerreRepos);
                txtCoefDecompression.SetValueFromSource(sol.CoefficientDecompression);
                txtCoefRecompression.SetValueFromSource(sol.CoefficientRecompression);
                txtCoefPousseeActive.SetValueFromSource(sol.CoefficientPousseeActiveHorizontale);
                txtCoefPousseePassive.SetValueFromSource(sol.CoefficientPousseePassiveHorizontale);
                txtCoefPousseeCohesion.SetValueFromSource(sol.CoefficientPousseeAppliqueCohesion);
                txtCoefButeeCohesion.SetValueFromSource(sol.CoefficientButeeAppliqueCohesion);
                txtCoefReaction.SetValueFromSource(sol.CoefficientReactionHorizontal);
                txtIncrementReaction.SetValueFromSource(sol.IncrementCoefficientReactionHorizontalProf);
                txtPmax.SetValueFromSource(sol.PressionLimite);
                txtkamin.SetValueFromSource(sol.CoefficientPousseeMinimale);
                // The advanced-parameters box is set from the soil before AfficheMasqueControl
                // enables or disables the advanced fields.
                chkParamAvances.Checked = sol.paramAvances;

                AfficheMasqueControl();

                IsFormLoading = false;
            }
        }

        /// <summary>
        /// Empties every input and resets the colour to empty; the button is invalidated so its
        /// preview is repainted.
        /// </summary>
        void ClearDataSoil()
        {
            txtNom.Text = string.Empty;
            colorPickEdit.Color = Color.Empty;
            btnColorPickEdit.Invalidate();
            txtNiveauToitCouche.Text = string.Empty;
            txtPoidsVolumiqueHumide.Text = string.Empty;
            txtPoidsVolumiqueDejauge.Text = string.Empty;
            txtAngleFrottement.Text = string.Empty;
            txtCohesion.Text = string.Empty;
            txtIncrementCohesion.Text = string.Empty;
            txtObliquiteButee.Text = string.Empty;
            txtObliquitePoussee.Text = string.Empty;
            txtCoefPousseeTerre.Text = string.Empty;
            txtCoefDecompression.Text = string.Empty;
            txtCoefRecompression.Text = string.Empty;
            txtCoefPousseeActive.Text = string.Empty;
            txtCoefPousseePassive.Text = string.Empty;
            txtCoefPousseeCohesion.Text = string.Empty;
            txtCoefButeeCohesion.Text = string.Empty;
            txtCoefReaction.Text = string.Empty;
            txtIncrementReaction.Text = string.Empty;
            txtkamin.Text = string.Empty;
            txtPmax.Text = string.Empty;
        }

        #endregion

        /// <summary>
        /// Copies the geometry of the other wall into the wall of the selected tab once the user
        /// confirms. On tab 0 the copy goes from Ecran2 to Ecran1, otherwise from Ecran1 to Ecran2,
        /// and the message key names the direction.
        /// </summary>
        private void kReaButton1_Click(object sender, EventArgs e)
        {
            string messagekey;

            EnumEcran srcEcran;
            EnumEcran dstEcran;

            if (tabSelectionEcran.SelectedTabPageIndex == 0)
            {
                messagekey = "DefinitionCouchesSolForm.CopyGeometry2to1";
                srcEcran = EnumEcran.Ecran2;
                dstEcran = EnumEcran.Ecran1;
            }
            else
            {
                messagekey = "DefinitionCouchesSolForm.CopyGeometry1to2";
                srcEcran = EnumEcran.Ecran1;
                dstEcran = EnumEcran.Ecran2;
            }




            if (Tools.ShowMessageBox(TSLocalizer.Instance[messagekey, LocalizedGroup.Messages], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The form is redrawn after the copy because the wall being shown has just
                // changed.
                viewModel.CommandCopyGeometry(srcEcran, dstEcran);
                OnDataUpdated(viewModel);
            }
        }
    }
}
