using System;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;

namespace KReaBusinessLibrary.DonneesInitiales
{
    /// <summary>
    /// Mode de définition du gradient
    /// </summary>
    public enum EnumModeGradient
    {
        Potentiels,
        Pressions,
        // Other names of these modes.
        Potentiel = Potentiels,
        ModeHydraulique = Potentiels,
        GradientLateral = Potentiels
    }

    /// <summary>
    /// Type de projet : Simple Ecran, Double écran ou 3D
    /// </summary>
    public enum EnumTypeProjet
    {
        SimpleEcran,
        DoubleEcran,
        Projet3D,
        // Other names of a single wall,
        UnEcran = SimpleEcran,
        Simple = SimpleEcran,
        ECRAN_SIMPLE = SimpleEcran,
        PAROI_SIMPLE = SimpleEcran,
        EcranSeul = SimpleEcran,
        RideauSimple = SimpleEcran,
        EcranSoutienSimple = SimpleEcran,
        Autonome = SimpleEcran,
        Soutenement = SimpleEcran,
        SinglePhase = SimpleEcran,
        MonoPhas = SimpleEcran,
        Parois = SimpleEcran,
        SansBerlinois = SimpleEcran,
        TEREAU_PLEIN = SimpleEcran,
        ShoringTreatment = SimpleEcran,
        UNE_POUTRE = SimpleEcran,
        Pile = SimpleEcran,
        Ecran2DFruitEnTerre = SimpleEcran,
        SoilNailDoubleWall = SimpleEcran,
        // to a double wall,
        DOUBLE_ECRAN = DoubleEcran,
        DOUBLE_MUR = DoubleEcran,
        PAROI_DOUBLE = DoubleEcran,
        DoubleParoi = DoubleEcran,
        DoubleWall = DoubleEcran,
        EnuTypeDoubleParois = DoubleEcran,
        SoutennementDouble = DoubleEcran,
        Paroi1PlusParoi2 = DoubleEcran,
        Ecran2 = DoubleEcran,
        ecrans = DoubleEcran,
        Ecran = DoubleEcran,
        Paroi = DoubleEcran,
        ProjetEcaranLigne = DoubleEcran,
        Type2D = DoubleEcran,
        MultiPhase = DoubleEcran,
        BiPhas = DoubleEcran,
        BerlinoisSoutenu = DoubleEcran,
        TEREAU_CLOISON = DoubleEcran,
        Composite = DoubleEcran,
        Sectionnement = DoubleEcran,
        Chantier = DoubleEcran,
        ChantierProgress = DoubleEcran,
        Coupe = DoubleEcran,
        Cercle = DoubleEcran,
        Bouchon = DoubleEcran,
        DoubleNappe = DoubleEcran,
        ConfinementReciproque = DoubleEcran,
        MursFiche = DoubleEcran,
        F1 = DoubleEcran,
        Tunnel = DoubleEcran,
        TunnelXY = DoubleEcran,
        Phase = DoubleEcran,
        Deblais = DoubleEcran,
        EcranAcoustique = DoubleEcran,
        // and to a 3D project.
        Projet_3D = Projet3D,
        Project3d = Projet3D,
        Type3D = Projet3D,
        Type3DManuel = Projet3D,
        TroisiemeDimension = Projet3D,
        AnalyseTridimensionnelle = Projet3D,
        Modele2_5D = Projet3D,
        Ecran3D = Projet3D,
        ECRAN_3D = Projet3D,
        Paroi3D = Projet3D,
        Soutenement3D = Projet3D,
        SoilNailWall3D = Projet3D,
        EnuTypeDoubleParois3D = Projet3D,
        AVEC_MASSIF_3D = Projet3D,
        ButonPar3D = Projet3D,
        THERMAL_3D = Projet3D,
        ThermalCoupled = Projet3D,
        WallFootwayIntersection = Projet3D,
        TransitoireHydrauliqueDimensionnement3DCas1Plan = Projet3D,
        K6_3 = Projet3D,
        PM = Projet3D,
        EC3 = Projet3D,
        Structure2D = Projet3D,
        Diaphragme = Projet3D,
        SheetPilingAlone = Projet3D,
        DoubleNappeReport = Projet3D,
        Armco = Projet3D,
        Fondation = Projet3D,
        Pieu = Projet3D,
        Generation_de_charges = Projet3D,
        Phasage = Projet3D,
        Spécifique = Projet3D
    }

