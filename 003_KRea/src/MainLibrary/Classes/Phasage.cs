using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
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
using KReaBusinessLibrary.CasDeCharges;



namespace KReaBusinessLibrary
{
    /// <summary>
    /// Classe représentant le phasage d'un projet : liste des phases et résultats enveloppes associés
    /// </summary>
    public class Phasage
    {
        /// <summary>
        /// Objet des données du projet parent
        /// </summary>
        [XmlIgnore]
        public DonneesProjet ParentDonneesProjet { get; set; }

        /// <summary>
        /// Phases comprises dans ce phasage
        /// </summary>
        public List<Phase> Phases { get; set; }

        /// <summary>
        /// Liste des enveloppes élément par élément pour les résultats ELS
        /// </summary>
        public List<ResultatsEnveloppe> ResultatsEnveloppesELS { get; set; }

        /// <summary>
        /// Liste des enveloppes élément par élément pour les résultats ELU
        /// </summary>
        public List<ResultatsEnveloppe> ResultatsEnveloppesELU { get; set; }

        /// <summary>
        /// Liste des messages d'erreur et avertissement, avec identifiants d'action & paramètre
        /// </summary>
        public ErrorMessages ErrorMessages { get; set; }



        // constructeur sans paramètres
        private Phasage()
            : base()
        {
            // The lists start empty, never null, so callers can add and count without null checks.
            this.ResultatsEnveloppesELS = new List<ResultatsEnveloppe>();
            this.ResultatsEnveloppesELU = new List<ResultatsEnveloppe>();
            this.ErrorMessages = new ErrorMessages();

            this.Phases = new List<Phase>();
        }


        /// <summary>
        /// Constructeur
        /// </summary>
        public Phasage(DonneesProjet donneesProjet)
            : this()
        {
            // The parent is not serialized, so after loading from XML it must be set again before
            // any water level or selected phase lookup.
            this.ParentDonneesProjet = donneesProjet;
        }


        /// <summary>
        /// The first phase of the phasing, the root of its tree.
        /// </summary>
        [XmlIgnore]
        public Phase InitialPhase
        {
            get { return Phases.Count > 0 ? Phases[0] : null; }
        }

        /// <summary>
        /// The phases in the order of the phasing tree (see PhasageTree): a new list each time.
        /// </summary>
        public List<Phase> GetPhasesOrderedByBranchHierarchy()
        {
            return PhasageTree.GetPhasesOrderedByBranchHierarchy(this);
        }

        /// <summary>
        /// Stores each phase's previous phase in PreviousPhaseID and puts Phases in the order of
        /// the tree, so that a phase's number is its place in that order.
        /// </summary>
        public void UpdateBranchInfos()
        {
            foreach (Phase phase in Phases)
            {
                Phase previous = phase.PreviousPhase;
                phase.PreviousPhaseID = previous != null ? previous.Identifiant : Guid.Empty;
            }
            List<Phase> ordered = GetPhasesOrderedByBranchHierarchy();
            // Left alone when already in order: the tree refreshes while callers walk the phases.
            if (ordered.SequenceEqual(Phases)) return;
            Phases.Clear();
            Phases.AddRange(ordered);
        }

        /// <summary>
        /// The phases from the initial one to the phase of this phasage that has the number of
        /// atPhase (atPhase itself when it is not in a phasage), following the tree.
        /// </summary>
        public List<Phase> GetPhasesUpTo(Phase atPhase)
        {
            int numero = atPhase.NumeroPhase;
            Phase target = (numero >= 0 && numero < Phases.Count) ? Phases[numero] : atPhase;
            return target.GetAllParentPhases(true);
        }

        /// <summary>
        /// Guarantees at least one phase exists: an empty phasage gets a single initial phase, and
        /// one with phases is left unchanged.
        /// </summary>
        public void InitSource()
        {
            if (Phases.Count == 0)
            {
                Phase initPhase = new Phase(this);
                Phases.Add(initPhase);
            }
        }

