#region USING_DIRECTIVES

using System;
using System.Collections.Generic;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;


#endregion

namespace KRea.MainLibrary.Classes
{
	// Every concrete subtype must be listed here so the XML serializer can write and read it
	// through an Action reference; a new action class without an entry fails to serialize.
	[System.Xml.Serialization.XmlInclude(typeof(ActionAncrageLiaison))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionAppuiSurfacique))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionButon))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionChargeTrapezoidale))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionCoefficientMEL))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionDalle))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionDeplacement))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionEncastrement))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionExcavationEau))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionForceLineaire))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionGradientHydraulique))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionHydraulique))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionLierne))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionModificationFacteurBetaD))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionModificationRaideurEcran))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionMoment))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionOptionMiverix))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionPoseBlindage))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionPousseeReduite))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionPousseeButeeImposee))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionPressionMaximale))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionRedefinitionCouchesSols))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionRehausseEcran))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionRemblaiement))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionRisberme))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionSurchargeBoussinesq))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionSurchargeCaquot))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionSurchargeCaquotPhasage))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionSurchargeGraux))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionTirant))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionSeisme))]
	public abstract class Action : IEventSource<Action>
	{
		#region TYPE_DEFINITIONS

		///<summary>
		///List des actions qui peuvent être prises en compte lors du calcul
		///</summary>
		public enum EnumActions
		{
			/// <summary>
			/// NotSet is what the constructor assigns, so a derived action that never sets its own
			/// type keeps this value.
			/// </summary>
			NotSet,
			SurchargeCaquot,
			PousseeReduite,
			PressionMaximale,
			SurchargeCaquotPhasage,
			SurchargeBoussinesq,
			SurchargeGraux,
			Moment,
			ChargesTrapezoidales,
			ForceLineaire,
			ExcavationEau,
			Remblaiement,
			Risberme,
			PoseBlindage,
			Buton,
			Tirant,
			Encastrement,
			AppuiSurfacique,
			Lierne,
			ModificationRaideurEcran,
			AssistantCorrosion,
			RehausseEcran,
			AncrageLiaison,
			Dalle,
			RedefinitionCouchesSols,
			PousseeButeeImposee,
			ActionHydraulique,
			GradientHydraulique,
			CoefficientMEL,
			Deplacement,
			ModificationFacteurBetaD,
			OptionsMiverix,
			Seisme,
		}
		public enum EnumActiverDesactiver
		{
			Activer,
			Desactiver,
			Modifier
		}
		public enum EnumNatureChargePermanenteVariable
		{
			Permanente,
			Variable
		}
		public enum EnumModeTravail
		{
			Unilateral,
			Bilateral
		}
		public enum EnumCoteParoi
		{
			Gauche,
			Droite,
			GaucheEtDroite
		}
		public enum EnumNatureChargeFavorableDefavorable
		{
			Defavorable,
			Favorable
		}

		#endregion

		#region Membres internes

		// Bounds for elastic behaviour values, used in place of an unlimited range.
		internal const double COMPORTEMENT_ELASTIQUE_MIN_VALUE = -1E+10;
		internal const double COMPORTEMENT_ELASTIQUE_MAX_VALUE = 1E+10;

		#endregion
		
		#region PROPERTIES

		///<summary>
		///La phase dans laquelle se trouve l'action
		///</summary>
		[System.Xml.Serialization.XmlIgnore()]
		public Phase ParentPhase { get; set; }
		///<summary>
		///Le type d'action (utilisé pour les deserialisation d'actions)
		///</summary>
		public EnumActions TypeAction { get; set; }
		///<summary>
		///le coté d'application de l'action
		///</summary>
		public EnumCoteParoi CoteApplication { get; set; }
		///<summary>
		///Identifiant de l'action
		///</summary>
		public Guid Identifiant { get; set; }

		/// <summary>
		/// Objet permettant d'enregistrer les erreurs commises lors de la saisie de l'action
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public ErrorMessages ErrorMessages { get; set; }
		///<summary>
		///Si l'action est valide 
		///</summary>
		public bool HasError
		{
			get
			{
				return this.ErrorMessages.HasError;
			}
		}

		///<summary>
		///Numero dans l'onglet des actions
		///</summary>
        [System.Xml.Serialization.XmlIgnore()]
		public abstract Int32 NumeroAction
        {get;}
		#endregion

		#region CONSTRUCTORS

		///<summary>
		///Constructeur vide
		///</summary>
		protected Action()
			:base()
		{
			// Each action gets a fresh Guid; GetNumeroActionInPhasage relies on it to find this
			// instance among the actions of the phasage.
			this.Identifiant = Guid.NewGuid();
			this.TypeAction = Action.EnumActions.NotSet;
            this.ErrorMessages = new ErrorMessages();
		}

		#endregion

		#region Methodes publiques
		/// <summary>
		/// Retourne le numéro de l'écran dans lequel se trouve l'action en cours
		/// </summary>
		/// <returns></returns>
		public Project.EnumEcran GetNumEcran()
		{
			Project.EnumEcran numEcran = Project.EnumEcran.Ecran1;

			// Only a two-wall project can place the action on the second wall; in a single-wall
			// project the result is always Ecran1 even if the data matches DonneesProjet2.
			if (this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
			{
				if (this.ParentPhase.ParentPhasage.ParentDonneesProjet.Equals(this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.DonneesProjet2))
					numEcran = Project.EnumEcran.Ecran2;
			}

			return numEcran;
		}

		/// <summary>
		/// Ajoute un message d'erreur aux erreurs de l'action et des mes données en question
		/// </summary>
		public void AddError(Data data, String message)
		{
			// The message is recorded on the action in every case, and also on the Data when one
			// is given, so the field and the action both report the error.
			this.ErrorMessages.Add(message);
			if (data != null)
				data.ErrorMessages.Add(message);
		}
		
		/// <summary>
		/// Cette méthode permet de copier l'action dans un autre paroi
		/// </summary>
		public void SwitchToWall(Project.EnumEcran wall)
		{
			// Requires ParentPhase and its whole parent chain to be set; a detached action throws
			// here.
			Project.EnumEcran actuWall = this.GetActuWall();
			Project project = this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
			// The target phase is taken at the same index in the other wall's phasage, so both
			// phasages must hold at least as many phases.
			int num = this.ParentPhase.NumeroPhase;

			if (wall != actuWall)
			{
				DonneesProjet donneesProjet = (wall == Project.EnumEcran.Ecran1) ? project.DonneesProjet1 : project.DonneesProjet2;
				Phase newPhase = donneesProjet.Phasage.Phases[num];
				// Remove from the old phase before adding to the new one and only then reassign
				// ParentPhase, so the action is never listed in two phases at once.
				this.ParentPhase.Actions.Remove(this);
				newPhase.Actions.Add(this);
				this.ParentPhase = newPhase;
			}
		}

		/// <summary>
		/// Cette méthode permet d'inverser le côté d'une action
		/// </summary>
		public virtual void InverseAction()
		{
			// GaucheEtDroite applies to both sides and is left unchanged.
			switch (this.CoteApplication)
			{
				case EnumCoteParoi.Gauche:
					this.CoteApplication = EnumCoteParoi.Droite;
					break;

				case EnumCoteParoi.Droite:
					this.CoteApplication = EnumCoteParoi.Gauche;
					break;
			}
		}

		#endregion

		#region Methodes privees
		
		/// <summary>
		/// Cette fonction permet de récupérer l'écran sur lequel se trouve l'action en cours
		/// </summary>
		public Project.EnumEcran GetActuWall()
		{
			Project project = this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
			// Anything not equal to DonneesProjet1 is reported as Ecran2, without checking the
			// project type.
			return (this.ParentPhase.ParentPhasage.ParentDonneesProjet == project.DonneesProjet1) ? Project.EnumEcran.Ecran1 : Project.EnumEcran.Ecran2;
		}

		///<summary>
		///Donne le numéro de l'action  dans le phasage, peu importe si il y a une ou deux écrans ou même si le n°4 est une surcharge et le n°1 n'en est pas une.
		///</summary>
		protected int GetNumeroActionInPhasage<T>() where T : Action
		{
			// Numbering starts at 1 and counts only actions of type T across all phases in order;
			// with three T actions before this one the result is 4. Returns 0 when this action is
			// not found.
			int numero = 1;
			foreach (Phase phase in this.ParentPhase.ParentPhasage.Phases)
			{
				foreach (Action action in phase.Actions)
				{
					if (action is T)
					{
						if (action.Identifiant == this.Identifiant)
							return numero;
						numero++;
					}
				}
			}
			return 0;
		} 
		
		#endregion
		
		#region INTERFACE : IEventSource

		public event TEventHandler<Action> Updated;
		public event TEventHandler<Action> SaveTo;
		public event TEventHandler<Action> ShallUnsubscribe;

		// SaveTo is invoked without a null check, so at least one sink must be subscribed before
		// this is called.
		public void OnNeedSaveTo(IEventSink_Base mySinkObject)
		{
			//déclenchement des events
			this.SaveTo(this);
			if (this.Updated != null)
			{
				this.Updated(this);
			}
			// The project-level notification is sent only when the full parent chain is attached,
			// so detached actions still raise their own events.
			if (this.ParentPhase != null && this.ParentPhase.ParentPhasage != null && this.ParentPhase.ParentPhasage.ParentDonneesProjet != null && this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject != null)
			{
				this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.FireProjectUpdatedEvent();
			}
		}

		public void OnDies(IEventSink_Base mySinkObject, Type mySourceType)
		{
			// On traite le message seulement quand il ne provient pas d'une classe dérivée (mySourceType doit être null ou égale à cette classe)
			if (mySourceType == null || mySourceType == this.GetType())
			{
				this.Updated = null;
				this.SaveTo = null;
				if (this.ShallUnsubscribe != null)
				{ // appel de la callback pour que les sources puissent désabonner leurs sinks
					// Subscribers are notified before the list is cleared so they can unsubscribe
					// themselves from their sources.
					this.ShallUnsubscribe(this);
				}
				this.ShallUnsubscribe = null;
			}
		}
		
		#endregion

		#region INTERFACE : Méthodes abstraites

		public abstract bool CheckIntegrity();
		public abstract String getLocalizedActionName();
		public abstract List<String> GetStringToPrint();
		public abstract void InitFromOldFileDataLine(OldFileDataLine oLine);

		#endregion
	}
}