    /// <summary>
    /// How the anchorings (struts, tie rods, links) are set: the original way, in two steps (set,
    /// then prestressed), or by Mitchell's method for the sealed tie rods.
    /// </summary>
    public enum EnumMethodeAncrage
    {
        KReaOriginale,
        EnDeuxTemps,
        Mitchell,
        // Other names of these methods.
        Se = KReaOriginale,
        AvecPrecontrainte = EnDeuxTemps,
        Ancrages = EnDeuxTemps,
        Horizontal = EnDeuxTemps
    }

    public enum EnumTypeProjetCotesProfondeurs
    {
        Cotes,
        Profondeurs,
        // Other names of elevations
        COTES = Cotes,
        Niveaux = Cotes,
        // and to depths (Elevations: the 3D charts' test for the depths, where their twins ChartHelper.cs and
        // IsoValuesHelper.cs read Depth and COTROC).
        Elevations = Profondeurs,
        PROFONDEURS = Profondeurs,
        Depth = Profondeurs,
        ProjetProfondeurs = Profondeurs,
        ProfondeursProgressives = Profondeurs,
        ProfondeurInversees = Profondeurs,
        Reversed = Profondeurs,
        CotePositiveVersProfondeur = Profondeurs,
        DistanceSolRadiers = Profondeurs,
        COTROC = Profondeurs,
        GEF = Profondeurs
    }

    /// <summary>
    /// XmlInclude lets the serializer write and read the two concrete subclasses through this
    /// abstract type.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(ProjectOptionsSimpleEcran))]
    [System.Xml.Serialization.XmlInclude(typeof(ProjectOptionsDoubleEcran))]

    /// <summary>
    /// Options de traitement des projets, mais attention : ce ne sont pas les options de l'application
    /// </summary>
    public abstract class ProjectOptions : IEventSource<ProjectOptions>, IPartialFactorsOptions
    {
        #region Constantes =======================================================================================
        /// <summary>
        /// Valeur d'initialisation du poids volumique de l'eau (en kN/m3)
        /// </summary>
        public const double PoidsVolumiqueEauDefaultValue = 10.0;

        /// <summary>
        /// Valeur d'initialisation du Nb. d'itérations par phase
        /// </summary>
        private const double NbIterationParPhaseDefaultValue = 100.0;

        /// <summary>
        /// Valeur d'initialisation du pas de calcul par phase, en mètres
        /// </summary>
        private const double PasCalculDefaultValue = 0.2;

        /// <summary>
        /// Valeur d'initialisation de la tolérance dans les itérations de calcul
        /// </summary>
        private const double TolerenceIterationDefaultValue = 0.0001;

        /// <summary>
        /// Valeur d'initialisation pour la précision du calcul de la géométrie du  projet
        /// </summary>
        private const double PrecisionGeometrieDefaultValue = 0.001;

        /// <summary>
        /// Valeur d'initialisation pour le pas du balayage du Miverix par incrément angulaire
        /// </summary>
        private const double PasBalayageDefaultValue = 5.0;

        /// <summary>
        /// Valeur d'initialisation du pas du découpage du balayage par incrément angulaire
        /// </summary>
        private const double NombreDecoupDefaultValue = 100.0;

        /// <summary>
        /// Valeur d'initialisation pour la prise en compte du scellement dans les calcul de stablité
        /// </summary>
        private const bool PriseEnCompteScellementDefaultValue = true;