        /// <summary>
        /// Déplace une phase d'un une position à une autre dans la liste des phase.
        /// </summary>
        /// <param name="phaseIndexStart">Indice de départ dans la liste des phases</param>
        /// <param name="phaseIndexEnd">Indice d'arrivée dans la liste des phases</param>
        public void MovePhase(int phaseIndexStart, int phaseIndexEnd)
        {
            // The end index refers to the list after removal, so moving phase 1 to index 3 in five
            // phases puts it where phase 4 was.
            Phase phaseDeplacee = Phases[phaseIndexStart];
            Phases.RemoveAt(phaseIndexStart);
            Phases.Insert(phaseIndexEnd, phaseDeplacee);
        }

        internal Data GetNiveauNappe(int numeroPhase, EnumCoteParoi duCote)
        {
            return ParentDonneesProjet.GetNiveauNappe(numeroPhase, duCote);
        }

        /// <summary>
        /// Méthode qui envoie la liste des actions activées du type demandé de ce phasage.
        /// </summary>
        /// <param name="typeAction">Type d'action recherchée.</param>
        /// <param name="jusquALaPhase">Indice de la dernière phase où l'on recherche les actions</param>
        /// <param name="onlyActivation">Si vrai, ne revoi que les actions de création, pas les actions de désactivation</param>
        /// <returns></returns>
        public List<KReaAction> GetAllActionsOfType(EnumActions typeAction, int jusquALaPhase = -1, bool onlyActivation = false)
        {
            // -1 means up to the last phase. An empty phasage throws here, since Phases[-1] is out
            // of range.
            if (jusquALaPhase == -1) jusquALaPhase = Phases.Count - 1;

            // Errored actions are kept and deactivated targets are not removed, so the result
            // still holds actions that were later switched off.
            return GetActionsFromInitialPhaseToPhase(typeAction, Phases[jusquALaPhase], this, true, true, false, null, onlyActivation);
        }

        public void DeleteAllActionsOfType(EnumActions typeAction)
        {
            KReaAction action = null;

            for (int i = 0; i < Phases.Count; i++)
            {
                // Iterates backwards so removing an action does not shift the ones still to be
                // visited.
                for (int j = Phases[i].Actions.Count - 1; j >= 0; j--)
                {
                    action = Phases[i].Actions[j];
                    if (action.TypeAction == typeAction) Phases[i].Actions.Remove(action);

                }
            }
        }

        /// <summary>
        /// Méthode qui renvoie l'instance d'action dont l'identifiant (type GUID) est le paramètre
        /// </summary>
        /// <param name="identifiant">Identifiant unique (type GUID) de l'action recherchée.</param>
        public KReaAction GetActionInPhasageByGUID(Guid identifiant)
        {
            foreach (Phase phase in Phases)
            {
                foreach (KReaAction action in phase.Actions)
                {
                    if (action.Identifiant == identifiant) return action;
                }
            }
            return null;
        }

        public Phase GetPhaseInPhasageByGUID(Guid identifiant)
        {
            foreach (Phase phase in Phases)
            {
                if (phase.Identifiant == identifiant) return phase;
            }
            return null;
        }

