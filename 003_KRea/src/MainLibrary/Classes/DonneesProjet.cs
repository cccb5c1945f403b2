using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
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
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KReaBusinessLibrary.DonneesInitiales
{
    /// <summary>
    /// Classe contenant les données d'un projet :
    ///   -Listes de sols
    ///   -Propriétés de l'écran
    ///   -Propriétés communes à toutes les phases : niveau de la nappe phréatique, frottement mobilisable écran-sol
    ///   -calageEcran
    /// </summary>
    public class DonneesProjet : IEventSource<DonneesProjet>
    {
        //***********************************************************************
        //* Propriétés
        //***********************************************************************
        /// <summary>
        /// Projet parent
        /// </summary>
        [XmlIgnore]
        public Project ParentProject { get; set; }
        /// <summary>
        /// Propriétés de l'écran.
        /// </summary>
        public ProprietesEcran ProprietesEcran
        {
            get { return _ProprietesEcran; }
            set
            {
                _ProprietesEcran = value;
                if (_ProprietesEcran != null)
                    _ProprietesEcran.ParentDonneesProjet = this;
            }
        }
        private ProprietesEcran _ProprietesEcran;
        private List<Soil> _CouchesSol;
        /// <summary>
        /// couches de sols (hors remblais).
        /// attention : cette liste est triée dans l'ordre de profondeur croissante à chaque appel du get
        /// </summary>
        public List<Soil> CouchesSol
        {
            get
            {
                // The sort and the renumbering run on every read, so Numero always counts 1, 2, 3
                // from the top down. Code that holds an index from an earlier read may find it
                // pointing to another layer after new layers are added.
                // Sorted only when out of order: a sort counts as a change of the list, which would break a loop
                // over the layers whose body reads them again.
                if (_CouchesSol.Zip(_CouchesSol.Skip(1), Soil.CompareSoilDataByNiveauToit).Any(order => order > 0))
                    _CouchesSol.Sort(Soil.CompareSoilDataByNiveauToit);

                int numero = 1;
                foreach (Soil ss in _CouchesSol)
                {
                    ss.Numero = numero;
                    numero++;
                }

                return _CouchesSol;
            }
            set
            {
                _CouchesSol = value;
            }
        }
        /// <summary>
        /// Définition des phases de calcul.
        /// </summary>
        private Phasage _Phasage = null;
        public Phasage Phasage
        {
            get { return _Phasage; }
            set
            {
                _Phasage = value;
                // Sets the back link on every assignment, including the one made when a file is
                // loaded, so the phasing can always reach these data. Assigning null throws here.
                _Phasage.ParentDonneesProjet = this;
            }
        }
        /// <summary>
        /// niveau de la nappe phréatique.
        /// </summary>
        public Data NiveauPhreatique { get; set; }
        /// <summary>
        /// Indique que le projet a des résultats
        /// </summary>
        [XmlIgnore]
        public bool HasMiverixResult
        {
            get
            {
                // True as soon as any phase has ULS results of the MISS kind that hold at least
                // one Miverix check line. Other kinds of result are ignored.
                foreach (Phase phase in this.Phasage.Phases)
                {
                    if (phase.ResultatsELU is ResultatsELUMISS)
                    {
                        var resultatsELU = (ResultatsELUMISS)phase.ResultatsELU;
                        if (resultatsELU.VerifBilanMiverix != null && resultatsELU.VerifBilanMiverix.LignesVerifBilanMiverix.Count > 0)
                            return true;
                    }
                }
                return false;
            }
        }


        //***********************************************************************
        //* Méthodes
        //***********************************************************************
        private DonneesProjet()
        {
            // The setter links the phasing back to this object. CouchesSol must be set before any
            // read, because the getter sorts the backing list.
            this.Phasage = new Phasage(this);
            this.ProprietesEcran = new ProprietesEcran();
            CouchesSol = new List<Soil>();
            NiveauPhreatique = new Data("zw", EnumDataType.DistanceCote, false);
        }
        internal void InverseActions()
        {
            Phasage.InverseAction();
        }

        /// <summary>
        /// The private constructor sets the defaults, then the parent is attached. Loading from a
        /// file does not go through this constructor and uses UpdateReferencesAfterProjectLoad
        /// instead.
        /// </summary>
        public DonneesProjet(Project project)
            : this()
        {
            ParentProject = project;
        }

        public void InitSource()
        {
            this.Phasage.InitSource();
        }

        /// <summary>
        /// Initialise les références après chargement depuis un fichier
        /// </summary>
        public void UpdateReferencesAfterProjectLoad()
        {
            foreach (Phase phase in _Phasage.Phases)
            {
                phase.ParentPhasage = _Phasage;

                foreach (KReaAction action in phase.Actions)
                {
                    action.ParentPhase = phase;

                    if (action is ActionRedefinitionCouchesSols)
                    {
                        if (((ActionRedefinitionCouchesSols)action).SolAModifier != null)
                        {

                            // After loading, SolAModifier is a separate deserialized copy. It is
                            // swapped for the instance in the soil list of that phase with the
                            // same identifier, so later reference checks find it.
                            List<Soil> listeSols = GetListeSols(action.CoteApplication, phase.NumeroPhase, true, true, false);
                            foreach (Soil sol in listeSols)
                            {
                                if (sol.Identifiant == ((ActionRedefinitionCouchesSols)action).SolAModifier.Identifiant)
                                    ((ActionRedefinitionCouchesSols)action).SolAModifier = sol;
                            }
                        }
                    }
                }
                // Results are relinked after the phases, so they can use a phasing whose back
                // links have just been restored.
                if (phase.ResultatsELS != null)
                    phase.ResultatsELS.UpdateReferencesAfterProjectLoad(Phasage);

                if (phase.ResultatsELU != null)
                    phase.ResultatsELU.UpdateReferencesAfterProjectLoad(Phasage);
            }

            if (_Phasage.ResultatsEnveloppesELS != null)
            {
                foreach (ResultatsEnveloppe res in _Phasage.ResultatsEnveloppesELS)
                {
                    res.UpdateReferencesAfterProjectLoad(Phasage);
                }
            }

            if (_Phasage.ResultatsEnveloppesELU != null)
            {
                foreach (ResultatsEnveloppe res in _Phasage.ResultatsEnveloppesELU)
                {
                    res.UpdateReferencesAfterProjectLoad(Phasage);
                }
            }


        }
        /// <summary>
        /// Copie les propriétés suivantes :
        ///    -couches de sol
        ///    -Niveau de la nappe
        /// Les identifiants est facultatif...
        /// </summary>
        /// <param name="source"></param>
        /// <param name="copieIdentifiantsSols"></param>
        public void CopySoilsAndWaterLevelFrom(DonneesProjet source, bool copieIdentifiantsSols)
        {
            if (source == null) return;

            // Clear works on the sorted backing list itself, because the getter returns it and not
            // a copy.
            CouchesSol.Clear();

            Soil nouveauSol;
            foreach (Soil sol in source.CouchesSol)
            {
                nouveauSol = new Soil();
                nouveauSol.CopyFrom(sol, true, true);
                // Without copieIdentifiantsSols the new layers keep the identifiers that Soil's
                // constructor gives them. Redefinition actions that point to the source
                // identifiers will then no longer match.
                if (copieIdentifiantsSols) nouveauSol.Identifiant = sol.Identifiant;
                CouchesSol.Add(nouveauSol);
            }

            NiveauPhreatique.CopyFrom(source.NiveauPhreatique);
        }
        /// <summary>
        /// <para>
        /// Vérifie la liste des sols
        /// </para>
        /// <para>
        /// Renvoie true si tout est ok, sinon renvoie false et le premier sol en erreur
        /// </para>
        /// </summary>
        public bool CheckIntegrity(out Soil firstErrorSoil)
        {
            firstErrorSoil = null;

            // Les couches de sols
            // The levels typed are read first: each layer is compared with the levels the others have as typed (not
            // as they were before being typed again), and the order the getter sorts them in holds while they are checked.
            foreach (Soil sol in _CouchesSol) DataHelper.DataBasicCheckIntegrity(sol.NiveauToitCouche);
            bool dataSolOK = CouchesSol.Count > 0;
            foreach (Soil sol in CouchesSol)
            {
                if (!sol.CheckIntegrity(CouchesSol))
                {
                    dataSolOK = false;
                    // Every layer is still checked, so every one gets its own error messages, but
                    // only the first failing layer is returned.
                    if (firstErrorSoil == null) firstErrorSoil = sol;
                }
            }

            // Niveau de la nappe
            Data nouvNiveauPhreatique = DataHelper.CheckDataFormat(NiveauPhreatique);
            if (!Data.IsNullOrVoid(nouvNiveauPhreatique))
            {
                // The reformatted value is written back before CheckNiveau runs, so the stored
                // level holds the cleaned text too.
                NiveauPhreatique.CopyFrom(nouvNiveauPhreatique); // nécessaire pour le CheckNiveau si virgule ou espace : sinon tools.CheckNiveau ne fonctionne pas !

                // Check des niveaux
                string msg;
                if (!Tools.CheckNiveau(nouvNiveauPhreatique, out msg))
                {
                    NiveauPhreatique.ErrorMessages.Add(msg);
                    dataSolOK = false;
                }
            }
            else
                dataSolOK = false;

            return dataSolOK;
        }

        #region Géométrie sol, remblais et actions

        /// <summary>
        /// Renvoie l'index géologique du sol à la cote Z
        /// </summary>
        /// <param name="listeSols"></param>
        /// <param name="Z"></param>
        /// <returns></returns>
        public int GetSoilIndexALaCoteZ(List<Soil> listeSols, Data Z, bool zEstUnDoublon)
        {
            int nSols = listeSols.Count;
            // Default is the last, deepest layer, which has no lower bound. The list must be
            // sorted from the top down.
            int resIndex = nSols - 1;

            if (nSols == 0)
            {
                return -1;
            }
            else if (Tools.Point1EstAuDessusDePoint2(Z, listeSols[0].NiveauToitCouche))
            {
                // A point above the top of the first layer is in no soil, which is why -1 is
                // returned.
                return -1;
            }
            else
            {
                // Exact match with the top of the first layer gives index 0 even in the
                // non-duplicate mode, where the loop below would not pick it.
                if (Z.Value == listeSols[0].NiveauToitCouche.Value) // si on est à la cote du toit supérieur
                {
                    resIndex = 0;
                }
                else
                {
                    // The loop does not break, so when Z matches more than one interval the last
                    // match wins. If no interval matches, the index stays on the deepest layer,
                    // which covers every point below the last top.
                    for (int i = 0; i < nSols - 1; i++)
                    {
                        // At a boundary that appears twice, the duplicate mode gives the layer
                        // that starts there (the lower one). The other mode gives the layer that
                        // ends there (the upper one).
                        if (zEstUnDoublon)
                        {
                            if (Tools.Point1EstEnDessousOuMemeNiveauQuePoint2(Z, listeSols[i].NiveauToitCouche) && Tools.Point1EstAuDessusDePoint2(Z, listeSols[i + 1].NiveauToitCouche))
                            {
                                if (Z.Value == listeSols[i + 1].NiveauToitCouche.Value) // si on est à la cote du toit supérieur
                                {
                                    resIndex = i + 1;
                                }
                                else
                                {
                                    resIndex = i;
                                }
                            }
                        }
                        else
                        {
                            if (Tools.Point1EstEnDessousDePoint2(Z, listeSols[i].NiveauToitCouche) && Tools.Point1EstAuDessusOuMemeNiveauQuePoint2(Z, listeSols[i + 1].NiveauToitCouche))
                            {
                                resIndex = i;
                            }
                        }
                    }
                }

                return resIndex;
            }
        }
        /// <summary>
        /// renvoie le sol à la cote Z
        /// </summary>
        /// <param name="Z"></param>
        /// <param name="coteParoi"></param>
        /// <param name="aLaPhase"></param>
        /// <returns></returns>
        public Soil GetSolALaCoteZ(Data Z, EnumCoteParoi coteParoi, int aLaPhase, bool zEstUnDoublon, List<Soil> listeSols)
        {
            // Phase 0 or a null list falls back to the initial layers, and any list passed in is
            // ignored.
            if (aLaPhase > 0 && listeSols != null)
            {
                int index = GetSoilIndexALaCoteZ(listeSols, Z, zEstUnDoublon);

                if (index < 0)
                {
                    return null;
                }
                else
                {
                    return listeSols[index];
                }
            }
            else
            {
                int index = GetSoilIndexALaCoteZ(CouchesSol, Z, zEstUnDoublon);

                if (index < 0)
                {
                    return null;
                }
                else
                {
                    return CouchesSol[index];
                }
            }
        }
        /// <summary>
        /// Renvoie une valeur de paramètre de sol à une cote donnée
        /// </summary>
        /// <param name="Z">cote considérée</param>
        /// <param name="parametre">paramètre de sol voulu</param>
        /// <param name="coteParoi"></param>
        /// <param name="aLaPhase"></param>
        /// <returns></returns>
        public Data GetSoilDataAtZ(Data Z, Soil.EnumSoilParameters parametre, EnumCoteParoi coteParoi, int aLaPhase, bool zEstUnDoublon, List<Soil> geometrieSols)
        {
            Soil sol = GetSolALaCoteZ(Z, coteParoi, aLaPhase, zEstUnDoublon, geometrieSols);

            if (sol == null)
            {
                // No soil at Z gives an empty, unitless value rather than null.
                return new Data("", EnumDataType.SansUnite, false);
            }
            else
            {
                return sol.getParametre(parametre);
            }

        }
        /// <summary>
        /// Renvoie la liste des sols et remblais dans leur état initial
        /// </summary>
        /// <returns></returns>
        public List<Soil> GetSolsEtRemblaisInitiaux(int jusquALaPhase = -1)
        {
            List<Soil> listeSol = new List<Soil>();
            // Fills come in phase order and are placed before the initial layers. This list is not
            // sorted by depth.
            List<KReaAction> listActions = this.Phasage.GetAllActionsOfType(EnumActions.Remblaiement, jusquALaPhase); // trié dans l'ordre de phase !!!
            ActionRemblaiement actionRemb;
            foreach (KReaAction action in listActions)
            {
                actionRemb = (ActionRemblaiement)action;
                listeSol.Add(actionRemb.SolRemblai);
            }
            // The property getter re-sorts the initial layers here, so they always arrive
            // top-down.
            listeSol.AddRange(CouchesSol);

            return listeSol;
        }
        /// <summary>
        /// Regarde si le sol passé en argument pointe vers un sol existant dans les données du projet
        /// </summary>
        /// <param name="sol"></param>
        /// <returns></returns>
        public bool ExisteSolDansDonneesProjet(Soil sol)
        {
            return Soil.IsSolInListSols(sol, this.CouchesSol);
        }
        /// <summary>
        /// Renvoi la liste des sols présents à gauche, à droite ou des deux côté en fonction du paramètre coteParoi
        /// </summary>
        /// <param name="coteParoi">coté à considérer</param>
        /// <param name="inclureSolsInitiaux"></param>
        /// <param name="inclureRemblais"></param>
        /// <param name="forceNiveauHautTalus">Indique que les talus et/ou risbermes doivent être dessiné jusqu'au sol supérieur</param>
        /// <returns></returns>
        public List<Soil> GetGeometrieSol(EnumCoteParoi coteParoi, int aLaPhase, bool inclureSolsInitiaux = true, bool inclureRemblais = true, bool forceNiveauHautTalus = false, bool inclureSolExcaves = false, bool avantLaPhase = false, bool ignorerTalusRisbermes = false, bool inclureRedefinitions = true, int numeroEcran = 0)
        {
            List<Soil> resSol = new List<Soil>();

            // Before the phase: the geometry the phase starts from, that of the phase it follows.
            if (avantLaPhase)
            {
                Phase precedente = _Phasage.Phases[aLaPhase].PreviousPhase;
                aLaPhase = precedente == null ? 0 : precedente.NumeroPhase;
            }

            if (coteParoi == EnumCoteParoi.GaucheEtDroite)
            {
                if (inclureSolsInitiaux)
                {
                    // Each side is worked out separately, with excavated soils always left out,
                    // and only the soils found on both sides are kept. With inclureSolsInitiaux
                    // false, the result for both sides is always empty.
                    List<Soil> soilGauche = GetGeometrieSol(EnumCoteParoi.Gauche, aLaPhase, inclureSolsInitiaux, inclureRemblais, forceNiveauHautTalus, false, false, ignorerTalusRisbermes, inclureRedefinitions, numeroEcran);
                    List<Soil> soilDroite = GetGeometrieSol(EnumCoteParoi.Droite, aLaPhase, inclureSolsInitiaux, inclureRemblais, forceNiveauHautTalus, false, false, ignorerTalusRisbermes, inclureRedefinitions, numeroEcran);

                    foreach (Soil sol in soilGauche)
                    {
                        // le sol est il présent des deux côté de l'écran ?
                        if (Soil.IsSolInListSols(sol, soilDroite))
                        {
                            resSol.Add(sol);
                        }
                    }
                    soilDroite = null;
                    soilGauche = null;
                }
            }
            else
            {
                // Redefinitions are off in this call because this loop applies them itself to
                // copies. Doing both would apply each one twice.
                List<Soil> listeSols = GetListeSols(coteParoi, aLaPhase, inclureSolsInitiaux, false, true, null, numeroEcran);

                // A ce stade, la liste ne contient que des sols dits "initiaux" car la liste complète est calculée plus haut

                foreach (Soil sol in listeSols)
                {
                    // Each layer is copied before any level is edited below, so cutting for
                    // excavations never changes the project's stored soils or the soils held by
                    // actions.
                    resSol.Add(new Soil());
                    resSol[resSol.Count - 1].CopyFrom(sol, true, true);
                    // CopyFrom does not carry the identifier, so it is set here; the redefinition
                    // match below and IsSolInListSols depend on it.
                    resSol[resSol.Count - 1].Identifiant = sol.Identifiant; // on a jamais copié les identifiant des sols
                }

                // tous les sols ont les mêmes caractéristiques des solsGeotech
                foreach (Phase phaseDuChemin in aLaPhase < 0 ? new List<Phase>() : _Phasage.GetPhasesUpTo(_Phasage.Phases[aLaPhase]))
                {
                    foreach (KReaAction action in phaseDuChemin.Actions)
                    {
                        if (!action.HasError && AppliqueALEcran(action, numeroEcran))
                        {
                            if (action is ActionRedefinitionCouchesSols && inclureRedefinitions)
                            {
                                if (action.CoteApplication == coteParoi || action.CoteApplication == EnumCoteParoi.GaucheEtDroite)
                                {
                                    bool ok = false;
                                    // Searches from the bottom of the list and stops at the first
                                    // match, so if two entries share an identifier only the
                                    // deepest one is redefined.
                                    for (int i = resSol.Count - 1; (!ok && i >= 0); i--)
                                    {
                                        if (((ActionRedefinitionCouchesSols)action).SolAModifier != null && resSol[i].Identifiant == ((ActionRedefinitionCouchesSols)action).SolAModifier.Identifiant)
                                        {
                                            var toitNiveauInit = resSol[i].NiveauToitCouche.Value;
                                            resSol[i].CopyFrom(((ActionRedefinitionCouchesSols)action).SolApresModifications, true, true);                                            
                                            resSol[i].Identifiant = ((ActionRedefinitionCouchesSols)action).SolApresModifications.Identifiant;
                                            resSol[i].isModified = true;
                                            // The top level is put back after the copy, so a
                                            // redefinition changes the layer's properties but
                                            // never moves its top; an earlier excavation that
                                            // lowered it stays in force.
                                            resSol[i].NiveauToitCouche.Value = toitNiveauInit;                                                

                                            ok = true;
                                        }
                                    }
                                }
                            }
                            if (action is ActionRemblaiement && inclureRemblais)
                            {
                                if (action.CoteApplication == coteParoi && !((ActionRemblaiement)action).SolRemblai.NiveauToitCouche.IsVoid)
                                {
                                    // A fill is inserted at index 0, so fills added in later
                                    // phases sit above earlier ones and the list stays ordered
                                    // from the top down.
                                    resSol.Insert(0, new Soil());
                                    resSol[0].CopyFrom(((ActionRemblaiement)action).SolRemblai, true, true);
                                    resSol[0].Identifiant = ((ActionRemblaiement)action).SolRemblai.Identifiant;
                                }
                            }
                            if (action is ActionExcavationEau && !inclureSolExcaves)
                            {
                                // An excavation with no level set changes nothing.
                                if (action.CoteApplication == coteParoi && !((ActionExcavationEau)action).NiveauExcavation.IsVoid)
                                {
                                    int nSols = resSol.Count;                                    
                                    for (int i = nSols - 1; i >= 0; i--)
                                    {
                                        Data zExcavation;
                                        if (!ignorerTalusRisbermes && ((ActionExcavationEau)action).optionTalusRisberme != null && ((ActionExcavationEau)action).optionTalusRisberme.IsActif)
                                        {
                                            if (((ActionExcavationEau)action).optionTalusRisberme.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Risberme)
                                            {
                                                // risberme : z le plus haut du dessin
                                                zExcavation = new Data(((ActionExcavationEau)action).optionTalusRisberme.zTete);
                                            }
                                            else
                                            {
                                                // talus
                                                // si il remblai par dessus : on prend le z le plus bas
                                                // sinon, on prend le plus haut
                                                if (forceNiveauHautTalus)
                                                {
                                                    if (ExisteRembApresAction(aLaPhase, coteParoi, action))
                                                        zExcavation = new Data(((ActionExcavationEau)action).optionTalusRisberme.zBase);
                                                    else
                                                        zExcavation = new Data(((ActionExcavationEau)action).optionTalusRisberme.zTete);
                                                }
                                                else
                                                    zExcavation = new Data(((ActionExcavationEau)action).optionTalusRisberme.zBase);
                                            }
                                        }
                                        else
                                            zExcavation = new Data(((ActionExcavationEau)action).NiveauExcavation);

                                        // on considère le z le plus haut pour l'excavation
                                        if (Tools.Point1EstAuDessusOuMemeNiveauQuePoint2(resSol[i].NiveauToitCouche, zExcavation))
                                        {
                                            // A layer whose top lies at or above the excavation
                                            // level is cut down to that level. If that makes its
                                            // top equal to the layer just below, it now has zero
                                            // thickness and is removed.
                                            resSol[i].NiveauToitCouche.Value = zExcavation.Value;
                                            // The i < nSols - 1 test stops the deepest layer from
                                            // being compared with a layer below it that does not
                                            // exist.
                                            if (i < nSols - 1 && resSol[i].NiveauToitCouche.Value == resSol[i + 1].NiveauToitCouche.Value)
                                            {
                                                resSol.RemoveAt(i);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return resSol;
        }

        private bool ExisteRembApresAction(int aLaPhase, EnumCoteParoi coteParoi, KReaAction action)
        {
            List<KReaAction> actions = this.Phasage.GetActionsFromInitialPhaseToPhase(
                EnumActions.Remblaiement,
                this.Phasage.Phases[aLaPhase],
                this.Phasage, true, false, true, null, false);
            
            int i = actions.Count - 1;

            while (i >= 0)
            {
                if (actions[i].CoteApplication == coteParoi && actions[i].GetHashCode() != action.GetHashCode())
                {
                    if (actions[i].ParentPhase.NumeroPhase > action.ParentPhase.NumeroPhase)
                        return true;
                    else if (actions[i].ParentPhase.NumeroPhase == action.ParentPhase.NumeroPhase)
                    {
                        // si on trouve l'action finalement, c'est qu'elle est après
                        for (KReaAction a = action ; a != null ; a = action.ParentPhase.GetActionAfter(a))
                        {
                            if (a == actions[i])
                                return true;
                        }
                    }
                }

                i--;
            }

            return false;
        }

        /// <summary>
        /// Renvoi la liste des sols présents à gauche, à droite ou des deux côtés en fonction du paramètre coteParoi
        /// </summary>
        /// <param name="coteParoi">coté à considérer</param>
        /// <param name="aLaPhase">n° de la phase</param>
        /// <param name="inclureSolsInitiaux">inclure les sols initiaux en dessous des remblais (false pour actions talus/risberme)</param>
        /// <param name="inclureRemblais">inclure les remblais (false pour actions talus/risberme)</param>
        /// <param name="inclureRedefinitions"></param>
        /// <param name="excludeAction">Indique si la liste doit exclure l'action dont la référence est passée en paramètre. Utile pour les vérifications sur la faisabilité talus / risbermes</param>
        /// <returns></returns>
        public List<Soil> GetListeSols(EnumCoteParoi coteParoi, int aLaPhase, bool inclureSolsInitiaux = true, bool inclureRemblais = true, bool inclureRedefinitions = true, KReaAction excludeAction = null, int numeroEcran = 0)
        {
            List<Soil> resSol = new List<Soil>();

            if (coteParoi == EnumCoteParoi.GaucheEtDroite)
            {
                List<Soil> soilGauche = GetListeSols(EnumCoteParoi.Gauche, aLaPhase, inclureSolsInitiaux, inclureRemblais, inclureRedefinitions, null, numeroEcran);
                List<Soil> soilDroite = GetListeSols(EnumCoteParoi.Droite, aLaPhase, inclureSolsInitiaux, inclureRemblais, inclureRedefinitions, null, numeroEcran);

                foreach (Soil sol in soilGauche)
                {
                    // le sol est il présent des deux côté de l'écran ?
                    if (Soil.IsSolInListSols(sol, soilDroite))
                    {
                        resSol.Add(sol);
                    }
                }
                soilDroite = null;
                soilGauche = null;
            }
            else
            {
                bool remblaiencontre = false;

                if (inclureSolsInitiaux)
                {
                    foreach (Soil sol in CouchesSol)
                    {
                        resSol.Add(sol);
                    }
                }

                // The path ends with phase aLaPhase, so actions of the requested phase count as well
                // (none before the initial phase).
                foreach (Phase phaseDuChemin in aLaPhase < 0 ? new List<Phase>() : _Phasage.GetPhasesUpTo(_Phasage.Phases[aLaPhase])) //Modif au 08/02/2012: changement de "<" en "<=", de telle sorte que tout les remblais et les redéfinitions de sols sont pris en compte à la phase actuelle!
                {
                    foreach (var action in phaseDuChemin.Actions)
                    {
                        // Actions with errors are always skipped. The excluded action is matched
                        // by identifier, but that exclusion is not passed on to the per-side calls
                        // made for GaucheEtDroite.
                        if (action.HasError == false && (excludeAction == null || excludeAction.Identifiant != action.Identifiant) && AppliqueALEcran(action, numeroEcran))
                        {
                            // Uses the non-short-circuit &, so the type test and the flag are both
                            // evaluated; the result is the same as with &&.
                            if (action is ActionRedefinitionCouchesSols & inclureRedefinitions)
                            {
                                if (action.CoteApplication == coteParoi || action.CoteApplication == EnumCoteParoi.GaucheEtDroite)
                                {
                                    bool ok = false;
                                    for (int i = resSol.Count - 1; !ok && i >= 0; i--)
                                    {
                                        if (((ActionRedefinitionCouchesSols)action).SolAModifier != null && resSol[i].Identifiant == ((ActionRedefinitionCouchesSols)action).SolAModifier.Identifiant)
                                        {
                                            // Here the list slot is replaced by the action's own
                                            // soil object, not a copy, so callers of GetListeSols
                                            // share instances with the actions; GetGeometrieSol
                                            // copies instead because it edits levels.
                                            resSol[i] = ((ActionRedefinitionCouchesSols)action).SolApresModifications;
                                            ok = true;
                                        }
                                    }
                                }
                            }
                            if (action is ActionRemblaiement & inclureRemblais)
                            {
                                if (action.CoteApplication == coteParoi && !((ActionRemblaiement)action).SolRemblai.NiveauToitCouche.IsVoid)
                                {
                                    resSol.Insert(0, ((ActionRemblaiement)action).SolRemblai);
                                }
                            }
                            if (action is ActionExcavationEau)
                            {
                                if (action.CoteApplication == coteParoi && !((ActionExcavationEau)action).NiveauExcavation.IsVoid)
                                {
                                    Data zExcavation;
                                    if (((ActionExcavationEau)action).optionTalusRisberme != null && ((ActionExcavationEau)action).optionTalusRisberme.IsActif)
                                    {
                                        // talus / risberme => on prend le z le plus haut uniquement
                                        zExcavation = new Data(((ActionExcavationEau)action).optionTalusRisberme.zTete);
                                    }
                                    else
                                    {
                                        zExcavation = new Data(((ActionExcavationEau)action).NiveauExcavation);
                                    }

                                    int nSols = resSol.Count;
                                    // Reset for each excavation, because every excavation is
                                    // applied to the list as it stands after the earlier actions.
                                    remblaiencontre = false;
                                    // Scans from the deepest layer upward: once a layer whose top
                                    // is at or above the excavation level is found, it and every
                                    // layer above it are removed. Example with tops 0, -3, -6 and
                                    // excavation at -4: the -6 layer is kept, -3 and 0 are
                                    // dropped.
                                    for (int i = nSols - 1; (i >= 0); i--)
                                    {
                                        if (remblaiencontre)
                                        {
                                            resSol.RemoveAt(i);
                                        }
                                        else
                                        {
                                            // on considère le z le plus haut pour l'excavation
                                            if (Tools.Point1EstAuDessusOuMemeNiveauQuePoint2(resSol[i].NiveauToitCouche, zExcavation))
                                            {
                                                remblaiencontre = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return resSol;
        }
        /// <summary>
        /// Renvoie le niveau du sol toit sur le coté considéré
        /// </summary>
        /// <param name="inclureSolsInitiaux">Doit prendre en compte les sols initiaux</param>
        /// <param name="coteParoi">coté de l'écran à considéré</param>
        /// <param name="aLaPhase">numéro de la phase à considéré</param>
        /// <param name="inclureRemblais">Indique que les remblais et sol excavés doivent être pris en compte</param>
        /// <returns></returns>
        public Data GetNiveauSolToit(EnumCoteParoi coteParoi, int aLaPhase, bool inclureSolsInitiaux = true, bool inclureRemblais = true, bool forceNiveauHautTalus = false, int numeroEcran = 0)
        {
            Data result = new Data("NiveauToit", EnumDataType.DistanceCote, false);
            List<Soil> liste = GetGeometrieSol(coteParoi, aLaPhase, inclureSolsInitiaux, inclureRemblais, forceNiveauHautTalus, false, false, false, true, numeroEcran);
            // With no soil on that side, the result stays empty.
            if (liste != null && liste.Count > 0)
            {
                // Index 0 is the highest layer, because fills are inserted at the front and the
                // layers are ordered from the top down.
                result.Value = liste[0].NiveauToitCouche.Value;
            }
            return result;
        }

        #region Formes par phase

        /// <summary>
        /// The soil geometry at the phase (see the form by phase number); no phase (the phase
        /// before the initial one) gives that of the initial phase.
        /// </summary>
        public List<Soil> GetGeometrieSol(EnumCoteParoi coteParoi, Phase aLaPhase, bool inclureSolsInitiaux = true, bool inclureRemblais = true, bool forceNiveauHautTalus = false, bool inclureSolExcaves = false, bool avantLaPhase = false, bool ignorerTalusRisbermes = false, bool inclureRedefinitions = true, int numeroEcran = 0)
        {
            return GetGeometrieSol(coteParoi, NumeroDansCePhasage(aLaPhase), inclureSolsInitiaux, inclureRemblais, forceNiveauHautTalus, inclureSolExcaves, avantLaPhase, ignorerTalusRisbermes, inclureRedefinitions, numeroEcran);
        }

        public List<Soil> GetListeSols(EnumCoteParoi coteParoi, Phase aLaPhase, bool inclureSolsInitiaux = true, bool inclureRemblais = true, bool inclureRedefinitions = true, KReaAction excludeAction = null, int numeroEcran = 0)
        {
            return GetListeSols(coteParoi, NumeroDansCePhasage(aLaPhase), inclureSolsInitiaux, inclureRemblais, inclureRedefinitions, excludeAction, numeroEcran);
        }

        /// <summary>
        /// The soils present at the phase, which an action of that phase (excludeAction, left out)
        /// can redefine.
        /// </summary>
        public List<Soil> GetListeSolsActifs(EnumCoteParoi coteParoi, Phase aLaPhase, bool inclureSolsInitiaux = true, bool inclureRemblais = true, bool inclureRedefinitions = true, KReaAction excludeAction = null, int numeroEcran = 0)
        {
            return GetListeSols(coteParoi, aLaPhase, inclureSolsInitiaux, inclureRemblais, inclureRedefinitions, excludeAction, numeroEcran);
        }

        public Data GetNiveauSolToit(EnumCoteParoi coteParoi, Phase aLaPhase, bool inclureSolsInitiaux = true, bool inclureRemblais = true, bool forceNiveauHautTalus = false, int numeroEcran = 0)
        {
            return GetNiveauSolToit(coteParoi, NumeroDansCePhasage(aLaPhase), inclureSolsInitiaux, inclureRemblais, forceNiveauHautTalus, numeroEcran);
        }

        /// <summary>
        /// The water level of a 2D wall on that side at the phase of that index.
        /// </summary>
        public Data GetNiveauNappe2D(int aLaPhase, EnumCoteParoi coteParoi)
        {
            return GetNiveauNappe(aLaPhase, coteParoi);
        }

        /// <summary>
        /// Number in this phasage of the phase (or of the phase of the same number of the other
        /// wall); 0 when there is no phase.
        /// </summary>
        private int NumeroDansCePhasage(Phase phase)
        {
            return phase == null ? 0 : phase.NumeroPhase;
        }

        /// <summary>
        /// A 3D action chosen for one wall applies only to it; the other actions apply to every
        /// wall (numeroEcran 0: every wall).
        /// </summary>
        private static bool AppliqueALEcran(KReaAction action, int numeroEcran)
        {
            return numeroEcran == 0 || !(action is IChoiceScreen choix) || choix.NumeroEcran == 0 || choix.NumeroEcran == numeroEcran;
        }

        #endregion

        #region Couches de sol

        public void AddSoil(Soil soil)
        {
            _CouchesSol.Add(soil);
        }

        public void InsertCouchesSol(int index, Soil soil)
        {
            _CouchesSol.Insert(Math.Max(0, Math.Min(index, _CouchesSol.Count)), soil);
        }

        public void RemoveSoil(Soil soil)
        {
            _CouchesSol.Remove(soil);
        }

        #endregion

        /// <summary>
        /// The synthesis of the results of the phases (one line a phase after the initial one, then
        /// the extremes), of the ultimate or the serviceability limit state. The synthesis of the
        /// load combinations is not made here.
        /// </summary>
        public List<LigneResultatSynthese> GetListResultatsSynthese(bool elu, bool parCombinaisons = false, ICombinaisonsDecoder combinaisonsDecoder = null)
        {
            if (parCombinaisons)
                throw new NotSupportedException("La synthèse des combinaisons de charges se lit par ICombinaisonsDecoder.");
            return Tools.GetListResultatsSynthese(this, elu ? EnumTypeVerification.ELU : EnumTypeVerification.ELS);
        }

        public Soil GetSolInitialBySolModifie(Soil solModifie)
        {
            var solInitial = new Soil();

            foreach (Soil sol in CouchesSol)
            {
                if (sol.Identifiant == solModifie.Identifiant)
                {
                    // Only a layer with isModified false is returned. If none matches, a new
                    // default Soil is returned instead of null.
                    if (sol.isModified == false)
                    {
                        solInitial.CopyFrom(sol, true, true);
                        return solInitial;
                    }
                }
            }

            return solInitial;
        }

        #endregion


        #region Tools
        /// <summary>
        /// Indique si la côte spécifiée est bien au dessus du bas du mur, et en dessous ou égale au haut du mur
        /// </summary>
        /// <param name="coteZ">La côte</param>
        /// <param name="numeroPhase">Le numéro de la phase</param>
        /// <param name="includingTopCote">Indique si l'intervalle est ouvert à gauche (true => [ ) </param>
        /// <param name="includingBottomCote">Indique si l'intervalle est ouvert à droite (true => ] ) </param>
        /// <returns></returns>
        public bool IsCoteOnEcran(Data coteZ, int numeroPhase, bool includingTopCote, bool includingBottomCote, KReaAction excludeCurrentAction = null)
        {
            ActionRehausseEcran excludeCurrentRehause = null;

            // Only a raise-wall action is passed on, so the wall limits are computed without it;
            // any other kind of action is ignored.
            if (excludeCurrentAction != null)
                if (excludeCurrentAction is ActionRehausseEcran)
                    excludeCurrentRehause = (ActionRehausseEcran)excludeCurrentAction;

            Data bottomWallZ = this.ProprietesEcran.GetBottomWallValueIncludingApprofondissement(this.Phasage, numeroPhase, excludeCurrentRehause);
            Data topWallZ = this.ProprietesEcran.GetTopWallValueIncludingRehausses(this.Phasage, numeroPhase, excludeCurrentRehause);
            // A 3D project keeps the head of its walls and the bases of their sections in its 3D structure.
            if (ParentProject != null && ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D && ParentProject.Structure3D != null)
            {
                topWallZ = bottomWallZ = ParentProject.Structure3D.CoteTete;
                foreach (Section3D section in ParentProject.Structure3D.Sections)
                    if (!Data.IsNullOrVoid(section.BaseSection) && Tools.Point1EstEnDessousDePoint2(section.BaseSection, bottomWallZ))
                        bottomWallZ = section.BaseSection;
            }

            // With any of the three levels missing, the point counts as off the wall.
            if (Data.IsNullOrVoid(coteZ) || Data.IsNullOrVoid(topWallZ) || Data.IsNullOrVoid(bottomWallZ))
                return false;

            if (includingTopCote)
            {
                if (!Tools.Point1EstEnDessousOuMemeNiveauQuePoint2(coteZ, topWallZ)) return false;
            }
            else
            {
                if (!Tools.Point1EstEnDessousDePoint2(coteZ, topWallZ)) return false;
            }

            if (includingBottomCote)
            {
                if (!Tools.Point1EstAuDessusOuMemeNiveauQuePoint2(coteZ, bottomWallZ)) return false;
            }
            else
            {
                if (!Tools.Point1EstAuDessusDePoint2(coteZ, bottomWallZ)) return false;
            }

            return true;
        }

        /// <summary>
        /// Retourne la dernière action correspondant au type énuméré passé en paramètre, d'un côté de paroi donné, et antérieure à la phase donnée.
        /// </summary>
        /// <param name="enumType">Le type énuméré d'action voulu</param>
        /// <param name="duCote">L'énuméré côté paroi à rechercher (Gauche => rend la dernière action faite du côté gauche du mur, même s'il y'a une action droite en plus tardive)</param>
        /// <param name="aLaPhase">La phase de calcul en cours (on recherche l'action avant cette phase)</param>
        /// <returns></returns>
        public T GetLastActionDutype<T>(EnumActions enumType, EnumCoteParoi duCote, int aLaPhase) where T : KReaAction
        {
            // The list comes ordered by phase, so reading it from the end gives the latest action.
            // The side must match exactly: an action set for both sides is not picked for Gauche
            // or Droite.
            List<KReaAction> listeAction = this.Phasage.GetAllActionsOfType(enumType, aLaPhase, true);
            T actionRetour;
            actionRetour = null;

            if (listeAction.Count > 0)
            {
                int i = listeAction.Count - 1;
                bool actionTrouve = false;
                while (i >= 0 && !actionTrouve)
                {
                    // This cast throws if the list holds an action that is not a T, so enumType
                    // and T must agree.
                    T actionHydraulique = (T)listeAction[i];
                    if (actionHydraulique.CoteApplication == duCote)
                    {
                        // on a trouvé l'action ...
                        actionRetour = actionHydraulique;
                        actionTrouve = true;
                    }
                    i = i - 1;
                }
            }
            return actionRetour;
        }


        /// <summary>
        /// recherche la dernière action de type niveau de nappe du côté donné, et dont la phase associée est inférieure à la phase donnée.
        /// si rien : 
        ///   renvoie la donnée "niveau de la nappe" du calage du projet
        /// </summary>
        /// <param name="aLaPhase"></param>
        /// <param name="coteParoi"></param>
        /// <returns></returns>
        public Data GetNiveauNappe(int aLaPhase, EnumCoteParoi coteParoi)
        {
            if (coteParoi == EnumCoteParoi.GaucheEtDroite)
            {
                // One water level per side only; the two sides can differ.
                throw new ArgumentException("getNiveauNappe ne peut être appelé pour coteParoi=GaucheEtDroite");
            }
            Data niveauNappe = new Data("zw", EnumDataType.DistanceCote, false);

            // recherche 
            ActionHydraulique actionHydraulique = GetLastActionDutype<ActionHydraulique>(EnumActions.ActionHydraulique, coteParoi, aLaPhase);


            if (actionHydraulique != null)
            {
                // pour l'action hydraulique : on renvoi le niveau de la nappe original
                niveauNappe.Value = actionHydraulique.NiveauNappe.Value;
            }
            else
            {
                // on renvoie le niveau de la nappe donné dans le calage
                niveauNappe.Value = NiveauPhreatique.Value;
            }
            return niveauNappe;
        }
        #endregion


        #region Résultats
        public void ClearAllResults()
        {
            // Both envelope lists must exist, because Clear is called on them with no null check.
            this.Phasage.ResultatsEnveloppesELS.Clear();
            this.Phasage.ResultatsEnveloppesELU.Clear();

            foreach (Phase phase in this.Phasage.Phases)
            {
                if (phase.ResultatsELS != null)
                {
                    // The lines are cleared before the reference is dropped, so anything else
                    // still holding the same results object also sees them emptied.
                    phase.ResultatsELS.LignesResultats.Clear();
                    phase.ResultatsELS = null;
                }

                if (phase.ResultatsELU != null)
                {
                    phase.ResultatsELU.LignesResultats.Clear();
                    phase.ResultatsELU = null;
                }

                // The 3D results read from the kernel go with the others.
                phase.Resultats3D = null;
            }
        }
        #endregion

        #region ModèleImpression

        /// <summary>
        /// The same lines, as the newer printing asks for them with the Kerisel-Absi tables: the
        /// assistants already hold the values they read from the tables.
        /// </summary>
        public List<LineToPrintWizard> GetAllLinesToPrintWizard(LineToPrintType lineType, IKeriselAbsiReader keriselAbsiReader)
        {
            return GetAllLinesToPrintWizard(lineType);
        }

        public List<LineToPrintWizard> GetAllLinesToPrintWizard(LineToPrintType lineType)
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            switch (lineType)
            {
                // The order here is the order in the report: initial layers, then redefinitions,
                // then fills. Each one is labelled with its phase number.
                case LineToPrintType.Sol:
                    retour.AddRange(GetAllLinesToPrintWizardSolsInitiaux());
                    retour.AddRange(GetAllLinesToPrintWizardSolsModificationSol());
                    retour.AddRange(GetAllLinesToPrintWizardSolsRemblais());
                    break;
                case LineToPrintType.Ecran:
                    retour.AddRange(GetAllLinesToPrintWizardEcranInitial());
                    retour.AddRange(GetAllLinesToPrintWizardModificationEcran());
                    retour.AddRange(GetAllLinesToPrintWizardRehausseEcran());
                    break;
                case LineToPrintType.Ancrage:
                    retour.AddRange(GetAllLinesToPrintWizardTirants());
                    retour.AddRange(GetAllLinesToPrintWizardButons());
                    retour.AddRange(GetAllLinesToPrintWizardAncragesLiaison());
                    break;
                default:
                    break;
            }

            return retour;
        }
        /// <summary>
        /// Vérifie si toutes les lignes ont des données existantes dans la base de données DB.xml
        /// </summary>
        /// <param name="ecran">Ecran dont on doit afficher le nom en cas d'erreur</param>
        /// <returns></returns>
        public string CheckSelectedPiles(Project.EnumEcran ecran)
        {
            string messageErreur = string.Empty;

            // Only PelviRen checks piles; the other programs always get an empty string, meaning
            // no error.
            if (Configuration.ProgramName != Configuration.EnumProgram.PelviRen) return messageErreur;

            if (this.ProprietesEcran.Sections.Count > 0 && 
                this.ProprietesEcran.Sections[0].AssistantParoi.AssistantParoiRideauPalplanche != null)
            {
                var inertie = this.ProprietesEcran.Sections[0].ProduitInertieSection;
                var EIPile = ExternalDataPiles.Instance.GetEIValueFromSelectedPile(this.ProprietesEcran.Sections[0].AssistantParoi.AssistantParoiRideauPalplanche);
                // An error is given when the section's inertia differs from the selected pile's
                // EI, or when it is zero. The comparison is exact, with no tolerance.
                if (inertie.Value != EIPile.Value || inertie.Value == 0)
                {
                    messageErreur = Localizer.Instance[@"CommonMessages.SelectedPileNotInDB", LocalizedGroup.Messages];
                    var enumEcran = string.Format(@"EnumEcran.{0}", Enum.GetName(typeof(Project.EnumEcran), ecran));
                    var nomEcran = Localizer.Instance[enumEcran, LocalizedGroup.Enumerations];
                    messageErreur = string.Format(messageErreur, nomEcran);
                }
            }
            else
            {
                // No section, or no sheet-pile wizard on the first section, counts as no pile
                // selected.
                messageErreur = Localizer.Instance[@"CommonMessages.NoPileSelected", LocalizedGroup.Messages];
            }

            return messageErreur;
        }

        private List<LineToPrintWizard> GetAllLinesToPrintWizardSolsInitiaux()
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            foreach (Soil sol in CouchesSol)
            {
                retour.AddRange(sol.GetAllLinesToPrintWizard(Localizer.Instance["KReaPrintAssistantsTab.SolInitial", LocalizedGroup.Controls]));
            }

            return retour;
        }

        private List<LineToPrintWizard> GetAllLinesToPrintWizardSolsRemblais()
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            string messageSouhaite;
            List<KReaAction> listeAction = this.Phasage.GetAllActionsOfType(EnumActions.Remblaiement, -1);
            // The foreach cast relies on GetAllActionsOfType returning only fill actions for this
            // type. Passing -1 takes every phase.
            foreach (ActionRemblaiement actionRemblaiement in listeAction)
            {
                messageSouhaite = string.Format("{0} ({1} {2})", Localizer.Instance["KReaPrintAssistantsTab.Remblaiement", LocalizedGroup.Controls], Localizer.Instance["KReaPrintAssistantsTab.Phase", LocalizedGroup.Controls], actionRemblaiement.ParentPhase.NumeroPhase);

                retour.AddRange(actionRemblaiement.SolRemblai.GetAllLinesToPrintWizard(messageSouhaite));
            }

            return retour;
        }

        private List<LineToPrintWizard> GetAllLinesToPrintWizardSolsModificationSol()
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            string messageSouhaite;
            List<KReaAction> listeAction = this.Phasage.GetAllActionsOfType(EnumActions.RedefinitionCouchesSols, -1);
            foreach (ActionRedefinitionCouchesSols actionRedef in listeAction)
            {
                messageSouhaite = string.Format("{0} ({1} {2})", Localizer.Instance["KReaPrintAssistantsTab.Modification", LocalizedGroup.Controls], Localizer.Instance["KReaPrintAssistantsTab.Phase", LocalizedGroup.Controls], actionRedef.ParentPhase.NumeroPhase);

                retour.AddRange(actionRedef.SolApresModifications.GetAllLinesToPrintWizard(messageSouhaite));
            }

            return retour;
        }

        private List<LineToPrintWizard> GetAllLinesToPrintWizardEcranInitial()
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            foreach (SectionEcran section in this.ProprietesEcran.Sections)
            {
                retour.Add(section.AssistantParoi.GetLineToPrintWizard(Localizer.Instance["KReaPrintAssistantsTab.EcranInitial", LocalizedGroup.Controls]));
            }

            return retour;
        }

        private List<LineToPrintWizard> GetAllLinesToPrintWizardModificationEcran()
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            string messageSouhaite;
            List<KReaAction> listeAction = this.Phasage.GetAllActionsOfType(EnumActions.ModificationRaideurEcran, -1);
            foreach (ActionModificationRaideurEcran actionMod in listeAction)
            {
                messageSouhaite = string.Format("{0} ({1} {2})", Localizer.Instance["KReaPrintAssistantsTab.ModificationRaideurEcran", LocalizedGroup.Controls], Localizer.Instance["KReaPrintAssistantsTab.Phase", LocalizedGroup.Controls], actionMod.ParentPhase.NumeroPhase);

                retour.Add(actionMod.AssistantParoi.GetLineToPrintWizard(messageSouhaite));
            }

            return retour;
        }

        private List<LineToPrintWizard> GetAllLinesToPrintWizardRehausseEcran()
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            string messageSouhaite;
            List<KReaAction> listeAction = this.Phasage.GetAllActionsOfType(EnumActions.RehausseEcran, -1);
            foreach (ActionRehausseEcran actionMod in listeAction)
            {
                messageSouhaite = string.Format("{0} ({1} {2})", Localizer.Instance["KReaPrintAssistantsTab.RehausseEcran", LocalizedGroup.Controls], Localizer.Instance["KReaPrintAssistantsTab.Phase", LocalizedGroup.Controls], actionMod.ParentPhase.NumeroPhase);

                retour.Add(actionMod.AssistantParoi.GetLineToPrintWizard(messageSouhaite));
            }

            return retour;
        }

        private List<LineToPrintWizard> GetAllLinesToPrintWizardTirants()
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            List<KReaAction> listeAction = this.Phasage.GetAllActionsOfType(EnumActions.Tirant, -1);
            foreach (ActionTirant actionTirant in listeAction)
            {
                // Actions with no wizard are left out, so the number of lines can be smaller than
                // the number of anchors.
                if (actionTirant.AssistantTirant != null)
                    retour.Add(actionTirant.AssistantTirant.GetLineToPrintWizard(actionTirant.NumeroAction));
            }

            return retour;
        }

        private List<LineToPrintWizard> GetAllLinesToPrintWizardButons()
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            List<KReaAction> listeAction = this.Phasage.GetAllActionsOfType(EnumActions.Buton, -1);
            foreach (ActionButon actionButon in listeAction)
            {
                if (actionButon.AssistantButon != null)
                    retour.Add(actionButon.AssistantButon.GetLineToPrintWizard(actionButon.NumeroAction));
            }

            return retour;
        }

        private List<LineToPrintWizard> GetAllLinesToPrintWizardAncragesLiaison()
        {
            List<LineToPrintWizard> retour = new List<LineToPrintWizard>();

            List<KReaAction> listeAction = this.Phasage.GetAllActionsOfType(EnumActions.AncrageLiaison, -1);
            foreach (ActionAncrageLiaison actionAncrageLiaison in listeAction)
            {
                if (actionAncrageLiaison.AssistantAncrageLiaison != null)
                    retour.Add(actionAncrageLiaison.AssistantAncrageLiaison.GetLineToPrintWizard(actionAncrageLiaison.NumeroAction));
            }

            return retour;
        }
        #endregion

        #region MessengerSource Stuff

        public event TEventHandler<DonneesProjet> Updated;
        public event TEventHandler<DonneesProjet> SaveTo;
        public event TEventHandler<DonneesProjet> ShallUnsubscribe;

        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            if (SaveTo != null) SaveTo(this);
            // Updated is raised only after SaveTo, so listeners see the state once it has been
            // saved.
            if (Updated != null) Updated(this);
        }

        public void OnDies(IEventSink_Base mySinkObject, Type mySourceType)
        {
            // A null type means any source, so every handler is dropped. ShallUnsubscribe is
            // raised before it is cleared, so its subscribers are still called once.
            if (mySourceType == null || mySourceType == this.GetType())
            {
                Updated = null;

                SaveTo = null;
                if (ShallUnsubscribe != null) ShallUnsubscribe(this);
                ShallUnsubscribe = null;
            }
        }
        #endregion
    }
}
