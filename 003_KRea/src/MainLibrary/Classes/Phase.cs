using System;
using System.Collections.Generic;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.Classes;
using System.Xml.Serialization;
using KRea.MainLibrary.Classes.Resultats;
using KRea.CommonLibrary;
using Ionic.Zip;

namespace KRea.MainLibrary.Classes
{
    public class Phase
    {
        #region Declarations

        private string _NomPhaseSaisi = null;
        private EnumNaturePhase _NaturePhase;
        private bool _EcranConsole;
        private bool _EstDynamique;
        private bool _Enveloppe;

        private string _Commentaire;

        #endregion Declarations

        #region Propriétés

        [XmlIgnore]
        public Phasage ParentPhasage
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the phase just before this one in ParentPhasage.Phases, or null for the first
        /// phase or when this phase is not in the list. Requires ParentPhasage to be set.
        /// </summary>
        [XmlIgnore]
        public Phase PreviousPhase
        {
            get
            {
                Phase phaseTemp = null;

                foreach (Phase phase in ParentPhasage.Phases)
                {
                    if (phase == this)
                        return phaseTemp;

                    phaseTemp = phase;
                }

                return null;
            }
        }

        /// <summary>
        /// Walks back past dynamic phases to the nearest non-dynamic predecessor. PreviousPhase is
        /// null for the first phase, so reading this on phase 0 would dereference null; callers are
        /// expected to use it on later phases only.
        /// </summary>
        [XmlIgnore]
        public Phase PhaseMere
        {
            get
            {
                Phase phasePrec = PreviousPhase;
                if (phasePrec.EstDynamique)
                    return phasePrec.PhaseMere;
                else
                    return phasePrec;
            }
        }


        [XmlIgnore]
        public string NomPhase
        {
            get { return NomPhaseSaisi != null ? NomPhaseSaisi : NomAutomatiquePhase; }
        }

        [XmlIgnore]
        public string NomPhasePourOnglet
        {
            get
            {
                int num = NumeroPhase;
                return String.Format("P{0}", num.ToString("00"));
            }
        }

        [XmlIgnore]
        public string NomAutomatiquePhase
        {
            get
            {
                int num = NumeroPhase;
                if (num == 0)
                    return TSLocalizer.Instance["MainForm.Control.lblPhaseInitiale", LocalizedGroup.Controls];
                else
                    return String.Format("{0} {1}", TSLocalizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages], num);
            }
        }

        public string NomPhaseSaisi
        {
            get
            {
                return _NomPhaseSaisi;
            }
            set
            {
                // A name equal to the automatic name is stored as null so that NomPhase keeps
                // following the phase number if the phase is later moved.
                if (value != NomAutomatiquePhase)
                    _NomPhaseSaisi = value;
                else
                    _NomPhaseSaisi = null;

                FireProjectUpdatedEvent();
            }
        }

        /// <summary>
        /// The soil side is always the opposite of the excavation side.
        /// </summary>
        internal Action.EnumCoteParoi GetCoteTerre()
        {
            Action.EnumCoteParoi coteFouille = GetCoteFouille();
            Action.EnumCoteParoi resultat;

            if (coteFouille == Action.EnumCoteParoi.Gauche)
                resultat = Action.EnumCoteParoi.Droite;
            else
                resultat = Action.EnumCoteParoi.Gauche;
            
            return resultat;
        }

        /// <summary>
        /// The excavation side is the one whose top soil level at this phase lies lower; on equal
        /// levels, or when the right side is not lower, the left side is returned.
        /// </summary>
        internal Action.EnumCoteParoi GetCoteFouille()
        {
            Data niveauToitCoteDroit = null;
            Data niveauToitCoteGauche = null;

            niveauToitCoteDroit = ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(Action.EnumCoteParoi.Droite, NumeroPhase, true, true);
            niveauToitCoteGauche = ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(Action.EnumCoteParoi.Gauche, NumeroPhase, true, true);

            Action.EnumCoteParoi resultat;

            if (Tools.Point1EstEnDessousDePoint2(niveauToitCoteDroit, niveauToitCoteGauche))
                resultat = Action.EnumCoteParoi.Droite;
            else
                resultat = Action.EnumCoteParoi.Gauche;

            return resultat;
        }

        public Guid Identifiant { get; set; }