        /// <summary>
        /// Méthode qui envoie la liste des actions activées du type demandé de ce phasage entre la phase initiale et la phase demandée.
        /// </summary>
        /// <param name="typeAction">Type d'action recherchée.</param>
        /// <param name="atPhase">Phase jusqu'a laquelle on recherche les actions</param>
        /// <param name="phaseincluse">La phase jusqu'a laquelle on recherche les actions est-elle incluse?</param>
        /// <param name="withHasError">Inclure ou pas les actions en erreur</param>
        /// <param name="onlyActionsActives">Inclure ou pas que les actions actives</param>
        /// <param name="atCurrentAction">Si définie, l'action jusqu'à laquelle on recherche (toutes les phases sont incluses)</param>
        /// <returns></returns>
        public List<KReaAction> GetActionsFromInitialPhaseToPhase(EnumActions typeAction, Phase atPhase, Phasage inPhasage, bool atPhaseIncluse, bool withHasError, bool onlyActionsActives = true, KReaAction atCurrentAction = null, bool onlyActivation = false)
        {
            ActionDesactivable action;
            List<KReaAction> ListeActionsBase = new List<KReaAction>(), ListeActionsADesactiver = new List<KReaAction>();

            foreach (Phase currentPhase in inPhasage.GetPhasesUpTo(atPhase))
            {
                // With the target phase excluded, the loop stops before reading it. Phases are
                // matched by NumeroPhase, not by reference.
                if (!atPhaseIncluse && currentPhase.NumeroPhase == atPhase.NumeroPhase) break;

                // The list is already cut at atCurrentAction by the phase, but the check below
                // still stops the scan at that action in every phase.
                List<KReaAction> mesActionsAPhaser = currentPhase.GetListeDesActionsDuType(typeAction, atCurrentAction);

                foreach (KReaAction currentAction in mesActionsAPhaser)
                {
                    // Stops at the current action in whatever phase it is found, so later actions
                    // in that phase are ignored.
                    if (atCurrentAction != null && currentAction.Identifiant == atCurrentAction.Identifiant) break;
                    if (!withHasError && currentAction.HasError) continue;

                    if (!(currentAction is ActionDesactivable))  //Dans le cas d'une action non désactivable, on prend direct cette valeur
                        ListeActionsBase.Add(currentAction);
                    else                                        //Sinon, on considère les cas d'action de désactivation/activation
                    {
                        action = (ActionDesactivable)currentAction;
                        
                        if (action.TypeActivation == EnumActiverDesactiver.Activer)
                            ListeActionsBase.Add(action);
                        else
                        {
                            // Modifier actions both remove their target and add themselves, so the
                            // modified version replaces the original. With onlyActivation set,
                            // they are skipped entirely.
                            if (!onlyActivation || action.TypeActivation == EnumActiverDesactiver.Desactiver)
                            {
                                ListeActionsADesactiver.Add(action.ActionCible);
                                
                                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                                    ListeActionsBase.Add(action);
                            }
                        }
                    }
                }
                // Included target phase: it is scanned once and then the loop ends.
                if (currentPhase.NumeroPhase == atPhase.NumeroPhase) break;
            }

            // Returns the activations without filtering out deactivated targets.
            if (onlyActivation && !onlyActionsActives) return ListeActionsBase;
            else
            {
                List<KReaAction> enPlus = new List<KReaAction>();

                //On supprime les éléments qui ont été désactivés
                foreach (KReaAction actionBase in ListeActionsBase)
                {
                    if (onlyActionsActives)
                    {
                        // Contains uses the Action equality, so a target is dropped only if the
                        // deactivation refers to that same instance or an equal one.
                        if (!ListeActionsADesactiver.Contains(actionBase)) enPlus.Add(actionBase);
                    }
                    else
                    {
                        enPlus.Add(actionBase);
                    }
                }
                
                return enPlus;
            }
        }

        /// <summary>
        /// Méthode qui envoie la liste des actions activées du type demandé de ce phasage jusqu'a la phase demandée (exclue).
        /// </summary>
        /// <param name="typeAction">Type d'action recherchée.</param>
        /// <param name="includingPreviousPhase">La phase jusqu'a laquelle on recherche les actions est-elle incluse?</param>
        /// <param name="excluedAction">Si définie, l'action jusqu'à laquelle on recherche (toutes les phases sont incluses)</param>
        /// <returns></returns>
        public List<KReaAction> GetActionsActivesAtPhase(EnumActions typeAction, Phase atPhase, Phasage inPhasage, bool includingPreviousPhase = false, KReaAction excluedAction = null)
        {
            return GetActionsFromInitialPhaseToPhase(typeAction, atPhase, inPhasage, includingPreviousPhase, true, true, excluedAction);
        }

        public List<KReaAction> GetActionsActivesAtSelectedPhase(EnumActions typeAction, bool phaseIncluse = false, KReaAction atCurrentAction = null)
        {
            Phase phase = this.Phases[ParentDonneesProjet.ParentProject.SelectedPhaseIndex];
            return GetActionsActivesAtPhase(typeAction, phase, this, phaseIncluse, atCurrentAction);
        }