        /// <summary>
        /// Valeurs d'initialisation de la raideur des liaisons parfaites (kN/m/m), du balayage et de
        /// la précision d'inclinaison (degrés) des champs de vitesse
        /// </summary>
        private const double RaideurLiaisonsParfaitesDefaultValue = 1.0e8;
        private const double BalayageChampsDefaultValue = 10.0;
        private const double InclinaisonChampsDefaultValue = 1.0;
        #endregion // -------------------------------------------------------------------------------------------

        /// <summary>
        /// Méthode de calcul des ancrages Miverix : Calcul de Bishop ou de Fellenius
        /// </summary>
        public ActionOptionMiverix.EnumMethodeCalculMiverix MethodeCalculMiverix { get; set; }
        public OptionTalusRisberme.EnumMethodeTalusRisberme MethodeTalusRisberme { get; set; }

        #region IEventSource<ProjectOptions> implementation
        /// <summary>
        /// Récupération des paramètres d'affichage
        /// </summary>
        public event TEventHandler<ProjectOptions> Updated;
        public event TEventHandler<ProjectOptions> SaveTo;
        public event TEventHandler<ProjectOptions> ShallUnsubscribe;

        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            if (SaveTo != null) SaveTo(this);
            if (Updated != null) Updated(this);
        }

        public void OnDies(IEventSink_Base mySinkObject, Type mySourceType)
        {
            // A null type resets for any caller. Otherwise, only the exact runtime type of this
            // object matches, not a base type.
            if (mySourceType == null || mySourceType == this.GetType())
            {
                // reset all of my events
                this.Updated = null;
                this.SaveTo = null;

                // Invoke "shall unsubscribe" and reset
                if (ShallUnsubscribe != null) ShallUnsubscribe(this);
                this.ShallUnsubscribe = null;
            }
        }
        #endregion // -----------------------------------------------------------------------------------------

        #region Proriété "Mode de définition du gradient"
        /// <summary>
        /// Mode de définition du gradient
        /// </summary>
        public EnumModeGradient ModeDeDefinitionGradient { get; set; }
        #endregion
        
        #region Propriétés =======================================================================================
        #region Type de projet
        /// <summary>
        /// Type de projet : Simple Ecran ou Double écran
        /// </summary>

        /// <summary>
        /// Type de projet : Simple Ecran ou Double écran
        /// </summary>
        public EnumTypeProjet TypeProjet { get; set; }
        #endregion  // -----------------------------------------------------------------------------------------

        #region Titre du projet
        /// <summary>
        /// Titre du projet : affiché dans les sorties graphiques
        /// </summary>
        public string TitreProjet { get; set; }
        #endregion  // -----------------------------------------------------------------------------------------

        /// <summary>
        /// Numéro d'affaire : affiché dans les sorties Intemi
        /// </summary>
        public string NumeroAffaire { get; set; }

        /// <summary>
        /// Système d'unité utilisé (SI ou US) : on ne peut pas mélanger les 2
        /// </summary>
        public EnumUnitSystem UnitSystem { get; set; }

        /// <summary>
        /// Poids volumique de l'eau (en kN/m^3)
        /// </summary>
        public Data PoidsVolumiqueEau { get; set; }

        #region Type d'utilisation des cotes
        public EnumTypeProjetCotesProfondeurs TypeProjetCotesProfondeurs { get; set; }
        #endregion // -----------------------------------------------------------------------------------------

        #region Calcul en 2d ordres
        /// <summary>
        /// Boolean pour contrôler si l'analyse doit tenir compte d'un phasage jusqu'au 2nd ordre (uniquement!)
        /// </summary>
        public bool MomentsSecondOrdre { get; set; }
        #endregion // -----------------------------------------------------------------------------------------

        #region "Précision des calculs" parameters
        /// <summary>
        /// Nombre max d'itérations par phases
        /// </summary>
        public Data NbIterationParPhase { get; set; }

        /// <summary>
        /// Pas de calcul par phase
        /// </summary>
        public Data PasCalcul { get; set; }

