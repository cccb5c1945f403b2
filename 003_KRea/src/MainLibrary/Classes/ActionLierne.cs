using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action de type Lier, concerne les butonnages, les ancrages et les vérins sur N paroi (liaison de sol en fait)
    /// </summary>
    public class ActionLierne : ActionDesactivable, IDrawableLierne
    {
        #region Constructors

        /// <summary>
        /// Constructeur sans arguments
        /// </summary>
        public ActionLierne() { }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="parentPhase"></param>
        public ActionLierne(Phase parentPhase)
        {
            // The parent phase must be set before InitInfos and GetCoteFouille, which read it; the
            // default side set by InitInfos is then replaced by the excavation side.
            this.ParentPhase = parentPhase;
            this.InitInfos();
            this.CoteApplication = parentPhase.GetCoteFouille();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// NumeroAction utilisé pour une action de type Lier
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override int NumeroAction
        {
            // An activating action is numbered by its position in the phasing; a deactivation or
            // modification reuses the number of the tie it targets, and 0 means no target is
            // selected.
            get
            {
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionLierne>();
                else if (this.ActionCible != null)
                    return this.ActionCible.NumeroAction;
                return 0;
            }
        }

        /// <summary>
        /// Data de NiveauApplication
        /// </summary>
        public Data NiveauApplication { get; set; }

        /// <summary>
        /// Data du Rayon
        /// </summary>
        public Data Rayon { get; set; }

        /// <summary>
        /// Data de la Rigidité Cylindrique
        /// </summary>
        public Data RigiditeCylindrique { get; set; }

        /// <summary>
        /// The newer callers' name of RigiditeCylindrique (the script codecs).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Data RigiditeOrthoradiale { get { return RigiditeCylindrique; } set { RigiditeCylindrique = value; } }

        /// <summary>
        /// Data de la Precontrainte
        /// </summary>
        public Data Precontrainte { get; set; }

        /// <summary>
        /// Mode de travail de l'action : Unilatéral ou Bilatéral
        /// </summary>
        public EnumModeTravail ModeTravail { get; set; }

        /// <summary>
        /// Data de l'Effort Minimal
        /// </summary>
        public Data EffortMinimal { get; set; }

        /// <summary>
        /// Data de l'Effort Maximal
        /// </summary>
        public Data EffortMaximal { get; set; }

        /// <summary>
        /// Variable de classe permettant de définir si l'action peut travailler en traction
        /// </summary>
        public bool TravailEnTraction { get; set; }

        /// <summary>
        /// Variable de classe permettant de définir si l'action peut travailler en compression
        /// </summary>
        public bool TravailEnCompression { get; set; }

        /// <summary>
        /// Variable de classe permettant de définir si l'action effectue une Changement d'Effort/Precontrainte Ancrage/Lierne
        /// </summary>
        public bool ChangePrecontrainte { get; set; }

        /// <summary>
        /// Variable de classe permettant de d"finir si l'action possède un option d'élastoplasticité avancée.
        /// </summary>
        public bool OptionElastoplastique { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Vérification des données des différentes DataMembers. En cas d'erreur, les erreurs sont retournées dans la collection ErrorMessages.
        /// </summary>
        public override bool CheckIntegrity()
        {
            // Recreates any null Data member before it is read, so that actions loaded without
            // some fields do not fail below.
            this.InitDataMembers();
            this.ErrorMessages.Clear();

            // Données propres aux actions d'activation et de modification
            if (this.TypeActivation == EnumActiverDesactiver.Activer || this.TypeActivation == EnumActiverDesactiver.Modifier)
            {
                // Récupérations des datas utilisées uniquement pour l'activation ou la modification
                Data dNivApp, dR;
                // Only an activation takes level and radius from the user; a modification inherits
                // them from the target tie.
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    dNivApp = Tools.CheckDataFormat(NiveauApplication, ErrorMessages); //retourne la data qui est formatée pour son affichage
                    dR = Tools.CheckDataFormat(Rayon, ErrorMessages);

                    // affichage des datas formatées
                    if (!Data.IsNullOrVoid(dNivApp))
                    {
                        NiveauApplication.CopyFrom(dNivApp);

                        // The level must lie on the wall at this phase; the value is still copied
                        // so that it stays on screen with its error.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(dNivApp, ParentPhase.NumeroPhase, true, true))
                            AddError(NiveauApplication, "LiernePanel.ZaHorsEcran");
                    }
                    if (!Data.IsNullOrVoid(dR))
                    {
                        Rayon.CopyFrom(dR);

                        // A radius of zero is rejected as well as a negative one.
                        if (dR.Value <= 0)
                            AddError(Rayon, "LiernePanel.RInfZero");
                    }
                }
                else
                {
                    if (ActionCible != null)
                    {
                        // A modification keeps the geometry, working modes and side of the target
                        // and may only change stiffness, prestress and force limits.
                        NiveauApplication.CopyFrom(((ActionLierne)ActionCible).NiveauApplication);
                        Rayon.CopyFrom(((ActionLierne)ActionCible).Rayon);
                        // The target's prestress is inherited only when the action does not
                        // declare a prestress change.
                        if (!ChangePrecontrainte)
                            Precontrainte.CopyFrom(((ActionLierne)ActionCible).Precontrainte);
                        this.TravailEnTraction = ((ActionLierne)ActionCible).TravailEnTraction;
                        this.TravailEnCompression = ((ActionLierne)ActionCible).TravailEnCompression;
                        // a faire pour afficher correctement coté fouille dans le panel, sinon le radioBoutton par défaut est "Coté Fouille" et il n'y a pas d'erreur, il faut sélectionner l'autre radioBoutton puis le faire revenir sur "Coté Fouille"
                        CoteApplication = ActionCible.CoteApplication;
                    }
                    
                }

                // Récupérations des datas communes
                Data dRc = Tools.CheckDataFormat(RigiditeCylindrique, ErrorMessages);
                // Formatting errors are collected for every common field, including the force
                // limits that the elastoplastic switch may overwrite below.
                Data dP = Tools.CheckDataFormat(Precontrainte, ErrorMessages);
                Data dEffMin = Tools.CheckDataFormat(EffortMinimal, ErrorMessages);
                Data dEffMax = Tools.CheckDataFormat(EffortMaximal, ErrorMessages);

                // mode travail Unilateral ou Bilateral
                if (TravailEnTraction)
                {
                    // Tension implies two-way working; without tension the tie is forced to work
                    // in compression, so it always works in at least one direction.
                    ModeTravail = EnumModeTravail.Bilateral;
                }
                else
                {
                    ModeTravail = EnumModeTravail.Unilateral;
                    TravailEnCompression = true;
                }

                // The global configuration overrides the user's choice: with elastoplastic
                // parameters disabled, the option is always off.
                if (!Configuration.ActivateElastoplasticParameters)
                    OptionElastoplastique = false;

                // option elastoplasticité décochée
                if (!OptionElastoplastique)
                {
                    // Without the elastoplastic option, each limit is either the elastic bound
                    // constant for an allowed direction or 0 for a forbidden one, whatever the
                    // user typed.
                    if (TravailEnCompression)
                        EffortMaximal.Value = COMPORTEMENT_ELASTIQUE_MAX_VALUE;
                    else
                        EffortMaximal.Value = 0.0;

                    if (TravailEnTraction)
                        EffortMinimal.Value = COMPORTEMENT_ELASTIQUE_MIN_VALUE;
                    else
                        EffortMinimal.Value = 0.0;
                }
                    // option elastoplasticité cochée
                else
                {
                    // With the option, user limits are kept only for the allowed directions; a
                    // blank entry leaves the previous value, and a forbidden direction is forced
                    // to 0.
                    if (TravailEnCompression)
                    {
                        if (!Data.IsNullOrVoid(dEffMax))
                            EffortMaximal.CopyFrom(dEffMax);
                    }
                    else
                        EffortMaximal.Value = 0.0;

                    if (TravailEnTraction)
                    {
                        if (!Data.IsNullOrVoid(dEffMin))
                            EffortMinimal.CopyFrom(dEffMin);
                    }
                    else
                        EffortMinimal.Value = 0.0;
                }

                // affichage des autres datas formatées
                if (!Data.IsNullOrVoid(dRc))
                {
                    RigiditeCylindrique.CopyFrom(dRc);

                    // Stiffness must be strictly positive, while prestress may be zero.
                    if (dRc.Value <= 0)
                        AddError(RigiditeCylindrique, "LiernePanel.RcInfZero");
                }

                if (!Data.IsNullOrVoid(dP))
                {
                    Precontrainte.CopyFrom(dP);

                    if (dP.Value < 0)
                        AddError(Precontrainte, "LiernePanel.PInfZero");
                }
            }

            // Données propres aux actions de désactivation et de modification
            if (this.TypeActivation != EnumActiverDesactiver.Activer)
            {
                // Vérification de la sélection d'une action lierne cible
                List<KReaAction> actionsLiernes = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.Lierne, ParentPhase, ParentPhase.ParentPhasage, true, this);
                // A target that is no longer active at this phase is dropped, so the error below
                // is reported instead of acting on a stale tie.
                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(actionsLiernes, ActionCible.Identifiant))
                    ActionCible = null;

                if (ActionCible == null)
                    AddError(null, "LiernePanel.AucuneSelection");
            }

            return !this.HasError;
        }

        /// <summary>
        /// Récupération de la liste des string qui seront utilisées pour l'impression de la synthèse des phases
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> stringToPrint = new List<string>();

            //chaine de mots-clé actif pour toutes les actions
            switch (TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    // Activation prints the side through the shared Action keys and lists level,
                    // stiffness, prestress and radius.
                    stringToPrint.Add(string.Format("{0} {1} n°{2}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation)],
                                                                     Project.Localizer[string.Format("KreaPrintSynthPhas.Action.{0}", CoteApplication)],
                                                                     NumeroAction));
                    stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauApplication", GetType().Name.ToString())],
                                                                 NiveauApplication.DisplayUnitAndValue));
                    stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.RigiditeCylindrique", GetType().Name.ToString())],
                                                                 RigiditeCylindrique.DisplayUnitAndValue));
                    stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Precontrainte", GetType().Name.ToString())],
                                                                 Precontrainte.DisplayUnitAndValue));
                    stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Rayon", GetType().Name.ToString())],
                                                                 Rayon.DisplayUnitAndValue));
                    break;

                case EnumActiverDesactiver.Desactiver:
                    stringToPrint.Add(string.Format("{0} n°{1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation)],
                                                                 NumeroAction));
                    break;

                case EnumActiverDesactiver.Modifier:
                    // Modification looks up the side under this class's own keys and omits the
                    // level, which cannot change.
                    stringToPrint.Add(string.Format("{0} {1} n°{2}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation)],
                                                                     Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), CoteApplication)],
                                                                     NumeroAction));
                    stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.RigiditeCylindrique", GetType().Name.ToString())],
                                                                 RigiditeCylindrique.DisplayUnitAndValue));
                    stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Precontrainte", GetType().Name.ToString())],
                                                                 Precontrainte.DisplayUnitAndValue));
                    stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Rayon", GetType().Name.ToString())],
                                                                 Rayon.DisplayUnitAndValue));
                    break;
            }

            return stringToPrint;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Méthode privée pour initialiser les données propres à l'action lierne
        /// </summary>
        private void InitInfos()
        {
            // Defaults are right side, activation and one-way working, with the elastoplastic
            // option off.
            TypeAction = EnumActions.Lierne;
            TypeActivation = EnumActiverDesactiver.Activer;
            CoteApplication = EnumCoteParoi.Droite;
            ModeTravail = EnumModeTravail.Unilateral;
            OptionElastoplastique = false;
            InitDataMembers();
        }

        /// <summary>
        /// Méthode privée pour initialiser toutes les Data
        /// </summary>
        private void InitDataMembers()
        {
            // Each field is recreated only when null; the symbol and unit type set its display and
            // formatting.
            NiveauApplication = Data.GetInitializedData(NiveauApplication, "za", EnumDataType.DistanceCote, false);
            RigiditeCylindrique = Data.GetInitializedData(RigiditeCylindrique, "Rc", EnumDataType.Raideur, true);
            Rayon = Data.GetInitializedData(Rayon, "R", EnumDataType.DistanceCote, false);
            Precontrainte = Data.GetInitializedData(Precontrainte, "P", EnumDataType.Effort, false);
            EffortMinimal = Data.GetInitializedData(EffortMinimal, "Fmin", EnumDataType.Effort, false);
            EffortMaximal = Data.GetInitializedData(EffortMaximal, "Fmax", EnumDataType.Effort, false);
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsAncragesEcran.Lierne", LocalizedGroup.Enumerations];
        }

        #endregion
    }
}