        /// <summary>
        /// Méthode qui envoie la dernière action du type et du côté recherchés de ce phasage.
        /// </summary>
        /// <param name="typeAction">Type d'action recherchée.</param>
        /// <param name="coteParoi">Côté recherché de l'action.</param>
        /// <param name="aLaPhase">Phase jusqu'à laquelle on recherche les actions.</param>
        /// <param name="actionCourante">Si définie, l'action jusqu'à laquelle on recherche (toutes les phases sont incluses)</param>
        /// <returns></returns>
        public KReaAction GetDerniereAction(EnumActions typeAction, EnumCoteParoi coteParoi, int aLaPhase, KReaAction actionCourante = null)
        {
            bool trouve = false;
            bool avantLactionCourante = false;
            List<Phase> chemin = GetPhasesUpTo(Phases[aLaPhase]);
            int phaseIndex = chemin.Count - 1;
            KReaAction actionTrouve = null;
            KReaAction action = null;
            // Phase 0 is never searched because the loop requires phaseIndex > 0, so an action
            // only in the initial phase yields null.
            while (!trouve && phaseIndex > 0)
            {
                // The phase is read in order, so each match replaces the one before it and the last
                // one is kept.
                for (int indexAction = 0; indexAction < chemin[phaseIndex].Actions.Count; indexAction++)
                {
                    action = chemin[phaseIndex].Actions[indexAction];
                    if (action.TypeAction == typeAction && avantLactionCourante == false)
                    {
                        // Matches when either side is GaucheEtDroite, so a two-sided search
                        // accepts any action of the type.
                        if ((action.CoteApplication == coteParoi || action.CoteApplication == EnumCoteParoi.GaucheEtDroite) || coteParoi == EnumCoteParoi.GaucheEtDroite)
                        {
                            if (actionCourante != null)
                            {
                                if (action.Identifiant == actionCourante.Identifiant)
                                {
                                    // Reaching the current action returns the last match found
                                    // before it in its phase. Otherwise, the actions after it in
                                    // that phase are blocked.
                                    if (actionTrouve != null) return actionTrouve;
                                    else avantLactionCourante = true;
                                }
                                else
                                {
                                    actionTrouve = action;
                                    trouve = true;
                                }
                            }
                            else
                            {
                                actionTrouve = action;
                                trouve = true;
                            }
                        }
                    }
                }
                phaseIndex--;
                // The block resets at each phase change, so earlier phases are searched again for
                // the last action.
                avantLactionCourante = false;
            }
            return actionTrouve;
        }

        /// <summary>
        /// L'option talus / risberme de la dernière excavation du côté donné jusqu'à la phase
        /// (null s'il n'y en a pas ou si elle n'est pas active).
        /// </summary>
        public OptionTalusRisberme GetDerniereOptionTalusRisberme(int aLaPhase, EnumCoteParoi coteParoi)
        {
            ActionExcavationEau excavation = GetDerniereAction(EnumActions.ExcavationEau, coteParoi, aLaPhase) as ActionExcavationEau;
            if (excavation == null || excavation.optionTalusRisberme == null || !excavation.optionTalusRisberme.IsActif)
                return null;
            return excavation.optionTalusRisberme;
        }