        /// <summary>
        /// Position of this phase in ParentPhasage.Phases, 0 for the initial phase; -1 when there
        /// is no parent or the phase is not in the list. Computed by a linear scan on every read.
        /// </summary>
        [XmlIgnore]
        public int NumeroPhase
        {
            get
            {
                int nbTemp = 0;

                if (ParentPhasage != null)
                {
                    foreach (Phase phase in ParentPhasage.Phases)
                    {
                        if (phase.Equals(this))
                            return nbTemp;

                        nbTemp++;
                    }
                }
                return -1;
            }
        }

        public EnumNaturePhase NaturePhase
        {
            get
            {
                return _NaturePhase;
            }
            set
            {
                if (_NaturePhase != value)
                {
                    _NaturePhase = value;
                    FireProjectUpdatedEvent();
                }
            }
        }

        public bool EcranConsole
        {
            get
            {
                return _EcranConsole;
            }
            set
            {
                if (_EcranConsole != value)
                {
                    _EcranConsole = value;
                    FireProjectUpdatedEvent();
                }
            }
        }

        public bool EstDynamique
        {
            get
            {
                return _EstDynamique;
            }
            set
            {
                if (_EstDynamique != value)
                {
                    _EstDynamique = value;
                    FireProjectUpdatedEvent();
                }
            }
        }

        /// <summary>
        /// A phase can be made dynamic only if it is not the initial phase and holds nothing but
        /// the automatic actions (seismic, MEL coefficient, options). An empty phase qualifies from
        /// phase 1 on.
        /// </summary>
        public bool CanSetDynamique
        {
            get
            {
                List<Action> lstActionNonDynamiques = new List<Action>(Actions);
                lstActionNonDynamiques.RemoveAll(n => n.TypeAction == Action.EnumActions.Seisme);
                lstActionNonDynamiques.RemoveAll(n => n.TypeAction == Action.EnumActions.CoefficientMEL);
                lstActionNonDynamiques.RemoveAll(n => n.TypeAction == Action.EnumActions.OptionsMiverix);

                bool resultat = (NumeroPhase != 0 && lstActionNonDynamiques.Count == 0);

                return resultat;
            }
        }

        /// <summary>
        /// The wall counts as anchored if any support-type action exists from the initial phase up
        /// to this one; tie-backs are checked last through CheckAncrageEcranWithTirant.
        /// </summary>
        [XmlIgnore]
        public bool EcranAncre
        {
            get
            {
                bool resultat = ExisteActionDuTypeDansPhasage(Action.EnumActions.Buton);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(Action.EnumActions.AncrageLiaison);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(Action.EnumActions.Dalle);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(Action.EnumActions.AppuiSurfacique);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(Action.EnumActions.Lierne);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(Action.EnumActions.Encastrement);
                
                if (!resultat)
                    resultat = CheckAncrageEcranWithTirant();

                return resultat;
            }
        }

        private bool ExisteActionDuTypeDansPhasage(Action.EnumActions typeAction)
        {
            List<Action> actions = ParentPhasage.GetActionsFromInitialPhaseToPhase(typeAction, this, ParentPhasage, true, true, true, null, false);
            bool resultat = actions != null && actions.Count != 0;
            return resultat;
        }

        [XmlIgnore]
        public bool CanSetEcranConsole
        {
            get
            {
                return NumeroPhase != 0 && !EcranAncre;
            }
        }

        public bool Enveloppe
        {
            get
            {
                return _Enveloppe;
            }
            set
            {
                if (_Enveloppe != value)
                {
                    _Enveloppe = value;
                    FireProjectUpdatedEvent();
                }
            }
        }

        /// <summary>
        /// Envelope is allowed only for phases strictly between phase 1 and the last phase.
        /// Example: with 5 phases, only phases 2 and 3 qualify.
        /// </summary>
        [XmlIgnore]
        public bool CanSetEnveloppe
        {
            get
            {
                return NumeroPhase > 1 && NumeroPhase < ParentPhasage.Phases.Count - 1;
            }
        }

        public string Commentaire
        {
            get
            {
                return _Commentaire;
            }
            set
            {
                if (_Commentaire != value)
                {
                    _Commentaire = value;
                    FireProjectUpdatedEvent();
                }
            }
        }

        public List<Action> Actions { get; set; }

