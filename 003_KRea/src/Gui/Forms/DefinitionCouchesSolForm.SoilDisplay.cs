/*
 * Shows and edits the project's soil layers. A grid (ctlCoucheList) holds the soils in
 * ListeSolsEnCours, and LoadDataFromSoil copies one soil into the detail inputs. A second soil
 * grid (ctlBddSolList) shows each row's parameters in a hover tooltip. AfficheMasqueControl sets
 * which inputs are visible from the project options and which are enabled from the selected soil's
 * paramAvances flag; it runs again after a soil is loaded or that flag changes. IsFormLoading is
 * raised while inputs are filled, so change handlers do not flag a pending save, and tab switches,
 * geometry copies and turning off advanced parameters all refresh through OnDataUpdated on the
 * shared view model.
 */
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Gui.ViewModels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace KRea.Gui.Forms
{
    public partial class DefinitionCouchesSolForm : DialogForm, IEventSink<ViewModel>
    {
        /// <summary>
        /// Builds a per-row super tooltip for the ctlBddSolList grid: it hit-tests the mouse
        /// position and, for a Soil row, lists that soil's parameters under its name; other
        /// controls and positions outside a row get no tooltip info.
        /// </summary>
        private void kReaToolTip_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl == ctlBddSolListControl)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = ctlBddSolList.CalcHitInfo(e.ControlMousePosition);
                // Only a hit inside a data row produces a tooltip; headers, empty space and other
                // areas leave e.Info unset.
                if (info.InRow)
                {
                    DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
                    object row = ctlBddSolList.GetRow(info.RowHandle);
                    // If the row is not a Soil, args stays empty and the tooltip below is still
                    // set up from it.
                    if (row != null && row is Soil)
                    {
                        string sContent = string.Empty;
                        // Items are laid out two per line: a line opens with "\r\n" and its second
                        // item follows after this tab string, e.g. "Gamma = ..." then three tabs
                        // then "GammaD = ...".
                        string strTab = "\t\t\t";
                        Soil sol = (Soil)row;

                        args.Title.Text = sol.Nom;

                        // Each caption reuses the localized column header of the matching
                        // ctlCoucheList column, so tooltip labels read the same as the grid
                        // headers.
                        sContent += string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColGamma", LocalizedGroup.Controls], sol.PoidsVolumiqueHumide.DisplayValueAndUnit);
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColGammaD", LocalizedGroup.Controls], sol.PoidsVolumiqueDejauge.DisplayValueAndUnit);
                        sContent += string.Format("\r\n{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColPhi", LocalizedGroup.Controls], sol.AngleFrottement.DisplayValueAndUnit);
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColC", LocalizedGroup.Controls], sol.Cohesion.DisplayValueAndUnit);
                        sContent += string.Format("\r\n{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColDc", LocalizedGroup.Controls], sol.IncrementCohesion.DisplayValueAndUnit);
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColDeltaAPhi", LocalizedGroup.Controls], sol.ObliquiteContraintePoussee.DisplayValueAndUnit);
                        sContent += string.Format("\r\n{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColDeltaPPhi", LocalizedGroup.Controls], sol.ObliquiteContrainteButee.DisplayValueAndUnit);
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColK0", LocalizedGroup.Controls], sol.CoefficientPousseeTerreRepos.DisplayValueAndUnit);
                        sContent += string.Format("\r\n{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKaGamma", LocalizedGroup.Controls], sol.CoefficientPousseeActiveHorizontale.DisplayValueAndUnit);
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKpGamma", LocalizedGroup.Controls], sol.CoefficientPousseePassiveHorizontale.DisplayValueAndUnit);
                        sContent += string.Format("\r\n{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKd", LocalizedGroup.Controls], sol.CoefficientDecompression.DisplayValueAndUnit);
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKr", LocalizedGroup.Controls], sol.CoefficientRecompression.DisplayValueAndUnit);
                        sContent += string.Format("\r\n{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKac", LocalizedGroup.Controls], sol.CoefficientPousseeAppliqueCohesion.DisplayValueAndUnit);
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKpc", LocalizedGroup.Controls], sol.CoefficientButeeAppliqueCohesion.DisplayValueAndUnit);
                        sContent += string.Format("\r\n{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKh", LocalizedGroup.Controls], sol.CoefficientReactionHorizontal.DisplayValueAndUnit);
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColDkh", LocalizedGroup.Controls], sol.IncrementCoefficientReactionHorizontalProf.DisplayValueAndUnit);
                        // This and the next item are appended with tabs and no new line, so the
                        // last line carries four items: Kh, Dkh, KaMin and PLim.
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColKaMin", LocalizedGroup.Controls], sol.CoefficientPousseeMinimale.DisplayValueAndUnit);
                        sContent += strTab + string.Format("{0} = {1}", Project.Localizer["DefinitionCouchesSolForm.Control.ctlCoucheList.ctlColPLim", LocalizedGroup.Controls], sol.PressionLimite.DisplayValueAndUnit);
                        args.Contents.Text = sContent;
                    }
                    // The tooltip info is built for any hit inside a row, whether or not the
                    // content above was filled.
                    e.Info = new DevExpress.Utils.ToolTipControlInfo();
                    // The key combines the hit area and row handle, so moving to a different row
                    // gives a different key and a tooltip for that row.
                    e.Info.Object = info.HitTest.ToString() + info.RowHandle.ToString();
                    e.Info.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
                    e.Info.SuperTip = new DevExpress.Utils.SuperToolTip();
                    e.Info.SuperTip.Setup(args);
                }
            }
        }
		/// <summary>
		/// Toggles the selected soil's advanced parameters. An unchecked box is treated as a
		/// request to turn them on, which happens with no prompt. A checked box on a soil that has
		/// them asks for confirmation before DesactiveParametreAvances runs.
		/// </summary>
		private void chkParamAvances_Click(object sender, EventArgs e)
        {
            Soil sol = GetSelectedSoil();
            // With no soil selected in ctlCoucheList the click changes nothing, not even the
            // enabled state of the inputs.
            if (sol != null)
            {
                if (!chkParamAvances.Checked)
                {
                    sol.paramAvances = true;
                }
                else
                {
                    // If the user answers No, the soil keeps paramAvances and AfficheMasqueControl
                    // below re-applies the enabled state from it.
                    if (sol.paramAvances==true)
                    {
                        
                        if (MessageBox.Show(Project.Localizer["DefinitionCouchesSolForm.AdvancedParametersMessage", LocalizedGroup.Messages],
                            Project.Localizer["DefinitionCouchesSolForm.AdvancedParametersTitle", LocalizedGroup.Messages],
                            MessageBoxButtons.YesNo)==DialogResult.Yes)
                        {
                            sol.DesactiveParametreAvances();
                            // A refresh is only requested when parameters were actually disabled,
                            // since DesactiveParametreAvances changes soil values the grid and
                            // panel must show again.
                            OnDataUpdated(viewModel);
                        }
                    }
                }
                // Runs on every path with a selected soil so the input enablement matches the
                // soil's paramAvances after the click.
                AfficheMasqueControl();
            }
        }
        /// <summary>
        /// Both the tab click and the page change refresh the view model's data, so the shown soils
        /// follow the selected screen.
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
        /// Visibility depends only on project options: the geometry copy button appears only for
        /// two-screen projects, the behavior inputs only when ELU checks are on, and the vertical
        /// and tip inputs only for 3D projects. Enablement depends on the soil selected in
        /// ctlCoucheList; when none is selected, enablement is left as it was.
        /// </summary>
        private void AfficheMasqueControl()
        {
            btnCopyGeometry.Visible = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;

            gbxBehaviorPanel.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
            ctlColBehavior.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;

            bool bFondation = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D;
            txtCoefficientReactionVertical.Visible = bFondation;
            txtPressionVerticalLimite.Visible = bFondation;
            txtRaideurPointe.Visible = bFondation;
            txtChargeLimitePoint.Visible = bFondation;
            this.chkDecollementInterdit.Visible = bFondation;

            // The validation info label is shown exactly when the foundation inputs are hidden.
            this.lblInfoValidation.Visible = !bFondation;

            Soil sol = GetSelectedSoil();
            if (sol != null)
            {
                this.txtCoefDecompression.Enabled = sol.paramAvances;
                this.txtCoefRecompression.Enabled = sol.paramAvances;
                this.txtkamin.Enabled = sol.paramAvances;
                this.txtIncrementCohesion.Enabled = sol.paramAvances;
                this.txtIncrementReaction.Enabled = sol.paramAvances;
                this.txtPmax.Enabled = sol.paramAvances;
                // For the Pieu_cyc program the friction angle can be edited only for soils whose
                // Behavior is Normal.
                if (Configuration.ProgramName == Configuration.EnumProgram.Pieu_cyc)
                    this.txtAngleFrottement.Enabled = sol.Behavior == EnumSoilBehavior.Normal;

                this.txtCoefficientReactionVertical.Enabled = sol.paramAvances;
                this.txtPressionVerticalLimite.Enabled = sol.paramAvances;
                this.txtChargeLimitePoint.Enabled = sol.paramAvances;
                this.chkDecollementInterdit.Enabled = sol.paramAvances;
                this.lblInfoValidation.Enabled = sol.paramAvances;
            }
        }
        /// <summary>
        /// Returns the soil of the first selected row in ctlCoucheList, or null when nothing is
        /// selected or that row has no object.
        /// </summary>
        private Soil GetSelectedSoil()
        {
            var index = ctlCoucheList.GetSelectedRows();
            if (index != null && index.Length > 0)
            {
                if (ctlCoucheList.GetRow(index[0]) != null)
                    return (Soil)ctlCoucheList.GetRow(index[0]);
            }
            return null;
        }
        /// <summary>
        /// Same lookup as GetSelectedSoil, applied to the ctlBddSolList grid.
        /// </summary>
        private Soil GetSelectedBddSoil()
        {
            var index = ctlBddSolList.GetSelectedRows();
            if (index != null && index.Length > 0)
            {
                if (ctlBddSolList.GetRow(index[0]) != null)
                    return (Soil)ctlBddSolList.GetRow(index[0]);
            }
            return null;
        }
        /// <summary>
        /// Focuses the grid row whose soil has the same Identifiant. The position in
        /// ListeSolsEnCours is used as the row handle, which holds because ChargeGridControl loads
        /// the grid in that order. If no soil matches, the focus is unchanged.
        /// </summary>
        private void SelectSoil(Soil soil)
        {
            int index = 0;
            foreach (Soil item in this.viewModel.ListeSolsEnCours)
            {
                if (item.Identifiant == soil.Identifiant)
                {
                    this.ctlCoucheList.FocusedRowHandle = index;
                    break;
                }
                index++;
            }
        }
        /// <summary>
        /// Fills the behavior combo from EnumSoilBehavior, shows the screen tabs only for
        /// two-screen projects and subscribes this form as an event sink of viewModel.
        /// </summary>
        private void InitPanel()
        {
            GuiTools.CreateComboBoxFromEnum(typeof(EnumSoilBehavior), this.cmbBehavior, null, null);
            this.tabSelectionEcran.Visible = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;

            Tools.SubscribeSinkToSource<ViewModel>(this, this.viewModel);
        }
        /// <summary>
        /// Copies ListeSolsEnCours into a new BindingList on each call, so rows added or removed in
        /// the grid do not change the view model's list. The Soil objects are shared, so edits to a
        /// row's soil reach the view model's soil.
        /// </summary>
        private void ChargeGridControl()
        {
            BindingList<Soil> liste = new BindingList<Soil>();
            foreach (Soil sol in this.viewModel.ListeSolsEnCours)
            {
                liste.Add(sol);
            }
            ctlCoucheListControl.DataSource = liste;
        }
        public override void LocalizerPostTreatment()
        {
        }
        /// <summary>
        /// Fills the detail panel from sol, or clears it when sol is null. IsFormLoading stays
        /// raised while the inputs are set, so their change handlers see a load and not a user
        /// edit.
        /// </summary>
        private void LoadDataFromSoil(Soil sol, bool isSolFromDB)
        {
            IsFormLoading = true;
            if (sol == null)
            {
                this.ClearDataSoil();

            }
            else
            {
                // CheckIntegrity runs before any value is read, so the inputs show the soil as
                // checked against the active project.
                sol.CheckIntegrity(Project.ActiveProject, null, false);

                if (string.IsNullOrEmpty(sol.Nom))
                    txtNom.SetError("DefinitionCouchesSolForm.NomSol");
                else
                    txtNom.SetError("");

                // A null Nom is shown as an empty name.
                txtNom.Text = (sol.Nom ?? string.Empty).Trim();
                // For a soil coming from the soil base, the current color and top-of-layer level
                // are kept, because these values belong to the project layer.
                if (!isSolFromDB)
                {
                    // La couleur est récupérée à partir du tableau Couleur existant, pas de la BDD
                    colorPickEdit.Color = sol.Couleur;
                    btnColorPickEdit.Invalidate();
                    txtNiveauToitCouche.SetValueFromSource(sol.NiveauToitCouche, false);
                }
                txtPoidsVolumiqueHumide.SetValueFromSource(sol.PoidsVolumiqueHumide, false);
                txtPoidsVolumiqueDejauge.SetValueFromSource(sol.PoidsVolumiqueDejauge, false);
                txtAngleFrottement.SetValueFromSource(sol.AngleFrottement, false);
                txtCohesion.SetValueFromSource(sol.Cohesion, false);
                cmbBehavior.SelectedItemValue= sol.Behavior;
                this.txtIncrementCohesion.SetValueFromSource(sol.IncrementCohesion, false);
                this.txtObliquiteButee.SetValueFromSource(sol.ObliquiteContrainteButee, false);
                this.txtObliquitePoussee.SetValueFromSource(sol.ObliquiteContraintePoussee, false);
                this.txtCoefPousseeTerre.SetValueFromSource(sol.CoefficientPousseeTerreRepos, false);
                this.txtCoefDecompression.SetValueFromSource(sol.CoefficientDecompression, false);
                this.txtCoefRecompression.SetValueFromSource(sol.CoefficientRecompression, false);
                this.txtCoefPousseeActive.SetValueFromSource(sol.CoefficientPousseeActiveHorizontale, false);
                this.txtCoefPousseePassive.SetValueFromSource(sol.CoefficientPousseePassiveHorizontale, false);
                this.txtCoefPousseeCohesion.SetValueFromSource(sol.CoefficientPousseeAppliqueCohesion, false);
                this.txtCoefButeeCohesion.SetValueFromSource(sol.CoefficientButeeAppliqueCohesion, false);
                this.txtCoefReaction.SetValueFromSource(sol.CoefficientReactionHorizontal, false);
                this.txtIncrementReaction.SetValueFromSource(sol.IncrementCoefficientReactionHorizontalProf, false);
                this.txtPmax.SetValueFromSource(sol.PressionLimite, false);
                this.txtPressionVerticalLimite.SetValueFromSource(sol.PressionLimiteVerticale, false);
                this.txtkamin.SetValueFromSource(sol.CoefficientPousseeMinimale, false);
                this.chkParamAvances.Checked = sol.paramAvances;
                this.txtCoefficientReactionVertical.SetValueFromSource(sol.CoefficientReactionVertical, false);
                this.txtRaideurPointe.SetValueFromSource(sol.RaideurPointe, false);
                this.txtChargeLimitePoint.SetValueFromSource(sol.ChargeLimitePointe, false);
                this.chkDecollementInterdit.Checked=sol.DecollementPiedInterdit;

                // AfficheMasqueControl reads the soil selected in ctlCoucheList, not sol, so
                // enablement follows the grid selection.
                AfficheMasqueControl();
                IsFormLoading = false;
            }
        }

        /// <summary>
        /// Blanks every detail input and resets the behavior to Normal and the no-lift-off box to
        /// unchecked; it is the null-soil path of LoadDataFromSoil.
        /// </summary>
        private void ClearDataSoil()
        {
            txtNom.Text = string.Empty;
            colorPickEdit.Color = System.Drawing.Color.Empty;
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
            cmbBehavior.SelectedItemValue= EnumSoilBehavior.Normal;
            chkDecollementInterdit.Checked = false;
        }

        /// <summary>
        /// Copies the soil geometry between the two screens after confirmation. With the first tab
        /// selected the copy goes from Ecran1 to Ecran2, otherwise from Ecran2 to Ecran1, and each
        /// direction shows its own localized question.
        /// </summary>
        private void kReaButton1_Click(object sender, EventArgs e)
        {
            string message;
            Project.EnumEcran source;
            Project.EnumEcran cible;
            if (tabSelectionEcran.SelectedTabPageIndex == 0)
            {
                message = "DefinitionCouchesSolForm.CopyGeometry2to1";
                source = Project.EnumEcran.Ecran1;
                cible = Project.EnumEcran.Ecran2;
            }
            else
            {
                message = "DefinitionCouchesSolForm.CopyGeometry1to2";
                source = Project.EnumEcran.Ecran2;
                cible = Project.EnumEcran.Ecran1;
            }

            if (Customizer.ShowMessageBox(Project.Localizer[message, LocalizedGroup.Messages], MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                // The copy is done in the view model, then OnDataUpdated refreshes the form so the
                // target screen's soils are shown.
                viewModel.CommandCopyGeometry(source, cible);
                OnDataUpdated(viewModel);
            }
        }

        #region Gestion des modifications

        /// <summary>
        /// Flags unsaved changes when the no-lift-off box is clicked, unless the click comes from
        /// LoadDataFromSoil setting the box.
        /// </summary>
        private void chkDecollement_click(object sender, EventArgs e)
        {
            if (!IsFormLoading)
                FireNeedSaveTo();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Frees the designer components container when disposing from code, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