        /// <summary>
        /// Méthode qui envoie la liste des actions ayant un effet de surcharge superficiels de ce phasage.
        /// </summary>
        public List<KReaAction> GetAllSurchargesCaquot()
        {
            List<KReaAction> ListeDesActions = new List<KReaAction>();
            int numero = 0;

            // Builds one left and one right printable surcharge per phase. Excavation and backfill
            // reset the level and set the load to zero.
            KRea.PrintingLibrary.Components.Actions.ActionSurchargeCaquotForPrinting actionG = new KRea.PrintingLibrary.Components.Actions.ActionSurchargeCaquotForPrinting();
            KRea.PrintingLibrary.Components.Actions.ActionSurchargeCaquotForPrinting actionD = new KRea.PrintingLibrary.Components.Actions.ActionSurchargeCaquotForPrinting();

            int lastNumPhase = -1;
            foreach (Phase currentPhase in Phases)
            {
                foreach (KReaAction currentAction in currentPhase.Actions)
                {
                    if (currentAction.TypeAction != EnumActions.SurchargeCaquotPhasage &&
                        currentAction.TypeAction != EnumActions.ExcavationEau &&
                        currentAction.TypeAction != EnumActions.Remblaiement) continue;

                    // New objects are created only on the first relevant action of a phase. Later
                    // actions in the same phase update those same objects.
                    if (currentPhase.NumeroPhase != lastNumPhase)
                    {
                        actionG = new KRea.PrintingLibrary.Components.Actions.ActionSurchargeCaquotForPrinting();
                        actionG.NomPhase = currentPhase.NomPhase;

                        actionD = new KRea.PrintingLibrary.Components.Actions.ActionSurchargeCaquotForPrinting();
                        actionD.NomPhase = currentPhase.NomPhase;
                    }

                    if (currentAction.TypeAction == EnumActions.ExcavationEau)
                    {
                        if (currentAction.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            actionG.Niveau.CopyFrom(((ActionExcavationEau)currentAction).NiveauExcavation);
                            actionG.ValeurSurcharge.Value = 0;
                        }
                        else
                        {
                            actionD.Niveau.CopyFrom(((ActionExcavationEau)currentAction).NiveauExcavation);
                            actionD.ValeurSurcharge.Value = 0;
                        }
                    }

                    if (currentAction.TypeAction == EnumActions.Remblaiement)
                    {
                        if (currentAction.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            actionG.Niveau.CopyFrom(((ActionRemblaiement)currentAction).NiveauBaseRemblai);
                            actionG.ValeurSurcharge.Value = 0;
                        }
                        else
                        {
                            actionD.Niveau.CopyFrom(((ActionRemblaiement)currentAction).NiveauBaseRemblai);
                            actionD.ValeurSurcharge.Value = 0;
                        }
                    }

                    if (currentAction.TypeAction == EnumActions.SurchargeCaquotPhasage)
                    {
                        if (currentAction.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            actionG.ValeurSurcharge.CopyFrom(((ActionSurchargeCaquotPhasage)currentAction).ValeurSurcharge);
                        }
                        else
                        {
                            actionD.ValeurSurcharge.CopyFrom(((ActionSurchargeCaquotPhasage)currentAction).ValeurSurcharge);
                        }
                    }
                    lastNumPhase = currentPhase.NumeroPhase;
                }

                // The add is decided once every relevant action of the phase has been read, and
                // only for a phase that has one. Zero or empty loads are skipped.
                if (currentPhase.NumeroPhase == lastNumPhase)
                {
                    if (!(actionG.ValeurSurcharge.IsVoid || actionG.ValeurSurcharge.Value == 0))
                    {
                        // Numbering is shared between sides and counts only the entries kept,
                        // for example left 1 and right 2 in one phase, then 3 in the next.
                        actionG.Numero = ++numero;
                        ListeDesActions.Add(actionG);
                    }

                    if (!(actionD.ValeurSurcharge.IsVoid || actionD.ValeurSurcharge.Value == 0))
                    {
                        actionD.Numero = ++numero;
                        ListeDesActions.Add(actionD);
                    }
                }
            }
            return ListeDesActions;
        }

        /// <summary>
        /// Recherche si le phasage contient au moins une action du type demandé.
        /// </summary>
        /// <param name="typeAction">Type d'action à rechercher.</param>
        /// <returns>Renvoie true si l'action existe, false sinon.</returns>
        public bool ExisteAction(EnumActions typeAction)
        {
            foreach (Phase phase in Phases)
            {
                if (phase.ExisteAction(typeAction)) return true;
            }
            return false;
        }

        /// <summary>
        /// Recherche si l'action est désactivée ou modifier
        /// </summary>
        /// <param name="action">Action à rechercher.</param>
        /// <returns>Renvoie true si l'action est désactivée ou modifiée, false sinon.</returns>
        public bool CheckIfActionIsDesactiveOrModify(KReaAction action)
        {
            // Only a deactivatable action can be the target of a deactivation or modification.
            if (!(action is ActionDesactivable)) return false;
            else
            {
                ActionDesactivable actionDesactivable = null;
                foreach (Phase phase in this.Phases)
                {
                    foreach (KReaAction actionPhase in phase.Actions)
                    {
                        if (!(actionPhase is ActionDesactivable))
                        {
                            continue;
                        }
                        else
                        {
                            actionDesactivable = actionPhase as ActionDesactivable;
                            if (actionDesactivable.ActionCible != null && actionDesactivable.ActionCible.Identifiant == action.Identifiant)
                                return true;
                        }
                    }
                }
                return false;
            }
        }