        /// <summary>
        /// Tolérance de convergence dans les itérations de calcul
        /// </summary>
        public Data TolerenceConvergence { get; set; }
        #endregion // -----------------------------------------------------------------------------------------

        #region "Précision; du dessin en sortie" Parameters

        /// <summary>
        /// Précision avec laquelle sont calculées les valeurs géométriques de l'outil
        /// </summary>
        public Data PrecisionGeometrie { get; set; }

        /// <summary>
        /// Booléen switch pour reprod mode intemi: identité des échelles verticale et horizontale
        /// </summary>
        public bool MemeEchelleHorizontale { get; set; }
        #endregion // -----------------------------------------------------------------------------------------

        #region "Sorties"
        /// <summary>
        /// Langue des sorties
        /// </summary>
        public EnumProgramLanguage LangueSorties { get; set; }

        #endregion

        /// <summary>
        /// Coefficients partiels par défaut
        /// </summary>
        public CoefficientsPartiels CoefficientsPartiels { get; set; }

        /// <summary>
        /// Cas de charges ELU
        /// </summary>
        public CasDeCharges.TableauCombinaisons CombinaisonsDeCharges { get; set; }

        /// <summary>
        /// Pour effectuer ou non les vérifications de l'ELU
        /// </summary>
        public bool EffectuerVerificationsELU { get; set; }

        /// <summary>
        /// Booléen pour prendre ou non en compte le scellement dans les calculs de stabilité locale/générale
        /// </summary>
        public bool PriseEnCompteScellement { get; set; }

        /// <summary>
        /// Effets thermiques des projets 3D (températures et dilatations des éléments)
        /// </summary>
        public bool UseThermalEffects3D { get; set; }

        /// <summary>
        /// Affiche les valeurs caractéristiques à côté des valeurs de calcul de l'ELU
        /// </summary>
        public bool AfficherValCaractElu { get; set; }

        /// <summary>
        /// Calcule et montre l'ELS des phases accidentelles, des phases sismiques
        /// </summary>
        public bool CalculateSLSPhaseAccidental { get; set; }
        public bool CalculateSLSPhaseSeismic { get; set; }

        /// <summary>
        /// Méthodes de mise en place des ancrages : générale, des butons, des butons simplifiés,
        /// des tirants d'ancrage, des tirants de liaison
        /// </summary>
        public EnumMethodeAncrage MethodeAncrage { get; set; }
        public EnumMethodeAncrage MethodeAncrageButon { get; set; }
        public EnumMethodeAncrage MethodeAncrageButonSimplifie { get; set; }
        public EnumMethodeAncrage MethodeAncrageTirantAncrage { get; set; }
        public EnumMethodeAncrage MethodeAncrageTirantLiaison { get; set; }

        /// <summary>
        /// Raideur des liaisons parfaites
        /// </summary>
        public Data RaideurLiaisonsParfaites { get; set; }

        /// <summary>
        /// Balayage et précision d'inclinaison des champs de vitesse (méthode des talus et
        /// risbermes par champs de vitesse)
        /// </summary>
        public Data BalayageChamps { get; set; }
        public Data InclinaisonChamps { get; set; }

        /// <summary>
        /// Les coefficients partiels du projet, sous le nom que leur donne la nouvelle version
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public CoefficientsPartiels PartialCoefs
        {
            get { return CoefficientsPartiels; }
            set { CoefficientsPartiels = value; }
        }

        /// <summary>
        /// Nom du jeu de coefficients partiels choisi
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ProgramCoefficientsPartiels.EnumCoefficientsPartiels SelectedPartialCoef
        {
            get { return CoefficientsPartiels.CoefficientsPartielsName; }
            set { CoefficientsPartiels.CoefficientsPartielsName = value; }
        }

        /// <summary>
        /// Jeu de coefficients partiels personnalisés, gardé quand un autre jeu est choisi
        /// </summary>
        public CoefficientsPartiels PersonalizedPartialCoef { get; set; }