        /// <summary>
        /// Each error is prefixed with the localized action name and translated from the error
        /// group. A new collection is built on every read.
        /// </summary>
        [XmlIgnore]
        public ErrorMessages ErrorMessages
        {
            get
            {
                ErrorMessages messagesErreurs = new ErrorMessages();

                foreach (Action action in Actions)
                {
                    if (action.HasError)
                    {
                        foreach (string erreur in action.ErrorMessages)
                        {
                            messagesErreurs.Add(String.Format("{0}: {1}", action.getLocalizedActionName(), TSLocalizer.Instance[erreur, LocalizedGroup.Erreurs]));
                        }
                    }
                }
                return messagesErreurs;
            }
        }

        [XmlIgnore]
        public bool HasError
        {
            get
            {
                if (ErrorMessages.HasError)
                    return true;
                else
                {
                    bool hasError = false;
                    foreach (Action action in Actions)
                    {
                        if (action.HasError)
                        {
                            hasError = true;
                            break;
                        }
                    }
                    return hasError;

                }
            }
        }

        /// <summary>
        /// Ultimate-limit results are only meaningful together with serviceability ones, so asking
        /// for ELU requires both result sets to be non-empty.
        /// </summary>
        public bool HasResults(bool ELU)
        {
            if (ELU)
                return ResultatsELS != null && ResultatsELS.LignesResultats.Count > 0 && ResultatsELU != null && ResultatsELU.LignesResultats.Count > 0;
            else
                return ResultatsELS != null && ResultatsELS.LignesResultats.Count > 0;
        }


        public ResultatsELS ResultatsELS { get; set; }
        public ResultatsELU ResultatsELU { get; set; }

        #endregion Propriétés

        #region Constructeurs

        private Phase()
        {
            Identifiant = Guid.NewGuid();
            _NomPhaseSaisi = null;
            _NaturePhase = EnumNaturePhase.Provisoire;
            _EcranConsole = false;
            _Commentaire = string.Empty;
            Actions = new List<Action>();
            _Enveloppe = false;
            ResultatsELS = null;
            ResultatsELU = null;
        }

        /// <summary>
        /// A new phase starts as a console wall unless the wall is already anchored or the
        /// enclosure is cylindrical. The parent must be set before EcranAncre is read, since it
        /// queries the phasing.
        /// </summary>
        public Phase(Phasage parentPhasage)
            : this()
        {
            ParentPhasage = parentPhasage;

            if (!EcranAncre && !ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique)
                _EcranConsole = true;
        }

        #endregion Constructeurs

        #region Méthodes

        #region Méthodes générales

        /// <summary>
        /// When avantAction is given, only actions placed before it are considered; the scan stops
        /// at the matching identifier, and if it is not found the whole list is used.
        /// </summary>
        public List<Action> GetListeDesActionsDuType(Action.EnumActions typeAction, Action avantAction = null)
        {
            List<Action> toReturn = new List<Action>();

            foreach (Action action in Actions)
            {
                if (avantAction != null && avantAction.Identifiant == action.Identifiant)
                {
                    break;
                }
                else if (action.TypeAction == typeAction)
                    toReturn.Add(action);
            }
            return toReturn;
        }