        public void ImportAskedEnv(Phasage phasage)
        {
            // Copies by index and assumes the other phasage has at least as many phases as this
            // one. Otherwise it throws.
            for (int i = 0; i < this.Phases.Count; i++)
            {
                this.Phases[i].Enveloppe = phasage.Phases[i].Enveloppe;
            }
        }

        public bool CheckIntegrity()
        {
            bool isIntegre = true;
            foreach (Phase phase in this.Phases)
            {
                // Does not stop early, so CheckIntegrity is run on every phase.
                if (!phase.CheckIntegrity()) isIntegre = false;
            }
            return isIntegre;
        }

        public void UpdateActionsAutomatiques()
        {
            foreach (Phase phase in this.Phases)
            {
                phase.UpdateActionsAutomatiques();
            }
        }

        public void UpdateResultatsEnveloppes(EnumTypeVerification ELUELS)
        {
            ResultatsEnveloppe enveloppe;

            // With at most two phases, no envelope is built. Phase 0 is never part of an envelope.
            if (this.Phases.Count > 2)
            {
                Phase phaseStart;
                Phase phaseEnd = Phases[1];

                // Envelopes are only built when phase 1 has results for the requested state. ELU
                // results require ELS results as well.
                if (phaseEnd.HasResults(ELUELS == EnumTypeVerification.ELU))
                {
                    for (int i = 2; i < this.Phases.Count; i++)
                    {
                        if (Phases[i].HasResults(ELUELS == EnumTypeVerification.ELU))
                        {
                            if (Phases[i].Enveloppe)
                            {
                                // Each envelope flagged at phase i covers from the start of the
                                // current segment up to phase i, and the next segment starts at
                                // phase i+1. With flags at phases 3 and 5 of 7, the segments are
                                // 1–3, 4–5 and 6 to the last phase.
                                phaseStart = phaseEnd;

                                enveloppe = new ResultatsEnveloppe(phaseStart, Phases[i]);
                                enveloppe.InitFromResultats(this, ELUELS);

                                if (i + 1 < Phases.Count) phaseEnd = Phases[i + 1];

                                if (ELUELS == EnumTypeVerification.ELS)
                                    this.ResultatsEnveloppesELS.Add(enveloppe);
                                else
                                    this.ResultatsEnveloppesELU.Add(enveloppe);

                            }
                        }
                    }
                    // The last segment is always added and runs from the current start to the last
                    // phase. If the last phase is itself flagged, it is added twice. The lists are
                    // never cleared here, so repeated calls accumulate envelopes.
                    if (Phases[Phases.Count - 1].HasResults(ELUELS == EnumTypeVerification.ELU))
                    {
                        enveloppe = new ResultatsEnveloppe(phaseEnd, Phases[Phases.Count - 1]);
                        enveloppe.InitFromResultats(this, ELUELS);

                        if (ELUELS == EnumTypeVerification.ELS)
                            this.ResultatsEnveloppesELS.Add(enveloppe);
                        else
                            this.ResultatsEnveloppesELU.Add(enveloppe);
                    }
                }
            }
        }

        public void ResetCoefficientsMEL()
        {
            List<KReaAction> actionsCoefMEL = this.GetAllActionsOfType(EnumActions.CoefficientMEL);
            // GetAllActionsOfType throws on an empty phasage rather than returning null.
            if (actionsCoefMEL == null) return;
            foreach (ActionCoefficientMEL actionCoefMEL in actionsCoefMEL)
            {
                actionCoefMEL.GlobalInit();
            }
        }

        public int CountActionAncrageLiaison(bool onlyActivation)
        {
            int compte = 0;
            List<KReaAction> listeActions;
            foreach (Phase phase in this.Phases)
            {
                listeActions = phase.GetListeDesActionsDuType(EnumActions.AncrageLiaison, null);
                foreach (ActionAncrageLiaison actionLiaison in listeActions)
                {
                    // With onlyActivation set, deactivations are not counted but modifications
                    // are.
                    if (onlyActivation && actionLiaison.TypeActivation == EnumActiverDesactiver.Desactiver) continue;
                    compte++;
                }
            }
            return compte;
        }

        internal void InverseAction()
        {
            foreach (Phase phase in this.Phases)
            {
                phase.InverseAction();
            }
        }
    }
}
