/*
 * Stores the water table level (and, optionally, a list of pressure points) for one side of the
 * wall in a phase. The phase constructor picks the left side unless the phase already has a
 * left-side hydraulic action. InitValues then inherits the level and points from the latest
 * earlier hydraulic action on the same side, or else the project's phreatic level. A second
 * constructor builds a three-point gradient from an ActionGradientHydraulique. Reading
 * PointsHydrauliques sorts and renumbers the points, and CheckIntegrity validates the level, the
 * points and the uniqueness of the side.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Classe de définition de l'action hydraulique permettant de faire la saisie des pressions résiduelles de l'eau. Dans cette classe sont aussi validé les valeurs rentrées par l'utilisateur afin que les données soient corrects.
    /// </summary>
    public class ActionHydraulique : KReaAction
    {
        /// <summary>
        /// Constructeur de l'action hydraulique par défaut.
        /// </summary>
        public ActionHydraulique()
        { }

        /// <summary>
        /// Constructeur de l'action. Initie les données.
        /// </summary>
        /// <param name="parentPhase">Phase parente à l'action.</param>
        public ActionHydraulique(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.ActionHydraulique;
            // With one hydraulic action already on the left side, a new one goes to the right
            // side. CheckIntegrity later rejects a second action on an occupied side.
            if (parentPhase.ExisteAction(EnumActions.ActionHydraulique, EnumCoteParoi.Gauche, null))
                CoteApplication = EnumCoteParoi.Droite;
            else
                CoteApplication = EnumCoteParoi.Gauche;
            gradient = false;
            PointsHydrauliques = new List<PointHydraulique>();
            NiveauNappe = new Data("zw", EnumDataType.DistanceCote, false);
            InitValues();            
        }
        /// <summary>
        /// Initialise les valeurs.
        /// </summary>
        public void InitValues()
        {
            // The list runs from the initial phase to this phase. It is walked backwards from its
            // last entry, so the most recent action on the same side, other than this one, is the
            // one used.
            List<KReaAction> lstActionsHydro = ParentPhase.ParentPhasage.GetActionsFromInitialPhaseToPhase(EnumActions.ActionHydraulique, ParentPhase, ParentPhase.ParentPhasage, true, false, true, null, false);
            if (lstActionsHydro.Count > 0)
            {
                int i = lstActionsHydro.Count - 1;
                bool ActionFind = false;

                while(i >= 0 && !ActionFind)
                {
                    ActionHydraulique TmpAction = (ActionHydraulique)lstActionsHydro[i];
                    if (TmpAction.CoteApplication == CoteApplication && TmpAction.Identifiant != Identifiant)
                    {
                        ActionFind = true;
                        // Only the level value is copied. The gradient points are rebuilt as new
                        // PointHydraulique objects, so editing them does not change the earlier
                        // action. When the earlier action has no gradient, the empty list from the
                        // constructor is kept.
                        NiveauNappe.Value = TmpAction.NiveauNappe.Value;
                        gradient = TmpAction.gradient;
                        if (gradient)
                        {
                            PointsHydrauliques = new List<PointHydraulique>();
                            foreach (PointHydraulique pt in TmpAction.PointsHydrauliques)
                            {
                                PointsHydrauliques.Add(new PointHydraulique(pt.Niveau, pt.PotentielHydraulique, pt.PressionHydraulique ));
                            }
                        }
                    }
                    i--;                       
                }

                // A non-empty list with no match on this side falls back to the project's phreatic
                // level. An empty list leaves the level and gradient as the constructor set them.
                if (!ActionFind)
                {
                    gradient = false;
                    NiveauNappe.Value = ParentPhase.ParentPhasage.ParentDonneesProjet.NiveauPhreatique.Value;
                }
            }            
        }
        /// <summary>
        /// Constructeur spécifique pour l'action "Hydrauliques" représentant le gradient.
        /// </summary>
        /// <param name="actionGradient"></param>
        public ActionHydraulique(ActionGradientHydraulique actionGradient)
            : this(actionGradient.ParentPhase)
        {
            // Chaining to the phase constructor first runs InitValues. The values below then
            // override the inherited level, side and points.
            double gradientPrec = 0;
            double gradientActu = 0;
            double pw = actionGradient.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.PoidsVolumiqueEau.Value;            
            
            gradient = true;
            CoteApplication = actionGradient.ActionExcavationEauPhaseN.CoteApplication;
            actionGradient.CoteApplication = actionGradient.ActionExcavationEauPhaseN.CoteApplication;
            NiveauNappe.Value = actionGradient.NiveauPhasePrecedente.Value;
            // The pressure at each connection point is the height difference multiplied by the
            // unit weight of water. This is computed only when Tools.Point1EstAuDessusDePoint2
            // holds for the level and its connection point; otherwise it stays 0. For example, a
            // previous level of 10, a connection at 6 and pw = 10 give 40.
            if (Tools.Point1EstAuDessusDePoint2(actionGradient.NiveauPhasePrecedente, actionGradient.NiveauPointRaccordPhasePrecedente))
                gradientPrec = Math.Abs(actionGradient.NiveauPointRaccordPhasePrecedente.Value - actionGradient.NiveauPhasePrecedente.Value) * pw;
            if (Tools.Point1EstAuDessusDePoint2(actionGradient.NiveauPhaseActuelle, actionGradient.NiveauPointRaccordPhaseActuelle))
                gradientActu = Math.Abs(actionGradient.NiveauPointRaccordPhaseActuelle.Value - actionGradient.NiveauPhaseActuelle.Value) * pw;

            // Three points are built: zero pressure at the previous level, then the two connection
            // points with their computed pressures. The potential of each point is set to 0.
            PointsHydrauliques = new List<PointHydraulique>();
            PointsHydrauliques.Add(new PointHydraulique(actionGradient.NiveauPhasePrecedente.Value, 0, 0));
            PointsHydrauliques.Add(new PointHydraulique(actionGradient.NiveauPointRaccordPhasePrecedente.Value, 0, gradientPrec));
            PointsHydrauliques.Add(new PointHydraulique(actionGradient.NiveauPointRaccordPhaseActuelle.Value, 0, gradientActu));            
        }

        /// <summary>
        /// Donnée pour le niveau de la nappe.
        /// </summary>        
        public Data NiveauNappe { get; set; }

        /// <summary>
        /// Liste des pressions résiduelles de l'action hydraulique.
        /// </summary>
        List<PointHydraulique> _PointsHydrauliques;
        public List<PointHydraulique> PointsHydrauliques
        {
            get 
            {
                // Each read sorts the stored list in place with ComparePointsByCote and renumbers
                // it from 1. Numero therefore follows the level order, not the insertion order. A
                // null list is returned as null.
                if (_PointsHydrauliques != null)
                {
                    _PointsHydrauliques.Sort(PointHydraulique.ComparePointsByCote);
                    int i = 1;
                    foreach (PointHydraulique pt in _PointsHydrauliques)
                    {
                        pt.Numero = i;
                        i++;
                    }
                }
                return _PointsHydrauliques;
            }
            set
            {
                _PointsHydrauliques = value;
            }
        }

        /// <summary>
        /// Indique s'il y a un gradient.
        /// </summary>
        public bool gradient;

        /// <summary>
        /// Numéro unique de l'action pour nommage unique dans le treelist. Dépend de la phase.
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            // The number is the rank of this action among the hydraulic actions in the phasing.
            get { return GetNumeroActionInPhasage<ActionHydraulique>(); }
        }

        #region Methods

        #region Methodes de l'interface

        /// <summary>
        /// Vérifie l'intégrité des valeurs dans l'action.
        /// </summary>
        /// <returns>Retourne FALSE en cas d'erreur.</returns>
        public override bool CheckIntegrity()
        {
            // erreur stays true while the action is valid and is returned as is. It does not use
            // HasError.
            bool erreur = true;
            ErrorMessages.Clear();
            Data TmpPoint1 = Tools.CheckDataFormat(NiveauNappe, ErrorMessages);
            if (!Data.IsNullOrVoid(TmpPoint1))
            {
                NiveauNappe.CopyFrom(TmpPoint1);
                string KeyErrorMessage;
                // CheckNiveau supplies the message key when it rejects the level.
                if (!Tools.CheckNiveau(TmpPoint1, out KeyErrorMessage))
                {
                    AddError(NiveauNappe, KeyErrorMessage);
                    erreur = false;
                }
            }

            if (gradient)
            {
                // A gradient with no points fails, and so does one with fewer than two points.
                erreur = erreur && PointsHydrauliques.Count > 0;
                // Because of the short-circuiting &&, once erreur is false the remaining points
                // are still renumbered but their CheckIntegrity is no longer called.
                int numero = 0;
                foreach (PointHydraulique p in PointsHydrauliques)
                {
                    numero += 1;
                    p.Numero = numero;
                    erreur = erreur && p.CheckIntegrity(this);
                }
                if (PointsHydrauliques.Count < 2)
                {
                    AddError(null, "CommonErrors.DeuxPointsMini");
                    erreur = false;
                }
            }
            // Another hydraulic action on the same side in this phase, excluding this one, makes
            // the side unavailable.
            if (ParentPhase.ExisteAction(EnumActions.ActionHydraulique, CoteApplication, this))
            {
                AddError(null, "CommonErrors.CoteApplicationNonDisponible");
                erreur = false;
            }
            return erreur;
        }

        /// <summary>
        /// Retourne la string à imprimer dans le rapport.
        /// </summary>
        /// <returns>Retourne les lignes à imprimer.</returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> SbToPrint = new List<string>();

            // The first line holds the action label and the side, the second the water level. The
            // gradient points follow only when gradient is set.
            SbToPrint.Add(String.Format("{0} {1}",
                Project.Localizer[String.Format("KreaPrintSynthPhas.{0}", this.GetType().Name.ToString()), LocalizedGroup.Controls],
                Project.Localizer[String.Format("KreaPrintSynthPhas.Action.{0}", this.CoteApplication.ToString()), LocalizedGroup.Controls]));

            SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.zw", this.GetType().Name.ToString()), LocalizedGroup.Controls],
                this.NiveauNappe.DisplayUnitAndValue));

            if (this.gradient)
            {
                SbToPrint.Add(String.Format("\t{0} ", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.Gradient", this.GetType().Name.ToString()), LocalizedGroup.Controls]));
                foreach (PointHydraulique l in this.PointsHydrauliques)
                {
                    // The project option chooses which value is printed next to each point's
                    // level: the potential in Potentiels mode, otherwise the pressure.
                    if (ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == EnumModeGradient.Potentiels)
                    {
                        SbToPrint.Add(String.Format("\t{0} {1}\t{2} {3}",
                            Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.GradientZpt", this.GetType().Name.ToString()), LocalizedGroup.Controls], l.Niveau.DisplayUnitAndValue,
                            Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.GradientZwpt", this.GetType().Name.ToString()), LocalizedGroup.Controls], l.PotentielHydraulique.DisplayUnitAndValue));
                    }
                    else
                    {
                        SbToPrint.Add(String.Format("\t{0} {1}\t{2} {3}",
                            Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.GradientZpt", this.GetType().Name.ToString()), LocalizedGroup.Controls], l.Niveau.DisplayUnitAndValue,
                            Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.GradientUwpt", this.GetType().Name.ToString()), LocalizedGroup.Controls], l.PressionHydraulique.DisplayUnitAndValue));
                    }
                }
            }            
            return SbToPrint;
        }

        /// <summary>
        /// Inits classe d'action hydraulique from an old file data line format (Phasdef.dat)
        /// pas utilisé car on ne sauvegarde plus aux anciens formats
        /// </summary>
        /// <param name="oLine"></param>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Loading from the legacy line format is not supported; it always throws.
            throw new System.NotSupportedException();
        }

        #endregion

        /// <summary>
        /// Retourne le type d'action.
        /// </summary>
        /// <returns>Type d'action actionhydraulique.</returns>
        public override string GetLocalizedActionName()
        {
            // Gives the localized label of the hydraulic entry from the enumerations group.
            return Project.Localizer["EnumComboActionsHydraulique.Hydraulique", LocalizedGroup.Enumerations];
        }                

        #endregion
    }        
}
