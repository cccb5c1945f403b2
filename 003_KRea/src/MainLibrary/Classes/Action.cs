#region USING_DIRECTIVES

using System;
using System.Collections.Generic;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;


#endregion

namespace KReaBusinessLibrary.Actions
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
	// Values the newer code names; the old ones above keep their numbers.
	CoefficientPartiel,
	Excavation3D,
	Remblaiement3D,
	SurchargeCaquot3D,
	SurchargeBoussinesq3D,
	ChargeSurfacique3D,
	Poutre3D,
	Lierne3D,
	TirantLiaison3D,
	TirantScelle3D,
	Hydraulique3D,
	PousseeButeeImposee3D,
	Dalle3D,
	ModificationEcran3D,
	Bracon3D,
	Radier3D,
	Buton3D,
	RedefinitionCouchesSols3D,
	ForcePonctuelle3D,
	Buton3DMultiple,
	TirantScelle3DMultiple,
	Poutre3DMultiple,
	ForcePonctuelle3DMultiple,
	ACTION_ANCRAGE_RACINAGE,
	ACTION_COMBI,
	ACTION_COMPLEXE,
	ACTION_MEL,
	ACTION_POUSSEE_BUTEE_PRESSION_APP,
	ACTION_POUSSEE_BUTEE_PRESSION_APP_V2,
	ACTION_SURCHARGE,
	ACTION_SURFACE,
	ADefinitionNappeELS,
	ADefinitionRenfo,
	ANCRAGE,
	AReinitialiserCouchesSols,
	AVerifSurface,
	ActionAppliqueeBoussinesq,
	ActionAppliqueeCaquot,
	ActionAppuiS01,
	ActionAppuiSimple,
	ActionBerliner,
	ActionBuse3D,
	ActionButonSchneebeli,
	ActionCommentaire,
	ActionDalleFond,
	ActionDiscontCont3D,
	ActionEcran,
	ActionEncastrementMur,
	ActionEspace1TypeTirantAncrage,
	ActionEspaceTypeBandeDrainante,
	ActionEspaceTypeBoulon2DEx,
	ActionForêt3D,
	ActionImageCorrecteur,
	ActionInclusion,
	ActionMurCaisson,
	ActionNiveauPhreatique,
	ActionOrdreButon,
	ActionOrdreHauban,
	ActionParoi2D,
	ActionPieu,
	ActionPoutreMur,
	ActionSoutenementInverse,
	ActionSoutenementProvisoire,
	ActionSuppressionAppui,
	ActionSurEcran,
	ActionSurchargeArcBoutementRenversement,
	ActionSurchargeLierne,
	ActionSurchargeRisbermExcentrement,
	ActionSurchargeRisbermGlissement,
	ActionTirantLiaison,
	ActionVerificationGlobaleBallast,
	ActionVerificationGlobaleCaissonTirant,
	ActionVerificationGlobaleLongrinaEncastre,
	AppuiS,
	AttachingDetachingSetting,
	BLINDAGE,
	Beam,
	BracingJack3D,
	CARGE,
	CHARGE_LINEIQUE,
	CHARGE_UNIFORME,
	COMPONENT_ROTATION,
	Cable,
	CasCharges,
	Charge,
	ChargeHydraulique,
	CombinaisonCharges,
	ContraintesConsole,
	ContraintesProgress,
	DefinitionTransfertEffortDalle,
	DiscontinuiteEcran,
	DiscontinuiteEcran3D,
	EffortsLierne3D,
	Enveloppe_ELS,
	EtatDeReference,
	FORCE_COMPL,
	Force,
	FouilleClaquee,
	FsPointAncrage,
	FsPointAncrageFondation,
	FsPointAncrageIE,
	GRAUX,
	Gallery,
	Graux_Piles_Palplanches,
	HalfLineSurchargeBoussinesq,
	HalfLineSurchargeCaquot,
	InstallationVoileBeton,
	InstallationVoileMetallique,
	KAAjoutBuseEA,
	LIAISON,
	LOI_TRAPEZE,
	LiaisonLineique,
	LiaisonsParfaites,
	LiaisonsParfaitesAvecLongueurFixe,
	MODIF_COUCHE,
	MODIF_RAIDEUR_ECRAN,
	ModifEcran,
	ModificationPressions,
	ModificationPressions3D,
	ModificationSol,
	ModificationSol3D,
	NappePhreatique,
	NappePhreatique3D,
	Niveau_aquifere_VH,
	Niveau_aquifere_VH_aval,
	OPTK,
	PAI,
	PanneauRadierActionSurfacique,
	ParametresMISS,
	ParametresSismiques,
	Pente,
	PhaseMovingStructures,
	PieuRigide3D,
	PousseeButeePoussee,
	PoutreCouronneActionLineaire,
	PressionBerlinoise,
	PressionResultante3D,
	REHAUSSE,
	Rabattre,
	ReferenceCoordinatesAction,
	RemblaiEau,
	RemblaiementInt,
	SCOMMENTAIRE,
	SKEMPTON,
	SPRESSIOMETRIE,
	Surcharge3D,
	SurchargeCaquotPhaseDessous,
	SurchargeRectangulaire,
	SurchargeRectangulaireBoussinesq,
	SurchargeRemblai,
	TalusRemblai,
	TirantScell,
	Title,
	TraitementRessortsKrantz,
	ULSDispWithVerifUlsCalculationForm,
	ULSStrengthWithVerifUlsCalculationForm,
	UNIFORM_PRESSURE,
	gestionELS,
	// Other spellings of the same actions.
	ActionNone = NotSet,
	None = NotSet,
	ActionSurchargeCaquot = SurchargeCaquot,
	Caquot = SurchargeCaquot,
	SURCHARGE_CAQUOT = SurchargeCaquot,
	ActionPousseeReduite = PousseeReduite,
	POUSSEE_REDUITE = PousseeReduite,
	StableReduite = PousseeReduite,
	PressionMax = PressionMaximale,
	ActionSurchargeCaquotPhasage = SurchargeCaquotPhasage,
	// The kernel encoder's phasing file and the loads' print: the Caquot loads are the phased ones
	// (the project upgrade turns the older initial ones into them).
	ACTION_SURCHARGE_CAQUOT = SurchargeCaquotPhasage,
	ACTION_SURCHARGE_BOUSSINESQ = SurchargeBoussinesq,
	ActionSurchageBoussinesq = SurchargeBoussinesq,
	ActionSurchargeBoussinesq = SurchargeBoussinesq,
	Boussinesq = SurchargeBoussinesq,
	SURCHARGE_BOUSS = SurchargeBoussinesq,
	ACTION_SURCHARGE_GRAUX = SurchargeGraux,
	ActionSurchargeGraux = SurchargeGraux,
	Graux = SurchargeGraux,
	SURCHARGE_GRAUX = SurchargeGraux,
	ACTION_MOMENT = Moment,
	ACTION_SURCHARGE_MOMENT = Moment,
	ActionMoment = Moment,
	ActionSurchargeMoment = Moment,
	MOMENT = Moment,
	MomentPonctuel = Moment,
	Moments = Moment,
	ACTION_CHARGES_TRAPEZOIDALES = ChargesTrapezoidales,
	ACTION_CHARGE_TRAPEZOIDALE = ChargesTrapezoidales,
	ActionChargeTrapezoidale = ChargesTrapezoidales,
	ActionChargesTrapezoidales = ChargesTrapezoidales,
	ActionSurchargeTrapezoidal = ChargesTrapezoidales,
	CHARGE_TRAP = ChargesTrapezoidales,
	ChargeTrap = ChargesTrapezoidales,
	ChargeTrapezodale = ChargesTrapezoidales,
	ChargeTrapezoidale = ChargesTrapezoidales,
	PressionTrapezoidale = ChargesTrapezoidales,
	SurchargeTrapez = ChargesTrapezoidales,
	Trapez = ChargesTrapezoidales,
	ACTION_FORCE_LINEAIRE = ForceLineaire,
	ActionForceLineaire = ForceLineaire,
	ActionSurchargeLineic = ForceLineaire,
	FORCE_LINEAIRE = ForceLineaire,
	SurchargeLin = ForceLineaire,
	ACTION_EXCAVATION_EAU = ExcavationEau,
	ActionExcavation = ExcavationEau,
	ActionExcavationEau = ExcavationEau,
	EXCAVATION_EAU = ExcavationEau,
	Excavation = ExcavationEau,
	Terrassement = RedefinitionCouchesSols,
	ActionRemblaiement = Remblaiement,
	REMBLAIEMENT = Remblaiement,
	Remblai = Remblaiement,
	ActionRisberme = Risberme,
	ActionPoseBlindage = PoseBlindage,
	Blindage = PoseBlindage,
	ACTION_BUTON = Buton,
	ActionButon = Buton,
	BUTON = Buton,
	Butons = Buton,
	ACTION_TIRANT = Tirant,
	ActionTirant = Tirant,
	TIRANT = Tirant,
	TirantAncrage = Tirant,
	ACTION_ENCASTREMENT = Encastrement,
	ActionEncastrement = Encastrement,
	ENCASTREMENT = Encastrement,
	ACTION_APPUI_SURFACIQUE = AppuiSurfacique,
	APPUI_SURFACIQUE = AppuiSurfacique,
	ActionAppuiSurfacique = AppuiSurfacique,
	Surfacique = AppuiSurfacique,
	ACTION_LIERNE = Lierne,
	ActionLierne = Lierne,
	LIERNE = Lierne,
	Liernes = Lierne,
	ModifRaideur = ModificationRaideurEcran,
	ModifRaideurEcran = ModificationRaideurEcran,
	ModificationRaideur = ModificationRaideurEcran,
	ActionRehausseEcran = RehausseEcran,
	REHAUSSE_ECRAN = RehausseEcran,
	Rehausse = RehausseEcran,
	ACTION_ANCRAGE_MUR_LIAISON = AncrageLiaison,
	ActionAncrageLiaison = AncrageLiaison,
	ACTION_DALLE = Dalle,
	ActionDalle = Dalle,
	DALLE = Dalle,
	ModifCouche = RedefinitionCouchesSols,
	ModificationCoucheSol = RedefinitionCouchesSols,
	ActionPousseeButeeImposee = PousseeButeeImposee,
	ButeePousseeImposee = PousseeButeeImposee,
	POUSSE_BUTEE_IMPOSEE = PousseeButeeImposee,
	PousseBuseeImposee = PousseeButeeImposee,
	Poussee_butee_imposee = PousseeButeeImposee,
	PressionsImpos = PousseeButeeImposee,
	ACTION_HYDRAULIQUE = ActionHydraulique,
	Hydraulique = ActionHydraulique,
	ActionCoefficientMEL = CoefficientMEL,
	ActionMel = CoefficientMEL,
	MaturiteEtPlanEnduitMel = CoefficientMEL,
	OptionsMEL = CoefficientMEL,
	FacteurBetaD = ModificationFacteurBetaD,
	MODIF_BETAD = ModificationFacteurBetaD,
	ModifBetaD = ModificationFacteurBetaD,
	Miverix = OptionsMiverix,
	OptionMiverix = OptionsMiverix,
	ACTION_SEISME = Seisme,
	ActionPhaseSeisme = Seisme,
	SEISM = Seisme,
	SEISME = Seisme,
	THKS = Seisme,
	CoefficientsPartiels = CoefficientPartiel,
	FacteursPartiels = CoefficientPartiel,
	Terrassement3D = RedefinitionCouchesSols3D,
	ActionRemblaiement3D = Remblaiement3D,
	Remblaiement3d = Remblaiement3D,
	ActionSurchargeCaquot3D = SurchargeCaquot3D,
	Caquot3D = SurchargeCaquot3D,
	SURCHARGE_CAQUOT_3D = SurchargeCaquot3D,
	SurchargeCaquotPhasage3D = SurchargeCaquot3D,
	ActionSurchargeBoussinesq3D = SurchargeBoussinesq3D,
	Boussinesq3D = SurchargeBoussinesq3D,
	SURCHARGE_BOUSSINESQ_3D = SurchargeBoussinesq3D,
	SurchargeBoussinesqPhasage3D = SurchargeBoussinesq3D,
	ACTION_POUTRE_3D = Poutre3D,
	ActionPoutre = Poutre3D,
	ActionPoutre3D = Poutre3D,
	Poutre = Poutre3D,
	Poutre3d = Poutre3D,
	ACTION_LIERNE_3D = Lierne3D,
	ActionLierne3D = Lierne3D,
	Ligne = Lierne3D,
	ACTION_TIRANT_LIAISON_3D = TirantLiaison3D,
	ActionTirantLiaison3D = TirantLiaison3D,
	ActionTirantLiaison3d = TirantLiaison3D,
	AncrageLiaison3D = TirantLiaison3D,
	TirantLiaison = TirantLiaison3D,
	ACTION_TIRANT_SCELLE_3D = TirantScelle3D,
	ActionTirantScelle3D = TirantScelle3D,
	Tirant3D = TirantScelle3D,
	TirantScell3D = TirantScelle3D,
	TirantScelle = TirantScelle3D,
	ActionHydraulique3D = Hydraulique3D,
	ActionPousseeButeeImposee3d = PousseeButeeImposee3D,
	Butee3dPousseeImposee = PousseeButeeImposee3D,
	PousseeButeeImposee3d = PousseeButeeImposee3D,
	Poussee_butee_imposee_3D = PousseeButeeImposee3D,
	ACTION_DALLE_3D = Dalle3D,
	ActionDalle3D = Dalle3D,
	Dalle3d = Dalle3D,
	ActionModifEcran3D = ModificationEcran3D,
	ActionModificationEcran3D = ModificationEcran3D,
	ModificationEcran = ModificationEcran3D,
	ModificationEcran3d = ModificationEcran3D,
	ACTION_BRACON_3D = Bracon3D,
	ActionBracon = Bracon3D,
	ActionBracon3D = Bracon3D,
	Bracon = Bracon3D,
	Bracon3d = Bracon3D,
	Bracons3D = Bracon3D,
	ButonBracon = Bracon3D,
	ACTION_RADIER_3D = Radier3D,
	ActionRadier3D = Radier3D,
	DalleRadier3D = Radier3D,
	Radier = Radier3D,
	RadierDalle3d = Radier3D,
	ACTION_BUTON_3D = Buton3D,
	ActionButon3D = Buton3D,
	Butons3D = Buton3D,
	REDEFINITION_COUCHES_SOLS_3D = RedefinitionCouchesSols3D,
	RedefCouchesSols3D = RedefinitionCouchesSols3D,
	ActionForcePonctuelle3d = ForcePonctuelle3D,
	FORCE_PONCTUELLE_3D = ForcePonctuelle3D,
	ForcePonctuelle = ForcePonctuelle3D,
	ForcePonctuelle3d = ForcePonctuelle3D,
	Buton3dMultiple = Buton3DMultiple,
	Tirant3DMultiple = TirantScelle3DMultiple,
	TirantScelle3dMultiple = TirantScelle3DMultiple,
	Poutre3dMultiple = Poutre3DMultiple,
	ForcePonctuelle3dMultiple = ForcePonctuelle3DMultiple,
	Surcharge = ACTION_SURCHARGE,
	Ancrage = ANCRAGE,
	Liaison = Lierne,
	// The names the kernel encoders' table, the anchor formaters and the script codecs key their entries by
	// (Files/K0Codec, Files/ScriptCodec): each is the value the action carries.
	ExcavationEauAuDessus = ExcavationEau,
	CapteurHydro = ActionHydraulique,
	Extensometre = CoefficientMEL,
	SurchargeRectangleCaquot = SurchargeCaquotPhasage,
	SurchargeRectangleBoussinesq = SurchargeBoussinesq,
	ForceConcentreeBoussinesq = Moment,
	ForceConcentreeKo = ForceLineaire,
	AppuiSurCote = AppuiSurfacique,
	ButonHorizontal = Buton,
	PalplanchesAncrageSolide = Buton,
	TirantNappeBotte = AncrageLiaison,
	ArmatureRacinairesAncrage = Encastrement,
	InclusionRigide = Lierne,
	EntretoiseCanal = AppuiSurfacique,
	EntretoiseConsole = Dalle,
	ChargeRepartieRectangulaire = SurchargeCaquotPhasage,
	ChargeStipriNonCirculable = SurchargeBoussinesq,
	ChargeStipriCirculable = SurchargeGraux,
	Eau = ActionHydraulique,
	Berlinoise = PoseBlindage,
	RigiditeEcran = ModificationRaideurEcran,
	GeometrieEcran = RehausseEcran,
	LiaisonRaide = AncrageLiaison,
	RenvoiTerre = Dalle,
	OptionsSSI = OptionsMiverix,
	OptionsEffortsSLS = OptionsMiverix,
	CalculMISS = Seisme,
	CreerCalculDynamique = Seisme,
	Eau3D = Hydraulique3D,
	ChargeStipriNonCirculable3D = SurchargeBoussinesq3D,
	ChargeRepartieRectangulaire3D = SurchargeCaquot3D,
	ChargeTrapèze = ChargesTrapezoidales,
	PressionsImposées = PousseeButeeImposee,
	PressionsImposées3D = PousseeButeeImposee3D,
	// The drawing's names of the Caquot strip surcharge and the Graux (Föppl) surcharge, the printing's
	// name of the grouted 3D tie-back.
	SurchargeLinéaireCaquot = SurchargeCaquot,
	SurchargeLinéaireFoppl = SurchargeGraux,
	TirantScellé3D = TirantScelle3D,
	// The stiffness assistant's names of the actions it computes for (the panels hand it the action's type).
	ButonDynamique = Buton,
	CalculCaracteristiqueTirant = Tirant,
	CalculRaideurAncrageLiaison = AncrageLiaison,
	}
	public enum EnumActiverDesactiver
	{
		Activer,
		Desactiver,
		Modifier,
		// Other spellings of the same three; Rien is a plain activation, Reactiver and ActiverDesactiver
		// replace the target's values as Modifier does.
		Activation = Activer,
		Active = Activer,
		activer = Activer,
		ACTIVER = Activer,
		NouveauBouton = Activer,
		NORMAL = Activer,
		Rien = Activer,
		Debut = Activer,
		TypeActivantAuSystemeConstruction = Activer,
		TypeActivantAuSystemeExploitation = Activer,
		IntroduireEnCours = Activer,
		TOUJOURS_ACTIVE = Activer,
		Desactivation = Desactiver,
		Desactive = Desactiver,
		desactiver = Desactiver,
		DESACTIVER = Desactiver,
		Désactiver = Desactiver,
		Supprimer = Desactiver,
		COMPLEMENT = Desactiver,
		TypeDesactive = Desactiver,
		ReellementDesactive = Desactiver,
		D = Desactiver,
		Modification = Modifier,
		Modifie = Modifier,
		modifier = Modifier,
		MODIFIER = Modifier,
		ModifierBouton = Modifier,
		ModificationParametres = Modifier,
		Correcteur = Modifier,
		Reactiver = Modifier,
		ActiverDesactiver = Modifier,
		ANNULATION = Modifier
	}
	public enum EnumNatureChargePermanenteVariable
	{
		Permanente,
		Variable
	}
	public enum EnumModeTravail
	{
		Unilateral,
		Bilateral,
		Traction,
		Elastoplastique,
		UNILATERAL_GROUND = Unilateral,
		Compression = Unilateral,
		Strut = Unilateral,
		NegligeableTraction = Unilateral,
		BILATERAL = Bilateral,
		TractionCompression = Bilateral,
		Tie = Bilateral,
		TractionOnly = Traction
	}
	public enum EnumCoteParoi
	{
		Gauche,
		Droite,
		GaucheEtDroite,
		GaucheDansQuatrieme,
		DroiteDansQuatrieme,
		GaucheEtDroiteDansQuatrieme,
		ecranVide,
		JaugeAvant,
		JaugeArriere,
		coteActif,
		TCCS,
		Active,
		// Other names of the three sides: the inside (excavated) face is the left one.
		GAUCHE = Gauche,
		AGauche = Gauche,
		Left = Gauche,
		ParoiDeGauche = Gauche,
		GaucheDuMur = Gauche,
		Interieur = Gauche,
		INTERIEUR = Gauche,
		Inside = Gauche,
		Int = Gauche,
		coteExcavationInterieur = Gauche,
		Amont = Gauche,
		CoteRemblai = Gauche,
		Generic = Gauche,
		Butons = Gauche,
		COTE_1 = Gauche,
		Paroi1 = Gauche,
		DROITE = Droite,
		Droit = Droite,
		ADroite = Droite,
		Right = Droite,
		ParoiDeDroite = Droite,
		DroiteDuMur = Droite,
		Exterieur = Droite,
		EXTERIEUR = Droite,
		Outside = Droite,
		coteExcavationExterieur = Droite,
		Aval = Droite,
		Critere = Droite,
		COTE_2 = Droite,
		Paroi2 = Droite,
		Tirants = Droite,
		GaucheEtDroit = GaucheEtDroite,
		Gauche_et_droite = GaucheEtDroite,
		Les2Cote = GaucheEtDroite,
		Both = GaucheEtDroite,
		Invariant_Both = GaucheEtDroite,
		Tous = GaucheEtDroite
	}
	public enum EnumNatureChargeFavorableDefavorable
	{
		Defavorable,
		Favorable
	}

	#endregion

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
	[System.Xml.Serialization.XmlInclude(typeof(ActionBracon3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionButon3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionDalle3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionExcavation3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionForcePonctuelle3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionHydraulique3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionLierne3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionModificationEcran3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionPoutre3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionRadier3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionRemblaiement3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionSurchargeBoussinesq3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionSurchargeCaquot3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionTirantLiaison3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionTirantScelle3D))]
	[System.Xml.Serialization.XmlInclude(typeof(Buton3DMultiple))]
	[System.Xml.Serialization.XmlInclude(typeof(ChargeSurfacique3D))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionCoefficientPartiels))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionPousseeButeeImposee3d))]
	[System.Xml.Serialization.XmlInclude(typeof(ActionRedefinitionCouchesSols3D))]
	[System.Xml.Serialization.XmlInclude(typeof(Poutre3DMultiple))]
	[System.Xml.Serialization.XmlInclude(typeof(ForcePonctuelle3DMultiple))]
	[System.Xml.Serialization.XmlInclude(typeof(TirantScelle3DMultiple))]
	public abstract class KReaAction : IEventSource<KReaAction>, IValidatableModel, IPrintableAction
	{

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
		public virtual Int32 NumeroAction
        {
			get
			{
				// An action that modifies or deactivates another carries its target's number; the
				// others are numbered among the activations of their type in the phasage.
				if (this is ActionDesactivable desactivable && desactivable.TypeActivation != EnumActiverDesactiver.Activer)
					return desactivable.ActionCible != null ? desactivable.ActionCible.NumeroAction : 0;
				if (this.ParentPhase == null)
					return 0;
				int numero = 1;
				foreach (Phase phase in this.ParentPhase.ParentPhasage.Phases)
				{
					foreach (KReaAction action in phase.Actions)
					{
						if (action.TypeAction != this.TypeAction || (action is ActionDesactivable other && other.TypeActivation != EnumActiverDesactiver.Activer))
							continue;
						if (action.Identifiant == this.Identifiant)
							return numero;
						numero++;
					}
				}
				return 0;
			}
		}

		/// <summary>
		/// Name the user gave the action (empty when none)
		/// </summary>
		public string UserDefinedName { get; set; }

		/// <summary>
		/// Name shown in lists: the user's name when there is one, otherwise the localized action name
		/// with its number.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public string DisplayName
		{
			get
			{
				if (!String.IsNullOrEmpty(this.UserDefinedName))
					return this.UserDefinedName;
				return String.Format("{0} n°{1}", this.GetLocalizedActionName(), this.NumeroAction);
			}
		}
		#endregion

		#region CONSTRUCTORS

		///<summary>
		///Constructeur vide
		///</summary>
		protected KReaAction()
			:base()
		{
			// Each action gets a fresh Guid; GetNumeroActionInPhasage relies on it to find this
			// instance among the actions of the phasage.
			this.Identifiant = Guid.NewGuid();
			this.TypeAction = EnumActions.NotSet;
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
			if (this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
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
			int numeroPhase = this.ParentPhase.NumeroPhase;

			if (wall != actuWall)
			{
				DonneesProjet donneesProjet = (wall == Project.EnumEcran.Ecran1) ? project.DonneesProjet1 : project.DonneesProjet2;
				Phase newPhase = donneesProjet.Phasage.Phases[numeroPhase];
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

		/// <summary>
		/// True when one of the actions has the given identifier.
		/// </summary>
		public static bool SearchActionInListDesactivableByGuid(List<KReaAction> actions, Guid identifiant)
		{
			foreach (KReaAction action in actions)
			{
				if (action.Identifiant == identifiant)
					return true;
			}
			return false;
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
		protected int GetNumeroActionInPhasage<T>() where T : KReaAction
		{
			// Numbering starts at 1 and counts only actions of type T across all phases in order;
			// with three T actions before this one the result is 4. Returns 0 when this action is
			// not found.
			int numero = 1;
			foreach (Phase phase in this.ParentPhase.ParentPhasage.Phases)
			{
				foreach (KReaAction action in phase.Actions)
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

		public event TEventHandler<KReaAction> Updated;
		public event TEventHandler<KReaAction> SaveTo;
		public event TEventHandler<KReaAction> ShallUnsubscribe;

		public void OnNeedSaveTo(IEventSink_Base mySinkObject)
		{
			//déclenchement des events
			if (this.SaveTo != null)
			{
				this.SaveTo(this);
			}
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
		public abstract List<String> GetStringToPrint(bool forElu);

		/// <summary>
		/// The lines printed under the action's own lines (a table per soil, ...); none unless the
		/// action has such a table.
		/// </summary>
		public virtual List<String> GetSubStringToPrint(bool inline = true)
		{
			return new List<String>();
		}

		/// <summary>
		/// Name of the action type in the program's language.
		/// </summary>
		public virtual String GetLocalizedActionName()
		{
			return this.TypeAction.LocalizedString();
		}

		/// <summary>
		/// Reads the action from a line of an old-format file; an action that no such file holds
		/// reads nothing.
		/// </summary>
		public virtual void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
		{
		}

		/// <summary>
		/// Reads the action from a line of an old-format file (the older name of InitFromDataLineDescriptor).
		/// </summary>
		public void InitFromOldFileDataLine(IDataLineDescriptor oLine)
		{
			this.InitFromDataLineDescriptor(oLine);
		}

		/// <summary>
		/// Moves every level of the action by the reference value (levels given from another origin);
		/// an action without levels is left as it is.
		/// </summary>
		public virtual void Transpose(double refValue)
		{
		}

		#endregion
	}
}
