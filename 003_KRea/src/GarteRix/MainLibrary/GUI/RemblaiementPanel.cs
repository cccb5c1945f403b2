/*
 * Screen panel that edits a fill (remblai) action: its soil, the side of the wall it applies to,
 * the top level and an optional slope/berm geometry. The constructor subscribes to the action,
 * builds the controls, then loads them through OnDataUpdated. OnDataUpdated copies the action's
 * soil into the working copy _Soil and fills the controls from it. The assistant dialogs, the
 * import and transfer buttons, and the edits all write into _Soil or into the text boxes, then
 * call FireNeedSaveTo. OnSaveToData parses the boxes back into the action's soil, resets derived
 * coefficients when φ, c or δ change unless _HasClickImportDataSoil is raised, and copies the
 * assistants from _Soil.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarteRix.CommonLibrary.Classes;
using GarteRix.CommonLibrary.GUI;
using GarteRix.CommonLibrary.Interfaces;
using GarteRix.CommonLibrary.SingletonClasses;
using GarteRix.MainLibrary.Classes;
using GarteRix.MainLibrary.GUI;
using GarteRix.MainLibrary.GUI.Forms;
using GarteRix.MainLibrary.ViewModels;
using GarteRix.Properties;
using Action = GarteRix.MainLibrary.Classes.Action;

namespace GarteRix.MainLibrary.GUI
{
	/// <summary>
	///  Class d'ecran de saisie Remblaiement
	/// </summary>
	public class RemblaiementPanel : ActionPanel, IEventSink<Action>
	{
		#region Fields

		//************* Data           **************//
		//**************  objets de sauvegarde de données **************//
		// Copie de travail du sol du remblai, utilisée par les assistants de coefficients
		private Soil _Soil = new Soil();
		// Indique qu'un transfert ou un import de sol est en cours : les coefficients ne sont alors pas réinitialisés
		private bool _HasClickImportDataSoil = false;
		/// <summary>
		/// Phase number captured in the constructor; the reaction coefficient assistant in
		/// btnKh_Click receives it.
		/// </summary>
		private int _PhaseCourante;
		#endregion

		#region Constructeurs

		/// <summary>
		/// Constructeur par défaut de la classe.
		/// </summary>
		/// <param name="actionRemblaiement"></param>
		public RemblaiementPanel(ActionRemblaiement actionRemblaiement)
		{
			// Must run first: every later step reads or writes the designer controls.
			InitializeComponent();

			//S'abonner à l'action pour les évents
			Tools.SubscribeSinkToSource(this, actionRemblaiement);

			AddValueUpdatedHandler(this, ValueUpdatedEvent);

			// Runs before OnDataUpdated because ChargeControls fills the radio groups and the soil
			// combo, which the SelectedItem assignments in OnDataUpdated need.
			InitPanel(actionRemblaiement);

			// Stocker l'index de la phase en cours lors du 1er OnDataUpdated
			_PhaseCourante = actionRemblaiement.ParentPhase.NumeroPhase;
			OnDataUpdated(actionRemblaiement);
		}

		#endregion

		#region Methodes publiques
		/// <summary>
		/// Initialisation de l'objet puisé d'action 
		/// Gestion des valeurs par défaut
		/// </summary>
		/// <param name="actionRemblaiement">Action remblaiement associé au panel</param>
		public void InitPanel(ActionRemblaiement actionRemblaiement)
		{
			gbxAction.Text = "Definition du remblai_";

			//Effectue le chargement des controles du panel			
			ChargeControls(actionRemblaiement);

			//Remet le style de bordure par défaut des panels de paramètres.
			foreach (Control c in Controls.Find("parametrePanel", true))
			{
				// Controls.Find with searchAllChildren true returns every control named
				// "parametrePanel" at any depth. Only GarteRixPanel matches are handled. Each
				// direct child gets the default border, replacing the NoBorder set in the
				// designer.
				if (c is GarteRixPanel)
				{
					foreach (Control g in ((GarteRixPanel)c).Controls)
					{
						(g as GarteRixPanel).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
					}
				}
			}

			// Adds unit tooltips once the controls exist.
			InitColumsHeaders();
		}

		/// <summary>
		/// Charge les données de l'objet ModeleActionXXX dans les controles.
		/// </summary>
		/// <param name="actionSource">Action associé au panel.</param>
		public void OnDataUpdated(Action actionSource)
		{
			// The base class runs first, then this panel's own fields are filled.
			base.OnDataUpdated(actionSource);

			// Stays true for the whole refill so that ctlCoteRemblaiRadio_SelectedIndexChanged
			// ignores the programmatic selection and fires no save; it is cleared at the end of
			// the method.
			IsPanelLoading = true;

			// The caller must pass an ActionRemblaiement; any other Action makes this cast throw
			// InvalidCastException.
			var actionRemblai = (ActionRemblaiement)actionSource;

			// Control integrity
			actionRemblai.CheckIntegrity();

			// copy soil
			_Soil.CopyFrom(actionRemblai.SolRemblai, true, true);

			// radios
			ctlCoteRemblaiRadio.SelectedItem = actionRemblai.CoteApplication;

			// gbx Param sol
			ctlCouleurSol.Color = actionRemblai.SolRemblai.Couleur;
			// Forces a repaint of the colour button, whose Paint handler draws _Soil.Couleur as
			// refreshed by the CopyFrom above.
			btnColorPickEdit.Invalidate();
			txtNomCouche.Text = actionRemblai.SolRemblai.Nom.ToString();

			// gbxValeurs
			txtRemblaiZb.SetValueFromSource(actionRemblai.NiveauBaseRemblai);
			// zb comes from the action and is shown read-only. zt comes from the soil, and only zt
			// is written back in OnSaveToData.
			txtRemblaiZt.SetValueFromSource(actionRemblai.SolRemblai.NiveauToitCouche);

			// gbx Parametres					
			txtC.SetValueFromSource(actionRemblai.SolRemblai.Cohesion);
			txtDc.SetValueFromSource(actionRemblai.SolRemblai.IncrementCohesion);
			txtDeltaAPhi.SetValueFromSource(actionRemblai.SolRemblai.ObliquiteContraintePoussee);
			txtDeltaPPhi.SetValueFromSource(actionRemblai.SolRemblai.ObliquiteContrainteButee);
			txtDkh.SetValueFromSource(actionRemblai.SolRemblai.IncrementCoefficientReactionHorizontalProf);
			txtGamma.SetValueFromSource(actionRemblai.SolRemblai.PoidsVolumiqueHumide);
			txtGammaD.SetValueFromSource(actionRemblai.SolRemblai.PoidsVolumiqueDejauge);
			txtKac.SetValueFromSource(actionRemblai.SolRemblai.CoefficientPousseeAppliqueCohesion);
			txtKaGamma.SetValueFromSource(actionRemblai.SolRemblai.CoefficientPousseeActiveHorizontale);
			txtKd.SetValueFromSource(actionRemblai.SolRemblai.CoefficientDecompression);
			txtKh.SetValueFromSource(actionRemblai.SolRemblai.CoefficientReactionHorizontal);
			txtKi.SetValueFromSource(actionRemblai.SolRemblai.CoefficientPousseeTerreRepos);
			txtKpc.SetValueFromSource(actionRemblai.SolRemblai.CoefficientButeeAppliqueCohesion);
			txtKpGamma.SetValueFromSource(actionRemblai.SolRemblai.CoefficientPousseePassiveHorizontale);
			txtKr.SetValueFromSource(actionRemblai.SolRemblai.CoefficientRecompression);
			txtPhi.SetValueFromSource(actionRemblai.SolRemblai.AngleFrottement);
			txtkaMin.SetValueFromSource(actionRemblai.SolRemblai.CoefficientPousseeMinimale);
			txtPmax.SetValueFromSource(actionRemblai.SolRemblai.PressionLimite);

			// Option Talus/Risberme
			chkTalusRisberme.Checked = actionRemblai.optionTalusRisberme.IsActif;
			ctlTalusRisberme.SelectedItem = actionRemblai.optionTalusRisberme.TypeTalusRisberme;
			txtZBase.SetValueFromSource(actionRemblai.optionTalusRisberme.zBase);
			txtA.SetValueFromSource(actionRemblai.optionTalusRisberme.aDistanceTete);
			txtB.SetValueFromSource(actionRemblai.optionTalusRisberme.bDistanceBase);
			txtAE.SetValueFromSource(actionRemblai.optionTalusRisberme.aeCoefMultiplicateur);

			//Ajuster les controles au projet Cartouche
			AfficheMasqueControls(actionRemblai);

			// The picture depends on three choices: option active or not, Talus or any other type,
			// and Gauche or any other side. Example: option active, Risberme, Droite gives
			// Action_RisbermeExt. Option inactive, Gauche gives Action_RemblaiInt.
			if (actionRemblai.optionTalusRisberme.IsActif)
			{
				if (actionRemblai.optionTalusRisberme.TypeTalusRisberme == EnumTalusRisberme.Talus)
				{
					// SelectedItem was set from CoteApplication above, so this compares the saved
					// side. Every value other than Gauche takes the Ext picture.
					if (ctlCoteRemblaiRadio.SelectedItem.Equals(Action.EnumCoteParoi.Gauche))
						pbxAction.Image = Resources.Action_RemblaiIntTalus;
					else
						pbxAction.Image = Resources.Action_RemblaiExtTalus;
				}
				else
				{
					if (ctlCoteRemblaiRadio.SelectedItem.Equals(Action.EnumCoteParoi.Gauche))
						pbxAction.Image = Resources.Action_RisbermeInt;
					else
						pbxAction.Image = Resources.Action_RisbermeExt;
				}
			}
			else
			{
				if (ctlCoteRemblaiRadio.SelectedItem.Equals(Action.EnumCoteParoi.Gauche))
					pbxAction.Image = Resources.Action_RemblaiInt;
				else
					pbxAction.Image = Resources.Action_RemblaiExt;
			}

			// Flags the side radio when the parent phase already holds another Remblaiement or
			// ExcavationEau action on the same side. The current action is passed so ExisteAction
			// can tell it apart from the others.
			if (actionRemblai.ParentPhase.ExisteAction(Action.EnumActions.Remblaiement, actionRemblai.CoteApplication, actionRemblai) ||
					actionRemblai.ParentPhase.ExisteAction(Action.EnumActions.ExcavationEau, actionRemblai.CoteApplication, actionRemblai))
				ctlCoteRemblaiRadio.SetError("RemblaiementPanel.CoteApplicationNonDisponible");

			// The layer name is mandatory: an empty name shows the required-field error, otherwise
			// the error is cleared with null.
			if (txtNomCouche.Text == "")
				txtNomCouche.SetError("CommonErrors.ErreurChampObligatoire");
			else
				txtNomCouche.SetError(null);

			//Màj la couleur des controles si panel vide
			Tools.UpdateControlsIfFormEmpty(this);

			// Loading is over; from here, user changes on the side radio fire saves again.
			IsPanelLoading = false;
		}

		/// <summary>
		/// Effectue la sauvegarde de l'objet puisé d'action
		/// </summary>
		/// <param name="actionSource">Action devant être sauvegardée.</param>
		public void OnSaveToData(Action actionSource)
		{
			// The base save runs before the fill-specific fields are written.
			base.OnSaveToData(actionSource);

			var actionRemblai = (ActionRemblaiement)actionSource;

			// An action with no soil yet gets a fresh Soil, marked isInRemblai, before any field
			// is written into it.
			if (actionRemblai.SolRemblai == null)
			{
				actionRemblai.SolRemblai = new Soil();
				actionRemblai.SolRemblai.isInRemblai = true;
			}

			//Sol
			actionRemblai.SolRemblai.Nom = txtNomCouche.Text;
			actionRemblai.SolRemblai.Couleur = ctlCouleurSol.Color;

			//Action
			actionRemblai.CoteApplication = (Action.EnumCoteParoi)ctlCoteRemblaiRadio.SelectedItem;

			// IsActif is always saved. The geometry fields are written only while the option is
			// active, so unchecking keeps the last geometry stored in the action.
			actionRemblai.optionTalusRisberme.IsActif = chkTalusRisberme.Checked;

			if (actionRemblai.optionTalusRisberme.IsActif)
			{
				// zTete of the geometry is read from the same zt box that feeds the soil top level
				// further down.
				actionRemblai.optionTalusRisberme.zTete.SaveInputValue(txtRemblaiZt.Text);
				actionRemblai.optionTalusRisberme.zBase.SaveInputValue(txtZBase.Text);
				actionRemblai.optionTalusRisberme.aDistanceTete.SaveInputValue(txtA.Text);
				actionRemblai.optionTalusRisberme.bDistanceBase.SaveInputValue(txtB.Text);
				actionRemblai.optionTalusRisberme.aeCoefMultiplicateur.SaveInputValue(txtAE.Text);

				// With no type selected, the type falls back to Talus.
				if (ctlTalusRisberme.SelectedItem != null)
					actionRemblai.optionTalusRisberme.TypeTalusRisberme = (EnumTalusRisberme)ctlTalusRisberme.SelectedItem;
				else
					actionRemblai.optionTalusRisberme.TypeTalusRisberme = EnumTalusRisberme.Talus;
			}

			//Soil
			actionRemblai.SolRemblai.NiveauToitCouche.SaveInputValue(txtRemblaiZt.Text);
			actionRemblai.SolRemblai.IncrementCohesion.SaveInputValue(txtDc.Text);
			actionRemblai.SolRemblai.IncrementCoefficientReactionHorizontalProf.SaveInputValue(txtDkh.Text);
			actionRemblai.SolRemblai.PoidsVolumiqueHumide.SaveInputValue(txtGamma.Text);
			actionRemblai.SolRemblai.PoidsVolumiqueDejauge.SaveInputValue(txtGammaD.Text);
			actionRemblai.SolRemblai.CoefficientPousseeAppliqueCohesion.SaveInputValue(txtKac.Text);
			actionRemblai.SolRemblai.CoefficientPousseeActiveHorizontale.SaveInputValue(txtKaGamma.Text);
			actionRemblai.SolRemblai.CoefficientPousseeMinimale.SaveInputValue(txtkaMin.Text);
			actionRemblai.SolRemblai.PressionLimite.SaveInputValue(txtPmax.Text);
			actionRemblai.SolRemblai.CoefficientDecompression.SaveInputValue(txtKd.Text);
			actionRemblai.SolRemblai.CoefficientReactionHorizontal.SaveInputValue(txtKh.Text);
			actionRemblai.SolRemblai.CoefficientPousseeTerreRepos.SaveInputValue(txtKi.Text);
			actionRemblai.SolRemblai.CoefficientButeeAppliqueCohesion.SaveInputValue(txtKpc.Text);
			actionRemblai.SolRemblai.CoefficientPousseePassiveHorizontale.SaveInputValue(txtKpGamma.Text);
			actionRemblai.SolRemblai.CoefficientRecompression.SaveInputValue(txtKr.Text);
			// The four old values are read before SaveInputValue overwrites them, so the checks
			// below compare against the pre-save state. Example: φ held 30 and the box now reads
			// 32, so the parse gives 32 ≠ 30 and ResetCoefficients plus ResetCoefficientReaction
			// run. Typing 30 again causes no reset.
			var vOldPhi = actionRemblai.SolRemblai.AngleFrottement.Value;
			var vOldC = actionRemblai.SolRemblai.Cohesion.Value;
			var vOldDeltaA = actionRemblai.SolRemblai.ObliquiteContraintePoussee.Value;
			var vOldDeltaP = actionRemblai.SolRemblai.ObliquiteContrainteButee.Value;
			actionRemblai.SolRemblai.AngleFrottement.SaveInputValue(txtPhi.Text);
			actionRemblai.SolRemblai.Cohesion.SaveInputValue(txtC.Text);
			actionRemblai.SolRemblai.ObliquiteContraintePoussee.SaveInputValue(txtDeltaAPhi.Text);
			actionRemblai.SolRemblai.ObliquiteContrainteButee.SaveInputValue(txtDeltaPPhi.Text);

			// One out variable is reused in turn for φ, c, δa and δp.
			Data vDataOutput;
			// Each parsed field is compared with the value the soil held before this save. A reset
			// happens only when the parse gives a non-void value that differs from the stored one
			// and no transfer or import is running. A change of φ resets the main coefficients and
			// the reaction coefficient.
			actionRemblai.SolRemblai.AngleFrottement.TrySetValueFromDisplay(txtPhi.Text, out vDataOutput);
			if (!Data.IsNullOrVoid(vDataOutput))
			{
				// si le champ est modifié on reset les coefficients en utilisant le assitant
				if (!_HasClickImportDataSoil && !(vDataOutput.Value == vOldPhi))
				{
					actionRemblai.SolRemblai.ResetCoefficients();
					actionRemblai.SolRemblai.ResetCoefficientReaction();
				}
			}
			// A change of c resets only the cohesion coefficients and the reaction coefficient,
			// not the main coefficients.
			actionRemblai.SolRemblai.Cohesion.TrySetValueFromDisplay(txtC.Text, out vDataOutput);
			if (!Data.IsNullOrVoid(vDataOutput))
			{
				// si le champ est modifié on reset les coefficients en utilisant le assitant
				if (!_HasClickImportDataSoil && !(vDataOutput.Value == vOldC))
				{
					actionRemblai.SolRemblai.ResetCoefficientsCohesion();
					actionRemblai.SolRemblai.ResetCoefficientReaction();
				}
			}
			// A change of δa, and below of δp, resets the main and cohesion coefficients but
			// leaves the reaction coefficient alone.
			actionRemblai.SolRemblai.ObliquiteContraintePoussee.TrySetValueFromDisplay(txtDeltaAPhi.Text, out vDataOutput);
			if (!Data.IsNullOrVoid(vDataOutput))
			{
				// si le champ est modifié on reset les coefficients en utilisant le assitant
				if (!_HasClickImportDataSoil && !(vDataOutput.Value == vOldDeltaA))
				{
					actionRemblai.SolRemblai.ResetCoefficients();
					actionRemblai.SolRemblai.ResetCoefficientsCohesion();
				}
			}
			actionRemblai.SolRemblai.ObliquiteContrainteButee.TrySetValueFromDisplay(txtDeltaPPhi.Text, out vDataOutput);
			if (!Data.IsNullOrVoid(vDataOutput))
			{
				// si le champ est modifié on reset les coefficients en utilisant le assitant
				if (!_HasClickImportDataSoil && !(vDataOutput.Value == vOldDeltaP))
				{
					actionRemblai.SolRemblai.ResetCoefficients();
					actionRemblai.SolRemblai.ResetCoefficientsCohesion();
				}
			}
			// Assistant coefficient de reaction
			if (_Soil.AssistantCoefficientReaction != null)
			{
				actionRemblai.SolRemblai.AssistantCoefficientReaction = new AssistantCoefficientReaction();
				actionRemblai.SolRemblai.AssistantCoefficientReaction.CopyFrom(_Soil.AssistantCoefficientReaction);
			}
			else
				actionRemblai.SolRemblai.AssistantCoefficientReaction = null;
			// Assistant coefficient de pression des terres au repos
			if (_Soil.AssistantCoefficientPousseeTerreRepos != null)
			{
				actionRemblai.SolRemblai.AssistantCoefficientPousseeTerreRepos = new AssistantCoefficientPousseeTerresRepos();
				actionRemblai.SolRemblai.AssistantCoefficientPousseeTerreRepos.CopyFrom(_Soil.AssistantCoefficientPousseeTerreRepos);
			}
			else
				actionRemblai.SolRemblai.AssistantCoefficientPousseeTerreRepos = null;
			// Assistant Kc•Kac et Kc•Kpc
			if (_Soil.AssistantKacKpc != null)
			{
				actionRemblai.SolRemblai.AssistantKacKpc = new AssistantKacKpc();
				actionRemblai.SolRemblai.AssistantKacKpc.CopyFrom(_Soil.AssistantKacKpc);
			}
			else
				actionRemblai.SolRemblai.AssistantKacKpc = null; 

			// Assistant ka • γ et kp • γ
			if (_Soil.AssistantKayKpy != null)
			{
				actionRemblai.SolRemblai.AssistantKayKpy = new AssistantKayKpy();
				actionRemblai.SolRemblai.AssistantKayKpy.CopyFrom(_Soil.AssistantKayKpy);
			}
		}

		/// <summary>
		/// Désabonne le panel de l'action source.
		/// </summary>
		public void OnShallUnsubscribe(Action actionSource)
		{
			// Detaches this panel from the action's events, the counterpart of the subscription
			// made in the constructor.
			Tools.UnSubscribeSinkFromSource(this, actionSource);
		}

		#endregion

		#region Methodes privees

		/// <summary>
		///  Effectue le chargement des controles du panel.
		/// </summary>
		/// <param name="actionRemblaiement">Action remblaiement.</param>
		private void ChargeControls(ActionRemblaiement actionRemblaiement)
		{
			// Fills both radio groups from enums; OnDataUpdated later selects items in them.
			Tools.CreateRadioGroupFromEnum(typeof(EnumTalusRisberme), ctlTalusRisberme);
			Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteRemblaiRadio, actionRemblaiement.GetNumEcran());
			// Le sol du remblai est retiré de la liste des sols proposés
			List<Soil> lstSol = actionRemblaiement.ParentPhase.ParentPhasage.ParentDonneesProjet.GetSolsEtRemblaisInitiaux(-1);
			if (lstSol.Contains(actionRemblaiement.SolRemblai))
				lstSol.Remove(actionRemblaiement.SolRemblai);
			Tools.CreateComboBoxSols(cmbSol, lstSol);
		}

		/// <summary>
		/// Affiche ou non la géométrie talus / risberme selon si l'option est active.
		/// </summary>
		/// <param name="source"></param>
		private void AfficheMasqueControls(ActionRemblaiement source)
		{
			// Affiche le bon text (gauche , Droite ) d'action selon le Projet Cartouche ou paroi
			Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteRemblaiRadio, source.GetNumEcran());
			// The geometry group is visible only while the option is active; every OnDataUpdated
			// refreshes this.
			gbxGeometrieTalusRisberme.Visible = source.optionTalusRisberme.IsActif;
		}

		/// <summary>
		/// Effectue le tranfert des valeurs du sol sélectionné dans les champs de coefficients et pressions.
		/// </summary>
		/// <param name="soil">Sol source.</param>
		private void InitFromSolInitial(Soil soil)
		{
			// A null soil, sent by the transfer button when nothing is selected, empties every
			// coefficient box. The name, colour and zt boxes are left untouched.
			if (soil == null)
			{
				txtC.Text = string.Empty;
				txtDc.Text = string.Empty;
				txtDeltaAPhi.Text = string.Empty;
				txtDeltaPPhi.Text = string.Empty;
				txtDkh.Text = string.Empty;
				txtGamma.Text = string.Empty;
				txtGammaD.Text = string.Empty;
				txtKac.Text = string.Empty;
				txtKaGamma.Text = string.Empty;
				txtKd.Text = string.Empty;
				txtKh.Text = string.Empty;
				txtKi.Text = string.Empty;
				txtKpc.Text = string.Empty;
				txtKpGamma.Text = string.Empty;
				txtKr.Text = string.Empty;
				txtPhi.Text = string.Empty;
				txtkaMin.Text = string.Empty;
				txtPmax.Text = string.Empty;
				txtPhi.Text = string.Empty;
			}
			else
			{
				// Only the text boxes change here. The values reach the action's soil on the next
				// OnSaveToData, where the φ, c and δ checks apply unless _HasClickImportDataSoil
				// is raised.
				txtC.SetValueFromSource(soil.Cohesion);
				txtDc.SetValueFromSource(soil.IncrementCohesion);
				txtDeltaAPhi.SetValueFromSource(soil.ObliquiteContraintePoussee);
				txtDeltaPPhi.SetValueFromSource(soil.ObliquiteContrainteButee);
				txtDkh.SetValueFromSource(soil.IncrementCoefficientReactionHorizontalProf);
				txtGamma.SetValueFromSource(soil.PoidsVolumiqueHumide);
				txtGammaD.SetValueFromSource(soil.PoidsVolumiqueDejauge);
				txtKac.SetValueFromSource(soil.CoefficientPousseeAppliqueCohesion);
				txtKaGamma.SetValueFromSource(soil.CoefficientPousseeActiveHorizontale);
				txtKd.SetValueFromSource(soil.CoefficientDecompression);
				txtKh.SetValueFromSource(soil.CoefficientReactionHorizontal);
				txtKi.SetValueFromSource(soil.CoefficientPousseeTerreRepos);
				txtKpc.SetValueFromSource(soil.CoefficientButeeAppliqueCohesion);
				txtKpGamma.SetValueFromSource(soil.CoefficientPousseePassiveHorizontale);
				txtKr.SetValueFromSource(soil.CoefficientRecompression);
				txtPhi.SetValueFromSource(soil.AngleFrottement);
				txtkaMin.SetValueFromSource(soil.CoefficientPousseeMinimale);
				txtPmax.SetValueFromSource(soil.PressionLimite);
			}
		}

		/// <summary>
		/// Builds a throwaway Soil only to read unit labels, then sets tooltips on seven of the
		/// boxes; the other coefficient boxes get none.
		/// </summary>
		private void InitColumsHeaders()
		{
			// Section pour les textbox gamma phi gammad c..
			Soil vKys = new Soil();
			txtGamma.ToolTip = vKys.PoidsVolumiqueHumide.UnitLabel;
			txtGammaD.ToolTip = vKys.PoidsVolumiqueDejauge.UnitLabel;
			txtPhi.ToolTip = vKys.AngleFrottement.UnitLabel;
			txtC.ToolTip = vKys.Cohesion.UnitLabel;
			txtDc.ToolTip = vKys.IncrementCohesion.UnitLabel;
			txtKh.ToolTip = vKys.CoefficientReactionHorizontal.UnitLabel;
			txtDkh.ToolTip = vKys.IncrementCoefficientReactionHorizontalProf.UnitLabel;
		}

		#endregion

		#region Evenements des controles

		/// <summary>
		/// Évènement déclenché si un ou plusieurs coefficients sont modifiés en utilisant le bouton.
		/// Pour information, il y a un bouton kac/kpc qui est associé à et assistant qui permet de recalculer les coefficients
		/// et une section formulaire pour entrée saisie manuelle sans bouton. Si valeur changée dans la section formulaire, reset en défaut si bouton pas activé
		/// </summary>
		private void btnKacKpc_Click(object sender, EventArgs e)
		{
			try
			{
				if (_Soil == null)
					return;

				// The dialog receives the current AssistantKacKpc, which may be null, and the
				// working soil. On OK a new assistant replaces the old one in _Soil, receives the
				// results and updates the kac and kpc boxes. FireNeedSaveTo then asks for a save,
				// which copies the assistant onto the action's soil. Cancel changes nothing.
				using (var assistantKacKpcForm = new AssistantKacKpcForm(_Soil.AssistantKacKpc, _Soil, true))
				{
					if (assistantKacKpcForm.ShowDialog() == DialogResult.OK)
					{
						// Creer l'objet et envoyer les datas aux controls
						_Soil.AssistantKacKpc = new AssistantKacKpc();
						assistantKacKpcForm.GetResults(_Soil.AssistantKacKpc);
						txtKac.SetValueFromSource(_Soil.AssistantKacKpc.Kac);
						txtKpc.SetValueFromSource(_Soil.AssistantKacKpc.Kpc);
						assistantKacKpcForm.ClearDependencies();

						FireNeedSaveTo();
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are logged at ERROR level through ExceptionManager rather than left to
				// escape the click handler.
				ExceptionManager.ManageException(ex, Logger.Level.ERROR);
			}
		}

		private void btnImportSol_Click(object sender, EventArgs e)
		{
			try
			{
				// Raised before the dialog opens and lowered in finally, so it drops again on
				// cancel or on an exception. While it is up, a save reached through FireNeedSaveTo
				// keeps the imported coefficients instead of resetting them.
				_HasClickImportDataSoil = true;
				using (var baseDonneesSolsForm = new BaseDonneesGeneraleSolsForm())
				{
					if (baseDonneesSolsForm.ShowDialog() == DialogResult.OK)
					{
						// Creer l'objet et envoyer les datas aux controls
						var soil = new Soil();
						baseDonneesSolsForm.GetResults(soil);
						// The soil chosen in the database dialog replaces the working copy, then
						// the boxes are refilled from that copy.
						_Soil.CopyFrom(soil, true, true);
						InitFromSolInitial(_Soil);
						FireNeedSaveTo();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex, Logger.Level.ERROR);
			}
			finally
			{
				_HasClickImportDataSoil = false;
			}
		}

		private void btnKh_Click(object sender, EventArgs e)
		{
			try
			{
				if (_Soil == null)
					return;

				// Same pattern as the kac/kpc assistant, except that the current phase number is
				// also passed.
				using (var assistantCoefReactionForm = new AssistantCoefReactionForm(_Soil.AssistantCoefficientReaction, _Soil, _PhaseCourante, true))
				{
					if (assistantCoefReactionForm.ShowDialog() == DialogResult.OK)
					{
						// Creer l'objet et envoyer les datas aux controls
						_Soil.AssistantCoefficientReaction = new AssistantCoefficientReaction();
						assistantCoefReactionForm.CopyResultsTo(_Soil.AssistantCoefficientReaction);
						// Only the Balay, Chadeisson and Schmitt choices write kh; any other value
						// leaves txtKh as it was, though the new assistant is still stored and
						// saved.
						switch (_Soil.AssistantCoefficientReaction.AssistantSelectionne)
						{
							case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Balay:
								txtKh.SetValueFromSource(_Soil.AssistantCoefficientReaction.AssistantBalay.CoefficientReaction);
								break;
							case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson:
								txtKh.SetValueFromSource(_Soil.AssistantCoefficientReaction.AssistantChadeisson.CoefficientReaction);
								break;
							case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt:
								txtKh.SetValueFromSource(_Soil.AssistantCoefficientReaction.AssistantSchmitt.CoefficientReaction);
								break;
						}
						assistantCoefReactionForm.ClearDependencies();

						FireNeedSaveTo();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex, Logger.Level.ERROR);
			}
		}

		private void btnKi_Click(object sender, EventArgs e)
		{
			// Copies the ki text as typed into kd and kr with no parsing; the save then parses all
			// three boxes.
			var strValue = txtKi.Text;
			txtKd.Text = strValue;
			txtKr.Text = strValue;
			FireNeedSaveTo();
		}

		private void btnK0_Click(object sender, EventArgs e)
		{
			try
			{
				if (_Soil == null)
					return;

				// Stores the K0 assistant result in _Soil and shows it in the ki box; unlike the
				// other assistants, this dialog takes no trailing bool argument.
				using (var assistantCoefPressionTerresReposForm = new AssistantPressionTerresReposForm(_Soil.AssistantCoefficientPousseeTerreRepos, _Soil))
				{
					if (assistantCoefPressionTerresReposForm.ShowDialog() == DialogResult.OK)
					{
						// Creer l'objet et envoyer les datas aux controls
						_Soil.AssistantCoefficientPousseeTerreRepos = new AssistantCoefficientPousseeTerresRepos();
						assistantCoefPressionTerresReposForm.GetResults(_Soil.AssistantCoefficientPousseeTerreRepos);
						txtKi.SetValueFromSource(_Soil.AssistantCoefficientPousseeTerreRepos.CoefficientPousseeTerresRepos);
						assistantCoefPressionTerresReposForm.ClearDependencies();

						FireNeedSaveTo();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex, Logger.Level.ERROR);
			}
		}

		private void btnKaGammaKpGamma_Click(object sender, EventArgs e)
		{
			try
			{
				if (_Soil == null)
					return;

				// This assistant reports through the UpdateKaKpFromAssistant callback passed in,
				// so the ShowDialog result is not checked here.
				using (var assistantKayKpyForm = new AssistantKayKpyForm(UpdateKaKpFromAssistant, _Soil.AssistantKayKpy, _Soil, true, null))
				{
					assistantKayKpyForm.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex, Logger.Level.ERROR);
			}
		}

		private void ctlCoteRemblaiRadio_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores selection changes made while OnDataUpdated is loading; only user changes
			// fire a save.
			if (IsPanelLoading)
				return;
			else
				FireNeedSaveTo();
		}
		#endregion

		private void btnAjoutRemblai_Click(object sender, EventArgs e)
		{
			// The working soil must pass CheckIntegrity before it may be exported to the soil
			// database; otherwise only a message box is shown.
			if (!_Soil.CheckIntegrity(null, false))
			{
				Tools.ShowMessageBox(TSLocalizer.Instance["CommonErrors.SolEnErreurAvantAjoutBdd", LocalizedGroup.Erreurs], MessageBoxButtons.OK);
			}
			else
			{
				var errorKeyMsg = ExternalDataSoils.Instance.ExportSoil(_Soil);
				// ExportSoil returns a message key. A non-empty key is localized and shown on the
				// name box. Null or empty means success, which clears that error and confirms with
				// a message box.
				if (!string.IsNullOrEmpty(errorKeyMsg))
					txtNomCouche.SetError(TSLocalizer.Instance[errorKeyMsg, LocalizedGroup.Messages]);
				else
				{
					txtNomCouche.SetError(string.Empty);
					Tools.ShowMessageBox(TSLocalizer.Instance["RemblaiementPanel.ValidationAjoutSolBdd", LocalizedGroup.Messages], MessageBoxButtons.OK);
				}
			}
		}

		private void btnTransfererSol_Click(object sender, EventArgs e)
		{
			// Raised around the transfer so that a save reached through FireNeedSaveTo keeps the
			// transferred coefficients. With no combo selection, the boxes are emptied.
			_HasClickImportDataSoil = true;
			if (cmbSol.SelectedItemValue == null)
				InitFromSolInitial(null);
			else
				InitFromSolInitial((Soil)cmbSol.SelectedItemValue);
			FireNeedSaveTo();
			_HasClickImportDataSoil = false;
		}

		private void UpdateKaKpFromAssistant(AssistantKayKpy assistant)
		{
			Data vDataKa;
			Data vDataKp;
			// The helper fills vDataKa and vDataKp and updates _Soil.AssistantKayKpy. A null or
			// void result leaves the matching box unchanged.
			Tools.GetKaKpFromAssistantAndUpdateAssistantDestination(assistant, _Soil.AssistantKayKpy, out vDataKa, out vDataKp);
			if (!Data.IsNullOrVoid(vDataKa))
				txtKaGamma.SetValueFromSource(vDataKa);
			if (!Data.IsNullOrVoid(vDataKp))
				txtKpGamma.SetValueFromSource(vDataKp);

			FireNeedSaveTo();

			// Lets pending window messages, such as repaints of the updated boxes, run before
			// control returns to the assistant.
			Application.DoEvents();
		}

		private void btnColorPickEdit_Click(object sender, EventArgs e)
		{
			// The picked colour goes to the hidden ctlCouleurSol, which OnSaveToData reads. Cancel
			// changes nothing and fires no save.
			var colorDialog = new ColorDialog();
			var result = colorDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				ctlCouleurSol.Color = colorDialog.Color;
				FireNeedSaveTo();
			}
		}

		private void btnColorPickEdit_Paint(object sender, PaintEventArgs e)
		{
			// The swatch is drawn from _Soil.Couleur, which OnDataUpdated and the import refresh,
			// not from ctlCouleurSol. A null soil or an empty colour draws transparent.
			var color1 = _Soil == null || _Soil.Couleur.IsEmpty ? Color.Transparent : _Soil.Couleur;
			Tools.DrawRectangleInControl(e, btnColorPickEdit, 0.6f, 0.45f, color1);
		}

		private void btnDetail_Click(object sender, EventArgs e)
		{
			// The edit form gets a view model wrapping the working soil. On OK the boxes are
			// refilled from _Soil and a save is requested with _HasClickImportDataSoil raised, so
			// coefficients set in the form are not reset by the φ, c and δ checks.
			var f = new AssistantEditionSolForm(new AssistantSaisieSolFormVM(_Soil), AssistantEditionSolForm.EnumCaller.Remblai);

			// Afficher dans un mode OK et si c'est bon, ajuster le sol du remblai.
			if (f.ShowDialog() == DialogResult.OK)
			{
				_HasClickImportDataSoil = true;
				InitFromSolInitial(_Soil);
				FireNeedSaveTo();
				_HasClickImportDataSoil = false;
			}

			f = null;
		}

		#region Designer

		/// <summary>
		/// Component container released in Dispose when disposing.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private GarteRixGroupBox gbxCoteRemblai;
		private GarteRixGroupBox gbxValeurRemblai;
		private GarteRixPanel gammaPanel;
		private GarteRixPanel parametrePanel;
		private GarteRixGroupBox gbxParametre;
		private GarteRixPanel deltaAPhiPanel;
		private GarteRixLabel lblDeltaAPhi;
		private GarteRixPanel deltaPPhiPanel;
		private GarteRixLabel lblDeltaPPhi;
		private GarteRixPanel kpGammaPanel;
		private GarteRixLabel lblKpGamma;
		private GarteRixPanel dcPanel;
		private GarteRixLabel lblDc;
		private GarteRixPanel dkhPanel;
		private GarteRixLabel lblDkh;
		private GarteRixPanel krPanel;
		private GarteRixLabel lblKr;
		private GarteRixPanel kpcPanel;
		private GarteRixLabel lblKpc;
		private GarteRixPanel kaGammaPanel;
		private GarteRixLabel lblKaGamma;
		private GarteRixPanel cPanel;
		private GarteRixLabel lblC;
		private GarteRixPanel gammaDPanel;
		private GarteRixLabel lblGammaD;
		private GarteRixPanel khPanel;
		private GarteRixLabel lblKh;
		private GarteRixPanel kdPanel;
		private GarteRixLabel lblKd;
		private GarteRixPanel kacPanel;
		private GarteRixLabel lblKac;
		private GarteRixPanel kiPanel;
		private GarteRixLabel lblKi;
		private GarteRixPanel phiPanel;
		private GarteRixLabel lblPhi;
		private GarteRixLabel lblGamma;
		private GarteRixPanel solRemplaiPanel;
		private GarteRixButton btnKacKpc;
		private GarteRixButton btnKaGammaKpGamma;
		private GarteRixButton btnImportSol;
		private GarteRixButton btnAjoutRemblai;
		private GarteRixLabel lblProprieteCouche;
		private GarteRixRadioButton ctlCoteRemblaiRadio;
		private GarteRixButton btnKh;
		private GarteRixButton btnKi;
		private GarteRixButton btnK0;
		private GarteRixTextBox txtGamma;
		private GarteRixTextBox txtDeltaAPhi;
		private GarteRixTextBox txtDeltaPPhi;
		private GarteRixTextBox txtKpGamma;
		private GarteRixTextBox txtDc;
		private GarteRixTextBox txtDkh;
		private GarteRixTextBox txtKr;
		private GarteRixTextBox txtKpc;
		private GarteRixTextBox txtKaGamma;
		private GarteRixTextBox txtC;
		private GarteRixTextBox txtGammaD;
		private GarteRixTextBox txtKh;
		private GarteRixTextBox txtKd;
		private GarteRixTextBox txtKac;
		private GarteRixTextBox txtKi;
		private GarteRixTextBox txtPhi;
		private GarteRixComboBox cmbSol;
		/// <summary>
		/// Set read-only in the designer, so zb is display-only and OnSaveToData never reads it.
		/// </summary>
		private GarteRixLabelValue txtRemblaiZb;
		private GarteRixLabelValue txtRemblaiZt;
		private GarteRixLabel lblNomCouche;
		private GarteRixTextBox txtNomCouche;
		private GarteRixButton btnTransfererSol;
		private GarteRixColorPickEdit ctlCouleurSol;
		private GarteRixButton btnColorPickEdit;
		private GarteRixButton btnDetail;
		private GarteRixGroupBox gbxGeometrieTalusRisberme;
		private GarteRixLabelValue txtAE;
		private GarteRixLabelValue txtB;
		private GarteRixLabelValue txtA;
		private GarteRixRadioButton ctlTalusRisberme;
		private GarteRixLabelValue txtZBase;
		private GarteRixCheckBox chkTalusRisberme;
		private GarteRixTextBox txtPmax;
		/// <summary>
		/// Label and box pairs for kamin and Pmax, grouped in the two unnamed panels inside
		/// parametrePanel.
		/// </summary>
		private GarteRixLabel garteRixLabel3;
		private GarteRixTextBox txtkaMin;
		private GarteRixLabel garteRixLabel2;
		private GarteRixPanel garteRixPanel3;
		private GarteRixPanel garteRixPanel2;

		/// <summary>
		/// Standard WinForms disposal: components are released only when disposing, then the base
		/// panel disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the handlers: each button's Click, the side radio's
		/// SelectedIndexChanged and the colour button's Paint. gbxParametre and ctlCouleurSol start
		/// hidden (Visible set to false), and chkTalusRisberme gets no handler here.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			gbxParametre = new GarteRixGroupBox();
			btnKh = new GarteRixButton();
			btnKi = new GarteRixButton();
			btnK0 = new GarteRixButton();
			btnKaGammaKpGamma = new GarteRixButton();
			btnKacKpc = new GarteRixButton();
			parametrePanel = new GarteRixPanel();
			garteRixPanel3 = new GarteRixPanel();
			garteRixLabel2 = new GarteRixLabel();
			txtkaMin = new GarteRixTextBox();
			garteRixPanel2 = new GarteRixPanel();
			txtPmax = new GarteRixTextBox();
			garteRixLabel3 = new GarteRixLabel();
			dkhPanel = new GarteRixPanel();
			txtDkh = new GarteRixTextBox();
			lblDkh = new GarteRixLabel();
			gammaDPanel = new GarteRixPanel();
			txtGammaD = new GarteRixTextBox();
			lblGammaD = new GarteRixLabel();
			khPanel = new GarteRixPanel();
			txtKh = new GarteRixTextBox();
			lblKh = new GarteRixLabel();
			krPanel = new GarteRixPanel();
			txtKr = new GarteRixTextBox();
			lblKr = new GarteRixLabel();
			kpGammaPanel = new GarteRixPanel();
			txtKpGamma = new GarteRixTextBox();
			lblKpGamma = new GarteRixLabel();
			gammaPanel = new GarteRixPanel();
			txtGamma = new GarteRixTextBox();
			lblGamma = new GarteRixLabel();
			kpcPanel = new GarteRixPanel();
			txtKpc = new GarteRixTextBox();
			lblKpc = new GarteRixLabel();
			phiPanel = new GarteRixPanel();
			txtPhi = new GarteRixTextBox();
			lblPhi = new GarteRixLabel();
			cPanel = new GarteRixPanel();
			txtC = new GarteRixTextBox();
			lblC = new GarteRixLabel();
			deltaAPhiPanel = new GarteRixPanel();
			txtDeltaAPhi = new GarteRixTextBox();
			lblDeltaAPhi = new GarteRixLabel();
			kdPanel = new GarteRixPanel();
			txtKd = new GarteRixTextBox();
			lblKd = new GarteRixLabel();
			kacPanel = new GarteRixPanel();
			txtKac = new GarteRixTextBox();
			lblKac = new GarteRixLabel();
			dcPanel = new GarteRixPanel();
			txtDc = new GarteRixTextBox();
			lblDc = new GarteRixLabel();
			deltaPPhiPanel = new GarteRixPanel();
			txtDeltaPPhi = new GarteRixTextBox();
			lblDeltaPPhi = new GarteRixLabel();
			kiPanel = new GarteRixPanel();
			txtKi = new GarteRixTextBox();
			lblKi = new GarteRixLabel();
			kaGammaPanel = new GarteRixPanel();
			txtKaGamma = new GarteRixTextBox();
			lblKaGamma = new GarteRixLabel();
			solRemplaiPanel = new GarteRixPanel();
			btnTransfererSol = new GarteRixButton();
			cmbSol = new GarteRixComboBox();
			lblProprieteCouche = new GarteRixLabel();
			btnImportSol = new GarteRixButton();
			btnAjoutRemblai = new GarteRixButton();
			btnDetail = new GarteRixButton();
			gbxCoteRemblai = new GarteRixGroupBox();
			ctlCoteRemblaiRadio = new GarteRixRadioButton();
			gbxValeurRemblai = new GarteRixGroupBox();
			chkTalusRisberme = new GarteRixCheckBox();
			txtRemblaiZb = new GarteRixLabelValue();
			txtRemblaiZt = new GarteRixLabelValue();
			lblNomCouche = new GarteRixLabel();
			txtNomCouche = new GarteRixTextBox();
			ctlCouleurSol = new GarteRixColorPickEdit();
			btnColorPickEdit = new GarteRixButton();
			gbxGeometrieTalusRisberme = new GarteRixGroupBox();
			txtAE = new GarteRixLabelValue();
			txtB = new GarteRixLabelValue();
			txtA = new GarteRixLabelValue();
			ctlTalusRisberme = new GarteRixRadioButton();
			txtZBase = new GarteRixLabelValue();
			((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
			gbxAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pbxAction.Properties).BeginInit();
			ctlScrollAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gbxParametre).BeginInit();
			gbxParametre.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)parametrePanel).BeginInit();
			parametrePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)garteRixPanel3).BeginInit();
			garteRixPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtkaMin.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)garteRixPanel2).BeginInit();
			garteRixPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtPmax.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dkhPanel).BeginInit();
			dkhPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtDkh.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gammaDPanel).BeginInit();
			gammaDPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtGammaD.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)khPanel).BeginInit();
			khPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtKh.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)krPanel).BeginInit();
			krPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtKr.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)kpGammaPanel).BeginInit();
			kpGammaPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtKpGamma.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gammaPanel).BeginInit();
			gammaPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtGamma.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)kpcPanel).BeginInit();
			kpcPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtKpc.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)phiPanel).BeginInit();
			phiPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtPhi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cPanel).BeginInit();
			cPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtC.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)deltaAPhiPanel).BeginInit();
			deltaAPhiPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtDeltaAPhi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)kdPanel).BeginInit();
			kdPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtKd.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)kacPanel).BeginInit();
			kacPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtKac.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dcPanel).BeginInit();
			dcPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtDc.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)deltaPPhiPanel).BeginInit();
			deltaPPhiPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtDeltaPPhi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)kiPanel).BeginInit();
			kiPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtKi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)kaGammaPanel).BeginInit();
			kaGammaPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtKaGamma.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)solRemplaiPanel).BeginInit();
			solRemplaiPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)cmbSol.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gbxCoteRemblai).BeginInit();
			gbxCoteRemblai.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ctlCoteRemblaiRadio.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gbxValeurRemblai).BeginInit();
			gbxValeurRemblai.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chkTalusRisberme.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtNomCouche.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ctlCouleurSol.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gbxGeometrieTalusRisberme).BeginInit();
			gbxGeometrieTalusRisberme.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ctlTalusRisberme.Properties).BeginInit();
			SuspendLayout();
			// 
			// gbxAction
			// 
			gbxAction.TabIndex = 0;
			// 
			// pbxAction
			// 
			pbxAction.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			pbxAction.EditValue = Resources.Action_RemblaiInt;
			pbxAction.Location = new Point(408, 9);
			pbxAction.Margin = new Padding(6, 8, 6, 8);
			pbxAction.Properties.Appearance.BackColor = Color.Black;
			pbxAction.Properties.Appearance.Options.UseBackColor = true;
			pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			pbxAction.Size = new Size(390, 352);
			pbxAction.TabIndex = 6;
			// 
			// ctlScrollAction
			// 
			ctlScrollAction.Controls.Add(solRemplaiPanel);
			ctlScrollAction.Controls.Add(gbxGeometrieTalusRisberme);
			ctlScrollAction.Controls.Add(lblNomCouche);
			ctlScrollAction.Controls.Add(txtNomCouche);
			ctlScrollAction.Controls.Add(gbxCoteRemblai);
			ctlScrollAction.Controls.Add(gbxValeurRemblai);
			ctlScrollAction.Controls.Add(gbxParametre);
			ctlScrollAction.Controls.Add(ctlCouleurSol);
			ctlScrollAction.Controls.Add(btnColorPickEdit);
			ctlScrollAction.Location = new Point(2, 27);
			ctlScrollAction.Size = new Size(832, 1048);
			ctlScrollAction.Controls.SetChildIndex(btnColorPickEdit, 0);
			ctlScrollAction.Controls.SetChildIndex(ctlCouleurSol, 0);
			ctlScrollAction.Controls.SetChildIndex(gbxParametre, 0);
			ctlScrollAction.Controls.SetChildIndex(gbxValeurRemblai, 0);
			ctlScrollAction.Controls.SetChildIndex(gbxCoteRemblai, 0);
			ctlScrollAction.Controls.SetChildIndex(txtNomCouche, 0);
			ctlScrollAction.Controls.SetChildIndex(lblNomCouche, 0);
			ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
			ctlScrollAction.Controls.SetChildIndex(gbxGeometrieTalusRisberme, 0);
			ctlScrollAction.Controls.SetChildIndex(solRemplaiPanel, 0);
			// 
			// gbxParametre
			// 
			gbxParametre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			gbxParametre.Controls.Add(btnKh);
			gbxParametre.Controls.Add(btnKi);
			gbxParametre.Controls.Add(btnK0);
			gbxParametre.Controls.Add(btnKaGammaKpGamma);
			gbxParametre.Controls.Add(btnKacKpc);
			gbxParametre.Controls.Add(parametrePanel);
			gbxParametre.IsLocalized = true;
			gbxParametre.Location = new Point(4, 549);
			gbxParametre.Margin = new Padding(4, 5, 4, 5);
			gbxParametre.Name = "gbxParametre";
			gbxParametre.Size = new Size(342, 575);
			gbxParametre.TabIndex = 3;
			gbxParametre.Text = "Parametres_";
			gbxParametre.Visible = false;
			// 
			// btnKh
			// 
			btnKh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnKh.IsLocalized = true;
			btnKh.Location = new Point(204, 451);
			btnKh.Margin = new Padding(4, 5, 4, 5);
			btnKh.Name = "btnKh";
			btnKh.Size = new Size(120, 35);
			btnKh.TabIndex = 5;
			btnKh.Text = "kh";
			btnKh.Click += new EventHandler(btnKh_Click);
			// 
			// btnKi
			// 
			btnKi.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnKi.IsLocalized = true;
			btnKi.Location = new Point(204, 340);
			btnKi.Margin = new Padding(4, 5, 4, 5);
			btnKi.Name = "btnKi";
			btnKi.Size = new Size(120, 35);
			btnKi.TabIndex = 3;
			btnKi.Text = "kd = kr = ki";
			btnKi.Click += new EventHandler(btnKi_Click);
			// 
			// btnK0
			// 
			btnK0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnK0.IsLocalized = true;
			btnK0.Location = new Point(204, 229);
			btnK0.Margin = new Padding(4, 5, 4, 5);
			btnK0.Name = "btnK0";
			btnK0.Size = new Size(120, 35);
			btnK0.TabIndex = 1;
			btnK0.Text = "ki";
			btnK0.Click += new EventHandler(btnK0_Click);
			// 
			// btnKaGammaKpGamma
			// 
			btnKaGammaKpGamma.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnKaGammaKpGamma.IsLocalized = true;
			btnKaGammaKpGamma.Location = new Point(204, 285);
			btnKaGammaKpGamma.Margin = new Padding(4, 5, 4, 5);
			btnKaGammaKpGamma.Name = "btnKaGammaKpGamma";
			btnKaGammaKpGamma.Size = new Size(120, 35);
			btnKaGammaKpGamma.TabIndex = 2;
			btnKaGammaKpGamma.Text = "kaγ/kpγ";
			btnKaGammaKpGamma.Click += new EventHandler(btnKaGammaKpGamma_Click);
			// 
			// btnKacKpc
			// 
			btnKacKpc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnKacKpc.IsLocalized = true;
			btnKacKpc.Location = new Point(204, 395);
			btnKacKpc.Margin = new Padding(4, 5, 4, 5);
			btnKacKpc.Name = "btnKacKpc";
			btnKacKpc.Size = new Size(120, 35);
			btnKacKpc.TabIndex = 4;
			btnKacKpc.Text = "kac/kpc";
			btnKacKpc.Click += new EventHandler(btnKacKpc_Click);
			// 
			// parametrePanel
			// 
			parametrePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			parametrePanel.Controls.Add(garteRixPanel3);
			parametrePanel.Controls.Add(garteRixPanel2);
			parametrePanel.Controls.Add(dkhPanel);
			parametrePanel.Controls.Add(gammaDPanel);
			parametrePanel.Controls.Add(khPanel);
			parametrePanel.Controls.Add(krPanel);
			parametrePanel.Controls.Add(kpGammaPanel);
			parametrePanel.Controls.Add(gammaPanel);
			parametrePanel.Controls.Add(kpcPanel);
			parametrePanel.Controls.Add(phiPanel);
			parametrePanel.Controls.Add(cPanel);
			parametrePanel.Controls.Add(deltaAPhiPanel);
			parametrePanel.Controls.Add(kdPanel);
			parametrePanel.Controls.Add(kacPanel);
			parametrePanel.Controls.Add(dcPanel);
			parametrePanel.Controls.Add(deltaPPhiPanel);
			parametrePanel.Controls.Add(kiPanel);
			parametrePanel.Controls.Add(kaGammaPanel);
			parametrePanel.Location = new Point(14, 38);
			parametrePanel.Margin = new Padding(4, 5, 4, 5);
			parametrePanel.Name = "parametrePanel";
			parametrePanel.Size = new Size(232, 477);
			parametrePanel.TabIndex = 0;
			// 
			// garteRixPanel3
			// 
			garteRixPanel3.Appearance.BackColor = Color.Transparent;
			garteRixPanel3.Appearance.Options.UseBackColor = true;
			garteRixPanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			garteRixPanel3.Controls.Add(garteRixLabel2);
			garteRixPanel3.Controls.Add(txtkaMin);
			garteRixPanel3.Location = new Point(155, 146);
			garteRixPanel3.Margin = new Padding(4, 5, 4, 5);
			garteRixPanel3.Name = "garteRixPanel3";
			garteRixPanel3.Size = new Size(75, 57);
			garteRixPanel3.TabIndex = 8;
			// 
			// garteRixLabel2
			// 
			garteRixLabel2.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			garteRixLabel2.Appearance.ForeColor = Color.Black;
			garteRixLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			garteRixLabel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			garteRixLabel2.DataTypeName = EnumDataType.SansUnite;
			garteRixLabel2.IsLocalized = true;
			garteRixLabel2.Location = new Point(4, 2);
			garteRixLabel2.Margin = new Padding(4, 5, 4, 5);
			garteRixLabel2.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			garteRixLabel2.Name = "garteRixLabel2";
			garteRixLabel2.Size = new Size(69, 26);
			garteRixLabel2.TabIndex = 16;
			garteRixLabel2.Text = "kamin";
			// 
			// txtkaMin
			// 
			txtkaMin.IsBeingModified = false;
			txtkaMin.IsKeyUpManaged = false;
			txtkaMin.IsLocalized = false;
			txtkaMin.Location = new Point(1, 29);
			txtkaMin.Margin = new Padding(4, 5, 4, 5);
			txtkaMin.Name = "txtkaMin";
			txtkaMin.Properties.Appearance.Options.UseTextOptions = true;
			txtkaMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtkaMin.Size = new Size(75, 26);
			txtkaMin.TabIndex = 17;
			// 
			// garteRixPanel2
			// 
			garteRixPanel2.Appearance.BackColor = Color.Transparent;
			garteRixPanel2.Appearance.Options.UseBackColor = true;
			garteRixPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			garteRixPanel2.Controls.Add(txtPmax);
			garteRixPanel2.Controls.Add(garteRixLabel3);
			garteRixPanel2.Location = new Point(155, 85);
			garteRixPanel2.Margin = new Padding(4, 5, 4, 5);
			garteRixPanel2.Name = "garteRixPanel2";
			garteRixPanel2.Size = new Size(75, 57);
			garteRixPanel2.TabIndex = 7;
			// 
			// txtPmax
			// 
			txtPmax.IsBeingModified = false;
			txtPmax.IsKeyUpManaged = false;
			txtPmax.IsLocalized = false;
			txtPmax.Location = new Point(0, 28);
			txtPmax.Margin = new Padding(4, 5, 4, 5);
			txtPmax.Name = "txtPmax";
			txtPmax.Properties.Appearance.Options.UseTextOptions = true;
			txtPmax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtPmax.Size = new Size(75, 26);
			txtPmax.TabIndex = 19;
			// 
			// garteRixLabel3
			// 
			garteRixLabel3.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			garteRixLabel3.Appearance.ForeColor = Color.Black;
			garteRixLabel3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			garteRixLabel3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			garteRixLabel3.DataTypeName = EnumDataType.SansUnite;
			garteRixLabel3.IsLocalized = true;
			garteRixLabel3.Location = new Point(4, 5);
			garteRixLabel3.Margin = new Padding(4, 5, 4, 5);
			garteRixLabel3.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			garteRixLabel3.Name = "garteRixLabel3";
			garteRixLabel3.Size = new Size(69, 26);
			garteRixLabel3.TabIndex = 18;
			garteRixLabel3.Text = "Pmax";
			// 
			// dkhPanel
			// 
			dkhPanel.Appearance.BackColor = Color.Transparent;
			dkhPanel.Appearance.Options.UseBackColor = true;
			dkhPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			dkhPanel.Controls.Add(txtDkh);
			dkhPanel.Controls.Add(lblDkh);
			dkhPanel.Location = new Point(78, 391);
			dkhPanel.Margin = new Padding(4, 5, 4, 5);
			dkhPanel.Name = "dkhPanel";
			dkhPanel.Size = new Size(75, 57);
			dkhPanel.TabIndex = 15;
			// 
			// txtDkh
			// 
			txtDkh.IsBeingModified = false;
			txtDkh.IsKeyUpManaged = false;
			txtDkh.IsLocalized = false;
			txtDkh.Location = new Point(0, 29);
			txtDkh.Margin = new Padding(4, 5, 4, 5);
			txtDkh.Name = "txtDkh";
			txtDkh.Properties.Appearance.Options.UseTextOptions = true;
			txtDkh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtDkh.Size = new Size(75, 26);
			txtDkh.TabIndex = 1;
			// 
			// lblDkh
			// 
			lblDkh.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblDkh.Appearance.ForeColor = Color.Black;
			lblDkh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblDkh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblDkh.DataTypeName = EnumDataType.SansUnite;
			lblDkh.IsLocalized = true;
			lblDkh.Location = new Point(3, 2);
			lblDkh.Margin = new Padding(4, 5, 4, 5);
			lblDkh.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblDkh.Name = "lblDkh";
			lblDkh.Size = new Size(69, 26);
			lblDkh.TabIndex = 0;
			lblDkh.Text = "dkh";
			// 
			// gammaDPanel
			// 
			gammaDPanel.Appearance.BackColor = Color.Transparent;
			gammaDPanel.Appearance.Options.UseBackColor = true;
			gammaDPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			gammaDPanel.Controls.Add(txtGammaD);
			gammaDPanel.Controls.Add(lblGammaD);
			gammaDPanel.Location = new Point(78, 3);
			gammaDPanel.Margin = new Padding(4, 5, 4, 5);
			gammaDPanel.Name = "gammaDPanel";
			gammaDPanel.Size = new Size(75, 57);
			gammaDPanel.TabIndex = 1;
			// 
			// txtGammaD
			// 
			txtGammaD.IsBeingModified = false;
			txtGammaD.IsKeyUpManaged = false;
			txtGammaD.IsLocalized = false;
			txtGammaD.Location = new Point(0, 29);
			txtGammaD.Margin = new Padding(4, 5, 4, 5);
			txtGammaD.Name = "txtGammaD";
			txtGammaD.Properties.Appearance.Options.UseTextOptions = true;
			txtGammaD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtGammaD.Size = new Size(75, 26);
			txtGammaD.TabIndex = 1;
			// 
			// lblGammaD
			// 
			lblGammaD.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblGammaD.Appearance.ForeColor = Color.Black;
			lblGammaD.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblGammaD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblGammaD.DataTypeName = EnumDataType.SansUnite;
			lblGammaD.IsLocalized = true;
			lblGammaD.Location = new Point(3, 2);
			lblGammaD.Margin = new Padding(4, 5, 4, 5);
			lblGammaD.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblGammaD.Name = "lblGammaD";
			lblGammaD.Size = new Size(69, 26);
			lblGammaD.TabIndex = 0;
			lblGammaD.Text = " γd";
			// 
			// khPanel
			// 
			khPanel.Appearance.BackColor = Color.Transparent;
			khPanel.Appearance.Options.UseBackColor = true;
			khPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			khPanel.Controls.Add(txtKh);
			khPanel.Controls.Add(lblKh);
			khPanel.Location = new Point(4, 391);
			khPanel.Margin = new Padding(4, 5, 4, 5);
			khPanel.Name = "khPanel";
			khPanel.Size = new Size(75, 57);
			khPanel.TabIndex = 14;
			// 
			// txtKh
			// 
			txtKh.IsBeingModified = false;
			txtKh.IsKeyUpManaged = false;
			txtKh.IsLocalized = false;
			txtKh.Location = new Point(0, 29);
			txtKh.Margin = new Padding(4, 5, 4, 5);
			txtKh.Name = "txtKh";
			txtKh.Properties.Appearance.Options.UseTextOptions = true;
			txtKh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKh.Size = new Size(75, 26);
			txtKh.TabIndex = 1;
			// 
			// lblKh
			// 
			lblKh.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblKh.Appearance.ForeColor = Color.Black;
			lblKh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblKh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblKh.DataTypeName = EnumDataType.SansUnite;
			lblKh.IsLocalized = true;
			lblKh.Location = new Point(3, 2);
			lblKh.Margin = new Padding(4, 5, 4, 5);
			lblKh.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblKh.Name = "lblKh";
			lblKh.Size = new Size(69, 26);
			lblKh.TabIndex = 0;
			lblKh.Text = "kh";
			// 
			// krPanel
			// 
			krPanel.Appearance.BackColor = Color.Transparent;
			krPanel.Appearance.Options.UseBackColor = true;
			krPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			krPanel.Controls.Add(txtKr);
			krPanel.Controls.Add(lblKr);
			krPanel.Location = new Point(78, 280);
			krPanel.Margin = new Padding(4, 5, 4, 5);
			krPanel.Name = "krPanel";
			krPanel.Size = new Size(75, 57);
			krPanel.TabIndex = 11;
			// 
			// txtKr
			// 
			txtKr.IsBeingModified = false;
			txtKr.IsKeyUpManaged = false;
			txtKr.IsLocalized = false;
			txtKr.Location = new Point(0, 29);
			txtKr.Margin = new Padding(4, 5, 4, 5);
			txtKr.Name = "txtKr";
			txtKr.Properties.Appearance.Options.UseTextOptions = true;
			txtKr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKr.Size = new Size(75, 26);
			txtKr.TabIndex = 1;
			// 
			// lblKr
			// 
			lblKr.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblKr.Appearance.ForeColor = Color.Black;
			lblKr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblKr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblKr.DataTypeName = EnumDataType.SansUnite;
			lblKr.IsLocalized = true;
			lblKr.Location = new Point(3, 2);
			lblKr.Margin = new Padding(4, 5, 4, 5);
			lblKr.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblKr.Name = "lblKr";
			lblKr.Size = new Size(69, 26);
			lblKr.TabIndex = 0;
			lblKr.Text = "kr";
			// 
			// kpGammaPanel
			// 
			kpGammaPanel.Appearance.BackColor = Color.Transparent;
			kpGammaPanel.Appearance.Options.UseBackColor = true;
			kpGammaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			kpGammaPanel.Controls.Add(txtKpGamma);
			kpGammaPanel.Controls.Add(lblKpGamma);
			kpGammaPanel.Location = new Point(78, 225);
			kpGammaPanel.Margin = new Padding(4, 5, 4, 5);
			kpGammaPanel.Name = "kpGammaPanel";
			kpGammaPanel.Size = new Size(75, 57);
			kpGammaPanel.TabIndex = 9;
			// 
			// txtKpGamma
			// 
			txtKpGamma.IsBeingModified = false;
			txtKpGamma.IsKeyUpManaged = false;
			txtKpGamma.IsLocalized = false;
			txtKpGamma.Location = new Point(0, 29);
			txtKpGamma.Margin = new Padding(4, 5, 4, 5);
			txtKpGamma.Name = "txtKpGamma";
			txtKpGamma.Properties.Appearance.Options.UseTextOptions = true;
			txtKpGamma.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKpGamma.Size = new Size(75, 26);
			txtKpGamma.TabIndex = 1;
			// 
			// lblKpGamma
			// 
			lblKpGamma.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblKpGamma.Appearance.ForeColor = Color.Black;
			lblKpGamma.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblKpGamma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblKpGamma.DataTypeName = EnumDataType.SansUnite;
			lblKpGamma.IsLocalized = true;
			lblKpGamma.Location = new Point(3, 2);
			lblKpGamma.Margin = new Padding(4, 5, 4, 5);
			lblKpGamma.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblKpGamma.Name = "lblKpGamma";
			lblKpGamma.Size = new Size(69, 26);
			lblKpGamma.TabIndex = 0;
			lblKpGamma.Text = "kpγ";
			// 
			// gammaPanel
			// 
			gammaPanel.Appearance.BackColor = Color.Transparent;
			gammaPanel.Appearance.Options.UseBackColor = true;
			gammaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			gammaPanel.Controls.Add(txtGamma);
			gammaPanel.Controls.Add(lblGamma);
			gammaPanel.Location = new Point(4, 3);
			gammaPanel.Margin = new Padding(4, 5, 4, 5);
			gammaPanel.Name = "gammaPanel";
			gammaPanel.Size = new Size(75, 57);
			gammaPanel.TabIndex = 0;
			// 
			// txtGamma
			// 
			txtGamma.IsBeingModified = false;
			txtGamma.IsKeyUpManaged = false;
			txtGamma.IsLocalized = false;
			txtGamma.Location = new Point(0, 29);
			txtGamma.Margin = new Padding(4, 5, 4, 5);
			txtGamma.Name = "txtGamma";
			txtGamma.Properties.Appearance.Options.UseTextOptions = true;
			txtGamma.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtGamma.Size = new Size(75, 26);
			txtGamma.TabIndex = 1;
			// 
			// lblGamma
			// 
			lblGamma.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblGamma.Appearance.Font = new Font("Arial", 8.25f);
			lblGamma.Appearance.ForeColor = Color.Black;
			lblGamma.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblGamma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblGamma.DataTypeName = EnumDataType.SansUnite;
			lblGamma.IsLocalized = true;
			lblGamma.Location = new Point(3, 2);
			lblGamma.Margin = new Padding(4, 5, 4, 5);
			lblGamma.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblGamma.Name = "lblGamma";
			lblGamma.Size = new Size(69, 26);
			lblGamma.TabIndex = 0;
			lblGamma.Text = "γ";
			// 
			// kpcPanel
			// 
			kpcPanel.Appearance.BackColor = Color.Transparent;
			kpcPanel.Appearance.Options.UseBackColor = true;
			kpcPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			kpcPanel.Controls.Add(txtKpc);
			kpcPanel.Controls.Add(lblKpc);
			kpcPanel.Location = new Point(78, 335);
			kpcPanel.Margin = new Padding(4, 5, 4, 5);
			kpcPanel.Name = "kpcPanel";
			kpcPanel.Size = new Size(75, 57);
			kpcPanel.TabIndex = 13;
			// 
			// txtKpc
			// 
			txtKpc.IsBeingModified = false;
			txtKpc.IsKeyUpManaged = false;
			txtKpc.IsLocalized = false;
			txtKpc.Location = new Point(0, 29);
			txtKpc.Margin = new Padding(4, 5, 4, 5);
			txtKpc.Name = "txtKpc";
			txtKpc.Properties.Appearance.Options.UseTextOptions = true;
			txtKpc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKpc.Size = new Size(75, 26);
			txtKpc.TabIndex = 1;
			// 
			// lblKpc
			// 
			lblKpc.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblKpc.Appearance.ForeColor = Color.Black;
			lblKpc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblKpc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblKpc.DataTypeName = EnumDataType.SansUnite;
			lblKpc.IsLocalized = true;
			lblKpc.Location = new Point(3, 2);
			lblKpc.Margin = new Padding(4, 5, 4, 5);
			lblKpc.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblKpc.Name = "lblKpc";
			lblKpc.Size = new Size(69, 26);
			lblKpc.TabIndex = 0;
			lblKpc.Text = "kpc";
			// 
			// phiPanel
			// 
			phiPanel.Appearance.BackColor = Color.Transparent;
			phiPanel.Appearance.Options.UseBackColor = true;
			phiPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			phiPanel.Controls.Add(txtPhi);
			phiPanel.Controls.Add(lblPhi);
			phiPanel.Location = new Point(152, 3);
			phiPanel.Margin = new Padding(4, 5, 4, 5);
			phiPanel.Name = "phiPanel";
			phiPanel.Size = new Size(75, 57);
			phiPanel.TabIndex = 2;
			// 
			// txtPhi
			// 
			txtPhi.IsBeingModified = false;
			txtPhi.IsKeyUpManaged = false;
			txtPhi.IsLocalized = false;
			txtPhi.Location = new Point(0, 29);
			txtPhi.Margin = new Padding(4, 5, 4, 5);
			txtPhi.Name = "txtPhi";
			txtPhi.Properties.Appearance.Options.UseTextOptions = true;
			txtPhi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtPhi.Size = new Size(75, 26);
			txtPhi.TabIndex = 1;
			// 
			// lblPhi
			// 
			lblPhi.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblPhi.Appearance.Font = new Font("Arial", 8.25f);
			lblPhi.Appearance.ForeColor = Color.Black;
			lblPhi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblPhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblPhi.DataTypeName = EnumDataType.SansUnite;
			lblPhi.IsLocalized = true;
			lblPhi.Location = new Point(3, 2);
			lblPhi.Margin = new Padding(4, 5, 4, 5);
			lblPhi.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblPhi.Name = "lblPhi";
			lblPhi.Size = new Size(69, 26);
			lblPhi.TabIndex = 0;
			lblPhi.Text = "φ";
			// 
			// cPanel
			// 
			cPanel.Appearance.BackColor = Color.Transparent;
			cPanel.Appearance.Options.UseBackColor = true;
			cPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			cPanel.Controls.Add(txtC);
			cPanel.Controls.Add(lblC);
			cPanel.Location = new Point(4, 58);
			cPanel.Margin = new Padding(4, 5, 4, 5);
			cPanel.Name = "cPanel";
			cPanel.Size = new Size(75, 57);
			cPanel.TabIndex = 3;
			// 
			// txtC
			// 
			txtC.IsBeingModified = false;
			txtC.IsKeyUpManaged = false;
			txtC.IsLocalized = false;
			txtC.Location = new Point(0, 29);
			txtC.Margin = new Padding(4, 5, 4, 5);
			txtC.Name = "txtC";
			txtC.Properties.Appearance.Options.UseTextOptions = true;
			txtC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtC.Size = new Size(75, 26);
			txtC.TabIndex = 1;
			// 
			// lblC
			// 
			lblC.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblC.Appearance.ForeColor = Color.Black;
			lblC.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblC.DataTypeName = EnumDataType.SansUnite;
			lblC.IsLocalized = true;
			lblC.Location = new Point(3, 2);
			lblC.Margin = new Padding(4, 5, 4, 5);
			lblC.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblC.Name = "lblC";
			lblC.Size = new Size(69, 26);
			lblC.TabIndex = 0;
			lblC.Text = "c";
			// 
			// deltaAPhiPanel
			// 
			deltaAPhiPanel.Appearance.BackColor = Color.Transparent;
			deltaAPhiPanel.Appearance.Options.UseBackColor = true;
			deltaAPhiPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			deltaAPhiPanel.Controls.Add(txtDeltaAPhi);
			deltaAPhiPanel.Controls.Add(lblDeltaAPhi);
			deltaAPhiPanel.Location = new Point(4, 114);
			deltaAPhiPanel.Margin = new Padding(4, 5, 4, 5);
			deltaAPhiPanel.Name = "deltaAPhiPanel";
			deltaAPhiPanel.Size = new Size(75, 57);
			deltaAPhiPanel.TabIndex = 5;
			// 
			// txtDeltaAPhi
			// 
			txtDeltaAPhi.IsBeingModified = false;
			txtDeltaAPhi.IsKeyUpManaged = false;
			txtDeltaAPhi.IsLocalized = false;
			txtDeltaAPhi.Location = new Point(0, 29);
			txtDeltaAPhi.Margin = new Padding(4, 5, 4, 5);
			txtDeltaAPhi.Name = "txtDeltaAPhi";
			txtDeltaAPhi.Properties.Appearance.Options.UseTextOptions = true;
			txtDeltaAPhi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtDeltaAPhi.Size = new Size(75, 26);
			txtDeltaAPhi.TabIndex = 1;
			// 
			// lblDeltaAPhi
			// 
			lblDeltaAPhi.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblDeltaAPhi.Appearance.Font = new Font("Arial", 8.25f);
			lblDeltaAPhi.Appearance.ForeColor = Color.Black;
			lblDeltaAPhi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblDeltaAPhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblDeltaAPhi.DataTypeName = EnumDataType.SansUnite;
			lblDeltaAPhi.IsLocalized = true;
			lblDeltaAPhi.Location = new Point(3, 2);
			lblDeltaAPhi.Margin = new Padding(4, 5, 4, 5);
			lblDeltaAPhi.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblDeltaAPhi.Name = "lblDeltaAPhi";
			lblDeltaAPhi.Size = new Size(69, 26);
			lblDeltaAPhi.TabIndex = 0;
			lblDeltaAPhi.Text = "δa/φ";
			// 
			// kdPanel
			// 
			kdPanel.Appearance.BackColor = Color.Transparent;
			kdPanel.Appearance.Options.UseBackColor = true;
			kdPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			kdPanel.Controls.Add(txtKd);
			kdPanel.Controls.Add(lblKd);
			kdPanel.Location = new Point(4, 280);
			kdPanel.Margin = new Padding(4, 5, 4, 5);
			kdPanel.Name = "kdPanel";
			kdPanel.Size = new Size(75, 57);
			kdPanel.TabIndex = 10;
			// 
			// txtKd
			// 
			txtKd.IsBeingModified = false;
			txtKd.IsKeyUpManaged = false;
			txtKd.IsLocalized = false;
			txtKd.Location = new Point(0, 29);
			txtKd.Margin = new Padding(4, 5, 4, 5);
			txtKd.Name = "txtKd";
			txtKd.Properties.Appearance.Options.UseTextOptions = true;
			txtKd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKd.Size = new Size(75, 26);
			txtKd.TabIndex = 1;
			// 
			// lblKd
			// 
			lblKd.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblKd.Appearance.ForeColor = Color.Black;
			lblKd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblKd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblKd.DataTypeName = EnumDataType.SansUnite;
			lblKd.IsLocalized = true;
			lblKd.Location = new Point(3, 2);
			lblKd.Margin = new Padding(4, 5, 4, 5);
			lblKd.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblKd.Name = "lblKd";
			lblKd.Size = new Size(69, 26);
			lblKd.TabIndex = 0;
			lblKd.Text = "kd";
			// 
			// kacPanel
			// 
			kacPanel.Appearance.BackColor = Color.Transparent;
			kacPanel.Appearance.Options.UseBackColor = true;
			kacPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			kacPanel.Controls.Add(txtKac);
			kacPanel.Controls.Add(lblKac);
			kacPanel.Location = new Point(4, 335);
			kacPanel.Margin = new Padding(4, 5, 4, 5);
			kacPanel.Name = "kacPanel";
			kacPanel.Size = new Size(75, 57);
			kacPanel.TabIndex = 12;
			// 
			// txtKac
			// 
			txtKac.IsBeingModified = false;
			txtKac.IsKeyUpManaged = false;
			txtKac.IsLocalized = false;
			txtKac.Location = new Point(0, 29);
			txtKac.Margin = new Padding(4, 5, 4, 5);
			txtKac.Name = "txtKac";
			txtKac.Properties.Appearance.Options.UseTextOptions = true;
			txtKac.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKac.Size = new Size(75, 26);
			txtKac.TabIndex = 1;
			// 
			// lblKac
			// 
			lblKac.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblKac.Appearance.ForeColor = Color.Black;
			lblKac.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblKac.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblKac.DataTypeName = EnumDataType.SansUnite;
			lblKac.IsLocalized = true;
			lblKac.Location = new Point(3, 2);
			lblKac.Margin = new Padding(4, 5, 4, 5);
			lblKac.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblKac.Name = "lblKac";
			lblKac.Size = new Size(69, 26);
			lblKac.TabIndex = 0;
			lblKac.Text = "kac";
			// 
			// dcPanel
			// 
			dcPanel.Appearance.BackColor = Color.Transparent;
			dcPanel.Appearance.Options.UseBackColor = true;
			dcPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			dcPanel.Controls.Add(txtDc);
			dcPanel.Controls.Add(lblDc);
			dcPanel.Location = new Point(78, 58);
			dcPanel.Margin = new Padding(4, 5, 4, 5);
			dcPanel.Name = "dcPanel";
			dcPanel.Size = new Size(75, 57);
			dcPanel.TabIndex = 4;
			// 
			// txtDc
			// 
			txtDc.IsBeingModified = false;
			txtDc.IsKeyUpManaged = false;
			txtDc.IsLocalized = false;
			txtDc.Location = new Point(0, 29);
			txtDc.Margin = new Padding(4, 5, 4, 5);
			txtDc.Name = "txtDc";
			txtDc.Properties.Appearance.Options.UseTextOptions = true;
			txtDc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtDc.Size = new Size(75, 26);
			txtDc.TabIndex = 1;
			// 
			// lblDc
			// 
			lblDc.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblDc.Appearance.ForeColor = Color.Black;
			lblDc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblDc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblDc.DataTypeName = EnumDataType.SansUnite;
			lblDc.IsLocalized = true;
			lblDc.Location = new Point(3, 2);
			lblDc.Margin = new Padding(4, 5, 4, 5);
			lblDc.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblDc.Name = "lblDc";
			lblDc.Size = new Size(69, 26);
			lblDc.TabIndex = 0;
			lblDc.Text = "dc";
			// 
			// deltaPPhiPanel
			// 
			deltaPPhiPanel.Appearance.BackColor = Color.Transparent;
			deltaPPhiPanel.Appearance.Options.UseBackColor = true;
			deltaPPhiPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			deltaPPhiPanel.Controls.Add(txtDeltaPPhi);
			deltaPPhiPanel.Controls.Add(lblDeltaPPhi);
			deltaPPhiPanel.Location = new Point(78, 114);
			deltaPPhiPanel.Margin = new Padding(4, 5, 4, 5);
			deltaPPhiPanel.Name = "deltaPPhiPanel";
			deltaPPhiPanel.Size = new Size(75, 57);
			deltaPPhiPanel.TabIndex = 6;
			// 
			// txtDeltaPPhi
			// 
			txtDeltaPPhi.IsBeingModified = false;
			txtDeltaPPhi.IsKeyUpManaged = false;
			txtDeltaPPhi.IsLocalized = false;
			txtDeltaPPhi.Location = new Point(0, 29);
			txtDeltaPPhi.Margin = new Padding(4, 5, 4, 5);
			txtDeltaPPhi.Name = "txtDeltaPPhi";
			txtDeltaPPhi.Properties.Appearance.Options.UseTextOptions = true;
			txtDeltaPPhi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtDeltaPPhi.Size = new Size(75, 26);
			txtDeltaPPhi.TabIndex = 1;
			// 
			// lblDeltaPPhi
			// 
			lblDeltaPPhi.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblDeltaPPhi.Appearance.Font = new Font("Arial", 8.25f);
			lblDeltaPPhi.Appearance.ForeColor = Color.Black;
			lblDeltaPPhi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblDeltaPPhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblDeltaPPhi.DataTypeName = EnumDataType.SansUnite;
			lblDeltaPPhi.IsLocalized = true;
			lblDeltaPPhi.Location = new Point(3, 2);
			lblDeltaPPhi.Margin = new Padding(4, 5, 4, 5);
			lblDeltaPPhi.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblDeltaPPhi.Name = "lblDeltaPPhi";
			lblDeltaPPhi.Size = new Size(69, 26);
			lblDeltaPPhi.TabIndex = 0;
			lblDeltaPPhi.Text = "δp/φ";
			// 
			// kiPanel
			// 
			kiPanel.Appearance.BackColor = Color.Transparent;
			kiPanel.Appearance.Options.UseBackColor = true;
			kiPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			kiPanel.Controls.Add(txtKi);
			kiPanel.Controls.Add(lblKi);
			kiPanel.Location = new Point(4, 169);
			kiPanel.Margin = new Padding(4, 5, 4, 5);
			kiPanel.Name = "kiPanel";
			kiPanel.Size = new Size(75, 57);
			kiPanel.TabIndex = 7;
			// 
			// txtKi
			// 
			txtKi.IsBeingModified = false;
			txtKi.IsKeyUpManaged = false;
			txtKi.IsLocalized = false;
			txtKi.Location = new Point(0, 29);
			txtKi.Margin = new Padding(4, 5, 4, 5);
			txtKi.Name = "txtKi";
			txtKi.Properties.Appearance.Options.UseTextOptions = true;
			txtKi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKi.Size = new Size(75, 26);
			txtKi.TabIndex = 1;
			// 
			// lblKi
			// 
			lblKi.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblKi.Appearance.ForeColor = Color.Black;
			lblKi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblKi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblKi.DataTypeName = EnumDataType.SansUnite;
			lblKi.IsLocalized = true;
			lblKi.Location = new Point(3, 2);
			lblKi.Margin = new Padding(4, 5, 4, 5);
			lblKi.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblKi.Name = "lblKi";
			lblKi.Size = new Size(69, 26);
			lblKi.TabIndex = 0;
			lblKi.Text = "ki";
			// 
			// kaGammaPanel
			// 
			kaGammaPanel.Appearance.BackColor = Color.Transparent;
			kaGammaPanel.Appearance.Options.UseBackColor = true;
			kaGammaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			kaGammaPanel.Controls.Add(txtKaGamma);
			kaGammaPanel.Controls.Add(lblKaGamma);
			kaGammaPanel.Location = new Point(4, 225);
			kaGammaPanel.Margin = new Padding(4, 5, 4, 5);
			kaGammaPanel.Name = "kaGammaPanel";
			kaGammaPanel.Size = new Size(75, 57);
			kaGammaPanel.TabIndex = 8;
			// 
			// txtKaGamma
			// 
			txtKaGamma.IsBeingModified = false;
			txtKaGamma.IsKeyUpManaged = false;
			txtKaGamma.IsLocalized = false;
			txtKaGamma.Location = new Point(0, 29);
			txtKaGamma.Margin = new Padding(4, 5, 4, 5);
			txtKaGamma.Name = "txtKaGamma";
			txtKaGamma.Properties.Appearance.Options.UseTextOptions = true;
			txtKaGamma.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKaGamma.Size = new Size(75, 26);
			txtKaGamma.TabIndex = 1;
			// 
			// lblKaGamma
			// 
			lblKaGamma.Appearance.BackColor = Color.FromArgb(229, 229, 229);
			lblKaGamma.Appearance.ForeColor = Color.Black;
			lblKaGamma.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblKaGamma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblKaGamma.DataTypeName = EnumDataType.SansUnite;
			lblKaGamma.IsLocalized = true;
			lblKaGamma.Location = new Point(3, 2);
			lblKaGamma.Margin = new Padding(4, 5, 4, 5);
			lblKaGamma.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblKaGamma.Name = "lblKaGamma";
			lblKaGamma.Size = new Size(69, 26);
			lblKaGamma.TabIndex = 0;
			lblKaGamma.Text = "kaγ";
			// 
			// solRemplaiPanel
			// 
			solRemplaiPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			solRemplaiPanel.Controls.Add(btnTransfererSol);
			solRemplaiPanel.Controls.Add(cmbSol);
			solRemplaiPanel.Controls.Add(lblProprieteCouche);
			solRemplaiPanel.Controls.Add(btnImportSol);
			solRemplaiPanel.Controls.Add(btnAjoutRemblai);
			solRemplaiPanel.Location = new Point(408, 365);
			solRemplaiPanel.Margin = new Padding(4, 5, 4, 5);
			solRemplaiPanel.Name = "solRemplaiPanel";
			solRemplaiPanel.Size = new Size(390, 222);
			solRemplaiPanel.TabIndex = 6;
			// 
			// btnTransfererSol
			// 
			btnTransfererSol.IsLocalized = true;
			btnTransfererSol.Location = new Point(244, 52);
			btnTransfererSol.Margin = new Padding(4, 5, 4, 5);
			btnTransfererSol.Name = "btnTransfererSol";
			btnTransfererSol.Size = new Size(124, 35);
			btnTransfererSol.TabIndex = 2;
			btnTransfererSol.Text = "Transférer";
			btnTransfererSol.Click += new EventHandler(btnTransfererSol_Click);
			// 
			// cmbSol
			// 
			cmbSol.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cmbSol.IsControlLoading = false;
			cmbSol.IsLocalized = true;
			cmbSol.IsNotifyValueChangedControl = false;
			cmbSol.Location = new Point(8, 57);
			cmbSol.Margin = new Padding(4, 5, 4, 5);
			cmbSol.Name = "cmbSol";
			cmbSol.Properties.AllowMouseWheel = false;
			cmbSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			cmbSol.SelectedItemValue = null;
			cmbSol.Size = new Size(228, 26);
			cmbSol.TabIndex = 1;
			// 
			// lblProprieteCouche
			// 
			lblProprieteCouche.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblProprieteCouche.Appearance.ForeColor = Color.Black;
			lblProprieteCouche.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			lblProprieteCouche.DataTypeName = EnumDataType.SansUnite;
			lblProprieteCouche.IsLocalized = true;
			lblProprieteCouche.Location = new Point(8, 5);
			lblProprieteCouche.Margin = new Padding(4, 5, 4, 5);
			lblProprieteCouche.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblProprieteCouche.Name = "lblProprieteCouche";
			lblProprieteCouche.Size = new Size(369, 38);
			lblProprieteCouche.TabIndex = 0;
			lblProprieteCouche.Text = "Appliquer automatiquement les proprietes de la couche de l'ecran actif_";
			// 
			// btnImportSol
			// 
			btnImportSol.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			btnImportSol.Appearance.Options.UseTextOptions = true;
			btnImportSol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			btnImportSol.IsLocalized = true;
			btnImportSol.Location = new Point(62, 97);
			btnImportSol.Margin = new Padding(4, 5, 4, 5);
			btnImportSol.Name = "btnImportSol";
			btnImportSol.Size = new Size(255, 55);
			btnImportSol.TabIndex = 3;
			btnImportSol.Text = "Importer un sol de la BDD des sols_";
			btnImportSol.Click += new EventHandler(btnImportSol_Click);
			// 
			// btnAjoutRemblai
			// 
			btnAjoutRemblai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			btnAjoutRemblai.Appearance.Options.UseTextOptions = true;
			btnAjoutRemblai.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			btnAjoutRemblai.IsLocalized = true;
			btnAjoutRemblai.Location = new Point(62, 162);
			btnAjoutRemblai.Margin = new Padding(4, 5, 4, 5);
			btnAjoutRemblai.Name = "btnAjoutRemblai";
			btnAjoutRemblai.Size = new Size(255, 55);
			btnAjoutRemblai.TabIndex = 4;
			btnAjoutRemblai.Text = "Ajouter ce remblai à la BDD des sols_";
			btnAjoutRemblai.Click += new EventHandler(btnAjoutRemblai_Click);
			// 
			// btnDetail
			// 
			btnDetail.IsLocalized = true;
			btnDetail.Location = new Point(22, 109);
			btnDetail.Margin = new Padding(4, 5, 4, 5);
			btnDetail.Name = "btnDetail";
			btnDetail.Size = new Size(315, 35);
			btnDetail.TabIndex = 3;
			btnDetail.Text = "Assistant de saisie_";
			btnDetail.Click += new EventHandler(btnDetail_Click);
			// 
			// gbxCoteRemblai
			// 
			gbxCoteRemblai.Controls.Add(ctlCoteRemblaiRadio);
			gbxCoteRemblai.IsLocalized = true;
			gbxCoteRemblai.Location = new Point(4, 89);
			gbxCoteRemblai.Margin = new Padding(4, 5, 4, 5);
			gbxCoteRemblai.MinimumSize = new Size(393, 35);
			gbxCoteRemblai.Name = "gbxCoteRemblai";
			gbxCoteRemblai.ShowCaption = false;
			gbxCoteRemblai.Size = new Size(393, 35);
			gbxCoteRemblai.TabIndex = 3;
			// 
			// ctlCoteRemblaiRadio
			// 
			ctlCoteRemblaiRadio.IsControlLoading = false;
			ctlCoteRemblaiRadio.IsNotifyValueChangedControl = false;
			ctlCoteRemblaiRadio.Location = new Point(6, 0);
			ctlCoteRemblaiRadio.Margin = new Padding(4, 5, 4, 5);
			ctlCoteRemblaiRadio.Name = "ctlCoteRemblaiRadio";
			ctlCoteRemblaiRadio.Properties.AllowMouseWheel = false;
			ctlCoteRemblaiRadio.Properties.Appearance.BackColor = Color.Transparent;
			ctlCoteRemblaiRadio.Properties.Appearance.Options.UseBackColor = true;
			ctlCoteRemblaiRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			ctlCoteRemblaiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
			ctlCoteRemblaiRadio.SelectedItem = null;
			ctlCoteRemblaiRadio.Size = new Size(330, 32);
			ctlCoteRemblaiRadio.TabIndex = 0;
			ctlCoteRemblaiRadio.SelectedIndexChanged += new EventHandler(ctlCoteRemblaiRadio_SelectedIndexChanged);
			// 
			// gbxValeurRemblai
			// 
			gbxValeurRemblai.Controls.Add(btnDetail);
			gbxValeurRemblai.Controls.Add(chkTalusRisberme);
			gbxValeurRemblai.Controls.Add(txtRemblaiZb);
			gbxValeurRemblai.Controls.Add(txtRemblaiZt);
			gbxValeurRemblai.IsLocalized = true;
			gbxValeurRemblai.Location = new Point(4, 132);
			gbxValeurRemblai.Margin = new Padding(4, 5, 4, 5);
			gbxValeurRemblai.Name = "gbxValeurRemblai";
			gbxValeurRemblai.ShowCaption = false;
			gbxValeurRemblai.Size = new Size(393, 152);
			gbxValeurRemblai.TabIndex = 4;
			// 
			// chkTalusRisberme
			// 
			chkTalusRisberme.Location = new Point(8, 77);
			chkTalusRisberme.Margin = new Padding(4, 5, 4, 5);
			chkTalusRisberme.Name = "chkTalusRisberme";
			chkTalusRisberme.Properties.Caption = "Définir un talus ou une risberme_";
			chkTalusRisberme.Size = new Size(402, 23);
			chkTalusRisberme.TabIndex = 2;
			// 
			// txtRemblaiZb
			// 
			txtRemblaiZb.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			txtRemblaiZb.ControlsOrientation = GarteRixLabelValue.EnumControlsOrientation.Horizontal;
			txtRemblaiZb.IsKeyUpManaged = false;
			txtRemblaiZb.IsLocalized = true;
			txtRemblaiZb.IsReadOnly = true;
			txtRemblaiZb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			txtRemblaiZb.LabelMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtRemblaiZb.LabelText = "zb_";
			txtRemblaiZb.LabelUnitWidth = 82;
			txtRemblaiZb.LabelValueMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtRemblaiZb.LabelWidth = 60;
			txtRemblaiZb.Location = new Point(22, 45);
			txtRemblaiZb.Margin = new Padding(3, 2, 3, 2);
			txtRemblaiZb.MinimumSize = new Size(180, 31);
			txtRemblaiZb.Name = "txtRemblaiZb";
			txtRemblaiZb.Size = new Size(274, 32);
			txtRemblaiZb.TabIndex = 1;
			txtRemblaiZb.TextBoxAlign = DockStyle.Right;
			txtRemblaiZb.TextBoxWidth = 118;
			// 
			// txtRemblaiZt
			// 
			txtRemblaiZt.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			txtRemblaiZt.ControlsOrientation = GarteRixLabelValue.EnumControlsOrientation.Horizontal;
			txtRemblaiZt.IsKeyUpManaged = false;
			txtRemblaiZt.IsLocalized = true;
			txtRemblaiZt.IsReadOnly = false;
			txtRemblaiZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			txtRemblaiZt.LabelMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtRemblaiZt.LabelText = "zt_";
			txtRemblaiZt.LabelUnitWidth = 82;
			txtRemblaiZt.LabelValueMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtRemblaiZt.LabelWidth = 60;
			txtRemblaiZt.Location = new Point(22, 8);
			txtRemblaiZt.Margin = new Padding(3, 2, 3, 2);
			txtRemblaiZt.MinimumSize = new Size(180, 32);
			txtRemblaiZt.Name = "txtRemblaiZt";
			txtRemblaiZt.Size = new Size(274, 32);
			txtRemblaiZt.TabIndex = 0;
			txtRemblaiZt.TextBoxAlign = DockStyle.Right;
			txtRemblaiZt.TextBoxWidth = 108;
			// 
			// lblNomCouche
			// 
			lblNomCouche.Appearance.ForeColor = Color.Black;
			lblNomCouche.DataTypeName = EnumDataType.SansUnite;
			lblNomCouche.IsLocalized = true;
			lblNomCouche.Location = new Point(6, 29);
			lblNomCouche.Margin = new Padding(4, 5, 4, 5);
			lblNomCouche.MessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			lblNomCouche.Name = "lblNomCouche";
			lblNomCouche.Size = new Size(137, 19);
			lblNomCouche.TabIndex = 0;
			lblNomCouche.Text = "Nom de la couche_";
			// 
			// txtNomCouche
			// 
			txtNomCouche.IsBeingModified = false;
			txtNomCouche.IsKeyUpManaged = false;
			txtNomCouche.IsLocalized = true;
			txtNomCouche.Location = new Point(4, 51);
			txtNomCouche.Margin = new Padding(4, 5, 4, 5);
			txtNomCouche.Name = "txtNomCouche";
			txtNomCouche.Size = new Size(338, 26);
			txtNomCouche.TabIndex = 1;
			// 
			// ctlCouleurSol
			// 
			ctlCouleurSol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ctlCouleurSol.EditValue = Color.Empty;
			ctlCouleurSol.Location = new Point(299, 51);
			ctlCouleurSol.Margin = new Padding(0);
			ctlCouleurSol.Name = "ctlCouleurSol";
			ctlCouleurSol.Properties.AllowFocused = false;
			ctlCouleurSol.Properties.Appearance.BackColor = Color.Transparent;
			ctlCouleurSol.Properties.Appearance.Options.UseBackColor = true;
			ctlCouleurSol.Properties.AutomaticColor = Color.Empty;
			ctlCouleurSol.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			ctlCouleurSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false,
					DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None),
					serializableAppearanceObject1, "", null, null, false)});
			ctlCouleurSol.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
			ctlCouleurSol.Properties.ShowSystemColors = false;
			ctlCouleurSol.Properties.ShowWebColors = false;
			ctlCouleurSol.Size = new Size(45, 24);
			ctlCouleurSol.TabIndex = 2;
			ctlCouleurSol.Visible = false;
			// 
			// btnColorPickEdit
			// 
			btnColorPickEdit.Appearance.Options.UseTextOptions = true;
			btnColorPickEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			btnColorPickEdit.IsLocalized = false;
			btnColorPickEdit.Location = new Point(348, 48);
			btnColorPickEdit.Margin = new Padding(4, 5, 4, 5);
			btnColorPickEdit.Name = "btnColorPickEdit";
			btnColorPickEdit.Size = new Size(52, 35);
			btnColorPickEdit.TabIndex = 4;
			btnColorPickEdit.TabStop = false;
			btnColorPickEdit.Click += new EventHandler(btnColorPickEdit_Click);
			btnColorPickEdit.Paint += new PaintEventHandler(btnColorPickEdit_Paint);
			// 
			// gbxGeometrieTalusRisberme
			// 
			gbxGeometrieTalusRisberme.Controls.Add(txtAE);
			gbxGeometrieTalusRisberme.Controls.Add(txtB);
			gbxGeometrieTalusRisberme.Controls.Add(txtA);
			gbxGeometrieTalusRisberme.Controls.Add(ctlTalusRisberme);
			gbxGeometrieTalusRisberme.Controls.Add(txtZBase);
			gbxGeometrieTalusRisberme.IsLocalized = true;
			gbxGeometrieTalusRisberme.Location = new Point(3, 294);
			gbxGeometrieTalusRisberme.Margin = new Padding(0, 5, 0, 5);
			gbxGeometrieTalusRisberme.Name = "gbxGeometrieTalusRisberme";
			gbxGeometrieTalusRisberme.Size = new Size(392, 245);
			gbxGeometrieTalusRisberme.TabIndex = 5;
			gbxGeometrieTalusRisberme.Text = "Geometrie Talus / Risberme_";
			// 
			// txtAE
			// 
			txtAE.AutoSize = true;
			txtAE.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			txtAE.ControlsOrientation = GarteRixLabelValue.EnumControlsOrientation.Horizontal;
			txtAE.IsKeyUpManaged = false;
			txtAE.IsLocalized = true;
			txtAE.IsReadOnly = false;
			txtAE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			txtAE.LabelMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtAE.LabelText = "αe_";
			txtAE.LabelUnitWidth = 82;
			txtAE.LabelValueMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtAE.LabelWidth = 60;
			txtAE.Location = new Point(8, 189);
			txtAE.Margin = new Padding(3, 2, 3, 2);
			txtAE.MinimumSize = new Size(180, 31);
			txtAE.Name = "txtAE";
			txtAE.Size = new Size(306, 31);
			txtAE.TabIndex = 4;
			txtAE.TextBoxAlign = DockStyle.Right;
			txtAE.TextBoxWidth = 140;
			// 
			// txtB
			// 
			txtB.AutoSize = true;
			txtB.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			txtB.ControlsOrientation = GarteRixLabelValue.EnumControlsOrientation.Horizontal;
			txtB.IsKeyUpManaged = false;
			txtB.IsLocalized = true;
			txtB.IsReadOnly = false;
			txtB.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			txtB.LabelMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtB.LabelText = "b_";
			txtB.LabelUnitWidth = 82;
			txtB.LabelValueMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtB.LabelWidth = 60;
			txtB.Location = new Point(8, 151);
			txtB.Margin = new Padding(3, 2, 3, 2);
			txtB.MinimumSize = new Size(180, 31);
			txtB.Name = "txtB";
			txtB.Size = new Size(306, 81);
			txtB.TabIndex = 3;
			txtB.TextBoxAlign = DockStyle.Right;
			txtB.TextBoxWidth = 140;
			// 
			// txtA
			// 
			txtA.AutoSize = true;
			txtA.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			txtA.ControlsOrientation = GarteRixLabelValue.EnumControlsOrientation.Horizontal;
			txtA.IsKeyUpManaged = false;
			txtA.IsLocalized = true;
			txtA.IsReadOnly = false;
			txtA.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			txtA.LabelMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtA.LabelText = "a_";
			txtA.LabelUnitWidth = 82;
			txtA.LabelValueMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtA.LabelWidth = 60;
			txtA.Location = new Point(8, 114);
			txtA.Margin = new Padding(3, 2, 3, 2);
			txtA.MinimumSize = new Size(180, 31);
			txtA.Name = "txtA";
			txtA.Size = new Size(306, 81);
			txtA.TabIndex = 2;
			txtA.TextBoxAlign = DockStyle.Right;
			txtA.TextBoxWidth = 140;
			// 
			// ctlTalusRisberme
			// 
			ctlTalusRisberme.IsControlLoading = false;
			ctlTalusRisberme.IsNotifyValueChangedControl = true;
			ctlTalusRisberme.Location = new Point(8, 37);
			ctlTalusRisberme.Margin = new Padding(4, 5, 4, 5);
			ctlTalusRisberme.Name = "ctlTalusRisberme";
			ctlTalusRisberme.Properties.Appearance.BackColor = Color.Transparent;
			ctlTalusRisberme.Properties.Appearance.Options.UseBackColor = true;
			ctlTalusRisberme.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			ctlTalusRisberme.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Talus_"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Risberme_")});
			ctlTalusRisberme.SelectedItem = null;
			ctlTalusRisberme.Size = new Size(364, 35);
			ctlTalusRisberme.TabIndex = 0;
			// 
			// txtZBase
			// 
			txtZBase.AutoSize = true;
			txtZBase.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			txtZBase.ControlsOrientation = GarteRixLabelValue.EnumControlsOrientation.Horizontal;
			txtZBase.IsKeyUpManaged = false;
			txtZBase.IsLocalized = true;
			txtZBase.IsReadOnly = false;
			txtZBase.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			txtZBase.LabelMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtZBase.LabelText = "zb_";
			txtZBase.LabelUnitWidth = 82;
			txtZBase.LabelValueMessageType = GarteRixLabel.EnumMessageType.SimpleMessage;
			txtZBase.LabelWidth = 60;
			txtZBase.Location = new Point(8, 80);
			txtZBase.Margin = new Padding(3, 2, 3, 2);
			txtZBase.MinimumSize = new Size(180, 31);
			txtZBase.Name = "txtZBase";
			txtZBase.Size = new Size(306, 81);
			txtZBase.TabIndex = 1;
			txtZBase.TextBoxAlign = DockStyle.Right;
			txtZBase.TextBoxWidth = 140;
			// 
			// RemblaiementPanel
			// 
			AutoScaleDimensions = new SizeF(9f, 20f);
			AutoScaleMode = AutoScaleMode.Font;
			Margin = new Padding(6, 8, 6, 8);
			Name = "RemblaiementPanel";
			((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
			gbxAction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pbxAction.Properties).EndInit();
			ctlScrollAction.ResumeLayout(false);
			ctlScrollAction.PerformLayout();
			((System.ComponentModel.ISupportInitialize)gbxParametre).EndInit();
			gbxParametre.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)parametrePanel).EndInit();
			parametrePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)garteRixPanel3).EndInit();
			garteRixPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtkaMin.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)garteRixPanel2).EndInit();
			garteRixPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtPmax.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dkhPanel).EndInit();
			dkhPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtDkh.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gammaDPanel).EndInit();
			gammaDPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtGammaD.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)khPanel).EndInit();
			khPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtKh.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)krPanel).EndInit();
			krPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtKr.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)kpGammaPanel).EndInit();
			kpGammaPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtKpGamma.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gammaPanel).EndInit();
			gammaPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtGamma.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)kpcPanel).EndInit();
			kpcPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtKpc.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)phiPanel).EndInit();
			phiPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtPhi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cPanel).EndInit();
			cPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtC.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)deltaAPhiPanel).EndInit();
			deltaAPhiPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtDeltaAPhi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)kdPanel).EndInit();
			kdPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtKd.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)kacPanel).EndInit();
			kacPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtKac.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dcPanel).EndInit();
			dcPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtDc.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)deltaPPhiPanel).EndInit();
			deltaPPhiPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtDeltaPPhi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)kiPanel).EndInit();
			kiPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtKi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)kaGammaPanel).EndInit();
			kaGammaPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtKaGamma.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)solRemplaiPanel).EndInit();
			solRemplaiPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)cmbSol.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gbxCoteRemblai).EndInit();
			gbxCoteRemblai.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ctlCoteRemblaiRadio.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gbxValeurRemblai).EndInit();
			gbxValeurRemblai.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chkTalusRisberme.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtNomCouche.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ctlCouleurSol.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gbxGeometrieTalusRisberme).EndInit();
			gbxGeometrieTalusRisberme.ResumeLayout(false);
			gbxGeometrieTalusRisberme.PerformLayout();
			((System.ComponentModel.ISupportInitialize)ctlTalusRisberme.Properties).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