        /// <summary>
        /// Méthode de pondération des résistances des coefficients partiels
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ProgramCoefficientsPartiels.EnumMethodePonderationResistances MethodePonderationResistance
        {
            get { return CoefficientsPartiels.MethodePonderationResistance; }
            set { CoefficientsPartiels.MethodePonderationResistance = value; }
        }

        /// <summary>
        /// Nombre de découpage pour le balayage Miverix
        /// </summary>
        public Data NombreDecoupage { get; set; }

        /// <summary>
        /// Pas de balayage Miverix
        /// </summary>
        public Data PasDeBalayageMiverix { get; set; }

        #endregion // ===========================================================================================

        /// <summary>
        /// Constructor par défaut
        /// </summary>
        protected ProjectOptions()
        {
            // Defaults come partly from the application options, which must be initialized before
            // any project options are created.
            this.TypeProjet = EnumTypeProjet.SimpleEcran;
            
            this.ModeDeDefinitionGradient = EnumModeGradient.Potentiels;
            
            this.TitreProjet = string.Empty;
            this.NumeroAffaire = string.Empty;
            this.UnitSystem = ProgramOptions.CurrentProgramOptions.DefaultUnitSystem;

            this.PoidsVolumiqueEau = new Data("PoidsVolumiqueEau", PoidsVolumiqueEauDefaultValue, EnumDataType.PoidsVolumique);

            this.TypeProjetCotesProfondeurs = EnumTypeProjetCotesProfondeurs.Cotes;

            this.MomentsSecondOrdre = false;

            // Default of 100 iterations and a 0.2 m step. The Data key names differ from the
            // property names, and serialized data depends on those keys.
            this.NbIterationParPhase = new Data("NbIterationParPhase", NbIterationParPhaseDefaultValue, EnumDataType.Entier);
            this.PasCalcul = new Data("PasCalcul", PasCalculDefaultValue, EnumDataType.DistanceCote);
            this.TolerenceConvergence = new Data("TolerenceIteration", TolerenceIterationDefaultValue, EnumDataType.SansUniteNonFormate);

            this.PrecisionGeometrie = new Data("PrecisionGemetrie", PrecisionGeometrieDefaultValue, EnumDataType.DistanceNonFormate);

            this.MemeEchelleHorizontale = false;
            
            this.LangueSorties = ProgramOptions.CurrentProgramOptions.ActiveLanguage;

            this.CombinaisonsDeCharges = new CasDeCharges.TableauCombinaisons();

            // Default of 5 degrees for the Miverix sweep step and 100 subdivisions.
            this.PasDeBalayageMiverix = new Data("PasBalayage", PasBalayageDefaultValue, EnumDataType.Angle);
            this.NombreDecoupage = new Data("NbDecoup", NombreDecoupDefaultValue, EnumDataType.Entier);
            this.PriseEnCompteScellement = PriseEnCompteScellementDefaultValue;
            this.MethodeCalculMiverix = ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop;

            this.MethodeTalusRisberme = OptionTalusRisberme.EnumMethodeTalusRisberme.MethodeSimplifiee;
            
            this.CoefficientsPartiels = new CoefficientsPartiels();
            // Partial coefficients are copied from the program's shared set, so editing them does
            // not change the shared instance.
            this.CoefficientsPartiels.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7));

            this.CalculateSLSPhaseAccidental = true;
            this.CalculateSLSPhaseSeismic = true;
            this.MethodeAncrageTirantAncrage = EnumMethodeAncrage.Mitchell;
            this.RaideurLiaisonsParfaites = new Data("RaideurLiaisonsParfaites", RaideurLiaisonsParfaitesDefaultValue, EnumDataType.Raideur, true);
            this.BalayageChamps = new Data("BalayageChamps", BalayageChampsDefaultValue, EnumDataType.Entier);
            this.InclinaisonChamps = new Data("InclinaisonChamps", InclinaisonChampsDefaultValue, EnumDataType.Angle);
        }
    }
}
