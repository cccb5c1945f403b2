/*
 * Shows a dialog for editing a set of partial coefficients without touching the caller's object
 * until the caller asks for the result. The constructor copies the incoming object into a private
 * working copy and subscribes the form as a sink to that copy. It then fills the two combo boxes
 * from enums and pushes the copy's values into sixteen text boxes and the combos. The buttons
 * either reload that copy (program defaults or all ones) and redisplay it, or validate the boxes
 * back into it. After the dialog returns OK, the caller calls GetResult to copy the edited values
 * into its own object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using global::KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using global::KRea.CommonLibrary.SingletonClasses;
using global::KRea.MainLibrary.Classes;
using SingletonClasses = global::KRea.CommonLibrary.SingletonClasses;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Implements IEventSink&lt;CoefficientsPartiels&gt; so the working copy it subscribes to can
    /// call OnDataUpdated, OnSaveToData and OnShallUnsubscribe on it.
    /// </summary>
    public class AssistantCoefPartielsForm : DialogForm, IEventSink<CoefficientsPartiels>
    {
        #region Attributs

        /// <summary>
        /// Working copy edited by every handler; the object passed to the constructor is only
        /// written again by GetResult.
        /// </summary>
        CoefficientsPartiels _TempCoefficientsPartiels = new CoefficientsPartiels();
        
        #endregion Attributs

        #region Constructeurs

        /// <summary>
        /// InitializeComponent must run first because every later step reads or writes controls it
        /// creates. The combos are filled before OnDataUpdated so that setting SelectedItemValue
        /// there can match an existing item.
        /// </summary>
        public AssistantCoefPartielsForm(CoefficientsPartiels coeffs)
        {
            InitializeComponent();

            // The two name properties are assigned explicitly after CopyFrom, and GetResult
            // mirrors the same three steps in the other direction.
            this._TempCoefficientsPartiels.CopyFrom(coeffs);
            this._TempCoefficientsPartiels.CoefficientsPartielsName = coeffs.CoefficientsPartielsName;
            this._TempCoefficientsPartiels.CoefficientsPartielsNamePersonnalized = coeffs.CoefficientsPartielsNamePersonnalized;

            // Subscribes to the working copy, not to the caller's object, so notifications concern
            // the copy being edited.
            SingletonClasses.Tools.SubscribeSinkToSource<CoefficientsPartiels>(this, _TempCoefficientsPartiels);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            SingletonClasses.Tools.CreateComboBoxFromEnum(typeof(ProgramCoefficientsPartiels.EnumMethodePonderationResistances), cmbMethodeResistances, null);
            SingletonClasses.Tools.CreateComboBoxFromEnum(typeof(ProgramCoefficientsPartiels.EnumCoefficientsPartiels), cmbApprocheEC7, null);
            
            // Personnalises stays a possible value of CoefficientsPartielsName, but it cannot be
            // picked as the approach behind it.
            this.cmbApprocheEC7.RemoveItem(ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises);
            this.OnDataUpdated(this._TempCoefficientsPartiels);
        }

        /// <summary>
        /// Re-applies the panel visibility and title after localization, since SetFormTitle builds
        /// the title from localized text and would otherwise leave the designer text.
        /// </summary>
        protected override void LocalizerPostTreatment()
        {
            this.AfficheMasqueControls(this._TempCoefficientsPartiels.CoefficientsPartielsName);
        }
        #endregion Constructeurs

        #region IEventSink<CoefficientsPartiels> Members

        /// <summary>
        /// Writes the edited values into the caller's object; call it after the dialog returns OK,
        /// because cancelling leaves the working copy unused.
        /// </summary>
        public void GetResult(CoefficientsPartiels projectCoeffs)
        {
            projectCoeffs.CopyFrom(this._TempCoefficientsPartiels);
            projectCoeffs.CoefficientsPartielsName = this._TempCoefficientsPartiels.CoefficientsPartielsName;
            projectCoeffs.CoefficientsPartielsNamePersonnalized = this._TempCoefficientsPartiels.CoefficientsPartielsNamePersonnalized;
        }

        /// <summary>
        /// Rewrites every box and both combos from the data. Any text typed but not yet validated
        /// is replaced.
        /// </summary>
        public void OnDataUpdated(CoefficientsPartiels coeffs)
        {
            this.IsFormLoading = true;

            // A missing coefficient block is replaced in place with a fresh CoefficientsV4, so the
            // sixteen reads below never dereference null.
            if (coeffs.Coefficients == null)
                coeffs.Coefficients = new CoefficientsV4();

            this.txtYFpa.SetValueFromSource(coeffs.Coefficients.PressionActiveSol);
            this.txtYFpw.SetValueFromSource(coeffs.Coefficients.PressionEau);
            this.txtYFW.SetValueFromSource(coeffs.Coefficients.PoidsPropreEcran);
            this.txtPerFavSol.SetValueFromSource(coeffs.Coefficients.ChargePermanenteFavSol);
            this.txtPerDefSol.SetValueFromSource(coeffs.Coefficients.ChargePermanenteDefSol);
            this.txtVarDefSol.SetValueFromSource(coeffs.Coefficients.ChargeVariableDefSol);
            this.txtPerFavEcr.SetValueFromSource(coeffs.Coefficients.ChargePermanenteFavEcran);
            this.txtPerDefEcr.SetValueFromSource(coeffs.Coefficients.ChargePermanenteDefEcran);
            this.txtVarDefEcr.SetValueFromSource(coeffs.Coefficients.ChargeVariableDefEcran);
            this.txtYE.SetValueFromSource(coeffs.Coefficients.EffortsSollicitationsButee);
            this.txtYMc.SetValueFromSource(coeffs.Coefficients.Cohesion);
            this.txtYMphi.SetValueFromSource(coeffs.Coefficients.AngleFrottement);
            this.txtYRpbDurable.SetValueFromSource(coeffs.Coefficients.PressionPassiveSolPhaseDurable);
            this.txtYRpbProvisoire.SetValueFromSource(coeffs.Coefficients.PressionPassiveSolPhaseProvisoire);
            this.txtYRAnc.SetValueFromSource(coeffs.Coefficients.ResistanceAppuis);
            this.txtYRkrz.SetValueFromSource(coeffs.Coefficients.EffortAncrageDestabilisant);
            this.cmbMethodeResistances.SelectedItemValue = coeffs.MethodePonderationResistance;
            // The approach combo shows CoefficientsPartielsNamePersonnalized, not
            // CoefficientsPartielsName, because Personnalises was removed from its items.
            this.cmbApprocheEC7.SelectedItemValue = coeffs.CoefficientsPartielsNamePersonnalized;

            this.IsFormLoading = false;
        }

        /// <summary>
        /// Validates and saves into the given object; the success flag returned by
        /// CheckFormAndUpdateSource is ignored here.
        /// </summary>
        public void OnSaveToData(CoefficientsPartiels coeffs)
        {
            this.CheckFormAndUpdateSource(coeffs);
        }

        public void OnShallUnsubscribe(CoefficientsPartiels coeffs)
        {
            SingletonClasses.Tools.UnSubscribeSinkFromSource<CoefficientsPartiels>(this, coeffs);
        }

        #endregion IEventSink<CoefficientsPartiels> Members

        #region OnEvent

        #region BoutonOk
        /// <summary>
        /// Closes without setting DialogResult, so the caller must not call GetResult.
        /// </summary>
        void btnAnnuler_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the program's default coefficients for one approach into the working copy and
        /// redisplays them.
        /// </summary>
        void btnValeursDefaut_Click(object sender, EventArgs e)
        {
            ProgramCoefficientsPartiels.EnumCoefficientsPartiels approche;

            // The combo reports Visible false while its parent panel kpApprocheEC7 is hidden, so
            // this branch runs only in Personnalises mode. Example: in that mode with approach X
            // selected, the defaults for X are loaded; with nothing selected, the enum value 0 is
            // used. Otherwise the copy's own name chooses the defaults.
            if (this.cmbApprocheEC7.Visible)
                approche = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)(this.cmbApprocheEC7.SelectedItemValue != null ? (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)this.cmbApprocheEC7.SelectedItemValue : 0);
            else
                approche = this._TempCoefficientsPartiels.CoefficientsPartielsName;
            
            this._TempCoefficientsPartiels.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(approche));
            this.OnDataUpdated(this._TempCoefficientsPartiels);
        }
        
        /// <summary>
        /// Sets all sixteen coefficients of the working copy to 1 directly, without CheckInputdata,
        /// and then refreshes the boxes, discarding any unvalidated typing.
        /// </summary>
        void btnValeursUnitaires_Click(object sender, EventArgs e)
        {
            this._TempCoefficientsPartiels.Coefficients.PressionActiveSol.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.PressionEau.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.PoidsPropreEcran.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.ChargePermanenteFavSol.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.ChargePermanenteDefSol.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.ChargeVariableDefSol.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.ChargePermanenteFavEcran.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.ChargePermanenteDefEcran.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.ChargeVariableDefEcran.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.EffortsSollicitationsButee.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.AngleFrottement.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.Cohesion.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseDurable.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseProvisoire.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.ResistanceAppuis.Value = 1;
            this._TempCoefficientsPartiels.Coefficients.EffortAncrageDestabilisant.Value = 1;

            this.OnDataUpdated(this._TempCoefficientsPartiels);
        }
        
        /// <summary>
        /// The dialog closes with OK only when every field passes; otherwise the form stays open
        /// and the failing box shows the result of its check.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            if (this.CheckFormAndUpdateSource(this._TempCoefficientsPartiels))
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                DialogResult = DialogResult.None;
        }
        #endregion BoutonOk

        /// <summary>
        /// Stores the new approach and refreshes the title. Visibility is still decided by
        /// CoefficientsPartielsName, so selecting an approach never hides the panel that holds the
        /// combo.
        /// </summary>
        void cmbApprocheEC7_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._TempCoefficientsPartiels.CoefficientsPartielsNamePersonnalized = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)this.cmbApprocheEC7.SelectedItemValue;
            this.AfficheMasqueControls(this._TempCoefficientsPartiels.CoefficientsPartielsName);
        }
        #endregion OnEvent

        #region Méthodes privées
        /// <summary>
        /// Positionne le titre de la forme principale en fonction de l'approche d'EC sélectionnée
        /// </summary>
        /// <param name="approche"></param>
        void SetFormTitle(ProgramCoefficientsPartiels.EnumCoefficientsPartiels approche)
        {
            // Builds "<localized dialog title> - <localized label of the approach>", with the
            // label looked up by the enum type name and the member name of approche.
            this.Text = string.Format("{0} - {1}",
                                 
                                      SingletonClasses.TSLocalizer.Instance["AssistantCoefPartielsForm.Control.AssistantCoefPartielsForm", SingletonClasses.LocalizedGroup.Controls],
                                      SingletonClasses.Tools.GetEnumerationLibelle(typeof(ProgramCoefficientsPartiels.EnumCoefficientsPartiels).Name, Enum.GetName(typeof(ProgramCoefficientsPartiels.EnumCoefficientsPartiels), approche))
                                      );
        }


        /// <summary>
        /// Affiche ou masque le choix de l'approche selon la méthode et met à jour le titre
        /// </summary>
        /// <param name="methode"></param>
        void AfficheMasqueControls(ProgramCoefficientsPartiels.EnumCoefficientsPartiels methode)
        {
            // In Personnalises mode the title names the personalized approach rather than
            // Personnalises itself; every other method hides the approach choice and names itself.
            if (methode == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
            {
                this.kpApprocheEC7.Visible = true;
                this.SetFormTitle(this._TempCoefficientsPartiels.CoefficientsPartielsNamePersonnalized);
            }
            else
            {
                this.kpApprocheEC7.Visible = false;
                this.SetFormTitle(methode);
            }
 
        }
        #endregion Méthodes privée

        #region Méthodes Publics

        /// <summary>
        /// Verifie la valeur saisie pour le textbox et le met à jour dans l'objet data
        /// </summary>
        /// <param name="data"></param>
        /// <param name="textbox"></param>
        /// <returns></returns>
        bool CheckInputdata(Data data, KReaTextBox textbox)
        {
            // Stores the raw text in data, then asks CheckDataFormat for a checked version. A void
            // result fails at once and leaves the box untouched. Otherwise the checked value
            // replaces data and must be strictly positive. Example: a checked Value of 0 adds the
            // message key "AssistantCoefPartielsForm.DataSuperieurZero" and returns false.
            bool error = false;
            data.SaveInputValue(textbox.Text);
            Data datacheck = SingletonClasses.Tools.CheckDataFormat(data);
            
            if (!Data.IsNullOrVoid(datacheck))
            {
                data.CopyFrom(datacheck);

                if (datacheck.Value <= 0 )
                {
                    data.ErrorMessages.Add("AssistantCoefPartielsForm.DataSuperieurZero");
                    error = true;
                }

                // Refreshes the box from data both when the value is accepted and when it is
                // rejected for being zero or negative.
                textbox.SetValueFromSource(data);
            }
            else
            {
                error = true;
            }

            return !error;
        }
        /// <summary>
        /// Verifie que la valeur saisie n'a pas une valeur incoherente
        /// </summary>
        /// <param name="coeffs"></param>
        /// <returns></returns>
        bool CheckFormAndUpdateSource(CoefficientsPartiels coeffs)
        {
            // Copies the combo choices, then checks each box into its coefficient in a fixed
            // order, returning true only if all pass.
            bool check = true;

            // A combo with no selection leaves the matching property at its previous value rather
            // than clearing it.
            if (this.cmbApprocheEC7.SelectedItemValue != null)
                coeffs.CoefficientsPartielsNamePersonnalized = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)this.cmbApprocheEC7.SelectedItemValue;

            if (this.cmbMethodeResistances.SelectedItemValue != null)
                coeffs.MethodePonderationResistance = (ProgramCoefficientsPartiels.EnumMethodePonderationResistances)this.cmbMethodeResistances.SelectedItemValue;

            // The && short-circuits, so after the first failing box the later boxes are neither
            // checked nor saved. Example: if txtYFpw fails, txtYFW through txtYRkrz keep their old
            // data values and show no message.
            check = check && this.CheckInputdata(coeffs.Coefficients.PressionActiveSol, this.txtYFpa);
            check = check && this.CheckInputdata(coeffs.Coefficients.PressionEau, this.txtYFpw);
            check = check && this.CheckInputdata(coeffs.Coefficients.PoidsPropreEcran, this.txtYFW);
            check = check && this.CheckInputdata(coeffs.Coefficients.ChargePermanenteFavSol, this.txtPerFavSol);
            check = check && this.CheckInputdata(coeffs.Coefficients.ChargePermanenteDefSol, this.txtPerDefSol);
            check = check && this.CheckInputdata(coeffs.Coefficients.ChargeVariableDefSol, this.txtVarDefSol);
            check = check && this.CheckInputdata(coeffs.Coefficients.ChargePermanenteFavEcran, this.txtPerFavEcr);
            check = check && this.CheckInputdata(coeffs.Coefficients.ChargePermanenteDefEcran, this.txtPerDefEcr);
            check = check && this.CheckInputdata(coeffs.Coefficients.ChargeVariableDefEcran, this.txtVarDefEcr);
            check = check && this.CheckInputdata(coeffs.Coefficients.EffortsSollicitationsButee, this.txtYE);
            check = check && this.CheckInputdata(coeffs.Coefficients.Cohesion, this.txtYMc);
            check = check && this.CheckInputdata(coeffs.Coefficients.AngleFrottement, this.txtYMphi);
            check = check && this.CheckInputdata(coeffs.Coefficients.PressionPassiveSolPhaseDurable, this.txtYRpbDurable);
            check = check && this.CheckInputdata(coeffs.Coefficients.PressionPassiveSolPhaseProvisoire, this.txtYRpbProvisoire);
            check = check && this.CheckInputdata(coeffs.Coefficients.ResistanceAppuis, this.txtYRAnc);
            check = check && this.CheckInputdata(coeffs.Coefficients.EffortAncrageDestabilisant, this.txtYRkrz);

            return check;
        }
        #endregion Méthodes Publiques

        #region Désigner


        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: a left group of action coefficients, a right column with the method
        /// combo, material parameters and resistances, and two button rows. Only the four buttons
        /// and cmbApprocheEC7 get event handlers; cmbMethodeResistances has none, so its choice is
        /// read only during validation.
        /// </summary>
        void InitializeComponent()
        {
            this.gbxActions = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tlpCasGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.kpPonderationDirecteSurchargePanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtVarDefEcr = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.txtPerDefEcr = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.txtPerFavEcr = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblLecran = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtVarDefSol = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.txtPerDefSol = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.txtPerFavSol = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblVariableDefavorable = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPermanenteDefavorable = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPermanenteFavorable = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblLeSol = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblSurchargesAppliqueesSur = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblSurcharges = new KRea.CommonLibrary.GUI.KReaLabel();
            this.kpPonderationEffetsActionsPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblYE = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtYE = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblEffortsButeeMobilisee = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblEffetsActions = new KRea.CommonLibrary.GUI.KReaLabel();
            this.kpPonderationSurchargePanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblYFW = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblYFpw = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblYFpa = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtYFpa = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblTitreYFpa = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblSolEauEcran = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtYFW = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.txtYFpw = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblTitreYFpw = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblTitreYFW = new KRea.CommonLibrary.GUI.KReaLabel();
            this.kpBilanVerticalEffortPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblButee = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblYRpb = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtYRpbProvisoire = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.txtYRpbDurable = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblPhaseProvisoire = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblTitreYRpb = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPhaseDurable = new KRea.CommonLibrary.GUI.KReaLabel();
            this.gbxResistances = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.kpStabiliteMassifAncragePanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblYRKrz = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblYRAnc = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtYRAnc = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.txtYRkrz = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblTitreYRKrz = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblTitreYRAnc = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblAppuisLiaisons = new KRea.CommonLibrary.GUI.KReaLabel();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlpBoutonsDroits = new System.Windows.Forms.TableLayoutPanel();
            this.btnAnnuler = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnOk = new KRea.CommonLibrary.GUI.KReaButton();
            this.kpApprocheEC7 = new KRea.CommonLibrary.GUI.KReaPanel();
            this.cmbApprocheEC7 = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblApprocheEc7 = new KRea.CommonLibrary.GUI.KReaLabel();
            this.tlpBoutonsGauche = new System.Windows.Forms.TableLayoutPanel();
            this.btnValeursDefaut = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnValeursUnitaires = new KRea.CommonLibrary.GUI.KReaButton();
            this.tlpColDroite = new System.Windows.Forms.TableLayoutPanel();
            this.gbxParametresResistances = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.kpPonderationResistancesPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblYphi = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblYc = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtYMc = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.txtYMphi = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.lblPonderationPhi = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPonderationCohesion = new KRea.CommonLibrary.GUI.KReaLabel();
            this.kpYmtPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblMethodeResistances = new KRea.CommonLibrary.GUI.KReaLabel();
            this.cmbMethodeResistances = new KRea.CommonLibrary.GUI.KReaComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActions)).BeginInit();
            this.gbxActions.SuspendLayout();
            this.tlpCasGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpPonderationDirecteSurchargePanel)).BeginInit();
            this.kpPonderationDirecteSurchargePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVarDefEcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerDefEcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerFavEcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVarDefSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerDefSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerFavSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpPonderationEffetsActionsPanel)).BeginInit();
            this.kpPonderationEffetsActionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpPonderationSurchargePanel)).BeginInit();
            this.kpPonderationSurchargePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFpa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFpw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpBilanVerticalEffortPanel)).BeginInit();
            this.kpBilanVerticalEffortPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYRpbProvisoire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYRpbDurable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResistances)).BeginInit();
            this.gbxResistances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpStabiliteMassifAncragePanel)).BeginInit();
            this.kpStabiliteMassifAncragePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYRAnc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYRkrz.Properties)).BeginInit();
            this.tlpMain.SuspendLayout();
            this.tlpBoutonsDroits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpApprocheEC7)).BeginInit();
            this.kpApprocheEC7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApprocheEC7.Properties)).BeginInit();
            this.tlpBoutonsGauche.SuspendLayout();
            this.tlpColDroite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxParametresResistances)).BeginInit();
            this.gbxParametresResistances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpPonderationResistancesPanel)).BeginInit();
            this.kpPonderationResistancesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYMc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYMphi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpYmtPanel)).BeginInit();
            this.kpYmtPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethodeResistances.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // gbxActions
            // 
            this.gbxActions.AutoSize = true;
            this.gbxActions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActions.Controls.Add(this.tlpCasGeneral);
            this.gbxActions.IsLocalized = true;
            this.gbxActions.Location = new System.Drawing.Point(3, 3);
            this.gbxActions.MinimumSize = new System.Drawing.Size(380, 0);
            this.gbxActions.Name = "gbxActions";
            this.gbxActions.Size = new System.Drawing.Size(380, 336);
            this.gbxActions.TabIndex = 1;
            this.gbxActions.Text = "Actions_";
            // 
            // tlpCasGeneral
            // 
            this.tlpCasGeneral.AutoSize = true;
            this.tlpCasGeneral.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpCasGeneral.ColumnCount = 1;
            this.tlpCasGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpCasGeneral.Controls.Add(this.kpPonderationDirecteSurchargePanel, 0, 0);
            this.tlpCasGeneral.Controls.Add(this.kpPonderationEffetsActionsPanel, 0, 1);
            this.tlpCasGeneral.Controls.Add(this.kpPonderationSurchargePanel, 0, 0);
            this.tlpCasGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpCasGeneral.Location = new System.Drawing.Point(2, 20);
            this.tlpCasGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.tlpCasGeneral.Name = "tlpCasGeneral";
            this.tlpCasGeneral.RowCount = 3;
            this.tlpCasGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCasGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCasGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCasGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCasGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCasGeneral.Size = new System.Drawing.Size(376, 314);
            this.tlpCasGeneral.TabIndex = 0;
            // 
            // kpPonderationDirecteSurchargePanel
            // 
            this.kpPonderationDirecteSurchargePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtVarDefEcr);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtPerDefEcr);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtPerFavEcr);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblLecran);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtVarDefSol);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtPerDefSol);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.txtPerFavSol);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblVariableDefavorable);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblPermanenteDefavorable);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblPermanenteFavorable);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblLeSol);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblSurchargesAppliqueesSur);
            this.kpPonderationDirecteSurchargePanel.Controls.Add(this.lblSurcharges);
            this.kpPonderationDirecteSurchargePanel.Location = new System.Drawing.Point(3, 117);
            this.kpPonderationDirecteSurchargePanel.Name = "kpPonderationDirecteSurchargePanel";
            this.kpPonderationDirecteSurchargePanel.Size = new System.Drawing.Size(369, 130);
            this.kpPonderationDirecteSurchargePanel.TabIndex = 2;
            // 
            // txtVarDefEcr
            // 
            this.txtVarDefEcr.IsBeingModified = false;
            this.txtVarDefEcr.IsKeyUpManaged = true;
            this.txtVarDefEcr.IsLocalized = true;
            this.txtVarDefEcr.Location = new System.Drawing.Point(282, 92);
            this.txtVarDefEcr.Name = "txtVarDefEcr";
            this.txtVarDefEcr.Size = new System.Drawing.Size(60, 20);
            this.txtVarDefEcr.TabIndex = 12;
            // 
            // txtPerDefEcr
            // 
            this.txtPerDefEcr.IsBeingModified = false;
            this.txtPerDefEcr.IsKeyUpManaged = true;
            this.txtPerDefEcr.IsLocalized = true;
            this.txtPerDefEcr.Location = new System.Drawing.Point(282, 71);
            this.txtPerDefEcr.Name = "txtPerDefEcr";
            this.txtPerDefEcr.Size = new System.Drawing.Size(60, 20);
            this.txtPerDefEcr.TabIndex = 11;
            // 
            // txtPerFavEcr
            // 
            this.txtPerFavEcr.IsBeingModified = false;
            this.txtPerFavEcr.IsKeyUpManaged = true;
            this.txtPerFavEcr.IsLocalized = true;
            this.txtPerFavEcr.Location = new System.Drawing.Point(282, 50);
            this.txtPerFavEcr.Name = "txtPerFavEcr";
            this.txtPerFavEcr.Size = new System.Drawing.Size(60, 20);
            this.txtPerFavEcr.TabIndex = 10;
            // 
            // lblLecran
            // 
            this.lblLecran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblLecran.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLecran.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblLecran.IsLocalized = true;
            this.lblLecran.Location = new System.Drawing.Point(282, 30);
            this.lblLecran.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblLecran.Name = "lblLecran";
            this.lblLecran.Size = new System.Drawing.Size(38, 13);
            this.lblLecran.TabIndex = 9;
            this.lblLecran.Text = "l\'écran_";
            // 
            // txtVarDefSol
            // 
            this.txtVarDefSol.IsBeingModified = false;
            this.txtVarDefSol.IsKeyUpManaged = true;
            this.txtVarDefSol.IsLocalized = true;
            this.txtVarDefSol.Location = new System.Drawing.Point(196, 92);
            this.txtVarDefSol.Name = "txtVarDefSol";
            this.txtVarDefSol.Size = new System.Drawing.Size(60, 20);
            this.txtVarDefSol.TabIndex = 8;
            // 
            // txtPerDefSol
            // 
            this.txtPerDefSol.IsBeingModified = false;
            this.txtPerDefSol.IsKeyUpManaged = true;
            this.txtPerDefSol.IsLocalized = true;
            this.txtPerDefSol.Location = new System.Drawing.Point(196, 71);
            this.txtPerDefSol.Name = "txtPerDefSol";
            this.txtPerDefSol.Size = new System.Drawing.Size(60, 20);
            this.txtPerDefSol.TabIndex = 7;
            // 
            // txtPerFavSol
            // 
            this.txtPerFavSol.IsBeingModified = false;
            this.txtPerFavSol.IsKeyUpManaged = true;
            this.txtPerFavSol.IsLocalized = true;
            this.txtPerFavSol.Location = new System.Drawing.Point(196, 50);
            this.txtPerFavSol.Name = "txtPerFavSol";
            this.txtPerFavSol.Size = new System.Drawing.Size(60, 20);
            this.txtPerFavSol.TabIndex = 6;
            // 
            // lblVariableDefavorable
            // 
            this.lblVariableDefavorable.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVariableDefavorable.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblVariableDefavorable.IsLocalized = true;
            this.lblVariableDefavorable.Location = new System.Drawing.Point(12, 96);
            this.lblVariableDefavorable.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblVariableDefavorable.Name = "lblVariableDefavorable";
            this.lblVariableDefavorable.Size = new System.Drawing.Size(106, 13);
            this.lblVariableDefavorable.TabIndex = 4;
            this.lblVariableDefavorable.Text = "Variable défavorable_";
            // 
            // lblPermanenteDefavorable
            // 
            this.lblPermanenteDefavorable.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPermanenteDefavorable.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPermanenteDefavorable.IsLocalized = true;
            this.lblPermanenteDefavorable.Location = new System.Drawing.Point(12, 75);
            this.lblPermanenteDefavorable.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPermanenteDefavorable.Name = "lblPermanenteDefavorable";
            this.lblPermanenteDefavorable.Size = new System.Drawing.Size(126, 13);
            this.lblPermanenteDefavorable.TabIndex = 3;
            this.lblPermanenteDefavorable.Text = "Permanente defavorable_";
            // 
            // lblPermanenteFavorable
            // 
            this.lblPermanenteFavorable.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPermanenteFavorable.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPermanenteFavorable.IsLocalized = true;
            this.lblPermanenteFavorable.Location = new System.Drawing.Point(12, 54);
            this.lblPermanenteFavorable.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPermanenteFavorable.Name = "lblPermanenteFavorable";
            this.lblPermanenteFavorable.Size = new System.Drawing.Size(114, 13);
            this.lblPermanenteFavorable.TabIndex = 2;
            this.lblPermanenteFavorable.Text = "Permanente favorable_";
            // 
            // lblLeSol
            // 
            this.lblLeSol.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblLeSol.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLeSol.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblLeSol.IsLocalized = true;
            this.lblLeSol.Location = new System.Drawing.Point(196, 30);
            this.lblLeSol.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblLeSol.Name = "lblLeSol";
            this.lblLeSol.Size = new System.Drawing.Size(31, 13);
            this.lblLeSol.TabIndex = 5;
            this.lblLeSol.Text = "le sol_";
            // 
            // lblSurchargesAppliqueesSur
            // 
            this.lblSurchargesAppliqueesSur.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSurchargesAppliqueesSur.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSurchargesAppliqueesSur.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSurchargesAppliqueesSur.IsLocalized = true;
            this.lblSurchargesAppliqueesSur.Location = new System.Drawing.Point(12, 30);
            this.lblSurchargesAppliqueesSur.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSurchargesAppliqueesSur.Name = "lblSurchargesAppliqueesSur";
            this.lblSurchargesAppliqueesSur.Size = new System.Drawing.Size(145, 13);
            this.lblSurchargesAppliqueesSur.TabIndex = 1;
            this.lblSurchargesAppliqueesSur.Text = "Surcharges appliquées sur..._";
            // 
            // lblSurcharges
            // 
            this.lblSurcharges.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSurcharges.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblSurcharges.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSurcharges.IsLocalized = true;
            this.lblSurcharges.Location = new System.Drawing.Point(3, 3);
            this.lblSurcharges.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblSurcharges.Name = "lblSurcharges";
            this.lblSurcharges.Size = new System.Drawing.Size(64, 13);
            this.lblSurcharges.TabIndex = 0;
            this.lblSurcharges.Text = "Surcharges";
            // 
            // kpPonderationEffetsActionsPanel
            // 
            this.kpPonderationEffetsActionsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.kpPonderationEffetsActionsPanel.Controls.Add(this.lblYE);
            this.kpPonderationEffetsActionsPanel.Controls.Add(this.txtYE);
            this.kpPonderationEffetsActionsPanel.Controls.Add(this.lblEffortsButeeMobilisee);
            this.kpPonderationEffetsActionsPanel.Controls.Add(this.lblEffetsActions);
            this.kpPonderationEffetsActionsPanel.Location = new System.Drawing.Point(3, 253);
            this.kpPonderationEffetsActionsPanel.Name = "kpPonderationEffetsActionsPanel";
            this.kpPonderationEffetsActionsPanel.Size = new System.Drawing.Size(369, 58);
            this.kpPonderationEffetsActionsPanel.TabIndex = 3;
            // 
            // lblYE
            // 
            this.lblYE.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblYE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblYE.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblYE.IsLocalized = true;
            this.lblYE.Location = new System.Drawing.Point(234, 30);
            this.lblYE.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblYE.Name = "lblYE";
            this.lblYE.Size = new System.Drawing.Size(12, 13);
            this.lblYE.TabIndex = 12;
            this.lblYE.Text = "YE";
            // 
            // txtYE
            // 
            this.txtYE.IsBeingModified = false;
            this.txtYE.IsKeyUpManaged = true;
            this.txtYE.IsLocalized = true;
            this.txtYE.Location = new System.Drawing.Point(282, 27);
            this.txtYE.Name = "txtYE";
            this.txtYE.Size = new System.Drawing.Size(60, 20);
            this.txtYE.TabIndex = 10;
            // 
            // lblEffortsButeeMobilisee
            // 
            this.lblEffortsButeeMobilisee.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEffortsButeeMobilisee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEffortsButeeMobilisee.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblEffortsButeeMobilisee.IsLocalized = true;
            this.lblEffortsButeeMobilisee.Location = new System.Drawing.Point(12, 30);
            this.lblEffortsButeeMobilisee.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblEffortsButeeMobilisee.Name = "lblEffortsButeeMobilisee";
            this.lblEffortsButeeMobilisee.Size = new System.Drawing.Size(187, 13);
            this.lblEffortsButeeMobilisee.TabIndex = 2;
            this.lblEffortsButeeMobilisee.Text = "Efforts, sollicitations et butée mobilisée";
            // 
            // lblEffetsActions
            // 
            this.lblEffetsActions.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEffetsActions.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblEffetsActions.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblEffetsActions.IsLocalized = true;
            this.lblEffetsActions.Location = new System.Drawing.Point(3, 3);
            this.lblEffetsActions.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblEffetsActions.Name = "lblEffetsActions";
            this.lblEffetsActions.Size = new System.Drawing.Size(93, 13);
            this.lblEffetsActions.TabIndex = 0;
            this.lblEffetsActions.Text = "Effet des actions";
            // 
            // kpPonderationSurchargePanel
            // 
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
            this.kpPonderationSurchargePanel.Location = new System.Drawing.Point(3, 3);
            this.kpPonderationSurchargePanel.Name = "kpPonderationSurchargePanel";
            this.kpPonderationSurchargePanel.Size = new System.Drawing.Size(369, 108);
            this.kpPonderationSurchargePanel.TabIndex = 1;
            // 
            // lblYFW
            // 
            this.lblYFW.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblYFW.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblYFW.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblYFW.IsLocalized = true;
            this.lblYFW.Location = new System.Drawing.Point(234, 73);
            this.lblYFW.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblYFW.Name = "lblYFW";
            this.lblYFW.Size = new System.Drawing.Size(26, 13);
            this.lblYFW.TabIndex = 11;
            this.lblYFW.Text = "YF,W";
            // 
            // lblYFpw
            // 
            this.lblYFpw.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblYFpw.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblYFpw.IsLocalized = true;
            this.lblYFpw.Location = new System.Drawing.Point(234, 49);
            this.lblYFpw.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblYFpw.Name = "lblYFpw";
            this.lblYFpw.Size = new System.Drawing.Size(30, 13);
            this.lblYFpw.TabIndex = 10;
            this.lblYFpw.Text = "YF,pw";
            // 
            // lblYFpa
            // 
            this.lblYFpa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblYFpa.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblYFpa.IsLocalized = true;
            this.lblYFpa.Location = new System.Drawing.Point(234, 25);
            this.lblYFpa.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblYFpa.Name = "lblYFpa";
            this.lblYFpa.Size = new System.Drawing.Size(28, 13);
            this.lblYFpa.TabIndex = 9;
            this.lblYFpa.Text = "YF,pa";
            // 
            // txtYFpa
            // 
            this.txtYFpa.IsBeingModified = false;
            this.txtYFpa.IsKeyUpManaged = true;
            this.txtYFpa.IsLocalized = true;
            this.txtYFpa.Location = new System.Drawing.Point(282, 22);
            this.txtYFpa.Name = "txtYFpa";
            this.txtYFpa.Size = new System.Drawing.Size(60, 20);
            this.txtYFpa.TabIndex = 7;
            // 
            // lblTitreYFpa
            // 
            this.lblTitreYFpa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitreYFpa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitreYFpa.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblTitreYFpa.IsLocalized = true;
            this.lblTitreYFpa.Location = new System.Drawing.Point(9, 25);
            this.lblTitreYFpa.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblTitreYFpa.Name = "lblTitreYFpa";
            this.lblTitreYFpa.Size = new System.Drawing.Size(110, 13);
            this.lblTitreYFpa.TabIndex = 6;
            this.lblTitreYFpa.Text = "Pression active du sol_";
            // 
            // lblSolEauEcran
            // 
            this.lblSolEauEcran.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSolEauEcran.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblSolEauEcran.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSolEauEcran.IsLocalized = true;
            this.lblSolEauEcran.Location = new System.Drawing.Point(3, 3);
            this.lblSolEauEcran.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblSolEauEcran.Name = "lblSolEauEcran";
            this.lblSolEauEcran.Size = new System.Drawing.Size(90, 13);
            this.lblSolEauEcran.TabIndex = 0;
            this.lblSolEauEcran.Text = "Sol - Eau - Ecran";
            // 
            // txtYFW
            // 
            this.txtYFW.IsBeingModified = false;
            this.txtYFW.IsKeyUpManaged = true;
            this.txtYFW.IsLocalized = true;
            this.txtYFW.Location = new System.Drawing.Point(282, 74);
            this.txtYFW.Name = "txtYFW";
            this.txtYFW.Size = new System.Drawing.Size(60, 20);
            this.txtYFW.TabIndex = 5;
            // 
            // txtYFpw
            // 
            this.txtYFpw.IsBeingModified = false;
            this.txtYFpw.IsKeyUpManaged = true;
            this.txtYFpw.IsLocalized = true;
            this.txtYFpw.Location = new System.Drawing.Point(282, 48);
            this.txtYFpw.Name = "txtYFpw";
            this.txtYFpw.Size = new System.Drawing.Size(60, 20);
            this.txtYFpw.TabIndex = 4;
            // 
            // lblTitreYFpw
            // 
            this.lblTitreYFpw.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitreYFpw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitreYFpw.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblTitreYFpw.IsLocalized = true;
            this.lblTitreYFpw.Location = new System.Drawing.Point(9, 49);
            this.lblTitreYFpw.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblTitreYFpw.Name = "lblTitreYFpw";
            this.lblTitreYFpw.Size = new System.Drawing.Size(150, 13);
            this.lblTitreYFpw.TabIndex = 2;
            this.lblTitreYFpw.Text = "Pression différentielle de l\'eau_";
            // 
            // lblTitreYFW
            // 
            this.lblTitreYFW.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitreYFW.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitreYFW.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblTitreYFW.IsLocalized = true;
            this.lblTitreYFW.Location = new System.Drawing.Point(9, 73);
            this.lblTitreYFW.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblTitreYFW.Name = "lblTitreYFW";
            this.lblTitreYFW.Size = new System.Drawing.Size(116, 13);
            this.lblTitreYFW.TabIndex = 3;
            this.lblTitreYFW.Text = "Poids propre de l\'écran_";
            // 
            // kpBilanVerticalEffortPanel
            // 
            this.kpBilanVerticalEffortPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.kpBilanVerticalEffortPanel.Controls.Add(this.lblButee);
            this.kpBilanVerticalEffortPanel.Controls.Add(this.lblYRpb);
            this.kpBilanVerticalEffortPanel.Controls.Add(this.txtYRpbProvisoire);
            this.kpBilanVerticalEffortPanel.Controls.Add(this.txtYRpbDurable);
            this.kpBilanVerticalEffortPanel.Controls.Add(this.lblPhaseProvisoire);
            this.kpBilanVerticalEffortPanel.Controls.Add(this.lblTitreYRpb);
            this.kpBilanVerticalEffortPanel.Controls.Add(this.lblPhaseDurable);
            this.kpBilanVerticalEffortPanel.Location = new System.Drawing.Point(5, 23);
            this.kpBilanVerticalEffortPanel.Name = "kpBilanVerticalEffortPanel";
            this.kpBilanVerticalEffortPanel.Size = new System.Drawing.Size(564, 47);
            this.kpBilanVerticalEffortPanel.TabIndex = 0;
            // 
            // lblButee
            // 
            this.lblButee.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblButee.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblButee.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblButee.IsLocalized = true;
            this.lblButee.Location = new System.Drawing.Point(12, 9);
            this.lblButee.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblButee.Name = "lblButee";
            this.lblButee.Size = new System.Drawing.Size(41, 13);
            this.lblButee.TabIndex = 10;
            this.lblButee.Text = "Butée_";
            // 
            // lblYRpb
            // 
            this.lblYRpb.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblYRpb.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblYRpb.IsLocalized = true;
            this.lblYRpb.Location = new System.Drawing.Point(294, 24);
            this.lblYRpb.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblYRpb.Name = "lblYRpb";
            this.lblYRpb.Size = new System.Drawing.Size(29, 13);
            this.lblYRpb.TabIndex = 1;
            this.lblYRpb.Text = "YR,pb";
            // 
            // txtYRpbProvisoire
            // 
            this.txtYRpbProvisoire.IsBeingModified = false;
            this.txtYRpbProvisoire.IsKeyUpManaged = true;
            this.txtYRpbProvisoire.IsLocalized = true;
            this.txtYRpbProvisoire.Location = new System.Drawing.Point(465, 21);
            this.txtYRpbProvisoire.Name = "txtYRpbProvisoire";
            this.txtYRpbProvisoire.Size = new System.Drawing.Size(71, 20);
            this.txtYRpbProvisoire.TabIndex = 4;
            // 
            // txtYRpbDurable
            // 
            this.txtYRpbDurable.IsBeingModified = false;
            this.txtYRpbDurable.IsKeyUpManaged = true;
            this.txtYRpbDurable.IsLocalized = true;
            this.txtYRpbDurable.Location = new System.Drawing.Point(356, 21);
            this.txtYRpbDurable.Name = "txtYRpbDurable";
            this.txtYRpbDurable.Size = new System.Drawing.Size(71, 20);
            this.txtYRpbDurable.TabIndex = 5;
            // 
            // lblPhaseProvisoire
            // 
            this.lblPhaseProvisoire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhaseProvisoire.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPhaseProvisoire.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPhaseProvisoire.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPhaseProvisoire.IsLocalized = true;
            this.lblPhaseProvisoire.Location = new System.Drawing.Point(467, 5);
            this.lblPhaseProvisoire.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPhaseProvisoire.Name = "lblPhaseProvisoire";
            this.lblPhaseProvisoire.Size = new System.Drawing.Size(86, 13);
            this.lblPhaseProvisoire.TabIndex = 9;
            this.lblPhaseProvisoire.Text = "Phase provisoire_";
            // 
            // lblTitreYRpb
            // 
            this.lblTitreYRpb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitreYRpb.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitreYRpb.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitreYRpb.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblTitreYRpb.IsLocalized = true;
            this.lblTitreYRpb.Location = new System.Drawing.Point(14, 26);
            this.lblTitreYRpb.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblTitreYRpb.Name = "lblTitreYRpb";
            this.lblTitreYRpb.Size = new System.Drawing.Size(117, 13);
            this.lblTitreYRpb.TabIndex = 7;
            this.lblTitreYRpb.Text = "Pression passive du sol_";
            // 
            // lblPhaseDurable
            // 
            this.lblPhaseDurable.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPhaseDurable.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPhaseDurable.IsLocalized = true;
            this.lblPhaseDurable.Location = new System.Drawing.Point(358, 5);
            this.lblPhaseDurable.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPhaseDurable.Name = "lblPhaseDurable";
            this.lblPhaseDurable.Size = new System.Drawing.Size(75, 13);
            this.lblPhaseDurable.TabIndex = 0;
            this.lblPhaseDurable.Text = "Phase durable_";
            // 
            // gbxResistances
            // 
            this.gbxResistances.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxResistances.Controls.Add(this.kpStabiliteMassifAncragePanel);
            this.gbxResistances.Controls.Add(this.kpBilanVerticalEffortPanel);
            this.gbxResistances.IsLocalized = true;
            this.gbxResistances.Location = new System.Drawing.Point(3, 164);
            this.gbxResistances.MinimumSize = new System.Drawing.Size(574, 0);
            this.gbxResistances.Name = "gbxResistances";
            this.gbxResistances.Size = new System.Drawing.Size(574, 159);
            this.gbxResistances.TabIndex = 2;
            this.gbxResistances.Text = "Résistances";
            // 
            // kpStabiliteMassifAncragePanel
            // 
            this.kpStabiliteMassifAncragePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblYRKrz);
            this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblYRAnc);
            this.kpStabiliteMassifAncragePanel.Controls.Add(this.txtYRAnc);
            this.kpStabiliteMassifAncragePanel.Controls.Add(this.txtYRkrz);
            this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblTitreYRKrz);
            this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblTitreYRAnc);
            this.kpStabiliteMassifAncragePanel.Controls.Add(this.lblAppuisLiaisons);
            this.kpStabiliteMassifAncragePanel.Location = new System.Drawing.Point(5, 75);
            this.kpStabiliteMassifAncragePanel.Name = "kpStabiliteMassifAncragePanel";
            this.kpStabiliteMassifAncragePanel.Size = new System.Drawing.Size(564, 75);
            this.kpStabiliteMassifAncragePanel.TabIndex = 1;
            // 
            // lblYRKrz
            // 
            this.lblYRKrz.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblYRKrz.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblYRKrz.IsLocalized = true;
            this.lblYRKrz.Location = new System.Drawing.Point(294, 54);
            this.lblYRKrz.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblYRKrz.Name = "lblYRKrz";
            this.lblYRKrz.Size = new System.Drawing.Size(38, 13);
            this.lblYRKrz.TabIndex = 2;
            this.lblYRKrz.Text = "YR,krz_";
            // 
            // lblYRAnc
            // 
            this.lblYRAnc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblYRAnc.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblYRAnc.IsLocalized = true;
            this.lblYRAnc.Location = new System.Drawing.Point(294, 30);
            this.lblYRAnc.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblYRAnc.Name = "lblYRAnc";
            this.lblYRAnc.Size = new System.Drawing.Size(41, 13);
            this.lblYRAnc.TabIndex = 1;
            this.lblYRAnc.Text = "YR,anc_";
            // 
            // txtYRAnc
            // 
            this.txtYRAnc.IsBeingModified = false;
            this.txtYRAnc.IsKeyUpManaged = true;
            this.txtYRAnc.IsLocalized = true;
            this.txtYRAnc.Location = new System.Drawing.Point(356, 27);
            this.txtYRAnc.Name = "txtYRAnc";
            this.txtYRAnc.Size = new System.Drawing.Size(71, 20);
            this.txtYRAnc.TabIndex = 3;
            // 
            // txtYRkrz
            // 
            this.txtYRkrz.IsBeingModified = false;
            this.txtYRkrz.IsKeyUpManaged = true;
            this.txtYRkrz.IsLocalized = true;
            this.txtYRkrz.Location = new System.Drawing.Point(356, 51);
            this.txtYRkrz.Name = "txtYRkrz";
            this.txtYRkrz.Size = new System.Drawing.Size(71, 20);
            this.txtYRkrz.TabIndex = 4;
            // 
            // lblTitreYRKrz
            // 
            this.lblTitreYRKrz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitreYRKrz.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitreYRKrz.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblTitreYRKrz.IsLocalized = true;
            this.lblTitreYRKrz.Location = new System.Drawing.Point(11, 54);
            this.lblTitreYRKrz.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblTitreYRKrz.Name = "lblTitreYRKrz";
            this.lblTitreYRKrz.Size = new System.Drawing.Size(186, 13);
            this.lblTitreYRKrz.TabIndex = 6;
            this.lblTitreYRKrz.Text = "Effort d\'ancrage déstabilisant (Miverix)_";
            // 
            // lblTitreYRAnc
            // 
            this.lblTitreYRAnc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitreYRAnc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitreYRAnc.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblTitreYRAnc.IsLocalized = true;
            this.lblTitreYRAnc.Location = new System.Drawing.Point(11, 30);
            this.lblTitreYRAnc.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblTitreYRAnc.Name = "lblTitreYRAnc";
            this.lblTitreYRAnc.Size = new System.Drawing.Size(113, 13);
            this.lblTitreYRAnc.TabIndex = 5;
            this.lblTitreYRAnc.Text = "Résistance des appuis_";
            // 
            // lblAppuisLiaisons
            // 
            this.lblAppuisLiaisons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAppuisLiaisons.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblAppuisLiaisons.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblAppuisLiaisons.IsLocalized = true;
            this.lblAppuisLiaisons.Location = new System.Drawing.Point(11, 11);
            this.lblAppuisLiaisons.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblAppuisLiaisons.Name = "lblAppuisLiaisons";
            this.lblAppuisLiaisons.Size = new System.Drawing.Size(106, 13);
            this.lblAppuisLiaisons.TabIndex = 0;
            this.lblAppuisLiaisons.Text = "Appuis et liaisons_";
            // 
            // tlpMain
            // 
            this.tlpMain.AutoSize = true;
            this.tlpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.Controls.Add(this.tlpBoutonsDroits, 1, 2);
            this.tlpMain.Controls.Add(this.gbxActions, 0, 1);
            this.tlpMain.Controls.Add(this.tlpBoutonsGauche, 0, 2);
            this.tlpMain.Controls.Add(this.tlpColDroite, 1, 1);
            this.tlpMain.Location = new System.Drawing.Point(3, 2);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(966, 372);
            this.tlpMain.TabIndex = 5;
            // 
            // tlpBoutonsDroits
            // 
            this.tlpBoutonsDroits.AutoSize = true;
            this.tlpBoutonsDroits.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpBoutonsDroits.ColumnCount = 3;
            this.tlpBoutonsDroits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBoutonsDroits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBoutonsDroits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBoutonsDroits.Controls.Add(this.btnAnnuler, 1, 0);
            this.tlpBoutonsDroits.Controls.Add(this.btnOk, 2, 0);
            this.tlpBoutonsDroits.Controls.Add(this.kpApprocheEC7, 0, 0);
            this.tlpBoutonsDroits.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpBoutonsDroits.Location = new System.Drawing.Point(386, 342);
            this.tlpBoutonsDroits.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBoutonsDroits.Name = "tlpBoutonsDroits";
            this.tlpBoutonsDroits.RowCount = 1;
            this.tlpBoutonsDroits.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBoutonsDroits.Size = new System.Drawing.Size(580, 30);
            this.tlpBoutonsDroits.TabIndex = 4;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.IsLocalized = true;
            this.btnAnnuler.Location = new System.Drawing.Point(411, 3);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(80, 23);
            this.btnAnnuler.TabIndex = 0;
            this.btnAnnuler.Text = "Annuler_";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btnOk
            // 
            this.btnOk.IsLocalized = true;
            this.btnOk.Location = new System.Drawing.Point(497, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK_";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // kpApprocheEC7
            // 
            this.kpApprocheEC7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.kpApprocheEC7.Controls.Add(this.cmbApprocheEC7);
            this.kpApprocheEC7.Controls.Add(this.lblApprocheEc7);
            this.kpApprocheEC7.Location = new System.Drawing.Point(0, 0);
            this.kpApprocheEC7.Margin = new System.Windows.Forms.Padding(0);
            this.kpApprocheEC7.Name = "kpApprocheEC7";
            this.kpApprocheEC7.Size = new System.Drawing.Size(380, 30);
            this.kpApprocheEC7.TabIndex = 0;
            // 
            // cmbApprocheEC7
            // 
            this.cmbApprocheEC7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbApprocheEC7.IsControlLoading = false;
            this.cmbApprocheEC7.IsLocalized = true;
            this.cmbApprocheEC7.IsNotifyValueChangedControl = true;
            this.cmbApprocheEC7.Location = new System.Drawing.Point(173, 6);
            this.cmbApprocheEC7.Name = "cmbApprocheEC7";
            this.cmbApprocheEC7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbApprocheEC7.SelectedItemValue = null;
            this.cmbApprocheEC7.Size = new System.Drawing.Size(204, 20);
            this.cmbApprocheEC7.TabIndex = 1;
            this.cmbApprocheEC7.SelectedIndexChanged += new System.EventHandler(this.cmbApprocheEC7_SelectedIndexChanged);
            // 
            // lblApprocheEc7
            // 
            this.lblApprocheEc7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblApprocheEc7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblApprocheEc7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblApprocheEc7.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblApprocheEc7.IsLocalized = true;
            this.lblApprocheEc7.Location = new System.Drawing.Point(14, 9);
            this.lblApprocheEc7.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblApprocheEc7.Name = "lblApprocheEc7";
            this.lblApprocheEc7.Size = new System.Drawing.Size(89, 13);
            this.lblApprocheEc7.TabIndex = 0;
            this.lblApprocheEc7.Text = "Approche utilisée_";
            // 
            // tlpBoutonsGauche
            // 
            this.tlpBoutonsGauche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.tlpBoutonsGauche.Location = new System.Drawing.Point(160, 342);
            this.tlpBoutonsGauche.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBoutonsGauche.Name = "tlpBoutonsGauche";
            this.tlpBoutonsGauche.RowCount = 1;
            this.tlpBoutonsGauche.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBoutonsGauche.Size = new System.Drawing.Size(226, 29);
            this.tlpBoutonsGauche.TabIndex = 2;
            // 
            // btnValeursDefaut
            // 
            this.btnValeursDefaut.IsLocalized = true;
            this.btnValeursDefaut.Location = new System.Drawing.Point(111, 3);
            this.btnValeursDefaut.Name = "btnValeursDefaut";
            this.btnValeursDefaut.Size = new System.Drawing.Size(112, 23);
            this.btnValeursDefaut.TabIndex = 0;
            this.btnValeursDefaut.Text = "Valeurs par defaut_";
            this.btnValeursDefaut.Click += new System.EventHandler(this.btnValeursDefaut_Click);
            // 
            // btnValeursUnitaires
            // 
            this.btnValeursUnitaires.IsLocalized = true;
            this.btnValeursUnitaires.Location = new System.Drawing.Point(3, 3);
            this.btnValeursUnitaires.Name = "btnValeursUnitaires";
            this.btnValeursUnitaires.Size = new System.Drawing.Size(102, 23);
            this.btnValeursUnitaires.TabIndex = 1;
            this.btnValeursUnitaires.Text = "Valeurs unitaires_";
            this.btnValeursUnitaires.Click += new System.EventHandler(this.btnValeursUnitaires_Click);
            // 
            // tlpColDroite
            // 
            this.tlpColDroite.AutoSize = true;
            this.tlpColDroite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpColDroite.ColumnCount = 1;
            this.tlpColDroite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpColDroite.Controls.Add(this.gbxParametresResistances, 0, 1);
            this.tlpColDroite.Controls.Add(this.kpYmtPanel, 0, 0);
            this.tlpColDroite.Controls.Add(this.gbxResistances, 0, 2);
            this.tlpColDroite.Location = new System.Drawing.Point(386, 0);
            this.tlpColDroite.Margin = new System.Windows.Forms.Padding(0);
            this.tlpColDroite.Name = "tlpColDroite";
            this.tlpColDroite.RowCount = 3;
            this.tlpColDroite.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpColDroite.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpColDroite.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpColDroite.Size = new System.Drawing.Size(580, 326);
            this.tlpColDroite.TabIndex = 3;
            // 
            // gbxParametresResistances
            // 
            this.gbxParametresResistances.AutoSize = true;
            this.gbxParametresResistances.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxParametresResistances.Controls.Add(this.kpPonderationResistancesPanel);
            this.gbxParametresResistances.IsLocalized = true;
            this.gbxParametresResistances.Location = new System.Drawing.Point(3, 59);
            this.gbxParametresResistances.MinimumSize = new System.Drawing.Size(574, 0);
            this.gbxParametresResistances.Name = "gbxParametresResistances";
            this.gbxParametresResistances.Size = new System.Drawing.Size(574, 99);
            this.gbxParametresResistances.TabIndex = 0;
            this.gbxParametresResistances.Text = "Paramètres de résistances_";
            // 
            // kpPonderationResistancesPanel
            // 
            this.kpPonderationResistancesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.kpPonderationResistancesPanel.Controls.Add(this.lblYphi);
            this.kpPonderationResistancesPanel.Controls.Add(this.lblYc);
            this.kpPonderationResistancesPanel.Controls.Add(this.txtYMc);
            this.kpPonderationResistancesPanel.Controls.Add(this.txtYMphi);
            this.kpPonderationResistancesPanel.Controls.Add(this.lblPonderationPhi);
            this.kpPonderationResistancesPanel.Controls.Add(this.lblPonderationCohesion);
            this.kpPonderationResistancesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.kpPonderationResistancesPanel.Location = new System.Drawing.Point(2, 20);
            this.kpPonderationResistancesPanel.Name = "kpPonderationResistancesPanel";
            this.kpPonderationResistancesPanel.Size = new System.Drawing.Size(570, 77);
            this.kpPonderationResistancesPanel.TabIndex = 0;
            // 
            // lblYphi
            // 
            this.lblYphi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblYphi.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblYphi.IsLocalized = true;
            this.lblYphi.Location = new System.Drawing.Point(297, 44);
            this.lblYphi.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblYphi.Name = "lblYphi";
            this.lblYphi.Size = new System.Drawing.Size(32, 13);
            this.lblYphi.TabIndex = 5;
            this.lblYphi.Text = "YM,phi";
            // 
            // lblYc
            // 
            this.lblYc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblYc.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblYc.IsLocalized = true;
            this.lblYc.Location = new System.Drawing.Point(297, 20);
            this.lblYc.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblYc.Name = "lblYc";
            this.lblYc.Size = new System.Drawing.Size(23, 13);
            this.lblYc.TabIndex = 2;
            this.lblYc.Text = "YM,c";
            // 
            // txtYMc
            // 
            this.txtYMc.IsBeingModified = false;
            this.txtYMc.IsKeyUpManaged = true;
            this.txtYMc.IsLocalized = true;
            this.txtYMc.Location = new System.Drawing.Point(356, 17);
            this.txtYMc.Name = "txtYMc";
            this.txtYMc.Size = new System.Drawing.Size(71, 20);
            this.txtYMc.TabIndex = 3;
            // 
            // txtYMphi
            // 
            this.txtYMphi.IsBeingModified = false;
            this.txtYMphi.IsKeyUpManaged = true;
            this.txtYMphi.IsLocalized = true;
            this.txtYMphi.Location = new System.Drawing.Point(356, 41);
            this.txtYMphi.Name = "txtYMphi";
            this.txtYMphi.Size = new System.Drawing.Size(71, 20);
            this.txtYMphi.TabIndex = 6;
            // 
            // lblPonderationPhi
            // 
            this.lblPonderationPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPonderationPhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPonderationPhi.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPonderationPhi.IsLocalized = true;
            this.lblPonderationPhi.Location = new System.Drawing.Point(12, 44);
            this.lblPonderationPhi.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPonderationPhi.Name = "lblPonderationPhi";
            this.lblPonderationPhi.Size = new System.Drawing.Size(183, 13);
            this.lblPonderationPhi.TabIndex = 7;
            this.lblPonderationPhi.Text = "Ponderation de l\'angle de frottement_";
            // 
            // lblPonderationCohesion
            // 
            this.lblPonderationCohesion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPonderationCohesion.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPonderationCohesion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPonderationCohesion.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPonderationCohesion.IsLocalized = true;
            this.lblPonderationCohesion.Location = new System.Drawing.Point(12, 20);
            this.lblPonderationCohesion.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPonderationCohesion.Name = "lblPonderationCohesion";
            this.lblPonderationCohesion.Size = new System.Drawing.Size(179, 13);
            this.lblPonderationCohesion.TabIndex = 4;
            this.lblPonderationCohesion.Text = "Ponderation appliquée à la cohésion_";
            // 
            // kpYmtPanel
            // 
            this.kpYmtPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.kpYmtPanel.Controls.Add(this.lblMethodeResistances);
            this.kpYmtPanel.Controls.Add(this.cmbMethodeResistances);
            this.kpYmtPanel.Location = new System.Drawing.Point(3, 3);
            this.kpYmtPanel.Name = "kpYmtPanel";
            this.kpYmtPanel.Size = new System.Drawing.Size(572, 50);
            this.kpYmtPanel.TabIndex = 4;
            // 
            // lblMethodeResistances
            // 
            this.lblMethodeResistances.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMethodeResistances.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMethodeResistances.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMethodeResistances.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblMethodeResistances.IsLocalized = true;
            this.lblMethodeResistances.Location = new System.Drawing.Point(12, 20);
            this.lblMethodeResistances.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblMethodeResistances.Name = "lblMethodeResistances";
            this.lblMethodeResistances.Size = new System.Drawing.Size(233, 13);
            this.lblMethodeResistances.TabIndex = 0;
            this.lblMethodeResistances.Text = "Méthode de référence pour le recalcul de ka/kp_";
            // 
            // cmbMethodeResistances
            // 
            this.cmbMethodeResistances.IsControlLoading = false;
            this.cmbMethodeResistances.IsLocalized = true;
            this.cmbMethodeResistances.IsNotifyValueChangedControl = true;
            this.cmbMethodeResistances.Location = new System.Drawing.Point(358, 17);
            this.cmbMethodeResistances.Name = "cmbMethodeResistances";
            this.cmbMethodeResistances.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMethodeResistances.SelectedItemValue = null;
            this.cmbMethodeResistances.Size = new System.Drawing.Size(183, 20);
            this.cmbMethodeResistances.TabIndex = 1;
            // 
            // AssistantCoefPartielsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(971, 378);
            this.Controls.Add(this.tlpMain);
            this.Name = "AssistantCoefPartielsForm";
            this.Text = "Assistant de definition des coefficients partiels_";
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
            ((System.ComponentModel.ISupportInitialize)(this.txtPerDefSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerFavSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpPonderationEffetsActionsPanel)).EndInit();
            this.kpPonderationEffetsActionsPanel.ResumeLayout(false);
            this.kpPonderationEffetsActionsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpPonderationSurchargePanel)).EndInit();
            this.kpPonderationSurchargePanel.ResumeLayout(false);
            this.kpPonderationSurchargePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFpa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFpw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpBilanVerticalEffortPanel)).EndInit();
            this.kpBilanVerticalEffortPanel.ResumeLayout(false);
            this.kpBilanVerticalEffortPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYRpbProvisoire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYRpbDurable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResistances)).EndInit();
            this.gbxResistances.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpStabiliteMassifAncragePanel)).EndInit();
            this.kpStabiliteMassifAncragePanel.ResumeLayout(false);
            this.kpStabiliteMassifAncragePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYRAnc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYRkrz.Properties)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpBoutonsDroits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpApprocheEC7)).EndInit();
            this.kpApprocheEC7.ResumeLayout(false);
            this.kpApprocheEC7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApprocheEC7.Properties)).EndInit();
            this.tlpBoutonsGauche.ResumeLayout(false);
            this.tlpColDroite.ResumeLayout(false);
            this.tlpColDroite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxParametresResistances)).EndInit();
            this.gbxParametresResistances.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpPonderationResistancesPanel)).EndInit();
            this.kpPonderationResistancesPanel.ResumeLayout(false);
            this.kpPonderationResistancesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYMc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYMphi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpYmtPanel)).EndInit();
            this.kpYmtPanel.ResumeLayout(false);
            this.kpYmtPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethodeResistances.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private KReaGroupBox gbxActions;
        private KReaPanel kpBilanVerticalEffortPanel;
        private KReaPanel kpPonderationEffetsActionsPanel;
        private KReaPanel kpPonderationDirecteSurchargePanel;
        private KReaLabel lblPhaseDurable;
        private KReaLabel lblTitreYRpb;
        private KReaLabel lblSurcharges;
        private KReaLabel lblLeSol;
        private KReaTextBox txtVarDefSol;
        private KReaTextBox txtPerDefSol;
        private KReaTextBox txtPerFavSol;
        private KReaLabel lblVariableDefavorable;
        private KReaLabel lblPermanenteDefavorable;
        private KReaLabel lblPermanenteFavorable;
        private KReaLabel lblSurchargesAppliqueesSur;
        private KReaTextBox txtYE;
        private KReaLabel lblEffortsButeeMobilisee;
        private KReaLabel lblEffetsActions;
        private KReaLabel lblSolEauEcran;
        private KReaPanel kpPonderationSurchargePanel;
        private KReaLabel lblPhaseProvisoire;
        private KReaGroupBox gbxResistances;
        private KReaTextBox txtYRpbProvisoire;
        private KReaLabel lblYRpb;
        private KReaTextBox txtYRpbDurable;
        private TableLayoutPanel tlpCasGeneral;
        private TableLayoutPanel tlpMain;
        private TableLayoutPanel tlpColDroite;
        private KReaGroupBox gbxParametresResistances;
        private KReaPanel kpPonderationResistancesPanel;
        private KReaLabel lblYphi;
        private KReaLabel lblYc;
        private KReaTextBox txtYMc;
        private KReaTextBox txtYMphi;
        private KReaLabel lblPonderationPhi;
        private KReaLabel lblPonderationCohesion;
        private TableLayoutPanel tlpBoutonsGauche;
        private KReaButton btnValeursDefaut;
        private KReaButton btnValeursUnitaires;
        private KReaLabel lblYFW;
        private KReaLabel lblYFpw;
        private KReaLabel lblYFpa;
        private KReaTextBox txtYFpa;
        private KReaLabel lblTitreYFpa;
        private KReaTextBox txtYFW;
        private KReaTextBox txtYFpw;
        private KReaLabel lblTitreYFpw;
        private KReaLabel lblTitreYFW;
        private KReaTextBox txtVarDefEcr;
        private KReaTextBox txtPerDefEcr;
        private KReaTextBox txtPerFavEcr;
        private KReaLabel lblLecran;
        private KReaLabel lblYE;
        private KReaLabel lblButee;
        private KReaPanel kpStabiliteMassifAncragePanel;
        private KReaLabel lblYRKrz;
        private KReaLabel lblYRAnc;
        private KReaTextBox txtYRAnc;
        private KReaTextBox txtYRkrz;
        private KReaLabel lblTitreYRKrz;
        private KReaLabel lblTitreYRAnc;
        private KReaLabel lblAppuisLiaisons;
        private TableLayoutPanel tlpBoutonsDroits;
        private KReaButton btnOk;
        private KReaButton btnAnnuler;
        private KReaPanel kpYmtPanel;
        private KReaLabel lblMethodeResistances;
        /// <summary>
        /// Written by OnDataUpdated and read back only in CheckFormAndUpdateSource.
        /// </summary>
        private KReaComboBox cmbMethodeResistances;
        private KReaLabel lblApprocheEc7;
        /// <summary>
        /// Filled from EnumCoefficientsPartiels minus Personnalises; its SelectedIndexChanged
        /// handler writes straight into the working copy.
        /// </summary>
        private KReaComboBox cmbApprocheEC7;
        /// <summary>
        /// Shown only when CoefficientsPartielsName is Personnalises; its visibility also drives
        /// which approach btnValeursDefaut loads.
        /// </summary>
        private KReaPanel kpApprocheEC7;
        /// <summary>
        /// Checked for null in Dispose before being disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Désigner
    }
}
