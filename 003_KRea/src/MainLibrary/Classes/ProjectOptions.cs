using System;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.Interfaces;

namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// XmlInclude lets the serializer write and read the two concrete subclasses through this
    /// abstract type.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(ProjectOptionsSimpleEcran))]
    [System.Xml.Serialization.XmlInclude(typeof(ProjectOptionsDoubleEcran))]

    /// <summary>
    /// Options de traitement des projets, mais attention : ce ne sont pas les options de l'application
    /// </summary>
    public abstract class ProjectOptions : IEventSource<ProjectOptions>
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
        #endregion // -------------------------------------------------------------------------------------------

        /// <summary>
        /// Méthode de calcul des ancrages Miverix : Calcul de Bishop ou de Fellenius
        /// </summary>
        public ActionOptionMiverix.EnumMethodeCalculMiverix MethodeCalculMiverix { get; set; }
        public EnumMethodeTalusRisberme MethodeTalusRisberme { get; set; }

        #region IEventSource<ProjectOptions> implementation
        /// <summary>
        /// Récupération des paramètres d'affichage
        /// </summary>
        public event TEventHandler<ProjectOptions> Updated;
        public event TEventHandler<ProjectOptions> SaveTo;
        public event TEventHandler<ProjectOptions> ShallUnsubscribe;

        /// <summary>
        /// SaveTo is raised without a null check, so at least one handler must be subscribed before
        /// calling, or a NullReferenceException is thrown.
        /// </summary>
        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            SaveTo(this);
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
        public enum EnumModeGradient { Potentiels, Pressions }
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
        public enum EnumTypeProjet { SimpleEcran, DoubleEcran }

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
        public enum EnumTypeProjetCotesProfondeurs { Cotes, Profondeurs }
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
        public KRea.MainLibrary.Classes.CasDeCharges.TableauCombinaisons CombinaisonsDeCharges { get; set; }

        /// <summary>
        /// Pour effectuer ou non les vérifications de l'ELU
        /// </summary>
        public bool EffectuerVerificationsELU { get; set; }

        /// <summary>
        /// Booléen pour prendre ou non en compte le scellement dans les calculs de stabilité locale/générale
        /// </summary>
        public bool PriseEnCompteScellement { get; set; }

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
            this.UnitSystem = Program.ProgramOptions.DefaultUnitSystem;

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
            
            this.LangueSorties = Program.ProgramOptions.ActiveLanguage;

            this.CombinaisonsDeCharges = new MainLibrary.Classes.CasDeCharges.TableauCombinaisons();

            // Default of 5 degrees for the Miverix sweep step and 100 subdivisions.
            this.PasDeBalayageMiverix = new Data("PasBalayage", PasBalayageDefaultValue, EnumDataType.Angle);
            this.NombreDecoupage = new Data("NbDecoup", NombreDecoupDefaultValue, EnumDataType.Entier);
            this.PriseEnCompteScellement = PriseEnCompteScellementDefaultValue;
            this.MethodeCalculMiverix = ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop;

            this.MethodeTalusRisberme = EnumMethodeTalusRisberme.MethodeSimplifiee;
            
            this.CoefficientsPartiels = new CoefficientsPartiels();
            // Partial coefficients are copied from the program's shared set, so editing them does
            // not change the shared instance.
            this.CoefficientsPartiels.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7));
        }
    }
}
