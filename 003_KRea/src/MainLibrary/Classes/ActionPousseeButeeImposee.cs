using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action de type PousseeButeeImposee concerne les pressions données directement par l'utilisateur à une paroi.
    /// </summary>
    public class ActionPousseeButeeImposee : ActionDesactivable
    {
        /// <summary>
        /// Constructeur sans argument
        /// </summary>
        public ActionPousseeButeeImposee() { }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="parentPhase">Phase parente</param>
        public ActionPousseeButeeImposee(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            InitInfos();

        }

        /// <summary>
        /// NumeroAction utilisé pour une action de type PousseeButeeImposee
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                if (TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionPousseeButeeImposee>();
                else if (ActionCible != null)
                    return ActionCible.NumeroAction;
                return 0;
            }
        }

        /// <summary>
        /// Indique si un calcul en pression de repos doit être effectué oui ou non
        /// </summary>
        public bool CalculPressionRepos { get; set; }

        /// <summary>
        /// Indique qu'il s'agit d'une fondation
        /// </summary>
        public bool IsFondation { get; set; }

        /// <summary>
        ///  Permet de savoir si les fiches à 9999 .. doivent être exclues des calculs (true) ou non (false), c'est la valeur locale de cette variable qui est utilisée
        /// </summary>
        public bool Exclus9999 { get; set; }

        public PanelPressionsImposees PressionsImposeesCoteDroit
        {
            get
            {
                return ParentPhase.ParentPhasage.ParentDonneesProjet.PressionsImposeesCoteDroit;
            }
        }

        public PanelPressionsImposees PressionsImposeesCoteGauche
        {
            get
            {
                return ParentPhase.ParentPhasage.ParentDonneesProjet.PressionsImposeesCoteGauche;
            }
        }

        /// <summary>
        /// Retourne les points de pressions en fonction du type d'action, de exclus9999 et de si le parentPhase est null ou non.
        /// </summary>
        public List<PointPressionsImposees> PointPressionsImposees
        {
            get
            {
                // Points belong to the project's shared panel for the action's side, so every
                // action on that side sees the same list.
                SortedList<double, PointPressionsImposees> list = CoteApplication == EnumCoteParoi.Gauche ? this.PressionsImposeesCoteGauche.AsSortedList : PressionsImposeesCoteDroit.AsSortedList;

                // Without a phase the raw sorted list is returned; otherwise it is filtered
                // through the activation and deactivation state at the parent phase.
                if (ParentPhase == null)
                    return list.Values.ToList();
                else
                    return this.GetActiveDesactiveCloneSorted<ActionPousseeButeeImposee>(list, this.ParentPhase) as List<PointPressionsImposees>;
            }
        }

        /// <summary>
        /// Ajoute un nouveau point de pression à la action tout en ayant une vérification des niveaux de pression car ces derniers doivent se suivre
        /// </summary>
        /// <returns></returns>
        public bool AddPointPressionsImposees(PointPressionsImposees point)
        {
            // LastOrDefault runs before the null test below, so a null list fails here first.
            List<PointPressionsImposees> listOfPPI = CoteApplication == EnumCoteParoi.Gauche ? this.PressionsImposeesCoteGauche.ListOfPPI : this.PressionsImposeesCoteDroit.ListOfPPI;
            PointPressionsImposees previousPt = listOfPPI.LastOrDefault();
            // A point is accepted while the list is still short (below 2 points or the configured
            // minimum); after that, it must lie below the last point. In every case, either
            // mobilisable fiches must be allowed or the level must lie on the wall.
            if ((listOfPPI == null
                || listOfPPI.Count <= 0
                || listOfPPI.Count < Configuration.MinPointsFichesMobilisables
                || listOfPPI.Count < 2
                || (previousPt != null && Tools.Point1EstEnDessousDePoint2(point.Niveau, previousPt.Niveau)))
                && (Configuration.AllowFicheMobilisableToConstituate || ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(point.Niveau, ParentPhase.NumeroPhase))
                )
            {
                listOfPPI.Add(point);
                return true;
            }
            else return false;

        }

        /// <summary>
        /// Récupérations des points de pressins imposées, qui sont actifs (pour Exclus9999)
        /// </summary>
        public void InitPointInContext()
        {
            // Assigns each list to itself so that its setter runs again and recomputes the active
            // points.
            PressionsImposeesCoteDroit.ListOfPPI = PressionsImposeesCoteDroit.ListOfPPI;
            PressionsImposeesCoteGauche.ListOfPPI = PressionsImposeesCoteGauche.ListOfPPI;
        }

        /// <summary>
        /// Vérification intégrité version 2, avec container  de points à la place du coté fouille.
        /// </summary>
        public override bool CheckIntegrity()
        {
            this.ErrorMessages.Clear();

            // si activation
            if (this.TypeActivation == EnumActiverDesactiver.Activer || this.TypeActivation == EnumActiverDesactiver.Modifier)
            {
                int countValidatedPoints = 0;
                // Each point check adds its errors to the action's list, after those of the
                // earlier points.
                foreach (PointPressionsImposees ppi in PointPressionsImposees)
                {
                    if (ppi.CheckIntegrity(this))
                        countValidatedPoints++;
                }
                // s'il reste des points ou des listes de points
                if (PointPressionsImposees.Count > 0)
                {
                    // Once points exist, an activation with a target action is turned into a
                    // modification, so the target check below applies to it.
                    if (ActionCible != null)
                        TypeActivation = EnumActiverDesactiver.Modifier;
                    // A foundation needs at least two valid points.
                    if (IsFondation && countValidatedPoints < 2)
                    {
                        this.AddError(null, Project.Localizer["PousseeButeeImposeePanel.fondation2AppuisMin", null], EnumErrorMessageType.Critical);
                    }
                }


                // With no valid point, a critical error is raised that does not highlight any
                // field.
                if (countValidatedPoints == 0)
                    this.AddError(null, Project.Localizer["CommonErrors.DispositifVide", null], EnumErrorMessageType.Critical | EnumErrorMessageType.NotHighlighting);
            }

            // dans les 2 cas
            if (this.TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> actionsPOinAns = this.ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.PousseeButeeImposee, this.ParentPhase, this.ParentPhase.ParentPhasage, true, this);

                // vérification sélection
                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(actionsPOinAns, this.ActionCible.Identifiant))
                    ActionCible = null;

                if (ActionCible == null)
                    this.AddError(null, Project.Localizer["PousseeButeeImposeePanel.AucuneSelection", null]);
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
                    stringToPrint.Add(string.Format("{0} {1} n°{2}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), null],
                                                                     Project.Localizer[string.Format("KreaPrintSynthPhas.Action.{0}", CoteApplication), null],
                                                                     NumeroAction));
                    stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.CalculPressionRepos", GetType().Name.ToString()), null],
                                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.CalculPressionRepos.{1}", GetType().Name.ToString(), CalculPressionRepos), null]));
                    stringToPrint.Add(string.Format("\t{0}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ArbreChargement", GetType().Name.ToString()), null]));
                    foreach (PointPressionsImposees ppi in PointPressionsImposees)
                    {
                        string newLine = string.Format("\t\t{0} {1}  ", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Niveau", GetType().Name.ToString()), null], ppi.Niveau.DisplayUnitAndValue);
                        // A negative pressure means that value was not imposed, so it is left out
                        // of the printed line.
                        if (ppi.PressionReposImposee.Value >= 0)
                            newLine += string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.PressionRepos", GetType().Name.ToString()), null], ppi.PressionReposImposee.DisplayUnitAndValue);
                        if (ppi.PousseeLimiteImposee.Value >= 0)
                            newLine += string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.PousseeLimite", GetType().Name.ToString()), null], ppi.PousseeLimiteImposee.DisplayUnitAndValue);
                        if (ppi.ButeeLimiteImposee.Value >= 0)
                            newLine += string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ButeeLimite", GetType().Name.ToString()), null], ppi.ButeeLimiteImposee.DisplayUnitAndValue);
                        stringToPrint.Add(newLine);
                    }
                    break;

                case EnumActiverDesactiver.Desactiver:
                    stringToPrint.Add(string.Format("{0} n°{1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), null],
                                                                 NumeroAction));
                    break;

                case EnumActiverDesactiver.Modifier:
                    stringToPrint.Add(string.Format("{0} {1} n°{2}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), null],
                                                                     Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), CoteApplication), null],
                                                                     NumeroAction));
                    stringToPrint.Add(string.Format("\t{0}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ArbreChargement", GetType().Name.ToString()), null]));
                    foreach (PointPressionsImposees ppi in PointPressionsImposees)
                    {
                        string newLine = string.Format("\t\t{0} {1}  ", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Niveau", GetType().Name.ToString()), null], ppi.Niveau.DisplayUnitAndValue);
                        if (ppi.PressionReposImposee.Value >= 0)
                            newLine += string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.PressionRepos", GetType().Name.ToString()), null], ppi.PressionReposImposee.DisplayUnitAndValue);
                        if (ppi.PousseeLimiteImposee.Value >= 0)
                            newLine += string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.PousseeLimite", GetType().Name.ToString()), null], ppi.PousseeLimiteImposee.DisplayUnitAndValue);
                        if (ppi.ButeeLimiteImposee.Value >= 0)
                            newLine += string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ButeeLimite", GetType().Name.ToString()), null], ppi.ButeeLimiteImposee.DisplayUnitAndValue);
                        stringToPrint.Add(newLine);
                    }
                    break;
            }

            return stringToPrint;
        }

        public void ClearPointPressionsImposees()
        {
            // Clears the shared list for the action's side, which affects every action that reads
            // that side.
            if (CoteApplication == EnumCoteParoi.Droite)
            {
                this.PressionsImposeesCoteDroit.ListOfPPI.Clear();
            }
            else
            {
                this.PressionsImposeesCoteGauche.ListOfPPI.Clear();
            }
        }
        /// <summary>
        /// Met des valeurs par défaut
        /// </summary>
        private void InitInfos()
        {
            TypeAction = EnumActions.PousseeButeeImposee;
            TypeActivation = EnumActiverDesactiver.Activer;
            CoteApplication = EnumCoteParoi.Droite;

            InitDataMembers();
        }

        /// <summary>
        /// Initialise les niveaux des points des tableaux de données.
        /// </summary>
        private void InitDataMembers()
        {
            foreach (PointPressionsImposees ppi in PressionsImposeesCoteDroit.ListOfPPI)
                ppi.Niveau = Data.GetInitializedData(ppi.Niveau, "z(pt)", EnumDataType.DistanceCote);

            foreach (PointPressionsImposees ppi in PressionsImposeesCoteGauche.ListOfPPI)
                ppi.Niveau = Data.GetInitializedData(ppi.Niveau, "z(pt)", EnumDataType.DistanceCote);
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsSolPressions.PousseeButeeImposee", LocalizedGroup.Enumerations];
        }
    }
}
