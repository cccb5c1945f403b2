/*
 * Holds one step of a phasing: its ordered list of actions, its flags (nature, console wall,
 * seismic, envelope, accidental), its comment and its results. Its number, its name and the phase
 * it follows come from its place in ParentPhasage.Phases and the phasing tree, so most members
 * need ParentPhasage to be set. The setters of the saved flags tell the owning project when a
 * value changes. UpdateActionsAutomatiques keeps the automatic actions in step with the flags:
 * none in the initial phase, then either one MEL coefficient or one MISS options action depending
 * on the console flag, plus one seismic action in dynamic phases, each inserted at the head of the
 * list. ELS and ELU results are saved with the phase; 3D results are not.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Ionic.Zip;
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
using KReaBusinessLibrary.Phasages;
using Resultats3D = KReaBusinessLibrary.Resultats.Resultats3D.Resultats3D;

namespace KReaBusinessLibrary
{
    public class Phase
    {
        #region Declarations

        /// <summary>
        /// Null means no name was typed, so NomPhase falls back to the automatic name.
        /// </summary>
        private string _NomPhaseSaisi = null;
        private EnumNaturePhase _NaturePhase;
        private bool _EcranConsole;
        private bool _EstDynamique;
        private bool _Enveloppe;

        private string _Commentaire;

        #endregion Declarations

        #region Propriétés

        /// <summary>
        /// Not saved, so it stays null after loading until it is set again; until then NumeroPhase
        /// returns -1 and most other members cannot run.
        /// </summary>
        [XmlIgnore]
        public Phasage ParentPhasage
        {
            get;
            set;
        }

        /// <summary>
        /// Identifier of the phase this one follows in the phasing tree (Guid.Empty for the initial
        /// phase, and for the phases of older projects, which follow the list).
        /// </summary>
        public Guid PreviousPhaseID { get; set; }

        /// <summary>
        /// Returns the phase this one follows: the phase of PreviousPhaseID, or, when none is
        /// stored, the nearest non-dynamic phase before this one in ParentPhasage.Phases; null for
        /// the first phase or when this phase is not in the list. Requires ParentPhasage to be set.
        /// </summary>
        [XmlIgnore]
        public Phase PreviousPhase
        {
            get
            {
                // A stored identifier takes priority over the list order and is looked up by GUID
                // in the parent phasing.
                if (PreviousPhaseID != Guid.Empty)
                    return ParentPhasage.GetPhaseInPhasageByGUID(PreviousPhaseID);

                Phase phasePrecedente = null;

                // Fallback for phases with no stored identifier: walk the list and remember the
                // last non-dynamic phase seen. Example: with [P0, P1, P2 dynamic, P3], P3 gets P1,
                // because P2 is skipped.
                foreach (Phase phase in ParentPhasage.Phases)
                {
                    if (phase == this)
                        return phasePrecedente;

                    if (!phase.EstDynamique)
                        phasePrecedente = phase;
                }

                // Reached only when this phase is not in ParentPhasage.Phases.
                return null;
            }
        }

        /// <summary>
        /// Node of the phasing tree control under which this phase is shown (set by the control).
        /// </summary>
        [XmlIgnore]
        public int ParentNodeId { get; set; }

        /// <summary>
        /// Name of the branch of this phase ("" before the first fork of the phasing).
        /// </summary>
        [XmlIgnore]
        public string BranchName
        {
            get { return PhasageTree.GetBranchInfos(this).branchName; }
        }

        /// <summary>
        /// Rank of this phase in its branch, 1 for the phase that starts it.
        /// </summary>
        [XmlIgnore]
        public int PhaseNumberInBranch
        {
            get { return PhasageTree.GetBranchInfos(this).phaseNumberInBranch; }
        }

        /// <summary>
        /// Position of this phase in the phasing ordered by branches (-1 when it is not in it).
        /// </summary>
        [XmlIgnore]
        public int IndexInOrderedPhaseList
        {
            // Each read rebuilds the ordered list and searches it, so the cost grows with the
            // number of phases.
            get { return ParentPhasage == null ? -1 : ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(this); }
        }

        /// <summary>
        /// Accidental phase: its actions are combined as an accidental situation.
        /// </summary>
        public bool IsAccidental { get; set; }

        /// <summary>
        /// The phases that follow this one (seismic ones left out); with recursif, its whole subtree.
        /// </summary>
        public List<Phase> GetChildren(bool recursif = false)
        {
            return PhasageTree.GetChildren(this, recursif);
        }

        /// <summary>
        /// The phases from the initial one down to this one (included when selfInclusive).
        /// </summary>
        public List<Phase> GetAllParentPhases(bool selfInclusive)
        {
            return PhasageTree.GetAllParentPhases(this, selfInclusive);
        }

        [XmlIgnore]
        public Phase PhaseMere
        {
            get
            {
                // With a stored PreviousPhaseID the previous phase can be dynamic, so the lookup
                // climbs until it reaches a non-dynamic phase.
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
                // The number is padded to two digits: phase 3 gives "P03" and phase 12 gives
                // "P12".
                return String.Format("P{0}", NumeroPhase.ToString("00"));
            }
        }

        [XmlIgnore]
        public string NomAutomatiquePhase
        {
            get
            {
                // Position 0 is the initial phase, which gets its own localized label; any other
                // phase gets the localized word followed by its number.
                int numeroPhase = NumeroPhase;
                if (numeroPhase == 0)
                    return Localizer.Instance["MainForm.Control.lblPhaseInitiale", LocalizedGroup.Controls];
                else
                    return String.Format("{0} {1}", Localizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages], numeroPhase);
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
                // A name equal to the current automatic name is stored as null, so it keeps
                // following the number. Example: phase 2 given its automatic name stores null, and
                // after moving to position 3 it shows the automatic name for 3.
                if (value != NomAutomatiquePhase)
                    _NomPhaseSaisi = value;
                else
                    _NomPhaseSaisi = null;

                // Unlike the other setters, this one notifies the project even when the value is
                // unchanged.
                FireProjectUpdatedEvent();
            }
        }

        internal EnumCoteParoi GetCoteTerre()
        {
            // The earth side is always the side opposite the excavation.
            EnumCoteParoi coteFouille = GetCoteFouille();
            EnumCoteParoi resultat;

            if (coteFouille == EnumCoteParoi.Gauche)
                resultat = EnumCoteParoi.Droite;
            else
                resultat = EnumCoteParoi.Gauche;
            
            return resultat;
        }

        internal EnumCoteParoi GetCoteFouille()
        {
            Data niveauToitCoteDroit = null;
            Data niveauToitCoteGauche = null;

            // Reads the top soil level on each side for this phase number. The side whose level is
            // lower is taken as the excavation: right when the right level is below the left one,
            // otherwise left, which includes equal levels.
            niveauToitCoteDroit = ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(EnumCoteParoi.Droite, NumeroPhase, true, true);
            niveauToitCoteGauche = ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(EnumCoteParoi.Gauche, NumeroPhase, true, true);

            EnumCoteParoi resultat;

            if (Tools.Point1EstEnDessousDePoint2(niveauToitCoteDroit, niveauToitCoteGauche))
                resultat = EnumCoteParoi.Droite;
            else
                resultat = EnumCoteParoi.Gauche;

            return resultat;
        }

        public Guid Identifiant { get; set; }

        [XmlIgnore]
        public int NumeroPhase
        {
            get
            {
                // The zero-based position in ParentPhasage.Phases, found with Equals by a linear
                // scan on each read; -1 when there is no parent phasing or the phase is not in it.
                int numero = 0;

                if (ParentPhasage != null)
                {
                    foreach (Phase phase in ParentPhasage.Phases)
                    {
                        if (phase.Equals(this))
                            return numero;

                        numero++;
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
                // Like the setters below, it notifies the project only when the value really
                // changes.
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

        public bool CanSetDynamique
        {
            get
            {
                // Works on a copy so that filtering leaves Actions untouched. A phase can become
                // dynamic only if it is not the initial phase and holds no actions other than the
                // automatic seismic, MEL and MISS ones.
                List<KReaAction> lstActionNonDynamiques = new List<KReaAction>(Actions);
                lstActionNonDynamiques.RemoveAll(n => n.TypeAction == EnumActions.Seisme);
                lstActionNonDynamiques.RemoveAll(n => n.TypeAction == EnumActions.CoefficientMEL);
                lstActionNonDynamiques.RemoveAll(n => n.TypeAction == EnumActions.OptionsMiverix);

                return (NumeroPhase != 0 && lstActionNonDynamiques.Count == 0);
            }
        }

        [XmlIgnore]
        public bool EcranAncre
        {
            get
            {
                // The wall counts as anchored as soon as one support type is found among the
                // actions from the initial phase to this one. The checks stop at the first match,
                // and tie-backs are checked last through CheckAncrageEcranWithTirant.
                bool resultat = ExisteActionDuTypeDansPhasage(EnumActions.Buton);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(EnumActions.AncrageLiaison);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(EnumActions.Dalle);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(EnumActions.AppuiSurfacique);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(EnumActions.Lierne);

                if (!resultat)
                    resultat = ExisteActionDuTypeDansPhasage(EnumActions.Encastrement);
                
                if (!resultat)
                    resultat = CheckAncrageEcranWithTirant();

                return resultat;
            }
        }

        private bool ExisteActionDuTypeDansPhasage(EnumActions typeAction)
        {
            // Both a null list and an empty list mean that no action of the type exists.
            List<KReaAction> actions = ParentPhasage.GetActionsFromInitialPhaseToPhase(typeAction, this, ParentPhasage, true, true, true, null, false);
            return actions != null && actions.Count != 0;
        }

        [XmlIgnore]
        public bool CanSetEcranConsole
        {
            get
            {
                // The initial phase and any anchored wall cannot be a console.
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
        /// Envelope is allowed only for phases strictly between phase 1 and the last phase of their
        /// branch. Example: with 5 phases in one chain, only phases 2 and 3 qualify.
        /// </summary>
        [XmlIgnore]
        public bool CanSetEnveloppe
        {
            get
            {
                return GetAllParentPhases(false).Count > 1 && GetChildren(false).Count > 0;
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

        public List<KReaAction> Actions { get; set; }

        [XmlIgnore]
        public ErrorMessages ErrorMessages
        {
            get
            {
                // Builds a new list on each read. Each entry is the localized action name followed
                // by the translation of the error key.
                ErrorMessages messagesErreurs = new ErrorMessages();

                foreach (KReaAction action in Actions)
                {
                    if (action.HasError)
                    {
                        foreach (string erreur in action.ErrorMessages)
                        {
                            messagesErreurs.Add(String.Format("{0}: {1}", action.GetLocalizedActionName(), Localizer.Instance[erreur, LocalizedGroup.Erreurs]));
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
                    foreach (KReaAction action in Actions)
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

        public bool HasResults(bool ELU)
        {
            // With ELU, both the ELS and the ELU results must hold at least one line; otherwise
            // only the ELS results are checked.
            if (ELU)
                return ResultatsELS != null && ResultatsELS.LignesResultats.Count > 0 && ResultatsELU != null && ResultatsELU.LignesResultats.Count > 0;
            else
                return ResultatsELS != null && ResultatsELS.LignesResultats.Count > 0;
        }


        public ResultatsELS ResultatsELS { get; set; }
        public ResultatsELU ResultatsELU { get; set; }

        /// <summary>
        /// Results of the phase of a 3D project (not saved: read again from the results file).
        /// </summary>
        [XmlIgnore]
        public Resultats3D Resultats3D { get; set; }

        [XmlIgnore]
        public bool HasResultats3D
        {
            get { return Resultats3D != null; }
        }

        /// <summary>
        /// The serviceability results of the phase are not shown: an accidental or a seismic phase
        /// whose serviceability state the project options leave out.
        /// </summary>
        [XmlIgnore]
        public bool HideELS
        {
            get
            {
                // A phase not yet attached to a project has no options, so its ELS results are
                // shown.
                ProjectOptions options = ParentPhasage?.ParentDonneesProjet?.ParentProject?.ProjectOptions;
                if (options == null)
                    return false;
                return (IsAccidental && !options.CalculateSLSPhaseAccidental) || (EstDynamique && !options.CalculateSLSPhaseSeismic);
            }
        }

        /// <summary>
        /// A console wall whose limit equilibrium (MEL) is computed by the D method (SSIM-MISS): its
        /// results carry the additional SSIM lines.
        /// </summary>
        public bool IsMelWithSsimResult()
        {
            ActionCoefficientMEL actionMEL = GetActionMEL();
            // GetActionMEL returns null unless the wall is a console, so this is false for any
            // non-console phase.
            return actionMEL != null && actionMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD;
        }

        #endregion Propriétés

        #region Constructeurs

        private Phase()
        {
            // Each new phase gets a fresh identifier, a provisional nature and an empty action
            // list. The fields are set directly, so no project event fires here.
            Identifiant = Guid.NewGuid();
            _NomPhaseSaisi = null;
            _NaturePhase = EnumNaturePhase.Provisoire;
            _EcranConsole = false;
            _Commentaire = string.Empty;
            Actions = new List<KReaAction>();
            _Enveloppe = false;
            ResultatsELS = null;
            ResultatsELU = null;
        }

        public Phase(Phasage parentPhasage, Phase previousPhase = null)
            : this()
        {
            // The parent must be set first, because EcranAncre below reads the actions of the
            // phasing.
            ParentPhasage = parentPhasage;
            // Without a previous phase, PreviousPhaseID stays empty and PreviousPhase falls back
            // to the list order.
            if (previousPhase != null)
                PreviousPhaseID = previousPhase.Identifiant;

            // The phase starts as a console when nothing anchors the wall up to it and the
            // enclosure is not cylindrical. The field is set directly, so no event fires.
            if (!EcranAncre && !ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique)
                _EcranConsole = true;
        }

        #endregion Constructeurs

        #region Méthodes

        #region Méthodes générales

        public List<KReaAction> GetListeDesActionsDuType(EnumActions typeAction, KReaAction avantAction = null)
        {
            List<KReaAction> toReturn = new List<KReaAction>();

            // Collects actions of the type in list order and stops at avantAction, which is
            // excluded and matched by identifier. If avantAction is absent, the whole list is
            // scanned. Example: with [A tie-back, B strut, C tie-back] and avantAction C, the
            // result is [A].
            foreach (KReaAction action in Actions)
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

        public bool ExisteAction(EnumActions typeAction)
        {
            foreach (KReaAction action in Actions)
            {
                if (action.TypeAction == typeAction)
                    return true;
            }
            return false;
        }

        public bool ExisteAction(EnumActions typeAction, EnumCoteParoi coteParoi, KReaAction exceptAction = null)
        {
            foreach (KReaAction action in Actions)
            {
                // The excluded action is skipped by identifier. Any other action matches only on
                // both its type and its side.
                if (exceptAction != null && exceptAction.Identifiant == action.Identifiant)
                {
                }
                else if (action.TypeAction == typeAction && action.CoteApplication == coteParoi)
                    return true;
            }
            return false;
        }

        public KReaAction GetActionBefore(KReaAction action)
        {
            // Returns null both for the first action and for an action that is not in the list.
            KReaAction actionBefore = null;
            foreach (KReaAction currentAction in Actions)
            {
                if (currentAction.Identifiant == action.Identifiant)
                    return actionBefore;
                actionBefore = currentAction;
            }
            return null;
        }

        public ActionCoefficientMEL GetActionMEL()
        {
            ActionCoefficientMEL actionMEL = null;
            // A MEL action is returned only for a console wall, and only the first one of that
            // type is taken.
            if (EcranConsole)
            {
                if (ExisteAction(EnumActions.CoefficientMEL))
                {
                    List<KReaAction> actions = GetListeDesActionsDuType(EnumActions.CoefficientMEL);
                    actionMEL = (ActionCoefficientMEL)actions[0];
                }
            }

            return actionMEL;
        }

        public ActionOptionMiverix GetActionMISS()
        {
            ActionOptionMiverix actionMISS = null;
            // The MISS options apply only when the wall is not a console, the reverse of
            // GetActionMEL.
            if (!EcranConsole)
            {
                if (ExisteAction(EnumActions.OptionsMiverix))
                {
                    List<KReaAction> actions = GetListeDesActionsDuType(EnumActions.OptionsMiverix);
                    actionMISS = (ActionOptionMiverix)actions[0];
                }
            }

            return actionMISS;
        }

        public KReaAction GetActionAfter(KReaAction action)
        {
            // Returns null when the action is the last one or is not found.
            bool getNext = false;
            foreach (KReaAction currentAction in Actions)
            {
                if (getNext)
                    return currentAction;
                if (currentAction.Identifiant == action.Identifiant)
                    getNext = true;
            }
            return null;
        }

        public int GetActionIndexByGUID(Guid guid)
        {
            int index = 0;
            foreach (KReaAction action in Actions)
            {
                if (action.Identifiant == guid)
                    return index;
                index++;
            }

            return -1;
        }

        #endregion Méthodes générales

        #region Méthodes générales

        public bool CheckIntegrity()
        {
            bool checkOK = true;

            // Every action is checked, with no early exit, so each one runs its own check before
            // the project-wide update.
            foreach (KReaAction action in Actions)
            {
                if (!action.CheckIntegrity())
                    checkOK = false;
            }

            ParentPhasage.ParentDonneesProjet.ParentProject.UpdateProjectForIntegrity();

            return checkOK;
        }

        public bool CheckExistRemblaiExcavationOnBothSide()
        {
            // When exactly two backfill or water-excavation actions exist, this returns true
            // without looking at their sides. Otherwise each side needs at least one action of
            // either type.
            List<KReaAction> actions = GetListeDesActionsDuType(EnumActions.Remblaiement);
            List<KReaAction> actionsEau = GetListeDesActionsDuType(EnumActions.ExcavationEau);

            if (actions.Count + actionsEau.Count == 2)
                return true;
            else
            {
                bool leftSide = ExisteAction(EnumActions.Remblaiement, EnumCoteParoi.Gauche) || ExisteAction(EnumActions.ExcavationEau, EnumCoteParoi.Gauche);
                bool rightSide = ExisteAction(EnumActions.Remblaiement, EnumCoteParoi.Droite) || ExisteAction(EnumActions.ExcavationEau, EnumCoteParoi.Droite);
                return leftSide && rightSide;
            }
        }

        public bool CheckAncrageEcranWithTirant()
        {
            // A tie-back from an earlier phase anchors the wall. A tie-back of this phase anchors
            // it only if its prestress is set, free of errors and not zero.
            List<KReaAction> actions = ParentPhasage.GetActionsFromInitialPhaseToPhase(EnumActions.Tirant, this, ParentPhasage, true, true, true, null, false);
            if (actions == null || actions.Count == 0)
                return false;
            
            // Every action returned for the Tirant type is cast to ActionTirant.
            foreach (ActionTirant tirant in actions)
            {
                if (tirant.ParentPhase.NumeroPhase != NumeroPhase)
                    return true;

                if (!Data.IsNullOrVoid(tirant.Precontrainte) && !tirant.Precontrainte.HasErrors && tirant.Precontrainte.Value != 0)
                    return true;
            }

            // With no anchoring tie-back, any anchor link up to this phase still counts.
            actions = ParentPhasage.GetActionsFromInitialPhaseToPhase(EnumActions.AncrageLiaison, this, ParentPhasage, true, true, true, null, false);
            if (actions != null && actions.Count != 0)
                return true;
            
            return false;
        }

        #endregion Méthodes générales

        #region Méthodes pour l'ajout d'une action

        public void UpdateActionsAutomatiques()
        {
            // These lists are taken before any removal, and the code below removes actions by
            // reference from them.
            List<KReaAction> actionsMEL = GetListeDesActionsDuType(EnumActions.CoefficientMEL);
            List<KReaAction> actionsMISS = GetListeDesActionsDuType(EnumActions.OptionsMiverix);
            List<KReaAction> actionsSeisme = GetListeDesActionsDuType(EnumActions.Seisme);

            // The initial phase never keeps automatic actions.
            if (NumeroPhase == 0)
            {
                Actions.RemoveAll(n => n.TypeAction == EnumActions.CoefficientMEL);
                Actions.RemoveAll(n => n.TypeAction == EnumActions.OptionsMiverix);
                Actions.RemoveAll(n => n.TypeAction == EnumActions.Seisme);
            }
            else
            {
                //Traitement des coefficients MEL / MISS
                if (CanSetEcranConsole && EcranConsole)
                {
                    // Console branch: make sure exactly one MEL action exists, refresh the one
                    // kept, and drop every MISS action.
                    if (actionsMEL.Count == 0)
                        AddNewActionCoefficientMEL();
                    else
                    {
                        RemoveAllActionsBut(EnumActions.CoefficientMEL, 1);
                        ((ActionCoefficientMEL)actionsMEL[0]).Update();
                    }
                    foreach (KReaAction actMiss in actionsMISS)
                    {
                        Actions.Remove(actMiss);
                    }
                }
                else
                {
                    // Clearing the flag fires a project event if it was set. Then exactly one MISS
                    // action is kept or created, and every MEL action is dropped.
                    EcranConsole = false;
                    if (actionsMISS.Count == 0)
                        AddNewActionOptionsMiverix();
                    else
                        RemoveAllActionsBut(EnumActions.OptionsMiverix, 1);

                    foreach (KReaAction actMEL in actionsMEL)
                    {
                        Actions.Remove(actMEL);
                    }
                }

                //Traitement du Seisme
                if (EstDynamique)
                {
                    // Dynamic phases keep exactly one seismic action and refresh it; in other
                    // phases every seismic action is removed.
                    if (actionsSeisme.Count == 0)
                        AddNewActionSeisme();
                    else
                    {
                        RemoveAllActionsBut(EnumActions.Seisme, 1);
                        ((ActionSeisme)actionsSeisme[0]).Update();
                    }
                }
                else
                {
                    RemoveAllActionsBut(EnumActions.Seisme, 0);
                }
            }
        }

        internal void InverseAction()
        {
            // Passes the inversion on to each action in list order.
            foreach (KReaAction action in Actions)
            {
                action.InverseAction();
            }
        }

        private void RemoveAllActionsBut(EnumActions typeAction, int nToKeepAtStart)
        {
            // Negative counts act as zero, which removes every action of the type.
            if (nToKeepAtStart < 0)
                nToKeepAtStart = 0;

            // Removal runs from the last occurrence backwards, so the first nToKeepAtStart
            // occurrences in list order survive. Example: with three MEL actions and 1 to keep,
            // the third and then the second are removed.
            List<KReaAction> actionsDuType = GetListeDesActionsDuType(typeAction);
            int nb = actionsDuType.Count;
            while (nb > nToKeepAtStart)
                Actions.Remove(actionsDuType[--nb]);
        }

        private void AddNewActionOptionsMiverix()
        {
            ActionOptionMiverix actionMISS = new ActionOptionMiverix(this);
            // Automatic actions are inserted at index 0, ahead of the user actions.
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
            // The MEL action is initialized before it joins the list.
            actionMEL.GlobalInit();
            Actions.Insert(0, actionMEL);
        }

        #endregion Méthodes pour l'ajout d'une action

        #region GetData

        public Data GetNiveauNappe(EnumCoteParoi duCote)
        {
            // The water table is looked up by this phase's number and the given side.
            return ParentPhasage.GetNiveauNappe(NumeroPhase, duCote);
        }

        #endregion GetData

        #region Gestion des événements

        private void FireProjectUpdatedEvent()
        {
            // A phase not yet attached to a project changes without notifying anyone.
            if (ParentPhasage != null
                && ParentPhasage.ParentDonneesProjet != null
                && ParentPhasage.ParentDonneesProjet.ParentProject != null)
                ParentPhasage.ParentDonneesProjet.ParentProject.FireProjectUpdatedEvent();
        }

        #endregion Gestion des événements

        #endregion Méthodes

        #region Enums

        /// <summary>
        /// The aliases share the values of Provisoire and Durable, so they compare equal to those
        /// members and cannot be told apart from them.
        /// </summary>
        public enum EnumNaturePhase
        {
            Provisoire,
            Durable,
            // Other names of these natures.
            Construction = Provisoire,
            CalculDeConception = Provisoire,
            DURABLE = Durable
        }

        #endregion Enums
    }
}
