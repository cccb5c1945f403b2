/*
 * Presents a dialog for editing a working copy of the partial safety coefficients taken from an
 * IPartialFactorsOptions source. The copy holds two coefficient sets, Coefficients and
 * CoefficientsMEL, and the selected tab decides which one the shared text boxes show.
 * OnDataUpdated moves model values into the boxes, and CheckFormAndUpdateSource reads them back,
 * accepting only values greater than zero. The approach combo and the window title are refreshed
 * through AfficheMasqueControls. OK closes the dialog only when every checked box is valid, and
 * the caller then uses SetResult to copy the working copy back into its options.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using KRea.Customization;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using DevExpress.XtraTab;
using KRea.Gui.Common.Controls;

namespace KRea.Gui.Forms;

/// <summary>
/// Acts as the event sink for its own working CoefficientsPartiels, so model updates reach
/// OnDataUpdated, OnSaveToData and OnShallUnsubscribe.
/// </summary>
public class AssistantCoefPartielsForm : DialogForm,
  IEventSink<CoefficientsPartiels>
{
  /// <summary>
  /// Tab index that selects the Coefficients set; any other tab index selects CoefficientsMEL. It
  /// matches tabMISS, the first page added to tabSelectionEcran.
  /// </summary>
  private const int NumPageMiss = 0;
  /// <summary>
  /// Set once in the constructor when the source's selected approach is Personnalises. It keeps the
  /// approach combo visible and the personalized title suffix in place even if the working copy's
  /// name changes later.
  /// </summary>
  private bool forcePersonnalized;

  private System.Windows.Forms.TableLayoutPanel tlpMain;
  private System.Windows.Forms.TableLayoutPanel tlpBoutonsDroits;
  private KReaButton btnAnnuler;
  private KReaButton btnOk;
  private KReaPanel kpApprocheEC7;
  private KReaComboBox cmbApprocheEC7;
  private KReaLabel lblApprocheEc7;
  private KReaGroupBox gbxActions;
  private System.Windows.Forms.TableLayoutPanel tlpCasGeneral;
  private KReaPanel kpPonderationDirecteSurchargePanel;
  private KReaTextBox txtVarDefEcr;
  private KReaTextBox txtPerDefEcr;
  private KReaTextBox txtPerFavEcr;
  private KReaTextBox txtVarDefSol;
  private KReaTextBox txtPerSol;
  private KReaLabel lblVariableSol;
  private KReaLabel lblPermanenteSol;
  private KReaLabel lblSurchargesSol;
  private KReaPanel kpPonderationSurchargePanel;
  private KReaLabel lblYFW;
  private KReaLabel lblYFpw;
  private KReaLabel lblYFpa;
  private KReaTextBox txtYFpa;
  private KReaLabel lblTitreYFpa;
  private KReaLabel lblSolEauEcran;
  private KReaTextBox txtYFW;
  private KReaTextBox txtYFpw;
  private KReaLabel lblTitreYFpw;
  private KReaLabel lblTitreYFW;
  private System.Windows.Forms.TableLayoutPanel tlpBoutonsGauche;
  private KReaButton btnValeursDefaut;
  private KReaButton btnValeursUnitaires;
  private System.Windows.Forms.TableLayoutPanel tlpColDroite;
  private KReaGroupBox gbxParametresResistances;
  private KReaPanel kpPonderationResistancesPanel;
  private KReaLabel lblYphi;
  private KReaLabel lblYc;
  private KReaTextBox txtYMc;
  private KReaTextBox txtYMphi;
  private KReaLabel lblPonderationPhi;
  private KReaLabel lblPonderationCohesion;
  private KReaGroupBox gbxResistances;
  private KReaPanel kpBilanVerticalEffortPanel;
  private KReaLabel lblButee;
  private KReaLabel lblYpbD;
  private KReaTextBox txtYRpbProvisoire;
  private KReaTextBox txtYRpbDurable;
  private KReaLabel lblTitreYRpbD;
  private KReaLabel lblSurchargesEcran;
  private KReaLabel lblPerDefEcran;
  private KReaLabel lblVarDefEcran;
  private KReaLabel lblPerFavEcran;
  private KReaLabel lblYQSol;
  private KReaLabel lblYGSol;
  private KReaLabel lblYQsup;
  private KReaLabel lblYGinf;
  private KReaLabel lblYGsup;
  private KReaGroupBox gbxEffetsActions;
  private KReaLabel lblYE;
  private KReaTextBox txtYE;
  private KReaLabel lblEffortsButeeMobilisee;
  private KReaLabel lblYpbT;
  private KReaLabel lblTitreYRpbT;
  private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
  private KReaTabControl tabSelectionEcran;
  private XtraTabPage tabMISS;
  private XtraTabPage tabMEL;
  private KReaPanel kpStabiliteMassifAncragePanel;
  private KReaLabel lblYRKrz;
  private KReaLabel lblYRAnc;
  private KReaTextBox txtYRAnc;
  private KReaTextBox txtYRkrz;
  private KReaLabel lblTitreYRKrz;
  private KReaLabel lblTitreYRAnc;
  private KReaLabel lblAppuisLiaisons;
  private KReaLabel lblYcu;
  private KReaTextBox txtYMcu;
  private KReaLabel lblGammaCu;
  private KReaLabel lblYMPhiu;
  private KReaTextBox txtYMphiu;
  private KReaLabel lblGammaPhiu;

  /// <summary>
  /// Working copy edited by every handler; the source options change only when SetResult copies it
  /// back.
  /// </summary>
  private CoefficientsPartiels formPartialFactors = new CoefficientsPartiels();

  private System.ComponentModel.IContainer components = null;

  // -- construction and initialization methods ------------------------------------

  public AssistantCoefPartielsForm(IPartialFactorsOptions sourceOpt)
  {
    // Must run first, because every later step reads or fills the designer-created controls.
    InitializeComponent();

    CoefficientsPartiels coefPartiels = sourceOpt.PartialCoefs;

    // Records the source's mode before any edit, so later default or unit resets cannot switch the
    // dialog out of personalized display.
    this.forcePersonnalized = sourceOpt.SelectedPartialCoef ==
      ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises;

    // The dialog works on a copy, so Cancel leaves the caller's coefficients untouched.
    this.formPartialFactors.CopyFrom(coefPartiels);

    // Subscribes the form to the incoming structure updates from the KRea object model:
    Tools.SubscribeSinkToSource(this, this.formPartialFactors);

    AddValueUpdatedHandler(this, this.ValueUpdatedEvent);

    // these actions are going to initialize all the 
    // graphical settings of the form controls.
    GuiTools.CreateComboBoxFromEnum(typeof(ProgramCoefficientsPartiels.EnumCoefficientsPartiels), 
      this.cmbApprocheEC7, null, null);
    // The combo is filled from the whole enumeration, then these two values are removed so the
    // user cannot pick them.
    this.cmbApprocheEC7.RemoveItem(
      ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises);
    this.cmbApprocheEC7.RemoveItem(
      ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Approche_3);

    // Fills the boxes first, so the following check reads and validates the values that were just
    // displayed.
    this.OnDataUpdated(this.formPartialFactors);

    // This may look stupid, but it allows to check the quality of the 
    // data which was given in the constructor but not yet checked:
    this.CheckFormAndUpdateSource(this.formPartialFactors);
  }

  public override void LocalizerPostTreatment()
  {
    // Reapplies the approach-dependent title and panel visibility from the working copy's approach
    // name.
    AfficheMasqueControls(this.formPartialFactors.CoefficientsPartielsName);
  }

  /// <summary>
  /// Meant to be called after OK: it refreshes the predefined name for the current program, then
  /// copies the whole working copy, both coefficient sets included, into the options.
  /// </summary>
  internal void SetResult(IPartialFactorsOptions options)
  {
    this.formPartialFactors.UpdateCoefficientsPartielsNameFromPredefined(Configuration.ProgramName);
    KReaBusinessLibrary.DonneesInitiales.CoefPartiels.PartialFactorsOptionsExtensions.CopyFrom(options, this.formPartialFactors);
  }

  // -- IEventSink<CoefficientsPartiels>Members

  /// <summary>
  /// This method is called when a CoefficientsPartiels is used as data source for
  /// the frame. All GUIs are initialized accordingly to the data.
  /// </summary>
  /// <param name="coeffs"></param>
  public void OnDataUpdated(CoefficientsPartiels coeffs)
  {
    // IsFormLoading is raised while boxes are filled from the model and lowered once every box and
    // the combo are set.
    IsFormLoading = true;

    // Only Coefficients gets a default instance here; CoefficientsMEL is read as it is when the
    // second tab is active.
    if (coeffs.Coefficients == null)
      coeffs.Coefficients = new CoefficientsV4();

    // The soil surcharge boxes, both strength boxes and the anchorage panel are editable or
    // visible only on the first tab.
    bool isMissFirstTab = (this.tabSelectionEcran.SelectedTabPageIndex == NumPageMiss);

    this.txtPerSol.Enabled = isMissFirstTab;
    this.txtVarDefSol.Enabled = isMissFirstTab;

    txtYMc.Enabled = isMissFirstTab; 
    txtYMphi.Enabled = isMissFirstTab;
    this.kpStabiliteMassifAncragePanel.Visible = isMissFirstTab;


    // Passage en revue des données à afficher au niveau de l'interface graphique
    CoefficientsV4 coeffV4 = isMissFirstTab ? coeffs.Coefficients : coeffs.CoefficientsMEL;
    // Every box except the two strength boxes below reads from the set that matches the active
    // tab.
    this.txtYFpa.SetValueFromSource(coeffV4.PressionActiveSol);
    this.txtYFpw.SetValueFromSource(coeffV4.PressionEau);
    this.txtYFW.SetValueFromSource(coeffV4.PoidsPropreEcran);
    this.txtPerSol.SetValueFromSource(coeffV4.ChargePermanenteFavSol);
    this.txtVarDefSol.SetValueFromSource(coeffV4.ChargeVariableDefSol);
    this.txtPerFavEcr.SetValueFromSource(coeffV4.ChargePermanenteFavEcran);
    this.txtPerDefEcr.SetValueFromSource(coeffV4.ChargePermanenteDefEcran);
    this.txtVarDefEcr.SetValueFromSource(coeffV4.ChargeVariableDefEcran);
    this.txtYE.SetValueFromSource(coeffV4.EffortsSollicitationsButee);
    // Cohesion and friction angle always come from Coefficients, so on the second tab these
    // disabled boxes show the first tab's values.
    this.txtYMc.SetValueFromSource(coeffs.Coefficients.Cohesion);
    this.txtYMphi.SetValueFromSource(coeffs.Coefficients.AngleFrottement);
    this.txtYMcu.SetValueFromSource(coeffV4.Gamma_Cu);
    this.txtYMphiu.SetValueFromSource(coeffV4.Gamma_Phiu);
    this.txtYRpbDurable.SetValueFromSource(coeffV4.PressionPassiveSolPhaseDurable);
    this.txtYRpbProvisoire.SetValueFromSource(coeffV4.PressionPassiveSolPhaseProvisoire);
    this.txtYRAnc.SetValueFromSource(coeffV4.ResistanceAppuis);
    this.txtYRkrz.SetValueFromSource(coeffV4.EffortAncrageDestabilisant);

    this.cmbApprocheEC7.SelectedItemValue = coeffs.CoefficientsPartielsNamePersonnalized;
    // The PieuxKRea program has no Gamma_Phiu entry, so its row is hidden and the group box is
    // shrunk to close the gap. CheckFormAndUpdateSource skips that box for the same program.
    if(KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.PieuxKRea)
    {
      lblGammaPhiu.Visible = false;
      lblYMPhiu.Visible = false;
      txtYMphiu.Visible = false;
      this.gbxParametresResistances.Size = new System.Drawing.Size(461, 117);
    }
    IsFormLoading = false;
  }

  /// <summary>
  /// This method is called when the CoefficientsPartiels source needs to 
  /// be updated considering current form. This method is also called 
  /// every time a CoefficientsPartiels source is switched (useful when several
  /// sources can be associated to the current form.
  /// </summary>
  /// <param name="coeffs"></param>
  public void OnSaveToData(CoefficientsPartiels coeffs)
  {
    // Saving to the source means validating every box and writing it into the given coefficients.
    // The boolean result is dropped here.
    CheckFormAndUpdateSource(coeffs);
  }

  /// <summary>
  /// This event is called when the form is no longer associated with one of its
  /// source. Indeed, when a source isn't required anymore. Then no record of the 
  /// the sink should remain in it.
  /// </summary>
  /// <param name="coeffs"></param>
  public void OnShallUnsubscribe(CoefficientsPartiels coeffs)
  {
    Tools.UnSubscribeSinkFromSource(this, coeffs);
  }

  // -- Specific callbacks ---------------------------------------------------------

  private void btnAnnuler_Click(object sender, EventArgs e)
  {
    this.Close();
  }

  private void btnValeursDefaut_Click(object sender, EventArgs e)
  {
    ProgramCoefficientsPartiels.EnumCoefficientsPartiels selectedMethod;
    // The combo is visible only in personalized mode. There the defaults follow the chosen
    // approach, falling back to NF94_282_Eurocode7 when nothing is selected; otherwise they follow
    // the copy's own approach name.
    if (this.cmbApprocheEC7.Visible)
    {
      selectedMethod = (this.cmbApprocheEC7.SelectedItemValue != null) ?
        (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)this.cmbApprocheEC7.SelectedItemValue :
         ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7;
    }
    else
    {
      selectedMethod = this.formPartialFactors.CoefficientsPartielsName;
    }

    // Replaces both coefficient sets with the program's predefined values, then redisplays them
    // and writes them back through the validation path.
    this.formPartialFactors.CopyFrom(
      ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(selectedMethod));
    this.OnDataUpdated(this.formPartialFactors);

    this.CheckFormAndUpdateSource(this.formPartialFactors);
  }

  private void btnValeursUnitaires_Click(object sender, EventArgs e)
  {
    // Resets both sets, not only the one shown, so switching tabs afterwards also shows unit
    // values.
    this.formPartialFactors.Coefficients.ValeursUnitaires();
    this.formPartialFactors.CoefficientsMEL.ValeursUnitaires();
    this.OnDataUpdated(this.formPartialFactors);

    this.CheckFormAndUpdateSource(this.formPartialFactors);
  }

  private void btnOk_Click(object sender, EventArgs e)
  {
    // Only a fully valid form closes with OK. On failure DialogResult is set to None, so the
    // dialog stays open and the offending boxes keep their error messages.
    if (CheckFormAndUpdateSource(this.formPartialFactors))
    {
      DialogResult = DialogResult.OK;
      this.Close();
    }
    else
      DialogResult = DialogResult.None;
  }

  private void cmbApprocheEC7_SelectedIndexChanged(object sender, EventArgs e)
  {
    // Stores the picked approach, then refreshes the title and visibility using
    // CoefficientsPartielsName.
    this.formPartialFactors.CoefficientsPartielsNamePersonnalized = (KReaBusinessLibrary.DonneesInitiales.CoefPartiels.ProgramCoefficientsPartiels.EnumCoefficientsPartiels)this.cmbApprocheEC7.SelectedItemValue;
    AfficheMasqueControls(this.formPartialFactors.CoefficientsPartielsName);
  }

  public void SetFormTitle(ProgramCoefficientsPartiels.EnumCoefficientsPartiels approche)
  {
    // The title joins the localized dialog name and the approach text, for example "<dialog name>
    // - <approach>". The personalized suffix is appended when the copy's approach is Personnalises
    // or the dialog was opened in forced personalized mode.
    this.Text = $"{Project.Localizer["AssistantCoefPartielsForm.Control.AssistantCoefPartielsForm", LocalizedGroup.Forms]} - {approche.LocalizedString()}";
    if(this.formPartialFactors.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises ||
      this.forcePersonnalized)
    {
      this.Text = $"{this.Text} {Project.Localizer["AssistantCoefPartielsForm.Control.AssistantCoefPartielsFormPersonalized", LocalizedGroup.Forms]}";
    }
  }

  /// <summary>
  /// Affiche ou masque les bonnes propriétés de l'assistant
  /// </summary>
  /// <param name="methode"></param>
  private void AfficheMasqueControls(ProgramCoefficientsPartiels.EnumCoefficientsPartiels methode)
  {
    // In personalized mode the combo panel is shown and the title names the chosen personalized
    // approach; otherwise the panel is hidden and the title names the given approach.
    if (methode ==  KReaBusinessLibrary.DonneesInitiales.CoefPartiels.ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises ||
      this.forcePersonnalized)
    {
      this.kpApprocheEC7.Visible = true;
      SetFormTitle(this.formPartialFactors.CoefficientsPartielsNamePersonnalized);
    }
    else
    {
      this.kpApprocheEC7.Visible = false;
      SetFormTitle(methode);
    }

    // PieuxKRea uses its own localized labels for the cohesion and friction angle rows.
    if (KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.PieuxKRea)
    {
        lblPonderationCohesion.Text = Project.Localizer["AssistantCoefPartielsForm.Control.lblPonderationCohesionKrea", LocalizedGroup.Forms];
        lblPonderationPhi.Text = Project.Localizer["AssistantCoefPartielsForm.Control.lblPonderationPhiKrea", LocalizedGroup.Forms];
    }
  }

  /// <summary>
  /// Nous cherchons à vérifier que l'utilisateur entre un itnervalle de données correcte pour 
  /// les coefficients partiels.
  /// De plus, cette vérification permet également de vérifier les différentes limites imposées par
  /// l'euronorme.
  /// </summary>
  /// <param name="data"></param>
  /// <param name="textbox"></param>
  private static bool CheckInputdata(Data data, KReaTextBox textbox)
  {
    // Returns true only when the text parses into a usable value greater than zero. For example,
    // 1.35 is accepted and redisplayed from the data, 0 or -1 adds the DataSuperieurZero message
    // and fails, and unparsable text fails without touching the data or the box.
    bool isError = false;

    // The raw text is stored before parsing so the data holds exactly what the user typed.
    data.SaveInputValue(textbox.Text);
    Data dataTemp = DataHelper.CheckDataFormat(data, null);
    if (DataHelper.IsNullOrVoid(dataTemp) == false)
    {
      data.CopyFrom(dataTemp);

      if (dataTemp.Value <= 0)
      {
        data.ErrorMessages.Add("AssistantCoefPartielsForm.DataSuperieurZero");
        isError = true;
      }
      // Redisplays the checked data, including any error message, in the same box.
      textbox.SetValueFromSource(data);
    }
    else
    {
      isError = true;
    }
    return !isError;

  }


  /// <summary>
  /// Updates the CoefficientsPartiels object according to the data entered in the graphical controls
  /// The update happens when validating the dialog window.
  /// </summary>
  /// <param name="coeffs"></param>
  private bool CheckFormAndUpdateSource(CoefficientsPartiels coeffs)
  {
    // The combo's approach is stored only when one is selected; a null selection leaves the
    // existing personalized name as it was.
    if (this.cmbApprocheEC7.SelectedItemValue != null)
      coeffs.CoefficientsPartielsNamePersonnalized = (
        KReaBusinessLibrary.DonneesInitiales.CoefPartiels.ProgramCoefficientsPartiels.EnumCoefficientsPartiels) this.cmbApprocheEC7.SelectedItemValue;

    // Picks the same set that OnDataUpdated displayed, so each box writes back into the field it
    // was filled from. On the second tab, the disabled strength boxes carry the first tab's values
    // into CoefficientsMEL.
    CoefficientsV4 coeffV4 = (this.tabSelectionEcran.SelectedTabPageIndex == NumPageMiss) ?
      coeffs.Coefficients : coeffs.CoefficientsMEL;

    bool isCorrect = true;

    // The call comes before && isCorrect on each following line, so every box is still checked and
    // marked after an earlier failure instead of being short-circuited.
    isCorrect = CheckInputdata(coeffV4.PressionActiveSol, this.txtYFpa);
    isCorrect = CheckInputdata(coeffV4.PressionEau, this.txtYFpw) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.PoidsPropreEcran, this.txtYFW) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.ChargePermanenteFavSol, this.txtPerSol) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.ChargeVariableDefSol, this.txtVarDefSol) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.ChargePermanenteFavEcran, this.txtPerFavEcr) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.ChargePermanenteDefEcran, this.txtPerDefEcr) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.ChargeVariableDefEcran, this.txtVarDefEcr) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.EffortsSollicitationsButee, this.txtYE) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.Cohesion, this.txtYMc) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.AngleFrottement, this.txtYMphi) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.Gamma_Cu, this.txtYMcu) && isCorrect;
    // Matches the hidden Gamma_Phiu row in PieuxKRea, whose value is then neither read nor
    // checked.
    if (KReaBusinessLibrary.Configuration.ProgramName != KReaBusinessLibrary.Configuration.EnumProgram.PieuxKRea)
      isCorrect = CheckInputdata(coeffV4.Gamma_Phiu, this.txtYMphiu) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.PressionPassiveSolPhaseDurable, this.txtYRpbDurable) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.PressionPassiveSolPhaseProvisoire, this.txtYRpbProvisoire) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.ResistanceAppuis, this.txtYRAnc) && isCorrect;
    isCorrect = CheckInputdata(coeffV4.EffortAncrageDestabilisant, this.txtYRkrz) && isCorrect;

    // The model tab's soil surcharge factors always mirror the first tab's values; their text
    // boxes are disabled on the second tab, so this copy keeps both models in step after the
    // boxes are read.
    coeffs.CoefficientsMEL.ChargeVariableDefSol.Value = coeffs.Coefficients.ChargeVariableDefSol.Value;
    coeffs.CoefficientsMEL.ChargePermanenteFavSol.Value = coeffs.Coefficients.ChargePermanenteFavSol.Value;

    // True only if every box checked above passed.
    return isCorrect;
  }

  /// <summary>
  /// Lors d'un changement de l'onglet du << tabselectionEcran>>, nous devons rafraichir
  /// la partie concernant les sollicitations.
  /// 
  /// </summary>
  private void tabSelectionEcran_Click(object sender, EventArgs e)
  {
    // Redisplays the model for the tab now selected, then validates and writes those boxes back
    // into it. A click and a page change both run this same sequence.
    this.OnDataUpdated(this.formPartialFactors);
    this.CheckFormAndUpdateSource(this.formPartialFactors);
  }

  private void tabSelectionEcran_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
  {
    // Same refresh as the click handler, fired when the selected page changes.
    this.OnDataUpdated(this.formPartialFactors);
    this.CheckFormAndUpdateSource(this.formPartialFactors);
  }

  protected override void Dispose(bool disposing)
  {
    // components is freed only on an explicit dispose; the base form disposes the rest.
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the layout of the two-tab selector above two columns of group boxes, with the reset
  /// buttons and OK/Cancel below. It also wires the button, combo and tab handlers that drive the
  /// methods above.
  /// </summary>
  private void InitializeComponent()
  {
    this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
    this.gbxActions = new KRea.Gui.Common.Controls.KReaGroupBox();
    this.tlpCasGeneral = new System.Windows.Forms.TableLayoutPanel();
    this.kpPonderationDirecteSurchargePanel = new KRea.Gui.Common.Controls.KReaPanel();
    this.lblSurchargesEcran = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblPerDefEcran = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblVarDefEcran = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblPerFavEcran = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYQSol = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYGSol = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYQsup = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYGinf = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYGsup = new KRea.Gui.Common.Controls.KReaLabel();
    this.txtVarDefEcr = new KRea.Gui.Common.Controls.KReaTextBox();
    this.txtPerDefEcr = new KRea.Gui.Common.Controls.KReaTextBox();
    this.txtPerFavEcr = new KRea.Gui.Common.Controls.KReaTextBox();
    this.txtVarDefSol = new KRea.Gui.Common.Controls.KReaTextBox();
    this.txtPerSol = new KRea.Gui.Common.Controls.KReaTextBox();
    this.lblVariableSol = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblPermanenteSol = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblSurchargesSol = new KRea.Gui.Common.Controls.KReaLabel();
    this.kpPonderationSurchargePanel = new KRea.Gui.Common.Controls.KReaPanel();
    this.lblYFW = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYFpw = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYFpa = new KRea.Gui.Common.Controls.KReaLabel();
    this.txtYFpa = new KRea.Gui.Common.Controls.KReaTextBox();
    this.lblTitreYFpa = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblSolEauEcran = new KRea.Gui.Common.Controls.KReaLabel();
    this.txtYFW = new KRea.Gui.Common.Controls.KReaTextBox();
    this.txtYFpw = new KRea.Gui.Common.Controls.KReaTextBox();
    this.lblTitreYFpw = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblTitreYFW = new KRea.Gui.Common.Controls.KReaLabel();
    this.tlpBoutonsGauche = new System.Windows.Forms.TableLayoutPanel();
    this.btnValeursDefaut = new KRea.Gui.Common.Controls.KReaButton();
    this.btnValeursUnitaires = new KRea.Gui.Common.Controls.KReaButton();
    this.tlpColDroite = new System.Windows.Forms.TableLayoutPanel();
    this.gbxEffetsActions = new KRea.Gui.Common.Controls.KReaGroupBox();
    this.lblYE = new KRea.Gui.Common.Controls.KReaLabel();
    this.txtYE = new KRea.Gui.Common.Controls.KReaTextBox();
    this.lblEffortsButeeMobilisee = new KRea.Gui.Common.Controls.KReaLabel();
    this.gbxParametresResistances = new KRea.Gui.Common.Controls.KReaGroupBox();
    this.kpPonderationResistancesPanel = new KRea.Gui.Common.Controls.KReaPanel();
    this.lblYMPhiu = new KRea.Gui.Common.Controls.KReaLabel();
    this.txtYMphiu = new KRea.Gui.Common.Controls.KReaTextBox();
    this.lblGammaPhiu = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYcu = new KRea.Gui.Common.Controls.KReaLabel();
    this.txtYMcu = new KRea.Gui.Common.Controls.KReaTextBox();
    this.lblGammaCu = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYphi = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYc = new KRea.Gui.Common.Controls.KReaLabel();
    this.txtYMc = new KRea.Gui.Common.Controls.KReaTextBox();
    this.txtYMphi = new KRea.Gui.Common.Controls.KReaTextBox();
    this.lblPonderationPhi = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblPonderationCohesion = new KRea.Gui.Common.Controls.KReaLabel();
    this.gbxResistances = new KRea.Gui.Common.Controls.KReaGroupBox();
    this.kpBilanVerticalEffortPanel = new KRea.Gui.Common.Controls.KReaPanel();
    this.kpStabiliteMassifAncragePanel = new KRea.Gui.Common.Controls.KReaPanel();
    this.lblYRKrz = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYRAnc = new KRea.Gui.Common.Controls.KReaLabel();
    this.txtYRAnc = new KRea.Gui.Common.Controls.KReaTextBox();
    this.txtYRkrz = new KRea.Gui.Common.Controls.KReaTextBox();
    this.lblTitreYRKrz = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblTitreYRAnc = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblAppuisLiaisons = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYpbT = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblTitreYRpbT = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblButee = new KRea.Gui.Common.Controls.KReaLabel();
    this.lblYpbD = new KRea.Gui.Common.Controls.KReaLabel();
    this.txtYRpbProvisoire = new KRea.Gui.Common.Controls.KReaTextBox();
    this.txtYRpbDurable = new KRea.Gui.Common.Controls.KReaTextBox();
    this.lblTitreYRpbD = new KRea.Gui.Common.Controls.KReaLabel();
    this.tlpBoutonsDroits = new System.Windows.Forms.TableLayoutPanel();
    this.btnAnnuler = new KRea.Gui.Common.Controls.KReaButton();
    this.btnOk = new KRea.Gui.Common.Controls.KReaButton();
    this.kpApprocheEC7 = new KRea.Gui.Common.Controls.KReaPanel();
    this.cmbApprocheEC7 = new KRea.Gui.Common.Controls.KReaComboBox();
    this.lblApprocheEc7 = new KRea.Gui.Common.Controls.KReaLabel();
    this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
    this.tabSelectionEcran = new KRea.Gui.Common.Controls.KReaTabControl();
    this.tabMISS = new DevExpress.XtraTab.XtraTabPage();
    this.tabMEL = new DevExpress.XtraTab.XtraTabPage();
    this.tlpMain.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.gbxActions)).BeginInit();
    this.gbxActions.SuspendLayout();
    this.tlpCasGeneral.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.kpPonderationDirecteSurchargePanel)).BeginInit();
    this.kpPonderationDirecteSurchargePanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtVarDefEcr.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtPerDefEcr.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtPerFavEcr.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtVarDefSol.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtPerSol.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.kpPonderationSurchargePanel)).BeginInit();
    this.kpPonderationSurchargePanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtYFpa.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYFW.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYFpw.Properties)).BeginInit();
    this.tlpBoutonsGauche.SuspendLayout();
    this.tlpColDroite.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.gbxEffetsActions)).BeginInit();
    this.gbxEffetsActions.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtYE.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.gbxParametresResistances)).BeginInit();
    this.gbxParametresResistances.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.kpPonderationResistancesPanel)).BeginInit();
    this.kpPonderationResistancesPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtYMphiu.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYMcu.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYMc.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYMphi.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.gbxResistances)).BeginInit();
    this.gbxResistances.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.kpBilanVerticalEffortPanel)).BeginInit();
    this.kpBilanVerticalEffortPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.kpStabiliteMassifAncragePanel)).BeginInit();
    this.kpStabiliteMassifAncragePanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtYRAnc.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYRkrz.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYRpbProvisoire.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYRpbDurable.Properties)).BeginInit();
    this.tlpBoutonsDroits.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.kpApprocheEC7)).BeginInit();
    this.kpApprocheEC7.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.cmbApprocheEC7.Properties)).BeginInit();
    this.tableLayoutPanel1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).BeginInit();
    this.tabSelectionEcran.SuspendLayout();
    this.SuspendLayout();
    // kReaToolTip
    this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
    this.kReaToolTip.Appearance.Options.UseBackColor = true;
    // tlpMain
    this.tlpMain.AutoSize = true;
    this.tlpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.tlpMain.ColumnCount = 2;
    this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
    this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
    this.tlpMain.Controls.Add(this.gbxActions, 0, 0);
    this.tlpMain.Controls.Add(this.tlpBoutonsGauche, 0, 1);
    this.tlpMain.Controls.Add(this.tlpColDroite, 1, 0);
    this.tlpMain.Controls.Add(this.tlpBoutonsDroits, 1, 1);
    this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tlpMain.Location = new System.Drawing.Point(0, 29);
    this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
    this.tlpMain.Name = "tlpMain";
    this.tlpMain.RowCount = 2;
    this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    this.tlpMain.Size = new System.Drawing.Size(933, 414);
    this.tlpMain.TabIndex = 6;
    // gbxActions
    this.gbxActions.AutoSize = true;
    this.gbxActions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.gbxActions.Controls.Add(this.tlpCasGeneral);
    this.gbxActions.Dock = System.Windows.Forms.DockStyle.Top;
    this.gbxActions.IsLocalized = true;
    this.gbxActions.Location = new System.Drawing.Point(3, 3);
    this.gbxActions.Name = "gbxActions";
    this.gbxActions.Size = new System.Drawing.Size(460, 309);
    this.gbxActions.TabIndex = 0;
    this.gbxActions.Text = "Actions_";
    // tlpCasGeneral
    this.tlpCasGeneral.AutoSize = true;
    this.tlpCasGeneral.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.tlpCasGeneral.ColumnCount = 1;
    this.tlpCasGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
    this.tlpCasGeneral.Controls.Add(this.kpPonderationDirecteSurchargePanel, 0, 0);
    this.tlpCasGeneral.Controls.Add(this.kpPonderationSurchargePanel, 0, 0);
    this.tlpCasGeneral.Dock = System.Windows.Forms.DockStyle.Top;
    this.tlpCasGeneral.Location = new System.Drawing.Point(2, 23);
    this.tlpCasGeneral.Margin = new System.Windows.Forms.Padding(0);
    this.tlpCasGeneral.Name = "tlpCasGeneral";
    this.tlpCasGeneral.RowCount = 4;
    this.tlpCasGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.tlpCasGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.tlpCasGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.tlpCasGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tlpCasGeneral.Size = new System.Drawing.Size(456, 284);
    this.tlpCasGeneral.TabIndex = 0;
    // kpPonderationDirecteSurchargePanel
    this.kpPonderationDirecteSurchargePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblSurchargesEcran);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblPerDefEcran);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblVarDefEcran);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblPerFavEcran);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblYQSol);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblYGSol);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblYQsup);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblYGinf);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblYGsup);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtVarDefEcr);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtPerDefEcr);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtPerFavEcr);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtVarDefSol);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtPerSol);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblVariableSol);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblPermanenteSol);
    this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblSurchargesSol);
    this.kpPonderationDirecteSurchargePanel.Dock = System.Windows.Forms.DockStyle.Top;
    this.kpPonderationDirecteSurchargePanel.Location = new System.Drawing.Point(3, 117);
    this.kpPonderationDirecteSurchargePanel.Name = "kpPonderationDirecteSurchargePanel";
    this.kpPonderationDirecteSurchargePanel.Size = new System.Drawing.Size(460, 164);
    this.kpPonderationDirecteSurchargePanel.TabIndex = 2;
    // lblSurchargesEcran
    this.lblSurchargesEcran.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
    this.lblSurchargesEcran.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
    this.lblSurchargesEcran.Appearance.Options.UseFont = true;
    this.lblSurchargesEcran.Appearance.Options.UseForeColor = true;
    this.lblSurchargesEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblSurchargesEcran.IsLocalized = true;
    this.lblSurchargesEcran.IsPerSystemUnitData = false;
    this.lblSurchargesEcran.Location = new System.Drawing.Point(3, 71);
    this.lblSurchargesEcran.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
    this.lblSurchargesEcran.Name = "lblSurchargesEcran";
    this.lblSurchargesEcran.Size = new System.Drawing.Size(106, 13);
    this.lblSurchargesEcran.TabIndex = 21;
    this.lblSurchargesEcran.Text = "Surcharges sur l'écran";
    // lblPerDefEcran
    this.lblPerDefEcran.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblPerDefEcran.Appearance.Options.UseForeColor = true;
    this.lblPerDefEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblPerDefEcran.IsLocalized = true;
    this.lblPerDefEcran.IsPerSystemUnitData = false;
    this.lblPerDefEcran.Location = new System.Drawing.Point(12, 111);
    this.lblPerDefEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblPerDefEcran.Name = "lblPerDefEcran";
    this.lblPerDefEcran.Size = new System.Drawing.Size(146, 16);
    this.lblPerDefEcran.TabIndex = 20;
    this.lblPerDefEcran.Text = "Permanente défavorable_";
    // lblVarDefEcran
    this.lblVarDefEcran.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblVarDefEcran.Appearance.Options.UseForeColor = true;
    this.lblVarDefEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblVarDefEcran.IsLocalized = true;
    this.lblVarDefEcran.IsPerSystemUnitData = false;
    this.lblVarDefEcran.Location = new System.Drawing.Point(12, 136);
    this.lblVarDefEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblVarDefEcran.Name = "lblVarDefEcran";
    this.lblVarDefEcran.Size = new System.Drawing.Size(123, 16);
    this.lblVarDefEcran.TabIndex = 19;
    this.lblVarDefEcran.Text = "Variable défavorable_";
    // lblPerFavEcran
    this.lblPerFavEcran.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblPerFavEcran.Appearance.Options.UseForeColor = true;
    this.lblPerFavEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblPerFavEcran.IsLocalized = true;
    this.lblPerFavEcran.IsPerSystemUnitData = false;
    this.lblPerFavEcran.Location = new System.Drawing.Point(12, 87);
    this.lblPerFavEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblPerFavEcran.Name = "lblPerFavEcran";
    this.lblPerFavEcran.Size = new System.Drawing.Size(132, 16);
    this.lblPerFavEcran.TabIndex = 18;
    this.lblPerFavEcran.Text = "Permanente favorable_";
    // lblYQSol
    this.lblYQSol.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYQSol.Appearance.Options.UseForeColor = true;
    this.lblYQSol.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYQSol.IsLocalized = true;
    this.lblYQSol.IsPerSystemUnitData = false;
    this.lblYQSol.Location = new System.Drawing.Point(200, 46);
    this.lblYQSol.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYQSol.Name = "lblYQSol";
    this.lblYQSol.Size = new System.Drawing.Size(40, 16);
    this.lblYQSol.TabIndex = 17;
    this.lblYQSol.Text = "YQ,sol";
    // lblYGSol
    this.lblYGSol.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYGSol.Appearance.Options.UseForeColor = true;
    this.lblYGSol.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYGSol.IsLocalized = true;
    this.lblYGSol.IsPerSystemUnitData = false;
    this.lblYGSol.Location = new System.Drawing.Point(200, 21);
    this.lblYGSol.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYGSol.Name = "lblYGSol";
    this.lblYGSol.Size = new System.Drawing.Size(40, 16);
    this.lblYGSol.TabIndex = 16;
    this.lblYGSol.Text = "YG,sol";
    // lblYQsup
    this.lblYQsup.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYQsup.Appearance.Options.UseForeColor = true;
    this.lblYQsup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.lblYQsup.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYQsup.IsLocalized = true;
    this.lblYQsup.IsPerSystemUnitData = false;
    this.lblYQsup.Location = new System.Drawing.Point(200, 136);
    this.lblYQsup.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYQsup.Name = "lblYQsup";
    this.lblYQsup.Size = new System.Drawing.Size(76, 16);
    this.lblYQsup.TabIndex = 15;
    this.lblYQsup.Text = "YQsup,ecran";
    // lblYGinf
    this.lblYGinf.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYGinf.Appearance.Options.UseForeColor = true;
    this.lblYGinf.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYGinf.IsLocalized = true;
    this.lblYGinf.IsPerSystemUnitData = false;
    this.lblYGinf.Location = new System.Drawing.Point(200, 86);
    this.lblYGinf.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYGinf.Name = "lblYGinf";
    this.lblYGinf.Size = new System.Drawing.Size(68, 16);
    this.lblYGinf.TabIndex = 14;
    this.lblYGinf.Text = "YGinf,ecran";
    // lblYGsup
    this.lblYGsup.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYGsup.Appearance.Options.UseForeColor = true;
    this.lblYGsup.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYGsup.IsLocalized = true;
    this.lblYGsup.IsPerSystemUnitData = false;
    this.lblYGsup.Location = new System.Drawing.Point(200, 111);
    this.lblYGsup.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYGsup.Name = "lblYGsup";
    this.lblYGsup.Size = new System.Drawing.Size(76, 16);
    this.lblYGsup.TabIndex = 13;
    this.lblYGsup.Text = "YGsup,ecran";
    // txtVarDefEcr
    this.txtVarDefEcr.IsBeingModified = false;
    this.txtVarDefEcr.IsKeyUpManaged = true;
    this.txtVarDefEcr.IsLocalized = true;
    this.txtVarDefEcr.Location = new System.Drawing.Point(282, 133);
    this.txtVarDefEcr.Name = "txtVarDefEcr";
    this.txtVarDefEcr.Size = new System.Drawing.Size(60, 22);
    this.txtVarDefEcr.TabIndex = 4;
    // txtPerDefEcr
    this.txtPerDefEcr.IsBeingModified = false;
    this.txtPerDefEcr.IsKeyUpManaged = true;
    this.txtPerDefEcr.IsLocalized = true;
    this.txtPerDefEcr.Location = new System.Drawing.Point(282, 108);
    this.txtPerDefEcr.Name = "txtPerDefEcr";
    this.txtPerDefEcr.Size = new System.Drawing.Size(60, 22);
    this.txtPerDefEcr.TabIndex = 3;
    // txtPerFavEcr
    this.txtPerFavEcr.IsBeingModified = false;
    this.txtPerFavEcr.IsKeyUpManaged = true;
    this.txtPerFavEcr.IsLocalized = true;
    this.txtPerFavEcr.Location = new System.Drawing.Point(282, 83);
    this.txtPerFavEcr.Name = "txtPerFavEcr";
    this.txtPerFavEcr.Size = new System.Drawing.Size(60, 22);
    this.txtPerFavEcr.TabIndex = 2;
    // txtVarDefSol
    this.txtVarDefSol.IsBeingModified = false;
    this.txtVarDefSol.IsKeyUpManaged = true;
    this.txtVarDefSol.IsLocalized = true;
    this.txtVarDefSol.Location = new System.Drawing.Point(282, 43);
    this.txtVarDefSol.Name = "txtVarDefSol";
    this.txtVarDefSol.Size = new System.Drawing.Size(60, 22);
    this.txtVarDefSol.TabIndex = 1;
    // txtPerSol
    this.txtPerSol.IsBeingModified = false;
    this.txtPerSol.IsKeyUpManaged = true;
    this.txtPerSol.IsLocalized = true;
    this.txtPerSol.Location = new System.Drawing.Point(282, 18);
    this.txtPerSol.Name = "txtPerSol";
    this.txtPerSol.Size = new System.Drawing.Size(60, 22);
    this.txtPerSol.TabIndex = 0;
    // lblVariableSol
    this.lblVariableSol.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblVariableSol.Appearance.Options.UseForeColor = true;
    this.lblVariableSol.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblVariableSol.IsLocalized = true;
    this.lblVariableSol.IsPerSystemUnitData = false;
    this.lblVariableSol.Location = new System.Drawing.Point(12, 47);
    this.lblVariableSol.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblVariableSol.Name = "lblVariableSol";
    this.lblVariableSol.Size = new System.Drawing.Size(123, 16);
    this.lblVariableSol.TabIndex = 4;
    this.lblVariableSol.Text = "Variable défavorable_";
    // lblPermanenteSol
    this.lblPermanenteSol.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblPermanenteSol.Appearance.Options.UseForeColor = true;
    this.lblPermanenteSol.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblPermanenteSol.IsLocalized = true;
    this.lblPermanenteSol.IsPerSystemUnitData = false;
    this.lblPermanenteSol.Location = new System.Drawing.Point(12, 22);
    this.lblPermanenteSol.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblPermanenteSol.Name = "lblPermanenteSol";
    this.lblPermanenteSol.Size = new System.Drawing.Size(132, 16);
    this.lblPermanenteSol.TabIndex = 2;
    this.lblPermanenteSol.Text = "Permanente favorable_";
    // lblSurchargesSol
    this.lblSurchargesSol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
    this.lblSurchargesSol.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
    this.lblSurchargesSol.Appearance.Options.UseFont = true;
    this.lblSurchargesSol.Appearance.Options.UseForeColor = true;
    this.lblSurchargesSol.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblSurchargesSol.IsLocalized = true;
    this.lblSurchargesSol.IsPerSystemUnitData = false;
    this.lblSurchargesSol.Location = new System.Drawing.Point(3, 3);
    this.lblSurchargesSol.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
    this.lblSurchargesSol.Name = "lblSurchargesSol";
    this.lblSurchargesSol.Size = new System.Drawing.Size(99, 13);
    this.lblSurchargesSol.TabIndex = 0;
    this.lblSurchargesSol.Text = "Surcharges sur le sol";
    // kpPonderationSurchargePanel
    this.kpPonderationSurchargePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.kpPonderationSurchargePanel.Controls.Add(this.lblYFW);
    this.kpPonderationSurchargePanel.Controls.Add(this.lblYFpw);
    this.kpPonderationSurchargePanel.Controls.Add(this.lblYFpa);
    this.kpPonderationSurchargePanel.Controls.Add(this.txtYFpa);
    this.kpPonderationSurchargePanel.Controls.Add(this.lblTitreYFpa);
    this.kpPonderationSurchargePanel.Controls.Add(this.lblSolEauEcran);
    this.kpPonderationSurchargePanel.Controls.Add(this.txtYFW);
    this.kpPonderationSurchargePanel.Controls.Add(this.txtYFpw);
    this.kpPonderationSurchargePanel.Controls.Add(this.lblTitreYFpw);
    this.kpPonderationSurchargePanel.Controls.Add(this.lblTitreYFW);
    this.kpPonderationSurchargePanel.Dock = System.Windows.Forms.DockStyle.Top;
    this.kpPonderationSurchargePanel.Location = new System.Drawing.Point(3, 3);
    this.kpPonderationSurchargePanel.Name = "kpPonderationSurchargePanel";
    this.kpPonderationSurchargePanel.Size = new System.Drawing.Size(460, 108);
    this.kpPonderationSurchargePanel.TabIndex = 1;
    // lblYFW
    this.lblYFW.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYFW.Appearance.Options.UseForeColor = true;
    this.lblYFW.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.lblYFW.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYFW.IsLocalized = true;
    this.lblYFW.IsPerSystemUnitData = false;
    this.lblYFW.Location = new System.Drawing.Point(200, 77);
    this.lblYFW.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYFW.Name = "lblYFW";
    this.lblYFW.Size = new System.Drawing.Size(34, 16);
    this.lblYFW.TabIndex = 11;
    this.lblYFW.Text = "YF,W";
    // lblYFpw
    this.lblYFpw.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYFpw.Appearance.Options.UseForeColor = true;
    this.lblYFpw.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYFpw.IsLocalized = true;
    this.lblYFpw.IsPerSystemUnitData = false;
    this.lblYFpw.Location = new System.Drawing.Point(200, 51);
    this.lblYFpw.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYFpw.Name = "lblYFpw";
    this.lblYFpw.Size = new System.Drawing.Size(37, 16);
    this.lblYFpw.TabIndex = 10;
    this.lblYFpw.Text = "YF,pw";
    // lblYFpa
    this.lblYFpa.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYFpa.Appearance.Options.UseForeColor = true;
    this.lblYFpa.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYFpa.IsLocalized = true;
    this.lblYFpa.IsPerSystemUnitData = false;
    this.lblYFpa.Location = new System.Drawing.Point(200, 25);
    this.lblYFpa.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYFpa.Name = "lblYFpa";
    this.lblYFpa.Size = new System.Drawing.Size(35, 16);
    this.lblYFpa.TabIndex = 9;
    this.lblYFpa.Text = "YF,pa";
    // txtYFpa
    this.txtYFpa.IsBeingModified = false;
    this.txtYFpa.IsKeyUpManaged = true;
    this.txtYFpa.IsLocalized = true;
    this.txtYFpa.Location = new System.Drawing.Point(282, 22);
    this.txtYFpa.Name = "txtYFpa";
    this.txtYFpa.Size = new System.Drawing.Size(60, 22);
    this.txtYFpa.TabIndex = 0;
    // lblTitreYFpa
    this.lblTitreYFpa.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblTitreYFpa.Appearance.Options.UseForeColor = true;
    this.lblTitreYFpa.Appearance.Options.UseTextOptions = true;
    this.lblTitreYFpa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblTitreYFpa.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblTitreYFpa.IsLocalized = true;
    this.lblTitreYFpa.IsPerSystemUnitData = false;
    this.lblTitreYFpa.Location = new System.Drawing.Point(9, 25);
    this.lblTitreYFpa.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblTitreYFpa.Name = "lblTitreYFpa";
    this.lblTitreYFpa.Size = new System.Drawing.Size(135, 16);
    this.lblTitreYFpa.TabIndex = 6;
    this.lblTitreYFpa.Text = "Pression active du sol_";
    // lblSolEauEcran
    this.lblSolEauEcran.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
    this.lblSolEauEcran.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
    this.lblSolEauEcran.Appearance.Options.UseFont = true;
    this.lblSolEauEcran.Appearance.Options.UseForeColor = true;
    this.lblSolEauEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblSolEauEcran.IsLocalized = true;
    this.lblSolEauEcran.IsPerSystemUnitData = false;
    this.lblSolEauEcran.Location = new System.Drawing.Point(3, 3);
    this.lblSolEauEcran.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
    this.lblSolEauEcran.Name = "lblSolEauEcran";
    this.lblSolEauEcran.Size = new System.Drawing.Size(79, 13);
    this.lblSolEauEcran.TabIndex = 0;
    this.lblSolEauEcran.Text = "Sol - Eau - Ecran";
    // txtYFW
    this.txtYFW.IsBeingModified = false;
    this.txtYFW.IsKeyUpManaged = true;
    this.txtYFW.IsLocalized = true;
    this.txtYFW.Location = new System.Drawing.Point(282, 74);
    this.txtYFW.Name = "txtYFW";
    this.txtYFW.Size = new System.Drawing.Size(60, 22);
    this.txtYFW.TabIndex = 2;
    // txtYFpw
    this.txtYFpw.IsBeingModified = false;
    this.txtYFpw.IsKeyUpManaged = true;
    this.txtYFpw.IsLocalized = true;
    this.txtYFpw.Location = new System.Drawing.Point(282, 48);
    this.txtYFpw.Name = "txtYFpw";
    this.txtYFpw.Size = new System.Drawing.Size(60, 22);
    this.txtYFpw.TabIndex = 1;
    // lblTitreYFpw
    this.lblTitreYFpw.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblTitreYFpw.Appearance.Options.UseForeColor = true;
    this.lblTitreYFpw.Appearance.Options.UseTextOptions = true;
    this.lblTitreYFpw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblTitreYFpw.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblTitreYFpw.IsLocalized = true;
    this.lblTitreYFpw.IsPerSystemUnitData = false;
    this.lblTitreYFpw.Location = new System.Drawing.Point(9, 49);
    this.lblTitreYFpw.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblTitreYFpw.Name = "lblTitreYFpw";
    this.lblTitreYFpw.Size = new System.Drawing.Size(179, 16);
    this.lblTitreYFpw.TabIndex = 2;
    this.lblTitreYFpw.Text = "Pression différentielle de l'eau_";
    // lblTitreYFW
    this.lblTitreYFW.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblTitreYFW.Appearance.Options.UseForeColor = true;
    this.lblTitreYFW.Appearance.Options.UseTextOptions = true;
    this.lblTitreYFW.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblTitreYFW.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblTitreYFW.IsLocalized = true;
    this.lblTitreYFW.IsPerSystemUnitData = false;
    this.lblTitreYFW.Location = new System.Drawing.Point(9, 73);
    this.lblTitreYFW.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblTitreYFW.Name = "lblTitreYFW";
    this.lblTitreYFW.Size = new System.Drawing.Size(140, 16);
    this.lblTitreYFW.TabIndex = 3;
    this.lblTitreYFW.Text = "Poids propre de l'écran_";
    // tlpBoutonsGauche
    this.tlpBoutonsGauche.AutoSize = true;
    this.tlpBoutonsGauche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.tlpBoutonsGauche.ColumnCount = 3;
    this.tlpBoutonsGauche.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
    this.tlpBoutonsGauche.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
    this.tlpBoutonsGauche.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tlpBoutonsGauche.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.tlpBoutonsGauche.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.tlpBoutonsGauche.Controls.Add(this.btnValeursDefaut, 1, 0);
    this.tlpBoutonsGauche.Controls.Add(this.btnValeursUnitaires, 0, 0);
    this.tlpBoutonsGauche.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tlpBoutonsGauche.Location = new System.Drawing.Point(0, 382);
    this.tlpBoutonsGauche.Margin = new System.Windows.Forms.Padding(0);
    this.tlpBoutonsGauche.Name = "tlpBoutonsGauche";
    this.tlpBoutonsGauche.RowCount = 1;
    this.tlpBoutonsGauche.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.tlpBoutonsGauche.Size = new System.Drawing.Size(466, 32);
    this.tlpBoutonsGauche.TabIndex = 2;
    // btnValeursDefaut
    this.btnValeursDefaut.IsLocalized = true;
    this.btnValeursDefaut.Location = new System.Drawing.Point(141, 3);
    this.btnValeursDefaut.Name = "btnValeursDefaut";
    this.btnValeursDefaut.Size = new System.Drawing.Size(132, 23);
    this.btnValeursDefaut.TabIndex = 1;
    this.btnValeursDefaut.Text = "Valeurs par defaut_";
    this.btnValeursDefaut.Click += new System.EventHandler(this.btnValeursDefaut_Click);
    // btnValeursUnitaires
    this.btnValeursUnitaires.IsLocalized = true;
    this.btnValeursUnitaires.Location = new System.Drawing.Point(3, 3);
    this.btnValeursUnitaires.Name = "btnValeursUnitaires";
    this.btnValeursUnitaires.Size = new System.Drawing.Size(132, 23);
    this.btnValeursUnitaires.TabIndex = 0;
    this.btnValeursUnitaires.Text = "Valeurs unitaires_";
    this.btnValeursUnitaires.Click += new System.EventHandler(this.btnValeursUnitaires_Click);
    // tlpColDroite
    this.tlpColDroite.AutoSize = true;
    this.tlpColDroite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.tlpColDroite.ColumnCount = 1;
    this.tlpColDroite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tlpColDroite.Controls.Add(this.gbxEffetsActions, 0, 0);
    this.tlpColDroite.Controls.Add(this.gbxParametresResistances, 0, 1);
    this.tlpColDroite.Controls.Add(this.gbxResistances, 0, 2);
    this.tlpColDroite.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tlpColDroite.Location = new System.Drawing.Point(466, 0);
    this.tlpColDroite.Margin = new System.Windows.Forms.Padding(0);
    this.tlpColDroite.Name = "tlpColDroite";
    this.tlpColDroite.RowCount = 3;
    this.tlpColDroite.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.tlpColDroite.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.tlpColDroite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tlpColDroite.Size = new System.Drawing.Size(467, 382);
    this.tlpColDroite.TabIndex = 1;
    // gbxEffetsActions
    this.gbxEffetsActions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.gbxEffetsActions.Controls.Add(this.lblYE);
    this.gbxEffetsActions.Controls.Add(this.txtYE);
    this.gbxEffetsActions.Controls.Add(this.lblEffortsButeeMobilisee);
    this.gbxEffetsActions.Dock = System.Windows.Forms.DockStyle.Top;
    this.gbxEffetsActions.IsLocalized = true;
    this.gbxEffetsActions.Location = new System.Drawing.Point(3, 3);
    this.gbxEffetsActions.Name = "gbxEffetsActions";
    this.gbxEffetsActions.Size = new System.Drawing.Size(461, 54);
    this.gbxEffetsActions.TabIndex = 0;
    this.gbxEffetsActions.Text = "Effet des actions_";
    // lblYE
    this.lblYE.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYE.Appearance.Options.UseForeColor = true;
    this.lblYE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.lblYE.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYE.IsLocalized = true;
    this.lblYE.IsPerSystemUnitData = false;
    this.lblYE.Location = new System.Drawing.Point(294, 27);
    this.lblYE.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYE.Name = "lblYE";
    this.lblYE.Size = new System.Drawing.Size(18, 16);
    this.lblYE.TabIndex = 15;
    this.lblYE.Text = "YE";
    // txtYE
    this.txtYE.IsBeingModified = false;
    this.txtYE.IsKeyUpManaged = true;
    this.txtYE.IsLocalized = true;
    this.txtYE.Location = new System.Drawing.Point(358, 24);
    this.txtYE.Name = "txtYE";
    this.txtYE.Size = new System.Drawing.Size(60, 22);
    this.txtYE.TabIndex = 0;
    // lblEffortsButeeMobilisee
    this.lblEffortsButeeMobilisee.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblEffortsButeeMobilisee.Appearance.Options.UseForeColor = true;
    this.lblEffortsButeeMobilisee.Appearance.Options.UseTextOptions = true;
    this.lblEffortsButeeMobilisee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblEffortsButeeMobilisee.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblEffortsButeeMobilisee.IsLocalized = true;
    this.lblEffortsButeeMobilisee.IsPerSystemUnitData = false;
    this.lblEffortsButeeMobilisee.Location = new System.Drawing.Point(11, 27);
    this.lblEffortsButeeMobilisee.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblEffortsButeeMobilisee.Name = "lblEffortsButeeMobilisee";
    this.lblEffortsButeeMobilisee.Size = new System.Drawing.Size(227, 16);
    this.lblEffortsButeeMobilisee.TabIndex = 13;
    this.lblEffortsButeeMobilisee.Text = "Efforts, sollicitations et butée mobilisée";
    // gbxParametresResistances
    this.gbxParametresResistances.AutoSize = true;
    this.gbxParametresResistances.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.gbxParametresResistances.Controls.Add(this.kpPonderationResistancesPanel);
    this.gbxParametresResistances.Dock = System.Windows.Forms.DockStyle.Top;
    this.gbxParametresResistances.IsLocalized = true;
    this.gbxParametresResistances.Location = new System.Drawing.Point(3, 63);
    this.gbxParametresResistances.Name = "gbxParametresResistances";
    this.gbxParametresResistances.Size = new System.Drawing.Size(461, 150);
    this.gbxParametresResistances.TabIndex = 1;
    this.gbxParametresResistances.Text = "Paramètres de résistances_";
    // kpPonderationResistancesPanel
    this.kpPonderationResistancesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.kpPonderationResistancesPanel.Controls.Add(this.lblYMPhiu);
    this.kpPonderationResistancesPanel.Controls.Add(this.txtYMphiu);
    this.kpPonderationResistancesPanel.Controls.Add(this.lblGammaPhiu);
    this.kpPonderationResistancesPanel.Controls.Add(this.lblYcu);
    this.kpPonderationResistancesPanel.Controls.Add(this.txtYMcu);
    this.kpPonderationResistancesPanel.Controls.Add(this.lblGammaCu);
    this.kpPonderationResistancesPanel.Controls.Add(this.lblYphi);
    this.kpPonderationResistancesPanel.Controls.Add(this.lblYc);
    this.kpPonderationResistancesPanel.Controls.Add(this.txtYMc);
    this.kpPonderationResistancesPanel.Controls.Add(this.txtYMphi);
    this.kpPonderationResistancesPanel.Controls.Add(this.lblPonderationPhi);
    this.kpPonderationResistancesPanel.Controls.Add(this.lblPonderationCohesion);
    this.kpPonderationResistancesPanel.Dock = System.Windows.Forms.DockStyle.Top;
    this.kpPonderationResistancesPanel.Location = new System.Drawing.Point(2, 23);
    this.kpPonderationResistancesPanel.Name = "kpPonderationResistancesPanel";
    this.kpPonderationResistancesPanel.Size = new System.Drawing.Size(457, 125);
    this.kpPonderationResistancesPanel.TabIndex = 0;
    // lblYMPhiu
    this.lblYMPhiu.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYMPhiu.Appearance.Options.UseForeColor = true;
    this.lblYMPhiu.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYMPhiu.IsLocalized = true;
    this.lblYMPhiu.IsPerSystemUnitData = false;
    this.lblYMPhiu.Location = new System.Drawing.Point(292, 94);
    this.lblYMPhiu.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYMPhiu.Name = "lblYMPhiu";
    this.lblYMPhiu.Size = new System.Drawing.Size(38, 16);
    this.lblYMPhiu.TabIndex = 12;
    this.lblYMPhiu.Text = "YM,cu";
    // txtYMphiu
    this.txtYMphiu.IsBeingModified = false;
    this.txtYMphiu.IsKeyUpManaged = true;
    this.txtYMphiu.IsLocalized = true;
    this.txtYMphiu.Location = new System.Drawing.Point(356, 92);
    this.txtYMphiu.Name = "txtYMphiu";
    this.txtYMphiu.Size = new System.Drawing.Size(60, 22);
    this.txtYMphiu.TabIndex = 11;
    // lblGammaPhiu
    this.lblGammaPhiu.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblGammaPhiu.Appearance.Options.UseForeColor = true;
    this.lblGammaPhiu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
    this.lblGammaPhiu.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblGammaPhiu.IsLocalized = true;
    this.lblGammaPhiu.IsPerSystemUnitData = false;
    this.lblGammaPhiu.Location = new System.Drawing.Point(12, 87);
    this.lblGammaPhiu.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblGammaPhiu.Name = "lblGammaPhiu";
    this.lblGammaPhiu.Size = new System.Drawing.Size(274, 32);
    this.lblGammaPhiu.TabIndex = 13;
    this.lblGammaPhiu.Text = "Ponderation en comportement drainé_ (Ponderation en comportement drainé_)";
    // lblYcu
    this.lblYcu.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYcu.Appearance.Options.UseForeColor = true;
    this.lblYcu.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYcu.IsLocalized = true;
    this.lblYcu.IsPerSystemUnitData = false;
    this.lblYcu.Location = new System.Drawing.Point(292, 60);
    this.lblYcu.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYcu.Name = "lblYcu";
    this.lblYcu.Size = new System.Drawing.Size(38, 16);
    this.lblYcu.TabIndex = 9;
    this.lblYcu.Text = "YM,cu";
    // txtYMcu
    this.txtYMcu.IsBeingModified = false;
    this.txtYMcu.IsKeyUpManaged = true;
    this.txtYMcu.IsLocalized = true;
    this.txtYMcu.Location = new System.Drawing.Point(356, 58);
    this.txtYMcu.Name = "txtYMcu";
    this.txtYMcu.Size = new System.Drawing.Size(60, 22);
    this.txtYMcu.TabIndex = 8;
    // lblGammaCu
    this.lblGammaCu.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblGammaCu.Appearance.Options.UseForeColor = true;
    this.lblGammaCu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
    this.lblGammaCu.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblGammaCu.IsLocalized = true;
    this.lblGammaCu.IsPerSystemUnitData = false;
    this.lblGammaCu.Location = new System.Drawing.Point(12, 54);
    this.lblGammaCu.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblGammaCu.Name = "lblGammaCu";
    this.lblGammaCu.Size = new System.Drawing.Size(274, 32);
    this.lblGammaCu.TabIndex = 10;
    this.lblGammaCu.Text = "Cohésion non drainée (rés. au cisaillement non drainé)";
    // lblYphi
    this.lblYphi.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYphi.Appearance.Options.UseForeColor = true;
    this.lblYphi.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYphi.IsLocalized = true;
    this.lblYphi.IsPerSystemUnitData = false;
    this.lblYphi.Location = new System.Drawing.Point(292, 33);
    this.lblYphi.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYphi.Name = "lblYphi";
    this.lblYphi.Size = new System.Drawing.Size(41, 16);
    this.lblYphi.TabIndex = 5;
    this.lblYphi.Text = "YM,phi";
    // lblYc
    this.lblYc.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYc.Appearance.Options.UseForeColor = true;
    this.lblYc.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYc.IsLocalized = true;
    this.lblYc.IsPerSystemUnitData = false;
    this.lblYc.Location = new System.Drawing.Point(292, 8);
    this.lblYc.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYc.Name = "lblYc";
    this.lblYc.Size = new System.Drawing.Size(31, 16);
    this.lblYc.TabIndex = 2;
    this.lblYc.Text = "YM,c";
    // txtYMc
    this.txtYMc.IsBeingModified = false;
    this.txtYMc.IsKeyUpManaged = true;
    this.txtYMc.IsLocalized = true;
    this.txtYMc.Location = new System.Drawing.Point(356, 5);
    this.txtYMc.Name = "txtYMc";
    this.txtYMc.Size = new System.Drawing.Size(60, 22);
    this.txtYMc.TabIndex = 0;
    // txtYMphi
    this.txtYMphi.IsBeingModified = false;
    this.txtYMphi.IsKeyUpManaged = true;
    this.txtYMphi.IsLocalized = true;
    this.txtYMphi.Location = new System.Drawing.Point(356, 30);
    this.txtYMphi.Name = "txtYMphi";
    this.txtYMphi.Size = new System.Drawing.Size(60, 22);
    this.txtYMphi.TabIndex = 1;
    // lblPonderationPhi
    this.lblPonderationPhi.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblPonderationPhi.Appearance.Options.UseForeColor = true;
    this.lblPonderationPhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
    this.lblPonderationPhi.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblPonderationPhi.IsLocalized = true;
    this.lblPonderationPhi.IsPerSystemUnitData = false;
    this.lblPonderationPhi.Location = new System.Drawing.Point(12, 33);
    this.lblPonderationPhi.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblPonderationPhi.Name = "lblPonderationPhi";
    this.lblPonderationPhi.Size = new System.Drawing.Size(215, 16);
    this.lblPonderationPhi.TabIndex = 7;
    this.lblPonderationPhi.Text = "Ponderation de l'angle de frottement_";
    // lblPonderationCohesion
    this.lblPonderationCohesion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
    this.lblPonderationCohesion.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblPonderationCohesion.Appearance.Options.UseForeColor = true;
    this.lblPonderationCohesion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
    this.lblPonderationCohesion.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblPonderationCohesion.IsLocalized = true;
    this.lblPonderationCohesion.IsPerSystemUnitData = false;
    this.lblPonderationCohesion.Location = new System.Drawing.Point(12, 8);
    this.lblPonderationCohesion.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblPonderationCohesion.Name = "lblPonderationCohesion";
    this.lblPonderationCohesion.Size = new System.Drawing.Size(217, 16);
    this.lblPonderationCohesion.TabIndex = 4;
    this.lblPonderationCohesion.Text = "Ponderation appliquée à la cohésion_";
    // gbxResistances
    this.gbxResistances.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.gbxResistances.Controls.Add(this.kpBilanVerticalEffortPanel);
    this.gbxResistances.Dock = System.Windows.Forms.DockStyle.Top;
    this.gbxResistances.IsLocalized = true;
    this.gbxResistances.Location = new System.Drawing.Point(3, 219);
    this.gbxResistances.Name = "gbxResistances";
    this.gbxResistances.Size = new System.Drawing.Size(461, 160);
    this.gbxResistances.TabIndex = 2;
    this.gbxResistances.Text = "Résistances";
    // kpBilanVerticalEffortPanel
    this.kpBilanVerticalEffortPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.kpBilanVerticalEffortPanel.Controls.Add(this.kpStabiliteMassifAncragePanel);
    this.kpBilanVerticalEffortPanel.Controls.Add(this.lblYpbT);
    this.kpBilanVerticalEffortPanel.Controls.Add(this.lblTitreYRpbT);
    this.kpBilanVerticalEffortPanel.Controls.Add(this.lblButee);
    this.kpBilanVerticalEffortPanel.Controls.Add(this.lblYpbD);
    this.kpBilanVerticalEffortPanel.Controls.Add(this.txtYRpbProvisoire);
    this.kpBilanVerticalEffortPanel.Controls.Add(this.txtYRpbDurable);
    this.kpBilanVerticalEffortPanel.Controls.Add(this.lblTitreYRpbD);
    this.kpBilanVerticalEffortPanel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.kpBilanVerticalEffortPanel.Location = new System.Drawing.Point(2, 23);
    this.kpBilanVerticalEffortPanel.Name = "kpBilanVerticalEffortPanel";
    this.kpBilanVerticalEffortPanel.Size = new System.Drawing.Size(457, 135);
    this.kpBilanVerticalEffortPanel.TabIndex = 0;
    // kpStabiliteMassifAncragePanel
    this.kpStabiliteMassifAncragePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblYRKrz);
    this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblYRAnc);
    this.kpStabiliteMassifAncragePanel.Controls.Add(this.txtYRAnc);
    this.kpStabiliteMassifAncragePanel.Controls.Add(this.txtYRkrz);
    this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblTitreYRKrz);
    this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblTitreYRAnc);
    this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblAppuisLiaisons);
    this.kpStabiliteMassifAncragePanel.Location = new System.Drawing.Point(0, 68);
    this.kpStabiliteMassifAncragePanel.Name = "kpStabiliteMassifAncragePanel";
    this.kpStabiliteMassifAncragePanel.Size = new System.Drawing.Size(454, 78);
    this.kpStabiliteMassifAncragePanel.TabIndex = 27;
    // lblYRKrz
    this.lblYRKrz.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYRKrz.Appearance.Options.UseForeColor = true;
    this.lblYRKrz.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYRKrz.IsLocalized = true;
    this.lblYRKrz.IsPerSystemUnitData = false;
    this.lblYRKrz.Location = new System.Drawing.Point(294, 48);
    this.lblYRKrz.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYRKrz.Name = "lblYRKrz";
    this.lblYRKrz.Size = new System.Drawing.Size(48, 16);
    this.lblYRKrz.TabIndex = 29;
    this.lblYRKrz.Text = "YR,krz_";
    // lblYRAnc
    this.lblYRAnc.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYRAnc.Appearance.Options.UseForeColor = true;
    this.lblYRAnc.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYRAnc.IsLocalized = true;
    this.lblYRAnc.IsPerSystemUnitData = false;
    this.lblYRAnc.Location = new System.Drawing.Point(294, 23);
    this.lblYRAnc.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYRAnc.Name = "lblYRAnc";
    this.lblYRAnc.Size = new System.Drawing.Size(51, 16);
    this.lblYRAnc.TabIndex = 28;
    this.lblYRAnc.Text = "YR,anc_";
    // txtYRAnc
    this.txtYRAnc.IsBeingModified = false;
    this.txtYRAnc.IsKeyUpManaged = true;
    this.txtYRAnc.IsLocalized = true;
    this.txtYRAnc.Location = new System.Drawing.Point(358, 20);
    this.txtYRAnc.Name = "txtYRAnc";
    this.txtYRAnc.Size = new System.Drawing.Size(60, 22);
    this.txtYRAnc.TabIndex = 0;
    // txtYRkrz
    this.txtYRkrz.IsBeingModified = false;
    this.txtYRkrz.IsKeyUpManaged = true;
    this.txtYRkrz.IsLocalized = true;
    this.txtYRkrz.Location = new System.Drawing.Point(358, 45);
    this.txtYRkrz.Name = "txtYRkrz";
    this.txtYRkrz.Size = new System.Drawing.Size(60, 22);
    this.txtYRkrz.TabIndex = 1;
    // lblTitreYRKrz
    this.lblTitreYRKrz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
    this.lblTitreYRKrz.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblTitreYRKrz.Appearance.Options.UseForeColor = true;
    this.lblTitreYRKrz.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblTitreYRKrz.IsLocalized = true;
    this.lblTitreYRKrz.IsPerSystemUnitData = false;
    this.lblTitreYRKrz.Location = new System.Drawing.Point(14, 46);
    this.lblTitreYRKrz.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblTitreYRKrz.Name = "lblTitreYRKrz";
    this.lblTitreYRKrz.Size = new System.Drawing.Size(220, 16);
    this.lblTitreYRKrz.TabIndex = 33;
    this.lblTitreYRKrz.Text = "Effort d'ancrage déstabilisant (Miverix)_";
    // lblTitreYRAnc
    this.lblTitreYRAnc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
    this.lblTitreYRAnc.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblTitreYRAnc.Appearance.Options.UseForeColor = true;
    this.lblTitreYRAnc.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblTitreYRAnc.IsLocalized = true;
    this.lblTitreYRAnc.IsPerSystemUnitData = false;
    this.lblTitreYRAnc.Location = new System.Drawing.Point(14, 23);
    this.lblTitreYRAnc.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblTitreYRAnc.Name = "lblTitreYRAnc";
    this.lblTitreYRAnc.Size = new System.Drawing.Size(140, 16);
    this.lblTitreYRAnc.TabIndex = 32;
    this.lblTitreYRAnc.Text = "Résistance des appuis_";
    // lblAppuisLiaisons
    this.lblAppuisLiaisons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
    this.lblAppuisLiaisons.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
    this.lblAppuisLiaisons.Appearance.Options.UseFont = true;
    this.lblAppuisLiaisons.Appearance.Options.UseForeColor = true;
    this.lblAppuisLiaisons.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblAppuisLiaisons.IsLocalized = true;
    this.lblAppuisLiaisons.IsPerSystemUnitData = false;
    this.lblAppuisLiaisons.Location = new System.Drawing.Point(14, 4);
    this.lblAppuisLiaisons.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
    this.lblAppuisLiaisons.Name = "lblAppuisLiaisons";
    this.lblAppuisLiaisons.Size = new System.Drawing.Size(89, 13);
    this.lblAppuisLiaisons.TabIndex = 27;
    this.lblAppuisLiaisons.Text = "Appuis et liaisons_";
    // lblYpbT
    this.lblYpbT.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYpbT.Appearance.Options.UseForeColor = true;
    this.lblYpbT.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYpbT.IsLocalized = true;
    this.lblYpbT.IsPerSystemUnitData = false;
    this.lblYpbT.Location = new System.Drawing.Point(294, 44);
    this.lblYpbT.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYpbT.Name = "lblYpbT";
    this.lblYpbT.Size = new System.Drawing.Size(35, 16);
    this.lblYpbT.TabIndex = 11;
    this.lblYpbT.Text = "Ypb,T";
    // lblTitreYRpbT
    this.lblTitreYRpbT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
    this.lblTitreYRpbT.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblTitreYRpbT.Appearance.Options.UseForeColor = true;
    this.lblTitreYRpbT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
    this.lblTitreYRpbT.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblTitreYRpbT.IsLocalized = true;
    this.lblTitreYRpbT.IsPerSystemUnitData = false;
    this.lblTitreYRpbT.Location = new System.Drawing.Point(13, 46);
    this.lblTitreYRpbT.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblTitreYRpbT.Name = "lblTitreYRpbT";
    this.lblTitreYRpbT.Size = new System.Drawing.Size(145, 16);
    this.lblTitreYRpbT.TabIndex = 12;
    this.lblTitreYRpbT.Text = "Pression passive du sol_";
    // lblButee
    this.lblButee.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
    this.lblButee.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
    this.lblButee.Appearance.Options.UseFont = true;
    this.lblButee.Appearance.Options.UseForeColor = true;
    this.lblButee.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblButee.IsLocalized = true;
    this.lblButee.IsPerSystemUnitData = false;
    this.lblButee.Location = new System.Drawing.Point(12, 6);
    this.lblButee.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
    this.lblButee.Name = "lblButee";
    this.lblButee.Size = new System.Drawing.Size(35, 13);
    this.lblButee.TabIndex = 10;
    this.lblButee.Text = "Butée_";
    // lblYpbD
    this.lblYpbD.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblYpbD.Appearance.Options.UseForeColor = true;
    this.lblYpbD.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblYpbD.IsLocalized = true;
    this.lblYpbD.IsPerSystemUnitData = false;
    this.lblYpbD.Location = new System.Drawing.Point(294, 21);
    this.lblYpbD.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblYpbD.Name = "lblYpbD";
    this.lblYpbD.Size = new System.Drawing.Size(36, 16);
    this.lblYpbD.TabIndex = 1;
    this.lblYpbD.Text = "Ypb,D";
    // txtYRpbProvisoire
    this.txtYRpbProvisoire.IsBeingModified = false;
    this.txtYRpbProvisoire.IsKeyUpManaged = true;
    this.txtYRpbProvisoire.IsLocalized = true;
    this.txtYRpbProvisoire.Location = new System.Drawing.Point(358, 41);
    this.txtYRpbProvisoire.Name = "txtYRpbProvisoire";
    this.txtYRpbProvisoire.Size = new System.Drawing.Size(60, 22);
    this.txtYRpbProvisoire.TabIndex = 1;
    // txtYRpbDurable
    this.txtYRpbDurable.IsBeingModified = false;
    this.txtYRpbDurable.IsKeyUpManaged = true;
    this.txtYRpbDurable.IsLocalized = true;
    this.txtYRpbDurable.Location = new System.Drawing.Point(358, 16);
    this.txtYRpbDurable.Name = "txtYRpbDurable";
    this.txtYRpbDurable.Size = new System.Drawing.Size(60, 22);
    this.txtYRpbDurable.TabIndex = 0;
    // lblTitreYRpbD
    this.lblTitreYRpbD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
    this.lblTitreYRpbD.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblTitreYRpbD.Appearance.Options.UseForeColor = true;
    this.lblTitreYRpbD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
    this.lblTitreYRpbD.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblTitreYRpbD.IsLocalized = true;
    this.lblTitreYRpbD.IsPerSystemUnitData = false;
    this.lblTitreYRpbD.Location = new System.Drawing.Point(13, 23);
    this.lblTitreYRpbD.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblTitreYRpbD.Name = "lblTitreYRpbD";
    this.lblTitreYRpbD.Size = new System.Drawing.Size(145, 16);
    this.lblTitreYRpbD.TabIndex = 7;
    this.lblTitreYRpbD.Text = "Pression passive du sol_";
    // tlpBoutonsDroits
    this.tlpBoutonsDroits.AutoSize = true;
    this.tlpBoutonsDroits.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.tlpBoutonsDroits.ColumnCount = 3;
    this.tlpBoutonsDroits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tlpBoutonsDroits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
    this.tlpBoutonsDroits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
    this.tlpBoutonsDroits.Controls.Add(this.btnAnnuler, 1, 0);
    this.tlpBoutonsDroits.Controls.Add(this.btnOk, 2, 0);
    this.tlpBoutonsDroits.Controls.Add(this.kpApprocheEC7, 0, 0);
    this.tlpBoutonsDroits.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tlpBoutonsDroits.Location = new System.Drawing.Point(466, 382);
    this.tlpBoutonsDroits.Margin = new System.Windows.Forms.Padding(0);
    this.tlpBoutonsDroits.Name = "tlpBoutonsDroits";
    this.tlpBoutonsDroits.RowCount = 1;
    this.tlpBoutonsDroits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tlpBoutonsDroits.Size = new System.Drawing.Size(467, 32);
    this.tlpBoutonsDroits.TabIndex = 4;
    // btnAnnuler
    this.btnAnnuler.IsLocalized = true;
    this.btnAnnuler.Location = new System.Drawing.Point(298, 3);
    this.btnAnnuler.Name = "btnAnnuler";
    this.btnAnnuler.Size = new System.Drawing.Size(80, 23);
    this.btnAnnuler.TabIndex = 1;
    this.btnAnnuler.Text = "Annuler_";
    this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
    // btnOk
    this.btnOk.IsLocalized = true;
    this.btnOk.Location = new System.Drawing.Point(384, 3);
    this.btnOk.Name = "btnOk";
    this.btnOk.Size = new System.Drawing.Size(80, 23);
    this.btnOk.TabIndex = 2;
    this.btnOk.Text = "OK_";
    this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
    // kpApprocheEC7
    this.kpApprocheEC7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.kpApprocheEC7.Controls.Add(this.cmbApprocheEC7);
    this.kpApprocheEC7.Controls.Add(this.lblApprocheEc7);
    this.kpApprocheEC7.Location = new System.Drawing.Point(0, 0);
    this.kpApprocheEC7.Margin = new System.Windows.Forms.Padding(0);
    this.kpApprocheEC7.Name = "kpApprocheEC7";
    this.kpApprocheEC7.Size = new System.Drawing.Size(288, 30);
    this.kpApprocheEC7.TabIndex = 0;
    // cmbApprocheEC7
    this.cmbApprocheEC7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
    this.cmbApprocheEC7.IsControlLoading = false;
    this.cmbApprocheEC7.IsLocalized = true;
    this.cmbApprocheEC7.IsNotifyValueChangedControl = true;
    this.cmbApprocheEC7.Location = new System.Drawing.Point(156, 5);
    this.cmbApprocheEC7.Name = "cmbApprocheEC7";
    this.cmbApprocheEC7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cmbApprocheEC7.SelectedItemValue = null;
    this.cmbApprocheEC7.Size = new System.Drawing.Size(112, 22);
    this.cmbApprocheEC7.TabIndex = 0;
    this.cmbApprocheEC7.SelectedIndexChanged += new System.EventHandler(this.cmbApprocheEC7_SelectedIndexChanged);
    // lblApprocheEc7
    this.lblApprocheEc7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
    this.lblApprocheEc7.Appearance.ForeColor = System.Drawing.Color.Black;
    this.lblApprocheEc7.Appearance.Options.UseForeColor = true;
    this.lblApprocheEc7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
    this.lblApprocheEc7.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
    this.lblApprocheEc7.IsLocalized = true;
    this.lblApprocheEc7.IsPerSystemUnitData = false;
    this.lblApprocheEc7.Location = new System.Drawing.Point(14, 7);
    this.lblApprocheEc7.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
    this.lblApprocheEc7.Name = "lblApprocheEc7";
    this.lblApprocheEc7.Size = new System.Drawing.Size(108, 16);
    this.lblApprocheEc7.TabIndex = 0;
    this.lblApprocheEc7.Text = "Approche utilisée_";
    // tableLayoutPanel1
    this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.tableLayoutPanel1.ColumnCount = 1;
    this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tableLayoutPanel1.Controls.Add(this.tabSelectionEcran, 0, 0);
    this.tableLayoutPanel1.Controls.Add(this.tlpMain, 0, 1);
    this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
    this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
    this.tableLayoutPanel1.Name = "tableLayoutPanel1";
    this.tableLayoutPanel1.RowCount = 2;
    this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
    this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tableLayoutPanel1.Size = new System.Drawing.Size(933, 443);
    this.tableLayoutPanel1.TabIndex = 7;
    // tabSelectionEcran
    this.tabSelectionEcran.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tabSelectionEcran.Location = new System.Drawing.Point(3, 3);
    this.tabSelectionEcran.Name = "tabSelectionEcran";
    this.tabSelectionEcran.SelectedTabPage = this.tabMISS;
    this.tabSelectionEcran.Size = new System.Drawing.Size(927, 23);
    this.tabSelectionEcran.TabIndex = 0;
    this.tabSelectionEcran.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
      this.tabMISS,
      this.tabMEL});
    this.tabSelectionEcran.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSelectionEcran_SelectedPageChanged);
    this.tabSelectionEcran.Click += new System.EventHandler(this.tabSelectionEcran_Click);
    // tabMISS
    this.tabMISS.Name = "tabMISS";
    this.tabMISS.Size = new System.Drawing.Size(925, 0);
    this.tabMISS.Text = "xtraTabPage1";
    // tabMEL
    this.tabMEL.Name = "tabMEL";
    this.tabMEL.Size = new System.Drawing.Size(925, 0);
    this.tabMEL.Text = "xtraTabPage2";
    // AssistantCoefPartielsForm
    this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
    this.ClientSize = new System.Drawing.Size(933, 443);
    this.Controls.Add(this.tableLayoutPanel1);
    this.MinimumSize = new System.Drawing.Size(935, 475);
    this.Name = "AssistantCoefPartielsForm";
    this.Text = "Assistant de definition des coefficients partiels_";
    this.tlpMain.ResumeLayout(false);
    this.tlpMain.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.gbxActions)).EndInit();
    this.gbxActions.ResumeLayout(false);
    this.gbxActions.PerformLayout();
    this.tlpCasGeneral.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.kpPonderationDirecteSurchargePanel)).EndInit();
    this.kpPonderationDirecteSurchargePanel.ResumeLayout(false);
    this.kpPonderationDirecteSurchargePanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtVarDefEcr.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtPerDefEcr.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtPerFavEcr.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtVarDefSol.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtPerSol.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.kpPonderationSurchargePanel)).EndInit();
    this.kpPonderationSurchargePanel.ResumeLayout(false);
    this.kpPonderationSurchargePanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtYFpa.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYFW.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYFpw.Properties)).EndInit();
    this.tlpBoutonsGauche.ResumeLayout(false);
    this.tlpColDroite.ResumeLayout(false);
    this.tlpColDroite.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.gbxEffetsActions)).EndInit();
    this.gbxEffetsActions.ResumeLayout(false);
    this.gbxEffetsActions.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtYE.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gbxParametresResistances)).EndInit();
    this.gbxParametresResistances.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.kpPonderationResistancesPanel)).EndInit();
    this.kpPonderationResistancesPanel.ResumeLayout(false);
    this.kpPonderationResistancesPanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtYMphiu.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYMcu.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYMc.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYMphi.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gbxResistances)).EndInit();
    this.gbxResistances.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.kpBilanVerticalEffortPanel)).EndInit();
    this.kpBilanVerticalEffortPanel.ResumeLayout(false);
    this.kpBilanVerticalEffortPanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.kpStabiliteMassifAncragePanel)).EndInit();
    this.kpStabiliteMassifAncragePanel.ResumeLayout(false);
    this.kpStabiliteMassifAncragePanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.txtYRAnc.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYRkrz.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYRpbProvisoire.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtYRpbDurable.Properties)).EndInit();
    this.tlpBoutonsDroits.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.kpApprocheEC7)).EndInit();
    this.kpApprocheEC7.ResumeLayout(false);
    this.kpApprocheEC7.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.cmbApprocheEC7.Properties)).EndInit();
    this.tableLayoutPanel1.ResumeLayout(false);
    this.tableLayoutPanel1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).EndInit();
    this.tabSelectionEcran.ResumeLayout(false);
    this.ResumeLayout(false);
  }

}
