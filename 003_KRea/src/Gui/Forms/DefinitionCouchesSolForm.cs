/*
 * A dialog that edits the soil layers held by a DefinitionCouchesSolFormVM. It has a grid of
 * current layers, a detail panel for the selected layer, and a collapsible panel of soils kept in
 * the ExternalDataSoils store. OnDataUpdated pushes view-model state into the controls while
 * IsFormLoading is set, and OnSaveToData reads control text back into the selected soil. Most
 * button handlers run a view-model command and then call OnDataUpdated so the controls show the
 * result. The dialog closes with OK only after the view model's integrity check passes; Cancel
 * calls CancelEdit first.
 */
using DevExpress.Data;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using static KReaBusinessLibrary.Project;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.Forms
{
  public partial class DefinitionCouchesSolForm : DialogForm, IEventSink<ViewModels.ViewModel>
  {
    /// <summary>
    /// The view model received by the constructor, which every button handler commands.
    /// OnDataUpdated and OnSaveToData declare a local with the same name, cast from their
    /// parameter, and use that local instead of this field.
    /// </summary>
    private readonly ViewModels.DefinitionCouchesSolFormVM viewModel;

    /// <summary>
    /// Minimum client size while the soil-store panel is hidden. ShowHideBddSols raises the minimum
    /// width by _BddAssistantWidth while the panel is shown, for example 855 + 220 = 1075.
    /// </summary>
    private const int minimumWidth = 855;
    private const int minimumHeight = 700;

    private KReaGroupBox gbxDefinitionCouchesSol;
    private KReaLabel lblInfoValidation;
    private KReaButton btnAfficherBddSols;
    private KReaButton btnAnnulerQuitter;
    private KReaButton btnValiderQuitter;
    private KReaGroupBox gbxCaracteristiquesCouche;
    private KReaLabel lblNiveauPhreatique;
    private KReaButton btnSupprimer;
    private KReaButton btnNouveau;
    private KReaButton btnKh;
    private KReaButton btnAssistantsAutomatiques;
    private KReaButton btnK0;
    private KReaButton btnKaGammaKpGamma;
    private KReaButton btnKA;
    private KReaButton btnKdK0;
    private KReaButton btnKrK0;
    private KReaButton btnKacKpc;
    /// <summary>
    /// Grid of the project's current soil layers. A click selects the soil whose values fill the
    /// detail panel.
    /// </summary>
    private KReaGridControl ctlCoucheListControl;
    private DevExpress.XtraGrid.Views.Grid.GridView ctlCoucheList;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColNumero;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColNomCouche;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColZ;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColGamma;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColGammaD;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColPhi;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColC;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColDc;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColK0;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKaGamma;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKpGamma;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKd;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKr;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKac;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKpc;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKh;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColDkh;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColDeltaAPhi;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColDeltaPPhi;
    private KReaLabel lblChoixLigne;
    private KReaLabelValue txtZw;
    private DevExpress.Utils.ImageCollection buttonMiniImageCollection;
    private KReaLabelValue txtPoidsVolumiqueHumide;
    private KReaLabelValue txtPoidsVolumiqueDejauge;
    private KReaLabelValue txtAngleFrottement;
    private KReaLabelValue txtCohesion;
    private KReaLabelValue txtIncrementCohesion;
    private KReaLabelValue txtObliquitePoussee;
    private KReaLabelValue txtObliquiteButee;
    private KReaLabelValue txtNiveauToitCouche;
    private KReaLabelValue txtNom;
    private KReaLabelValue txtIncrementReaction;
    private KReaLabelValue txtCoefPousseeActive;
    private KReaLabelValue txtCoefPousseePassive;
    private KReaLabelValue txtCoefDecompression;
    private KReaLabelValue txtCoefRecompression;
    private KReaLabelValue txtCoefPousseeCohesion;
    private KReaLabelValue txtCoefButeeCohesion;
    private KReaLabelValue txtCoefReaction;
    private KReaLabelValue txtCoefPousseeTerre;
    private KReaColorPickEdit colorPickEdit;
    private KReaButton btnColorPickEdit;
    private System.Windows.Forms.TableLayoutPanel ctlTableLayout;
    private KReaGroupBox gbxBddSols;
    private KReaLabel lblBddSols;
    /// <summary>
    /// Grid of soils read from ExternalDataSoils. ChargebddSols rebuilds its data source after
    /// every change to the store.
    /// </summary>
    private KReaGridControl ctlBddSolListControl;
    private DevExpress.XtraGrid.Views.Grid.GridView ctlBddSolList;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColNom;
    private KReaButton btnSupprimerSol;
    private KReaButton btnTransfert;
    private KReaButton btnAjout;
    private KReaButton btnValiderSol;
    private KReaLabelValue txtkamin;
    private KReaLabelValue txtPmax;
    private KReaCheckBox chkParamAvances;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKaMin;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColPLim;
    private KReaTabControl tabSelectionEcran;
    private DevExpress.XtraTab.XtraTabPage tabEcran1;
    private DevExpress.XtraTab.XtraTabPage tabEcran2;
    private KReaButton btnCopyGeometry;
    private KReaGroupBox gbxLoiComportement;
    private KReaGroupBox gbxGeneral;
    private KReaPanel gbxBehaviorPanel;
    private KReaComboBox cmbBehavior;
    private KReaLabel lblBehavior;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColBehavior;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.TableLayoutPanel nameAndColorLayoutPanel;
    private System.Windows.Forms.Panel colorControl;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
    private DevExpress.Utils.ImageCollection buttonImageCollection;
    private DevExpress.Utils.SvgImageCollection validationImageCollection;
    private KReaLabelValue txtCoefficientReactionVertical;
    private KReaLabelValue txtPressionVerticalLimite;
    private KReaLabelValue txtRaideurPointe;
    private KReaLabelValue txtChargeLimitePoint;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
    private KReaCheckBox chkDecollementInterdit;

    /// <summary>
    /// Taille du control bddSollist
    /// </summary>
    private readonly int _BddAssistantWidth = 220;

    /// <summary>
    /// indique si les valeurs viennent de l'onglet import 
    /// </summary>
    private bool _HasClickImportDataSoil = false;

    private System.ComponentModel.IContainer components = null;

    #region Constructor
    /// <summary>
    /// Registers the value-updated handler and initialises the panel before any data is shown. It
    /// then loads the layer grid and fills every control through OnDataUpdated.
    /// </summary>
    public DefinitionCouchesSolForm(ViewModels.DefinitionCouchesSolFormVM defCoucheSolVM)
    {
      viewModel = defCoucheSolVM;
      InitializeComponent();
      this.AddValueUpdatedHandler(this, this.ValueUpdatedEvent);
      InitPanel();

      // OnDataUpdated calls ChargeGridControl again, so the grid is loaded twice during
      // construction.
      ChargeGridControl();
      OnDataUpdated(viewModel);
    }
    #endregion

    #region IEventSink, IEventSinkBase
    /// <summary>
    /// Refreshes the whole UI from the view model. It checks integrity, selects the current screen,
    /// reloads the grid, selects and displays the soil being edited, sets the tab icons and control
    /// visibility, and then clears IsFormLoading so saves take effect again.
    /// </summary>
    public void OnDataUpdated(ViewModels.ViewModel sourceVM)
    {
      //IsFormLoading = true permet d'eviter la recursivité de l'appel OnSaveToData à la sortie de chaque composant lors du rechargement des données dans le UI
      //Le setter de IsFormLoading s'assure que l'on ne peut pas activer cette variable alors que la form est deja entrain de charger des données. Dès que IsFormLoading =false, la sauvegarde est effective 
      IsFormLoading = true;
      // The source must be a DefinitionCouchesSolFormVM. With the as cast, any other type gives
      // null, and the next call then throws a NullReferenceException.
      var viewModel = sourceVM as ViewModels.DefinitionCouchesSolFormVM;
      // The boolean results of both integrity checks are not used here. Only the calls themselves
      // take place before the controls are filled.
      viewModel.CheckIntegrity();
      viewModel.AssistantSolEnCours.CheckIntegrity();

      //mise à jour de l'affichage en fonction de l'ecran courant VM
      viewModel.CommandSwitchToWall( (tabSelectionEcran.SelectedTabPageIndex == 0)?EnumEcran.Ecran1:EnumEcran.Ecran2);


      // Fills the water-table field from the view model. The false argument is passed through as
      // is.
      txtZw.SetValueFromSource(viewModel.NiveauPhreatiqueEnCours, false);

      ChargeGridControl();
      // Selects the soil in the grid first, then copies its values into the detail fields. The
      // false argument contrasts with the true that btnTransfert_Click passes when loading a store
      // soil.
      SelectSoil(viewModel.AssistantSolEnCours.soilToEdit);
      LoadDataFromSoil(viewModel.AssistantSolEnCours.soilToEdit, false);
      // Only double-wall projects mark each tab. Image 0 is shown when that wall is valid and
      // image 1 otherwise.
      if (ActiveProject.ProjectOptions.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.DoubleEcran)
      {
        tabSelectionEcran.TabPages[0].ImageIndex = viewModel.IsValidEcran(EnumEcran.Ecran1) ? 0 : 1;
        tabSelectionEcran.TabPages[1].ImageIndex = viewModel.IsValidEcran(EnumEcran.Ecran2) ? 0 : 1;
      }
      AfficheMasqueControl();
      IsFormLoading = false;
    }

    /// <summary>
    /// Copies the detail controls into the soil being edited. This order matters: plain fields are
    /// saved first, and then the friction angle, cohesion and both obliquities are parsed again to
    /// decide whether their dependent coefficients must be reset. Nothing beyond the water table is
    /// written when no soil is being edited.
    /// </summary>
    public void OnSaveToData(ViewModels.ViewModel sourceVM)
    {
      var viewModel = sourceVM as ViewModels.DefinitionCouchesSolFormVM;
      viewModel.NiveauPhreatiqueEnCours.SaveInputValue(txtZw.Text);

      var sol = viewModel.AssistantSolEnCours.soilToEdit;
      if (sol != null)
      {
        // With no behaviour chosen in the combo box, the soil keeps its current Behavior.
        if (cmbBehavior.SelectedItemValue != null)
        {
          // The K0 text is cleared before the CoefficientPousseeTerreRepos save further down, so
          // that save receives an empty string.
          if (sol.Behavior != (EnumSoilBehavior)cmbBehavior.SelectedItemValue)
            txtCoefPousseeTerre.Text = string.Empty; // Vide ce champ en cas de changement de ce type. Le retour à la sauvegarde va ensuite calculer kA0
          sol.Behavior = (EnumSoilBehavior)cmbBehavior.SelectedItemValue;
        }
        sol.DecollementPiedInterdit = chkDecollementInterdit.Checked;
        // Leading and trailing spaces are dropped from the name, so " Sable " is stored as
        // "Sable".
        sol.Nom = txtNom.Text.Trim();
        sol.Couleur = colorPickEdit.Color;
        sol.NiveauToitCouche.SaveInputValue(txtNiveauToitCouche.Text);
        sol.PoidsVolumiqueHumide.SaveInputValue(txtPoidsVolumiqueHumide.Text);
        sol.PoidsVolumiqueDejauge.SaveInputValue(txtPoidsVolumiqueDejauge.Text);
        sol.AngleFrottement.SaveInputValue(txtAngleFrottement.Text);
        sol.Cohesion.SaveInputValue(txtCohesion.Text);
        sol.ObliquiteContrainteButee.SaveInputValue(txtObliquiteButee.Text);
        sol.ObliquiteContraintePoussee.SaveInputValue(txtObliquitePoussee.Text);
        sol.CoefficientPousseeTerreRepos.SaveInputValue(txtCoefPousseeTerre.Text);
        sol.CoefficientPousseeActiveHorizontale.SaveInputValue(txtCoefPousseeActive.Text);
        sol.CoefficientPousseePassiveHorizontale.SaveInputValue(txtCoefPousseePassive.Text);
        sol.CoefficientPousseeAppliqueCohesion.SaveInputValue(txtCoefPousseeCohesion.Text);
        sol.CoefficientButeeAppliqueCohesion.SaveInputValue(txtCoefButeeCohesion.Text);
        sol.CoefficientReactionHorizontal.SaveInputValue(txtCoefReaction.Text);
        // Advanced fields are written only while the checkbox is ticked. Otherwise their previous
        // values stay in the soil, except decompression and recompression, which the branch below
        // can overwrite.
        if (chkParamAvances.Checked)
        {
          sol.IncrementCohesion.SaveInputValue(txtIncrementCohesion.Text);
          sol.IncrementCoefficientReactionHorizontalProf.SaveInputValue(txtIncrementReaction.Text);
          sol.PressionLimite.SaveInputValue(txtPmax.Text);
          sol.CoefficientPousseeMinimale.SaveInputValue(txtkamin.Text);
          sol.CoefficientDecompression.SaveInputValue(txtCoefDecompression.Text);
          sol.CoefficientRecompression.SaveInputValue(txtCoefRecompression.Text);
        }

        // The vertical reaction, vertical limit pressure, tip stiffness and tip limit load fields
        // are saved only for Projet3D projects.
        if (ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
        {
          sol.CoefficientReactionVertical.SaveInputValue(txtCoefficientReactionVertical.Text);
          sol.PressionLimiteVerticale.SaveInputValue(txtPressionVerticalLimite.Text);
          sol.RaideurPointe.SaveInputValue(txtRaideurPointe.Text);
          sol.ChargeLimitePointe.SaveInputValue(txtChargeLimitePoint.Text);
        }
        else if (!chkParamAvances.Checked)
        {
          // Outside pile projects, while the advanced parameters are off, both the decompression
          // and recompression coefficients take the K0 text.
          sol.CoefficientDecompression.SaveInputValue(txtCoefPousseeTerre.Text);
          sol.CoefficientRecompression.SaveInputValue(txtCoefPousseeTerre.Text);
        }

        // The phi text is parsed again into a separate Data object and compared with the
        // property's Value. An empty or unparseable text skips the comparison, so no reset
        // happens.
        sol.AngleFrottement.TrySetValueFromDisplay(txtAngleFrottement.Text, out Data dataAngleFrottement);
        if (!DataHelper.IsNullOrVoid(dataAngleFrottement))
        {
          // Imported values skip the reset. Otherwise a change in phi recomputes the coefficients
          // that depend on it.
          if (!_HasClickImportDataSoil && dataAngleFrottement.Value != sol.AngleFrottement.Value)
          {
            sol.ResetCoefficientsFromPhi();
            // The horizontal reaction coefficient is reset only when three conditions hold: the
            // soil has a reaction assistant, the current value came from that assistant, and the
            // Chadeisson method is selected. A value typed by hand is kept.
            if (sol.AssistantCoefficientReaction != null && sol.AssistantCoefficientReaction.IsFromThisAssistant(sol.CoefficientReactionHorizontal) && sol.AssistantCoefficientReaction.AssistantSelectionne == KReaBusinessLibrary.Assistants.AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson)
              sol.ResetCoefficientReaction();
          }

        }

        // Cohesion follows the same pattern as phi, but calls ResetCoefficientsFromC.
        sol.Cohesion.TrySetValueFromDisplay(txtCohesion.Text, out Data dataCohesion);
        if (!DataHelper.IsNullOrVoid(dataCohesion))
        {
          if (!_HasClickImportDataSoil && dataCohesion.Value != sol.Cohesion.Value)
          {
            sol.ResetCoefficientsFromC();
            if (sol.AssistantCoefficientReaction != null && sol.AssistantCoefficientReaction.IsFromThisAssistant(sol.CoefficientReactionHorizontal) && sol.AssistantCoefficientReaction.AssistantSelectionne == KReaBusinessLibrary.Assistants.AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson)
              sol.ResetCoefficientReaction();
          }
        }

        // A change in either the active or the passive obliquity calls ResetCoefficientsFromDaDp,
        // so it runs twice when both change in one save.
        sol.ObliquiteContraintePoussee.TrySetValueFromDisplay(txtObliquitePoussee.Text, out Data dataObliquitePoussee);
        if (!DataHelper.IsNullOrVoid(dataObliquitePoussee))
        {
          if (!_HasClickImportDataSoil && dataObliquitePoussee.Value != sol.ObliquiteContraintePoussee.Value)
          {
            sol.ResetCoefficientsFromDaDp();
          }
        }

        sol.ObliquiteContrainteButee.TrySetValueFromDisplay(txtObliquiteButee.Text, out Data dataObliquiteButee);
        if (!DataHelper.IsNullOrVoid(dataObliquiteButee))
        {
          if (!_HasClickImportDataSoil && dataObliquiteButee.Value != sol.ObliquiteContrainteButee.Value)
          {
            sol.ResetCoefficientsFromDaDp();
          }
        }
      }
    }

    /// <summary>
    /// Detaches this form from the view model's events through Tools.UnSubscribeSinkFromSource.
    /// </summary>
    public void OnShallUnsubscribe(ViewModels.ViewModel vModel)
    {
      var viewModel = vModel as ViewModels.DefinitionCouchesSolFormVM;
      Tools.UnSubscribeSinkFromSource(this, viewModel);
    }
    #endregion

    #region Constructor and Methodes Overrides IEventSink, Load, Save, UnSusbscribe
    /// <summary>
    /// Each assistant button follows the same pattern: it runs one coefficient assistant on the
    /// current soil, then refreshes every control so the computed values appear.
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
      // The true argument is passed to the automatic assistant command, which runs all assistants
      // in one step.
      viewModel.AssistantSolEnCours.CommandAssistantAutomatique(true);
      OnDataUpdated(viewModel);
    }

    /// <summary>
    /// Toggles the soil-store panel based on its current visibility.
    /// </summary>
    private void btnAfficherBddSols_Click(object sender, EventArgs e)
    {
      ShowHideBddSols(!gbxBddSols.Visible);
    }

    /// <summary>
    /// Asks the view model to validate the current soil, then redisplays everything.
    /// </summary>
    private void btnValiderSol_Click(object sender, EventArgs e)
    {
      viewModel.CommandValidSoil();
      OnDataUpdated(viewModel);
    }

    /// <summary>
    /// Shows or hides the store panel and resizes the form to match. The order matters. When
    /// showing, the width grows before the minimum is raised. When hiding, the minimum is lowered
    /// before the width shrinks; otherwise a 1075 minimum would stop the width from returning to
    /// 855. The button caption switches between the show and hide texts.
    /// </summary>
    private void ShowHideBddSols(bool show)
    {
      if (show)
      {
        gbxBddSols.Show();
        Width += _BddAssistantWidth;
        MinimumSize = new Size(minimumWidth + _BddAssistantWidth, minimumHeight);
        btnAfficherBddSols.Text = Project.Localizer["DefinitionCouchesSolForm.Control.btnMasquerBddSols", LocalizedGroup.Forms];
      }
      else
      {
        gbxBddSols.Hide();
        MinimumSize = new Size(minimumWidth, minimumHeight);
        Width -= _BddAssistantWidth;
        btnAfficherBddSols.Text = Project.Localizer["DefinitionCouchesSolForm.Control.btnAfficherBddSols", LocalizedGroup.Forms];
      }

      this.Invalidate();
    }

    /// <summary>
    /// Annuler les saisies et quitter
    /// </summary>
    private void btnAnnulerQuitter_Click(object sender, EventArgs e)
    {
      // Undoes the edits through the view model, then closes with Cancel.
      viewModel.CancelEdit();
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    /// <summary>
    /// Sauvegarde les saisies dans le viewModel et les verifie l'integrité des couches
    /// </summary>
    private void btnValiderQuitter_Click(object sender, EventArgs e)
    {
      // In a double-wall project, OK on the first tab only moves to the second tab. That way the
      // second wall is shown before the dialog can close.
      if (ActiveProject.ProjectOptions.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.DoubleEcran && tabSelectionEcran.SelectedTabPageIndex == 0)
        tabSelectionEcran.SelectedTabPageIndex = 1;
      else
      {
        // A passing integrity check commits the edits and closes with OK. A failing one keeps the
        // dialog open and redisplays the data.
        if (viewModel.CheckIntegrity())
        {
          viewModel.EndEdit();
          this.DialogResult = DialogResult.OK;
          this.Close();
        }
        else
        {
          OnDataUpdated(viewModel);
        }
      }
    }

    /// <summary>
    /// Cree une nouvelle couche
    /// </summary>
    private void btnNouveau_Click(object sender, EventArgs e)
    {
      // Adds a new soil through the view model and refreshes the controls.
      viewModel.CommandNewSoil();
      OnDataUpdated(viewModel);
    }

    /// <summary>
    /// Supprime la couche selectionnée
    /// </summary>
    private void btnSupprimer_Click(object sender, EventArgs e)
    {
      // A false result from CommandDeleteSoil means the soil was not removed, and the error
      // message is shown. On success, the first remaining soil is selected, so the list must not
      // be empty at that point.
      if (viewModel.CommandDeleteSoil())
      {
        viewModel.CommandSelectSoil(viewModel.ListeSolsEnCours[0], false);
        OnDataUpdated(viewModel);
      }
      else
        Customizer.ShowMessageBox(Project.Localizer["DefinitionCouchesSolForm.SuppressionDernierSol", LocalizedGroup.Errors], MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    /// <summary>
    /// Selects the clicked layer and redisplays it. The selection is made while IsFormLoading is
    /// true, so leaving the previous layer's fields does not trigger a save into the wrong soil.
    /// </summary>
    private void ctlCoucheList_Click(object sender, EventArgs e)
    {
      //IsFormLoading = true permet d'eviter la recursivité de l'appel OnSaveToData à la sortie de chaque composant lors du rechargement des données dans le UI
      //Le setter de IsFormLoading s'assure que l'on ne peut pas activer cette variable alors que la form est deja entrain de charger des données. Dès que IsFormLoading =false, la sauvegarde est effective
      IsFormLoading = true;

      var sol = GetSelectedSoil();

      // A click that does not land on a valid soil, for example on empty grid space, changes
      // nothing.
      if (sol == null)
        return; // No valid soil to select!

      // The true argument here contrasts with the false used after a deletion.
      viewModel.CommandSelectSoil(sol, true);

      OnDataUpdated(viewModel);

      IsFormLoading = false;
    }

    /// <summary>
    /// constructor pattern pour la creation de la gridview <see cref="ChargeGridControl"/>
    /// </summary>
    private void DefinitionCouchesSolForm_Load(object sender, EventArgs e)
    {
      // Prepares both grids with cell-focus drawing. The layer grid gets two extra flags that the
      // store grid does not.
      ctlCoucheListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus, false, true);
      ctlBddSolListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus);
      ChargebddSols();

      //Met à jour les titres de la grid
      ctlCoucheList.AddDataColumnsHeaderUnit(new Soil());
      // The form opens with the store panel hidden.
      ShowHideBddSols(false);
    }

    /// <summary>
    /// Charge les couches stockées dans le fichier bdd
    /// </summary>
    private void ChargebddSols()
    {
      // A new list is built on each call, so the grid always shows the store's current contents.
      // An empty store gives an empty grid.
      BindingList<Soil> listeSols = new BindingList<Soil>();
      if (KReaBusinessLibrary.Assistants.Paroi.ExternalDataSoils.Instance.Sols.Count > 0)
      {
        foreach (var sol in KReaBusinessLibrary.Assistants.Paroi.ExternalDataSoils.Instance.Sols)
        {
          listeSols.Add(sol);
        }
      }
      ctlBddSolListControl.DataSource = listeSols;
    }

    /// <summary>
    /// Ouvre le color picker
    /// </summary>
    private void btnColorPickEdit_Click(object sender, EventArgs e)
    {
      // Offers the existing soils' colours as custom colours and starts from the selected soil's
      // OLE colour. Only OK changes the picker and requests a save; cancelling leaves everything
      // unchanged.
      using (ColorDialog cd = new ColorDialog())
      {
        Soil selectedSoil = GetSelectedSoil();
        cd.CustomColors = Configuration.GetCustomColorsFromSoilList(viewModel.ListeSolsEnCours);
        if (selectedSoil != null)
          cd.Color = ColorTranslator.FromOle(selectedSoil.RgbCouleur);
        DialogResult dr = cd.ShowDialog();
        if (dr == DialogResult.OK)
        {
          colorPickEdit.Color = cd.Color;
          FireNeedSaveTo();
        }
      }
    }

    /// <summary>
    /// Dessine une couleur avant la boite de dialogue
    /// </summary>
    private void btnColorPickEdit_Paint(object sender, PaintEventArgs pe)
    {
      // Draws the selected soil's colour on the button. It falls back to transparent when no soil
      // is selected or its colour is empty.
      Soil selectedSoil = GetSelectedSoil();
      Color color;
      if (selectedSoil == null || selectedSoil.Couleur.IsEmpty)
        color = Color.Transparent; // In case we can't retrieve designed color!
      else
        color = selectedSoil.Couleur;

      GuiTools.DrawRectangleInControl(pe, btnColorPickEdit, 0.6f, 0.45f, color);
    }

    /// <summary>
    /// Ajoute la couche dans un fichier de base de donnée
    /// </summary>
    private void btnAjout_Click(object sender, EventArgs e)
    {
      // Exports the selected layer to the soil store, but only if it passes its own integrity
      // check against the active project.
      Soil soil = GetSelectedSoil();
      if (soil == null)
        return;

      if (!soil.CheckIntegrity(ActiveProject, null, false))
      {
        Customizer.ShowMessageBox(Project.Localizer["CommonErrors.SolEnErreurAvantAjoutBdd", LocalizedGroup.Errors], MessageBoxButtons.OK, MessageBoxIcon.None);
      }
      else
      {
        // ExportSoil returns an empty string on success. Otherwise it returns a localisation key,
        // and the translated message is shown as an error on the name field. A later success
        // clears that error.
        string error = KReaBusinessLibrary.Assistants.Paroi.ExternalDataSoils.Instance.ExportSoil(soil);
        if (!string.IsNullOrEmpty(error))
          txtNom.SetError(Project.Localizer[error, LocalizedGroup.Messages]);
        else
          txtNom.SetError(string.Empty);

        // Reloads the store grid so a newly exported soil appears.
        ChargebddSols();
      }
    }

    /// <summary>
    /// Transfere les valeurs du sol de la bdd vers la liste des sols en cours
    /// </summary>
    private void btnTransfert_Click(object sender, EventArgs e)
    {
      // Copies the store soil selected in the grid into the detail controls and asks for a save.
      // The import flag is true only around FireNeedSaveTo, so OnSaveToData skips the phi,
      // cohesion and obliquity resets for the imported values. It is cleared right after, so later
      // edits reset coefficients again.
      Soil soil = GetSelectedBddSoil();
      if (soil != null)
      {
        LoadDataFromSoil(soil, true);
        this._HasClickImportDataSoil = true;
        FireNeedSaveTo();
        this._HasClickImportDataSoil = false;
      }
    }

    /// <summary>
    /// Supprime la couche sélectionnée de la bdd
    /// </summary>
    private void btnSupprimerSol_Click(object sender, EventArgs e)
    {
      // Deletion needs the user's confirmation. Answering No, or having no store soil selected,
      // leaves the store untouched.
      DialogResult rep = Customizer.ShowMessageBox(Project.Localizer["DefinitionCouchesSolForm.ConfirmSupprimerSolBDD", LocalizedGroup.Messages], MessageBoxButtons.YesNo, MessageBoxIcon.None);
      if (rep != DialogResult.Yes)
        return;

      Soil solASupprimer = GetSelectedBddSoil();

      if (solASupprimer != null)
      {
        // Removes the soil from the store's list, writes the store back, then reloads the grid.
        KReaBusinessLibrary.Assistants.Paroi.ExternalDataSoils.Instance.Sols.Remove(solASupprimer);
        KReaBusinessLibrary.Assistants.Paroi.ExternalDataSoils.Instance.Save();
        ChargebddSols();
      }
    }

    /// <summary>
    /// Runs the KeriselAbsii assistant on the current soil and redisplays the results, in the same
    /// pattern as the other coefficient buttons.
    /// </summary>
    private void btnKA_Click(object sender, EventArgs e)
    {
      viewModel.AssistantSolEnCours.CommandAssistantKeriselAbsii();
      OnDataUpdated(viewModel);
    }
    #endregion
  }
}