        public bool ExisteAction(Action.EnumActions typeAction)
        {
            foreach (Action action in Actions)
            {
                if (action.TypeAction == typeAction)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// exceptAction is matched by identifier and skipped, so an action can test for another of
        /// the same type and side than itself.
        /// </summary>
        public bool ExisteAction(Action.EnumActions typeAction, Action.EnumCoteParoi coteParoi, Action exceptAction = null)
        {
            foreach (Action action in Actions)
            {
                if (exceptAction != null && exceptAction.Identifiant == action.Identifiant)
                {
                }
                else if (action.TypeAction == typeAction && action.CoteApplication == coteParoi)
                    return true;
            }
            return false;
        }

        public Action GetActionBefore(Action action)
        {
            Action actionBefore = null;
            foreach (Action a0 in Actions)
            {
                if (a0.Identifiant == action.Identifiant)
                    return actionBefore;
                actionBefore = a0;
            }
            return null;
        }

        /// <summary>
        /// Returns the first MEL coefficient action only for a console wall, otherwise null;
        /// GetActionMISS is the counterpart for a non-console wall.
        /// </summary>
        public ActionCoefficientMEL GetActionMEL()
        {
            ActionCoefficientMEL actionMEL = null;
            if (EcranConsole)
            {
                if (ExisteAction(Action.EnumActions.CoefficientMEL))
                {
                    List<Action> actions = GetListeDesActionsDuType(Action.EnumActions.CoefficientMEL);
                    actionMEL = (ActionCoefficientMEL)actions[0];
                }
            }

            return actionMEL;
        }

        public ActionOptionMiverix GetActionMISS()
        {
            ActionOptionMiverix actionMISS = null;
            if (!EcranConsole)
            {
                if (ExisteAction(Action.EnumActions.OptionsMiverix))
                {
                    List<Action> actions = GetListeDesActionsDuType(Action.EnumActions.OptionsMiverix);
                    actionMISS = (ActionOptionMiverix)actions[0];
                }
            }

            return actionMISS;
        }

        public Action GetActionAfter(Action action)
        {
            bool getNext = false;
            foreach (Action a0 in Actions)
            {
                if (getNext)
                    return a0;
                if (a0.Identifiant == action.Identifiant)
                    getNext = true;
            }
            return null;
        }

        public int GetActionIndexByGUID(Guid guid)
        {
            int nb = 0;
            foreach (Action action in Actions)
            {
                if (action.Identifiant == guid)
                    return nb;
                nb++;
            }

            return -1;
        }

        #endregion Méthodes générales

        #region Méthodes générales

        /// <summary>
        /// Every action is checked even after a failure so that all of them record their errors
        /// before the project is refreshed.
        /// </summary>
        public bool CheckIntegrity()
        {
            bool checkOK = true;

            foreach (Action action in Actions)
            {
                if (!action.CheckIntegrity())
                    checkOK = false;
            }

            ParentPhasage.ParentDonneesProjet.ParentProject.UpdateProjectForIntegrity();

            return checkOK;
        }

        /// <summary>
        /// True when the phase holds two backfill or water-excavation actions in total, or when at
        /// least one of them lies on each side of the wall.
        /// </summary>
        public bool CheckExistRemblaiExcavationOnBothSide()
        {
            List<Action> actions = GetListeDesActionsDuType(Action.EnumActions.Remblaiement);
            List<Action> actionsEau = GetListeDesActionsDuType(Action.EnumActions.ExcavationEau);

            if (actions.Count + actionsEau.Count == 2)
                return true;
            else
            {
                bool leftSide = ExisteAction(Action.EnumActions.Remblaiement, Action.EnumCoteParoi.Gauche) || ExisteAction(Action.EnumActions.ExcavationEau, Action.EnumCoteParoi.Gauche);
                bool rightSide = ExisteAction(Action.EnumActions.Remblaiement, Action.EnumCoteParoi.Droite) || ExisteAction(Action.EnumActions.ExcavationEau, Action.EnumCoteParoi.Droite);
                return leftSide && rightSide;
            }
        }

        /// <summary>
        /// A tie-back anchors the wall if it was placed in an earlier phase, or if in this phase it
        /// carries a valid non-zero prestress. Any anchor-connection action up to this phase also
        /// counts.
        /// </summary>
        public bool CheckAncrageEcranWithTirant()
        {
            List<Action> actions = ParentPhasage.GetActionsFromInitialPhaseToPhase(Action.EnumActions.Tirant, this, ParentPhasage, true, true, true, null, false);
            if (actions == null || actions.Count == 0)
                return false;
            
            foreach (ActionTirant tirant in actions)
            {
                if (tirant.ParentPhase.NumeroPhase != NumeroPhase)
                    return true;

                if (!Data.IsNullOrVoid(tirant.Precontrainte) && !tirant.Precontrainte.HasErrors && tirant.Precontrainte.Value != 0)
                    return true;
            }

            actions = ParentPhasage.GetActionsFromInitialPhaseToPhase(Action.EnumActions.AncrageLiaison, this, ParentPhasage, true, true, true, null, false);
            if (actions != null && actions.Count != 0)
                return true;
            
            return false;
        }

        #endregion Méthodes générales

        #region Méthodes pour l'ajout d'une action

        public void UpdateActionsAutomatiques()
        {
            List<Action> actionsMEL = GetListeDesActionsDuType(Action.EnumActions.CoefficientMEL);
            List<Action> actionsMISS = GetListeDesActionsDuType(Action.EnumActions.OptionsMiverix);
            List<Action> actionsSeisme = GetListeDesActionsDuType(Action.EnumActions.Seisme);

            // Phase 0 never carries the automatic actions: MEL, options and seismic actions are
            // stripped whatever the console or dynamic flags say.
            if (NumeroPhase == 0)
            {
                Actions.RemoveAll(n => n.TypeAction == Action.EnumActions.CoefficientMEL);
                Actions.RemoveAll(n => n.TypeAction == Action.EnumActions.OptionsMiverix);
                Actions.RemoveAll(n => n.TypeAction == Action.EnumActions.Seisme);
            }
            else
            {
                //Traitement des coefficients MEL / MISS
                if (CanSetEcranConsole && EcranConsole)
                {
                    if (actionsMEL.Count == 0)
                        AddNewActionCoefficientMEL();
                    else
                    {
                        RemoveAllActionsBut(Action.EnumActions.CoefficientMEL, 1);
                        ((ActionCoefficientMEL)actionsMEL[0]).Update();
                    }
                    foreach (Action actMiss in actionsMISS)
                    {
                        Actions.Remove(actMiss);
                    }
                }
                else
                {
                    // Forcing the flag off here keeps EcranConsole consistent with the options
                    // action being the one present; the setter raises the project-updated event
                    // only if the value actually changes.
                    EcranConsole = false;
                    if (actionsMISS.Count == 0)
                        AddNewActionOptionsMiverix();
                    else
                        RemoveAllActionsBut(Action.EnumActions.OptionsMiverix, 1);

                    foreach (Action actMEL in actionsMEL)
                    {
                        Actions.Remove(actMEL);
                    }
                }

                //Traitement du Seisme
                if (EstDynamique)
                {
                    if (actionsSeisme.Count == 0)
                        AddNewActionSeisme();
                    else
                    {
                        RemoveAllActionsBut(Action.EnumActions.Seisme, 1);
                        ((ActionSeisme)actionsSeisme[0]).Update();
                    }
                }
                else
                {
                    RemoveAllActionsBut(Action.EnumActions.Seisme, 0);
                }
            }
        }

        internal void InverseAction()
        {
            foreach (Action action in Actions)
            {
                action.InverseAction();
            }
        }

        /// <summary>
        /// Removes actions of the given type from the end of the list backwards so that the first
        /// nToKeepAtStart remain; a negative count is treated as zero. Example: three seismic
        /// actions with nToKeepAtStart = 1 removes the third, then the second.
        /// </summary>
        private void RemoveAllActionsBut(Action.EnumActions typeAction, int nToKeepAtStart)
        {
            if (nToKeepAtStart < 0)
                nToKeepAtStart = 0;

            List<Action> actionMEL = GetListeDesActionsDuType(typeAction);
            int nb = actionMEL.Count;
            while (nb > nToKeepAtStart)
                Actions.Remove(actionMEL[--nb]);
        }

        /// <summary>
        /// New automatic actions are inserted at index 0, so they sit ahead of the user's actions
        /// and are the ones returned by actions[0] lookups.
        /// </summary>
        private void AddNewActionOptionsMiverix()
        {
            ActionOptionMiverix actionMISS = new ActionOptionMiverix(this);
            Actions.Insert(0, actionMISS);
        }

        private void AddNewActionSeisme()
        {
            ActionSeisme actionSeisme = new ActionSeisme(this);
            Actions.Insert(0, actionSeisme);
        }

        private void AddNewActionCoefficientMEL()
        {
            ActionCoefficientMEL actionMEL = new ActionCoefficientMEL(this);
            // GlobalInit runs before insertion so the MEL action is initialised before it becomes
            // visible in Actions.
            actionMEL.GlobalInit();
            Actions.Insert(0, actionMEL);
        }

        #endregion Méthodes pour l'ajout d'une action

        #region GetData

        public Data GetNiveauNappe(Action.EnumCoteParoi duCote)
        {
            return ParentPhasage.GetNiveauNappe(NumeroPhase, duCote);
        }

        #endregion GetData

        #region Gestion des événements

        /// <summary>
        /// Notification is silently skipped while the phase is not yet attached to a project, for
        /// instance during construction or deserialisation.
        /// </summary>
        private void FireProjectUpdatedEvent()
        {
            if (ParentPhasage != null
                && ParentPhasage.ParentDonneesProjet != null
                && ParentPhasage.ParentDonneesProjet.ParentProject != null)
                ParentPhasage.ParentDonneesProjet.ParentProject.FireProjectUpdatedEvent();
        }

        #endregion Gestion des événements

        #endregion Méthodes

        #region Enums

        public enum EnumNaturePhase
        {
            Provisoire,
            Durable
        }

        #endregion Enums
    }
}
