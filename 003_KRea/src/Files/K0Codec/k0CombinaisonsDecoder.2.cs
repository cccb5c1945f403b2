/*
 * Loads the results of load combinations for one phase from the project's zipped result file,
 * filling a ResultatsCombinaisons with ELS and ELU entries for each wall, in the order of the
 * requested result-file phase numbers. The public methods build that list of phase numbers, then
 * ChargeResultatsCombinaisons opens the archive once and runs the ELS loaders, the optional ELU
 * loaders and the iteration log, in that order. The ELS table loader must run first: it detects
 * whether the archive entries are binary or text, stores that in estBinaire for every later
 * loader, and creates the ELS entries the other loaders index into. Each loader extracts one named
 * entry into memory, then reads fixed binary records or parses numeric text lines, matching each
 * result to an entry by its position in the requested list.
 */
using Ionic.Zip;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace KRea.Files.K0Codec
{
    /// <summary>
    /// Instances come only from GetNewInstance. estBinaire is reset at the start of every load, so
    /// a call for one phase does not inherit the file format seen by an earlier call.
    /// </summary>
    internal class k0CombinaisonsDecoder: ICombinaisonsDecoder
    {
        /// <summary>
        /// Source of the options, the phasing of each wall and the result file path; every loader
        /// reads it.
        /// </summary>
        readonly Project project;
        /// <summary>
        /// True only when the project type is DoubleEcran; decides whether the second wall's phase
        /// list is built.
        /// </summary>
        readonly bool _isDoubleWall;
        /// <summary>
        /// Phases of the first wall in branch-hierarchy order; a phase's IndexInOrderedPhaseList
        /// picks its counterpart here.
        /// </summary>
        readonly List<Phase> _firstWallPhases;
        /// <summary>
        /// Same ordering for the second wall, or null for a single-wall project, so it must only be
        /// indexed when the project is DoubleEcran.
        /// </summary>
        readonly List<Phase> _secondWallPhases;
        /// <summary>
        /// Factory for the private constructor; the file path argument is passed on but the
        /// constructor does not store it, since results come from project.GetResultFilePath().
        /// </summary>
        public static k0CombinaisonsDecoder GetNewInstance(Project projet, string fileToload) { return new k0CombinaisonsDecoder(projet, fileToload); }
        /// <summary>
        /// Set by ChargeResultatsCombinaisonsTableauxELS from the ok011 header and read by every
        /// other loader to choose between the binary and the text branch.
        /// </summary>
        bool estBinaire;
        private k0CombinaisonsDecoder(Project projet, string fileToload)
        {            
            project = projet;
            _isDoubleWall = project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
            _firstWallPhases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            // The second wall's list is built from DonneesProjet2 only for a double wall, because
            // that data is not read otherwise.
            _secondWallPhases = _isDoubleWall ? project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy() : null;
        }

        /// <summary>
        /// Returns an empty result with a wall-1 container when combinations are disabled;
        /// otherwise it loads every combination requested for the phase and computes the envelope
        /// over them.
        /// </summary>
        public ResultatsCombinaisons GetResultatsCombinaisonsForPhase(Phase phase)
        {
            ResultatsCombinaisons resultatCombinaisonsPhase = new ResultatsCombinaisons();
            resultatCombinaisonsPhase.resultatEcran1 = new ResultatsCombinaisonsEcran();
            if (project.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
            {
                TableauCombinaisons tableauCombinaisons = project.ProjectOptions.CombinaisonsDeCharges;
                // Requested combinations are looked up by the phase's position in the ordered
                // phase list, not by its number.
                List<Combinaison> combinaisonsDemandees = tableauCombinaisons.GetCombinaisonsDemandeesForPhase(phase.IndexInOrderedPhaseList);
                List<int> listePhasesCombinaisons = new List<int>();
                // Each combination is turned into the phase number it has in the result file; the
                // order of this list fixes the order of the result entries every loader fills.
                foreach (Combinaison c in combinaisonsDemandees)
                {
                    listePhasesCombinaisons.Add(tableauCombinaisons.GetNumeroPhaseCombinaison(phase.IndexInOrderedPhaseList, c));                    
                }
                ChargeResultatsCombinaisons(resultatCombinaisonsPhase, phase, listePhasesCombinaisons);
                // The envelope is computed only after all ELS, ELU and log data have been loaded
                // into the entries.
                resultatCombinaisonsPhase.CalculeEnveloppe();
            }
            return resultatCombinaisonsPhase;            
        }

        /// <summary>
        /// Loads one combination only, so every result list ends up with a single entry at index 0;
        /// unlike the method above, it does not check IsEnabled and computes no envelope.
        /// </summary>
        public ResultatsCombinaisons GetResultatsCombinaisonForPhase(Phase phase, Combinaison combinaison)
        {
            ResultatsCombinaisons resultatCombinaisonsPhase = new ResultatsCombinaisons();
            TableauCombinaisons tableauCombinaisons = project.ProjectOptions.CombinaisonsDeCharges;
            List<int> listePhasesCombinaisons = new List<int>();
            listePhasesCombinaisons.Add(tableauCombinaisons.GetNumeroPhaseCombinaison(phase.IndexInOrderedPhaseList, combinaison));
            ChargeResultatsCombinaisons(resultatCombinaisonsPhase, phase, listePhasesCombinaisons);
            return resultatCombinaisonsPhase;
        }

        /// <summary>
        /// Charge les résultats des combinaisons demandées pour une phase donnée
        /// </summary>
        /// <param name="result"></param>
        /// <param name="phaseMere"></param>
        /// <param name="listePhasesCombinaisons"></param>
        void ChargeResultatsCombinaisons(ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
        {
            // The archive is opened once for all loaders and disposed when they finish; each
            // loader extracts its own entry from it into memory.
            using (ZipFile zip1 = ZipFile.Read(project.GetResultFilePath()))
            {
                // ELS loading goes first because it sets estBinaire and creates the ELS entries;
                // the ELU synthesis reads the ELS entries' coteButee in binary mode.
                ChargeResultatsCombinaisonsELS(zip1, result, phaseMere, listePhasesCombinaisons);
                // ELU results are loaded only when the project option asks for ELU checks; the
                // iteration log is read in both cases.
                if (project.ProjectOptions.EffectuerVerificationsELU) ChargeResultatsCombinaisonsELU(zip1, result, phaseMere, listePhasesCombinaisons);
                ChargeResultatsLogInfos(zip1, result, listePhasesCombinaisons);
            }
        }

        /// <summary>
        /// Charge les resultats d'ELS pour les combinaisons d'une phase. Actualise aussi les minimaux et maximaux
        /// </summary>
        /// <param name="result"></param>
        /// <param name="phaseMere"></param>
        /// <param name="listePhasesCombinaisons"></param>
        void ChargeResultatsCombinaisonsELS(ZipFile zip1, ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
        {
            // The table loader must run before the synthesis and anchor loaders, since it detects
            // the format and adds the ResultatsELS entries those loaders fill by index.
            ChargeResultatsCombinaisonsTableauxELS(zip1, result, phaseMere, listePhasesCombinaisons);
            ChargeResultatsCombinaisonsSyntheseELS(zip1, result, phaseMere, listePhasesCombinaisons);
            ChargeResultatsCombinaisonsAncragesELS(zip1, result, phaseMere, listePhasesCombinaisons);
            // Minima and maxima are computed once all three ELS sources have been loaded into each
            // entry.
            foreach (ResultatsELS r in result.resultatEcran1.ResultatsELS) r.CalculeMinMax();
            if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                foreach (ResultatsELS r in result.resultatEcran2.ResultatsELS) r.CalculeMinMax();
        }

        void ChargeResultatsLogInfos(ZipFile zip1, ResultatsCombinaisons resultComb, List<int> listePhasesCombinaisons)
        {
            // The log entry holds one line per computation with its type, result-file phase number
            // and iteration count.
            var fileLog = zip1.FindFirst(item => item.FileName == "file.info");            
            using (MemoryStream ms = new MemoryStream() )
            {
                fileLog.Extract(ms);
                ms.Position = 0;
                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    // indexCombinaison is the position of the phase number in listePhasesCombinaisons,
                    // i.e. the index into the result lists, not the phase number itself.
                    int indexCombinaison = -1;
                    bool convergenceGlobale = true;
                    bool convergenceELUGlobale = true;
                    // convergenceGlobale is carried from line to line, so once one phase fails to
                    // converge every later ELS entry in the file is marked as not converged.
                    // Example with NbIterationParPhase 50 and ELS lines of 12, 60 and 10
                    // iterations: the flags become true, false, false.
                    while (!stream1.EndOfStream)
                    {
                        var ligne = K0Tools.GetNextArrayFromStreamReader(stream1);
                        // Empty lines carry no result and are skipped.
                        if (ligne.Length == 0) continue;
                        // type est 1 pour ELS et 2 pour ELU
                        int type = (int)ligne[0];
                        // numero de la phase
                        int numeroPhase = (int)ligne[1];
                        // numero d'iteration
                        int NbIterations = (int)ligne[2];
                        // Lines for phases not requested are ignored; for a requested phase the
                        // line updates the entry at that phase's position in the list.
                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {
                            indexCombinaison = listePhasesCombinaisons.IndexOf(numeroPhase);
                            if (type == 1)
                            {
                                // ELS
                                resultComb.resultatEcran1.ResultatsELS[indexCombinaison].NbIterations = NbIterations;
                                resultComb.resultatEcran1.ResultatsELS[indexCombinaison].AConverge = convergenceGlobale && NbIterations < project.ProjectOptions.NbIterationParPhase.Value;
                                convergenceGlobale = resultComb.resultatEcran1.ResultatsELS[indexCombinaison].AConverge;
                            }
                            else
                            {
                                // ELU
                                if (resultComb.resultatEcran1.ResultatsELU[indexCombinaison].NbIterations < NbIterations) resultComb.resultatEcran1.ResultatsELU[indexCombinaison].NbIterations = NbIterations;
                                resultComb.resultatEcran1.ResultatsELS[indexCombinaison].AConverge = convergenceGlobale && resultComb.resultatEcran1.ResultatsELS[indexCombinaison].NbIterations < project.ProjectOptions.NbIterationParPhase.Value;
                                convergenceGlobale = resultComb.resultatEcran1.ResultatsELS[indexCombinaison].AConverge;
                                resultComb.resultatEcran1.ResultatsELU[indexCombinaison].AConverge = convergenceELUGlobale && resultComb.resultatEcran1.ResultatsELU[indexCombinaison].NbIterations < project.ProjectOptions.NbIterationParPhase.Value;
                                convergenceELUGlobale = resultComb.resultatEcran1.ResultatsELU[indexCombinaison].AConverge;
                            }
                            // For a double wall, the second wall gets a copy of the first wall's
                            // iteration count and convergence flag for the same entry, as the log
                            // is read into wall 1 only.
                            if (this.project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                            {
                                resultComb.resultatEcran2.ResultatsELS[indexCombinaison].NbIterations = resultComb.resultatEcran1.ResultatsELS[indexCombinaison].NbIterations;
                                resultComb.resultatEcran2.ResultatsELS[indexCombinaison].AConverge = resultComb.resultatEcran1.ResultatsELS[indexCombinaison].AConverge;
                                if (project.ProjectOptions.EffectuerVerificationsELU)
                                {
                                    resultComb.resultatEcran2.ResultatsELU[indexCombinaison].NbIterations = resultComb.resultatEcran1.ResultatsELU[indexCombinaison].NbIterations;
                                    resultComb.resultatEcran2.ResultatsELU[indexCombinaison].AConverge = resultComb.resultatEcran1.ResultatsELU[indexCombinaison].AConverge;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one ELU entry per requested phase for each wall before any ELU file is read,
        /// since all ELU loaders below fill entries by index and never add them.
        /// </summary>
        void ChargeResultatsCombinaisonsELU(ZipFile zip1, ResultatsCombinaisons result, Phase phase, List<int> listePhasesCombinaisons)
        {
            for (int i = 0; i < listePhasesCombinaisons.Count; i++)
            {
                // The entry type follows the wall's own phase at the parent phase's index:
                // ResultatsELUMEL for a console wall, ResultatsELUMISS otherwise; the synthesis
                // and Miverix loaders cast to these types.
                if (_firstWallPhases[phase.IndexInOrderedPhaseList].EcranConsole) result.resultatEcran1.ResultatsELU.Add(new ResultatsELUMEL());
                else result.resultatEcran1.ResultatsELU.Add(new ResultatsELUMISS());
                if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    if (_secondWallPhases[phase.IndexInOrderedPhaseList].EcranConsole) result.resultatEcran2.ResultatsELU.Add(new ResultatsELUMEL());
                    else result.resultatEcran2.ResultatsELU.Add(new ResultatsELUMISS());
                }
            }
            // on charge les resultats de la synthèse ELU
            ChargeResultatsCombinaisonsSyntheseELU(zip1, result, listePhasesCombinaisons, phase);
            // The table loader runs after the synthesis, because in binary mode it reads the MEL
            // result's MethodeDReussie flag from the entry.
            ChargeResultatsCombinaisonsTableauxELU(zip1, result, listePhasesCombinaisons, phase);
            if (!phase.HideELS)
            {
                // The characteristic tables write into LignesResultats rows created by
                // ChargeResultatsCombinaisonsTableauxELU, so they must come after it, and they are
                // skipped when the phase hides ELS.
                ChargeResultatsCombinaisonsTableauxCaractELU(zip1, result, listePhasesCombinaisons, phase);
                ChargeResultatsCombinaisonsSyntheseCaractELU(zip1, result, listePhasesCombinaisons, phase);
            }
            // Anchor forces and the Miverix check exist only for anchored walls.
            if (phase.EcranAncre)
            {
                ChargeResultatsCombinaisonsAncragesELU(zip1, result, listePhasesCombinaisons, phase);
                ChargeResultatsCombinaisonsELUKRZ(zip1, result, listePhasesCombinaisons);

            }

            // Minima and maxima are computed only after every ELU file has been loaded;
            // UpdateMinMaxValeurCalcul then runs on those updated values.
            foreach (ResultatsELU r in result.resultatEcran1.ResultatsELU)
            {
                r.CalculeMinMax();
                r.UpdateMinMaxValeurCalcul();
            }
            if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                foreach (ResultatsELU r in result.resultatEcran2.ResultatsELU)
                {
                    r.CalculeMinMax();
                    r.UpdateMinMaxValeurCalcul();
                }
        }

        void ChargeResultatsCombinaisonsTableauxELU(ZipFile zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
        {
            // In binary mode every requested phase is read for wall 1 and then wall 2, and the
            // entry used is the phase's position in the list.
            if (estBinaire)
            {
                bool isDouble = project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
                int index = -1;
                foreach (int numPhase in listePhasesCombinaisons)
                {
                    index++;
                    ChargeResultatsELUPhase(zip1, result.resultatEcran1.ResultatsELU[index], phaseMere, numPhase, 1, isDouble);
                    if (isDouble) ChargeResultatsELUPhase(zip1, result.resultatEcran2.ResultatsELU[index], phaseMere, numPhase, 2, isDouble);
                }
                return;
            }

            // The text entry depends on the wall type: a console wall reads ok072 when its MEL
            // action uses MethodeF and ok082 otherwise, including when there is no MEL action; any
            // other wall reads ok062.
            var fileok0 = phaseMere.EcranConsole ? (ActionHelper.GetActionMEL(phaseMere)?.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeF
                ? "file.ok072"
                : "file.ok082")
                : "file.ok062";
            var fileok = zip1.FindFirst(item => item.FileName == fileok0);
            using (MemoryStream ms = new MemoryStream())
            {
                fileok.Extract(ms);
                ms.Position = 0;
                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    int numphase = 0;
                    int index = -1;
                    int ecranCourant = 0;
                    while (!stream1.EndOfStream)
                    {
                        // LECTURE DES RESULTATS THEORIQUES A L ELU
                        var ligne = K0Tools.GetNextArrayFromStreamReader(stream1);                        
                        // Lines with at most two values hold no result row and are skipped.
                        if (ligne.Length <= 2) continue;
                        var numPhase = Convert.ToInt32(ligne[0]);
                        var ecran = Convert.ToInt32(ligne[1]);
                        if (listePhasesCombinaisons.Contains(numPhase))
                        {
                            var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                            // The ELU entry changes when the phase changes or wall 2's lines
                            // start; in text mode this reuses the entries created in
                            // ChargeResultatsCombinaisonsELU.
                            if (numPhase != numphase || (ecranCourant != ecran && ecran == 2))
                            {
                                numphase = numPhase;
                                // on retrouve le resultat elu
                                index = listePhasesCombinaisons.IndexOf(numPhase);
                                ecranCourant = ecran;
                            }
                            // Console walls and other walls use different line parsers, chosen
                            // from the parent phase.
                            if (phaseMere.EcranConsole) list[index].LignesResultats.Add(K0Tools.Getok0782LineToResultat(ligne));
                            else list[index].LignesResultats.Add(K0Tools.Getok062LineToResultat(ligne));
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Reads one phase and wall from the binary files; the wall's phase is taken at the parent
        /// phase's index in that wall's ordered list.
        /// </summary>
        void ChargeResultatsELUPhase(ZipFile zip1, ResultatsELU resultats, Phase phaseMere, int numPhase, int numEcran, bool isDouble)
        {
            Phase phase = numEcran == 1 ? _firstWallPhases[phaseMere.IndexInOrderedPhaseList] : _secondWallPhases[phaseMere.IndexInOrderedPhaseList];
            bool isMel = false;
            // The isMel flag is true only for a console wall whose MEL action exists, uses
            // MethodeD, and whose entry already records MethodeDReussie from the earlier synthesis
            // load.
            if (phase.EcranConsole)
            {
                var actionMel = ActionHelper.GetActionMEL(phase);
                var resultatsMel = (ResultatsELUMEL)resultats;
                isMel = actionMel != null && actionMel.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD && resultatsMel.VerifDefButMEL.MethodeDReussie;
            }
            // The binary reader gets the requested phase number and wall and fills the given
            // entry.
            K0Tools.ChargeBinaryResultatsELUPhase(zip1, numPhase, numEcran, resultats, phase.EcranConsole, isMel, isDouble, ActionHelper.IsMelWithSsimResult(phase));
        }

        /// <summary>
        /// Adds characteristic values to the ELU rows already created by the table loader, finding
        /// each row from the beam number and state in the record.
        /// </summary>
        void ChargeResultatsCombinaisonsTableauxCaractELU(ZipFile zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phase)
        {            
            var file = zip1.FindFirst(item => item.FileName == "file.ok021");
            using (MemoryStream ms = new MemoryStream())
            {
                int numPhaseCourante = 0;
                int index = -1;
                file.Extract(ms);
                ms.Position = 0;
                if (estBinaire)
                {
                    using (BinaryReader reader = new BinaryReader(ms))
                    {
                        // The first 4 bytes are skipped for a single wall and 8 for a double wall,
                        // the same one-pair-of-Int16-per-wall header that the ok011 detection
                        // reads.
                        reader.BaseStream.Seek(4, SeekOrigin.Begin);
                        if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran) reader.BaseStream.Seek(4, SeekOrigin.Current);
                        while (reader.BaseStream.Position < reader.BaseStream.Length)
                        {
                            // Each record starts with four Int16 values: phase number, wall, beam
                            // number and state.
                            int numPhase = reader.ReadInt16();
                            int ecran = reader.ReadInt16();
                            int numPoutrelle = reader.ReadInt16();
                            int etat = reader.ReadInt16();
                            // on passe les phases non demandées
                            if (listePhasesCombinaisons.Contains(numPhase))
                            {
                                // The entry index is advanced each time the phase number changes,
                                // so this reader expects the requested phases to appear in the
                                // file in the same order as listePhasesCombinaisons. Example with
                                // the list [12, 15]: records for phases 3, 12, 12, 15 give skip,
                                // 0, 0, 1.
                                if (numPhase != numPhaseCourante)
                                {
                                    index++;
                                    numPhaseCourante = numPhase;
                                }
                                // Only non-console walls have characteristic rows here; records
                                // for console walls and for phases not requested are skipped by
                                // seeking 316 bytes, the length this loop gives to one record
                                // after its header.
                                if (!(
                                    ecran == 1
                                        ? _firstWallPhases[phase.IndexInOrderedPhaseList].EcranConsole
                                        : _secondWallPhases[phase.IndexInOrderedPhaseList].EcranConsole))
                                {
                                    // Each beam has two rows, one per state. Example: beam 3,
                                    // state 2 gives (3 - 1) * 2 + (2 - 1) = 5.
                                    int iline = (numPoutrelle - 1) * 2 + (etat - 1);
                                    var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                                    LigneResultatsELU line = list[index].LignesResultats[iline];
                                    K0Tools.ReadBinaryLineToResultat(reader, line);
                                }
                                else reader.BaseStream.Seek(316, SeekOrigin.Current);
                            }
                            else reader.BaseStream.Seek(316, SeekOrigin.Current);
                        }
                    }
                    return;
                }

                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    while (!stream1.EndOfStream)
                    {
                        var ligne = K0Tools.GetNextArrayFromStreamReader(stream1);
                        // Text lines follow the same pattern: phase, wall, beam and state, then
                        // the values, with the same two-rows-per-beam index.
                        var numPhase = Convert.ToInt32(ligne[0]);
                        var ecran = Convert.ToInt32(ligne[1]);
                        if (listePhasesCombinaisons.Contains(numPhase))
                        {
                            if (numPhase != numPhaseCourante)
                            {
                                index++;
                                numPhaseCourante = numPhase;
                            }
                            // In the text branch the console test is made on the phase passed in,
                            // not on each wall's own phase.
                            if (!phase.EcranConsole)
                            {
                                int iline = Convert.ToInt32(ligne[2] - 1) * 2 + Convert.ToInt32(ligne[3] - 1);
                                var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                                LigneResultatsELU line = list[index].LignesResultats[iline];
                                K0Tools.Setok021LineToResultat(ligne, line);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads, for each requested phase and wall, the mobilised and available passive resultants
        /// on each side and their ratios, then lets the entry choose its passive side.
        /// </summary>
        void ChargeResultatsCombinaisonsSyntheseCaractELU(ZipFile zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phase)
        {            
            int numPhaseCourante = 0;
            ResultatsELU res;
            int index = -1;
            var file = zip1.FindFirst(item => item.FileName == "file.ok023");
            using (MemoryStream ms = new MemoryStream())
            {
                file.Extract(ms);
                ms.Position = 0;
                if (estBinaire)
                {
                    using (BinaryReader reader = new BinaryReader(ms))
                    {
                        // Each binary record is two Int16 values followed by six doubles; a phase
                        // not requested is skipped by seeking those 48 bytes (6 × 8).
                        while (reader.BaseStream.Position < reader.BaseStream.Length)
                        {
                            var numPhase = reader.ReadInt16();
                            var ecran = reader.ReadInt16();
                            if (!listePhasesCombinaisons.Contains(numPhase))
                            {
                                reader.BaseStream.Seek(48, SeekOrigin.Current);
                                continue;
                            }
                            var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                            // As in the other incremental readers, the entry index grows on each
                            // new phase number, which relies on requested phases appearing in the
                            // list's order.
                            if (numPhase != numPhaseCourante)
                            {
                                index++;
                                numPhaseCourante = numPhase;
                            }
                            res = list[index];
                            res.ValeurCaracteristiqueResultanteButeeMobiliseeGauche.Value = reader.ReadDouble();
                            res.ValeurCaracteristiqueResultanteButeeMobiliseeDroite.Value = reader.ReadDouble();
                            res.ValeurCaracteristiqueResultanteButeeMobilisableGauche.Value = reader.ReadDouble();
                            res.ValeurCaracteristiqueResultanteButeeMobilisableDroite.Value = reader.ReadDouble();
                            res.RapportButeesCaracteristiquesGauche.Value = reader.ReadDouble();
                            res.RapportButeesCaracteristiquesDroite.Value = reader.ReadDouble();
                            // The passive side is updated from the values just read, using the
                            // parent phase.
                            res.ActualiseCoteButee(phase);
                        }
                    }
                    return;
                }                

                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    while (!stream1.EndOfStream)
                    {
                        var ligne = K0Tools.GetNextArrayFromStreamReader(stream1);
                        // Text lines are read the same way: phase and wall first, then the values
                        // set by Setok023LineToResultat.
                        var numPhase = (int)ligne[0];
                        if (!listePhasesCombinaisons.Contains(numPhase)) continue;
                        int ecran = (int)ligne[1];
                        var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                        if (numPhase != numPhaseCourante)
                        {
                            index++;
                            numPhaseCourante = numPhase;
                        }
                        res = list[index];
                        K0Tools.Setok023LineToResultat(ligne, res);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the Miverix stability check; the cast to ResultatsELUMISS assumes these walls are
        /// not cantilevers.
        /// </summary>
        void ChargeResultatsCombinaisonsELUKRZ(ZipFile zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
        {
            // The binary branch finds the entry with IndexOf, while the text branch counts phase
            // changes.
            int numPhaseCourante = 0;            
            int index = -1;
            ResultatsELUMISS elu;
            var file = zip1.FindFirst(item => item.FileName == "file.okz01");
            using (MemoryStream ms = new MemoryStream())
            {                
                file.Extract(ms);
                ms.Position = 0;
                if (estBinaire)
                {
                    using (var reader = new BinaryReader(ms))
                    {
                        while (reader.BaseStream.Position < reader.BaseStream.Length)
                        {
                            // Each block header is four Int16 values: phase, wall, massif side and
                            // the number of lines that follow.
                            int numPhase = reader.ReadInt16();
                            int ecran = reader.ReadInt16();
                            int massif = reader.ReadInt16();
                            int nbLigne = reader.ReadInt16();
                            // Blocks with no lines are skipped; the entry index comes from the
                            // phase's position in the requested list.
                            if (listePhasesCombinaisons.Contains(numPhase) && nbLigne > 0)
                            {
                                if (numPhase != numPhaseCourante)
                                {
                                    index = listePhasesCombinaisons.IndexOf(numPhase);
                                    numPhaseCourante = numPhase;
                                }
                                var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                                elu = (ResultatsELUMISS)list[index];
                                // The line list is created on first use and then added to, so
                                // several blocks for the same entry build up a single list.
                                if (elu.VerifBilanMiverix.LignesVerifBilanMiverix == null) elu.VerifBilanMiverix.LignesVerifBilanMiverix = new List<LigneVerifBilanMiverix>();
                                // A massif value of 1 means the left side, any other value the
                                // right; each block overwrites the side of the entry.
                                elu.VerifBilanMiverix.coteMassif = massif == 1 ? EnumCoteParoi.Gauche : EnumCoteParoi.Droite;
                                for (int i =0; i < nbLigne; i++)
                                {
                                    // Each line repeats its phase, wall and side; they are read
                                    // only to move the reader to the line data.
                                    numPhase = reader.ReadInt16();
                                    ecran = reader.ReadInt16();
                                    massif = reader.ReadInt16();
                                    var line = new LigneVerifBilanMiverix();
                                    K0Tools.ReadBinaryLineELUKRZ(reader, line);                                    
                                    elu.VerifBilanMiverix.LignesVerifBilanMiverix.Add(line);
                                }
                            }
                            else //fseek $b 148*numLigne current
                            if (nbLigne > 0)
                            {
                                var seekPos = 148 * nbLigne;
                                reader.BaseStream.Seek(seekPos, SeekOrigin.Current);                                
                            }
                        }
                    }
                    return;
                }

                using (StreamReader stream =  new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    while (!stream.EndOfStream)
                    {
                        var ligne = K0Tools.GetNextArrayFromStreamReader(stream);
                        // Lines with fewer than 22 values are not Miverix lines and are skipped.
                        if (ligne.Length < 22) continue;
                        var numPhase = (int)ligne[0];
                        if (!listePhasesCombinaisons.Contains(numPhase)) continue;
                        if (numPhase != numPhaseCourante)
                        {
                            index++;
                            numPhaseCourante = numPhase;
                        }
                        int ecran = (int)ligne[1];
                        var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                        // The entry must be a ResultatsELUMISS, as created for non-console walls
                        // in ChargeResultatsCombinaisonsELU.
                        elu = (ResultatsELUMISS)list[index];
                        if (elu.VerifBilanMiverix.LignesVerifBilanMiverix == null) elu.VerifBilanMiverix.LignesVerifBilanMiverix = new List<LigneVerifBilanMiverix>();
                        // Column 2 gives the massif side, 1 for left and anything else for right.
                        elu.VerifBilanMiverix.coteMassif = ligne[2] == 1 ? EnumCoteParoi.Gauche : EnumCoteParoi.Droite;
                        LigneVerifBilanMiverix verif = new LigneVerifBilanMiverix();
                        K0Tools.ChargeResultatsELUKRZ(verif, ligne);
                        elu.VerifBilanMiverix.LignesVerifBilanMiverix.Add(verif);
                    }
                }
            }
        }

        /// <summary>
        /// Anchor forces at ELU go into the dictionaries of the ELU entries, keyed by the anchor
        /// action.
        /// </summary>
        void ChargeResultatsCombinaisonsAncragesELU(ZipFile zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
        {
            var file = zip1.FindFirst(item => item.FileName == "file.ok065");
            using (MemoryStream ms = new MemoryStream())
            {
                file.Extract(ms);
                ms.Position = 0;
                if (estBinaire)
                {
                    int index = -1;
                    using (var reader1 = new BinaryReader(ms))
                    {
                        foreach (int numPhase in listePhasesCombinaisons)
                        {
                            // The binary reader handles both walls of a phase in one call; the
                            // second dictionary is null for a single-wall project.
                            index++;
                           
                            SerializableDictionary<KReaAction, ResultatsEffortsAncrage> dico1 = result.resultatEcran1.ResultatsELU[index].ResultatsEffortsAncrages;
                            SerializableDictionary<KReaAction, ResultatsEffortsAncrage> dico2 = project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran
                                ? null : result.resultatEcran2.ResultatsELU[index].ResultatsEffortsAncrages;
                            K0Tools.ReadBinaryPhaseok1525(reader1, this.project, dico1, dico2, numPhase, phaseMere.HideELS );
                        }
                    }
                    return;                   
                }
                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    int numPhase = 0;
                    int index = -1;
                    ResultatsELU resultatELU;
                    // Anchor lookup data is built once per read and used to map each text line to
                    // its anchor action.
                    var anchorData = new ProjectAnchorData(project);
                    while (!stream1.EndOfStream)
                    {
                        var ligne = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var phaseCourante = Convert.ToInt32(ligne[0]);
                        if (!listePhasesCombinaisons.Contains(phaseCourante)) continue;
                        // The entry index grows on each new phase number, so file order must match
                        // the requested list.
                        if (phaseCourante != numPhase)
                        {
                            index++;
                            numPhase = phaseCourante;
                        }
                        // la ligne de resultats de l'ancrage
                        int numerocolonne = Convert.ToInt32(ligne[1]);
                        var resultatAncrage = K0Tools.GetResultatAncrageFromok015Line(ligne, anchorData);
                        // A line whose column 1 is 4 is added to both walls; any other line goes
                        // to the wall whose project data owns the anchor's phase.
                        if (numerocolonne == 4)
                        {
                            result.resultatEcran1.ResultatsELU[index].ResultatsEffortsAncrages.Add(resultatAncrage.Item1, resultatAncrage.Item2);
                            result.resultatEcran2.ResultatsELU[index].ResultatsEffortsAncrages.Add(resultatAncrage.Item1, resultatAncrage.Item2);
                        }
                        else
                        {
                            // The wall number is 1 when the anchor's phase belongs to
                            // DonneesProjet1 and 2 otherwise.
                            int numecran = resultatAncrage.Item1.ParentPhase.ParentPhasage.ParentDonneesProjet.Equals(project.DonneesProjet1) ? 1 : 2;
                            var list = numecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                            resultatELU = list[index];
                            resultatELU.ResultatsEffortsAncrages.Add(resultatAncrage.Item1, resultatAncrage.Item2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The three syntheses are loaded one after the other, each from its own archive entry; the
        /// MEL ones set values the binary table loader reads afterwards.
        /// </summary>
        void ChargeResultatsCombinaisonsSyntheseELU(ZipFile zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
        {
            // on charge les caractéristiques des écrans 
            ChargeResultatsCombinaisonsSyntheseELUMISS( zip1,  result,  listePhasesCombinaisons, phaseMere);
            ChargeResultatsCombinaisonsSyntheseELUMELD( zip1,  result,  listePhasesCombinaisons,  phaseMere);
            ChargeResultatsCombinaisonsSyntheseELUMELF( zip1,  result,  listePhasesCombinaisons,  phaseMere);           
        }

        /// <summary>
        /// Loads the ELU synthesis of non-console walls into ResultatsELUMISS entries.
        /// </summary>
        void ChargeResultatsCombinaisonsSyntheseELUMISS(ZipFile zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
        {
            int numPhaseCourante = 0;
            ResultatsELU res;
            int index = -1;
            var file = zip1.FindFirst(item => item.FileName == "file.ok061");
            using (MemoryStream ms = new MemoryStream())
            {
                file.Extract(ms);
                ms.Position = 0;
                if (estBinaire)
                {
                    using (BinaryReader reader = new BinaryReader(ms))
                    {
                        // In binary mode the reader is shared across phases and walls, so each
                        // call carries on from where the previous one stopped: wall 1 then wall 2
                        // for each requested phase.
                        foreach (int numPhase in listePhasesCombinaisons)
                        {
                            index++;
                            res = result.resultatEcran1.ResultatsELU[index];
                            // on remonte la cote active de la phase ELS pour pouvoir faire l'enveloppe correctement
                            EnumCoteParoi coteActive = result.resultatEcran1.ResultatsELS[index].coteButee;
                            // The phase given to the reader is the wall's own counterpart of the
                            // parent phase.
                            Phase phaseCourante = _firstWallPhases[phaseMere.IndexInOrderedPhaseList];
                            K0Tools.ChargeResultatsELU_ChargeTableauxok061(reader, phaseCourante, res, coteActive, 1, numPhase);
                            if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                            {
                                phaseCourante = _secondWallPhases[phaseMere.IndexInOrderedPhaseList];
                                res = result.resultatEcran2.ResultatsELU[index];
                                coteActive = result.resultatEcran2.ResultatsELS[index].coteButee;
                                K0Tools.ChargeResultatsELU_ChargeTableauxok061(reader, phaseCourante, res, coteActive, 2, numPhase);
                            }
                        }
                    }
                    return;
                }

                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    while (!stream1.EndOfStream)
                    {
                        var ligne1 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        // Each record spans two text lines; both are read before filtering so that
                        // a skipped record uses up both lines and the next record starts on its
                        // first line.
                        var ligne2 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var numPhase = (int)ligne1[0];
                        var ecran = (int)ligne1[1];
                        if (!listePhasesCombinaisons.Contains(numPhase)) continue;
                        var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                        if (numPhase != numPhaseCourante)
                        {
                            index++;
                            numPhaseCourante = numPhase;
                        }                        
                        // The cast assumes a non-console entry, as created by
                        // ChargeResultatsCombinaisonsELU.
                        K0Tools.Setok061LineToResultat(ligne1, ligne2, (ResultatsELUMISS)list[index]);                        
                    }
                }
            }
        }

        /// <summary>
        /// Loads the MEL synthesis used for MethodeD into ResultatsELUMEL entries, in the same
        /// order as the other syntheses.
        /// </summary>
        void ChargeResultatsCombinaisonsSyntheseELUMELD(ZipFile zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
        {
            int numPhaseCourante = 0;
            ResultatsELU res;
            int index = -1;
            var file = zip1.FindFirst(item => item.FileName == "file.ok081");
            using (MemoryStream ms = new MemoryStream())
            {
                file.Extract(ms);
                ms.Position = 0;
                if (estBinaire)
                {
                    using (BinaryReader reader = new BinaryReader(ms))
                    {
                        // The shared binary reader moves forward one wall and phase at a time,
                        // wall 2 only for a double wall.
                        foreach (int numPhase in listePhasesCombinaisons)
                        {
                            index++;
                            res = result.resultatEcran1.ResultatsELU[index];
                            Phase phaseCourante = _firstWallPhases[phaseMere.IndexInOrderedPhaseList];
                            K0Tools.ChargeResultatsELU_ChargeTableauxok081(reader, phaseCourante, res,1, numPhase);
                            if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                            {
                                phaseCourante = _secondWallPhases[phaseMere.IndexInOrderedPhaseList];
                                res = result.resultatEcran2.ResultatsELU[index];
                                K0Tools.ChargeResultatsELU_ChargeTableauxok081(reader, phaseCourante, res,  2, numPhase);
                            }
                        }
                    }
                    return;
                }
                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    while (!stream1.EndOfStream)
                    {
                        // Each text record spans four lines, all read before the phase filter so
                        // that skipped records stay aligned.
                        var ligne1 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var ligne2 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var ligne3 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var ligne4 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var numPhase = (int)ligne1[0];
                        var ecran = (int)ligne1[1];
                        if (!listePhasesCombinaisons.Contains(numPhase)) continue;
                        var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                        if (numPhase != numPhaseCourante)
                        {
                            index++;
                            numPhaseCourante = numPhase;
                        }
                        // The cast assumes a console entry, created as ResultatsELUMEL.
                        K0Tools.Setok081LineToResultat(ligne1, ligne2, ligne3, ligne4, (ResultatsELUMEL)list[index]);                        
                    }
                }
            }
        }

        /// <summary>
        /// Loads the MEL synthesis used for MethodeF, in the same layout as the MethodeD one.
        /// </summary>
        void ChargeResultatsCombinaisonsSyntheseELUMELF(ZipFile zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
        {
            int numPhaseCourante = 0;
            ResultatsELU res;
            int index = -1;
            var file = zip1.FindFirst(item => item.FileName == "file.ok071");
            using (MemoryStream ms = new MemoryStream())
            {
                file.Extract(ms);
                ms.Position = 0;
                if (estBinaire)
                {
                    using (BinaryReader reader = new BinaryReader(ms))
                    {
                        foreach (int numPhase in listePhasesCombinaisons)
                        {
                            index++;
                            res = result.resultatEcran1.ResultatsELU[index];
                            Phase phaseCourante = _firstWallPhases[phaseMere.IndexInOrderedPhaseList];
                            K0Tools.ChargeResultatsELU_ChargeTableauxok071(reader, phaseCourante,  res, 1,  numPhase);
                            if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                            {
                                phaseCourante = _secondWallPhases[phaseMere.IndexInOrderedPhaseList];
                                res = result.resultatEcran2.ResultatsELU[index];
                                K0Tools.ChargeResultatsELU_ChargeTableauxok071(reader, phaseCourante,  res, 2, numPhase);
                            }
                        }
                    }
                    return;

                }
                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    while (!stream1.EndOfStream)
                    {
                        // Four lines per record: the first gives phase and wall, and only the next
                        // three are passed to the parser.
                        var ligne1 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var ligne2 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var ligne3 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var ligne4 = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var numPhase = (int)ligne1[0];
                        var ecran = (int)ligne1[1];
                        if (!listePhasesCombinaisons.Contains(numPhase)) continue;
                        var list = ecran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                        if (numPhase != numPhaseCourante)
                        {
                            index++;
                            numPhaseCourante = numPhase;
                        }
                        K0Tools.Setok071LineToResultat(ligne2, ligne3, ligne4, (ResultatsELUMEL)list[index]);                        
                    }
                }
            }
        }


        /// <summary>
        /// Charge les résultats de la synthèse ELS pour les combinaisons d'une phase.
        /// </summary>
        /// <param name="result"></param>
        /// <param name="phaseMere"></param>
        /// <param name="listePhasesCombinaisons"></param>
        void ChargeResultatsCombinaisonsSyntheseELS(ZipFile zip1, ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
        {            
            // The ELS synthesis fills the ResultatsELS entries that the table loader has already
            // created.
            var file = zip1.FindFirst(item => item.FileName == "file.ok013");
            using (MemoryStream ms = new MemoryStream())
            {                
                file.Extract(ms);
                ms.Position = 0;
                int numphase = 0;
                ResultatsELS res;
                int index = -1;
                if (estBinaire)
                {
                    using (var reader = new BinaryReader(ms))
                    {
                        bool isDouble = project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
                        // The binary reader continues across calls, reading wall 1 then wall 2 for
                        // each requested phase; the HideELS flag of the parent phase is passed on.
                        foreach (int numPhase in listePhasesCombinaisons)
                        {
                            index++;
                            res = result.resultatEcran1.ResultatsELS[index];
                            K0Tools.ReadBinaryPhaseok13(reader, res, numPhase, 1, isDouble, phaseMere.HideELS);
                            if (isDouble)
                            {
                                res = result.resultatEcran2.ResultatsELS[index];
                                K0Tools.ReadBinaryPhaseok13(reader, res, numPhase, 2, isDouble, phaseMere.HideELS);
                            }
                        }
                    }
                    return;
                }
                // The stream is set back to the start before the text reader wraps it.
                ms.Position = 0;
                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {                    
                    while (!stream1.EndOfStream)
                    {
                        var ligne = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var numPhase = (int)ligne[0];
                        var ecran = (int)ligne[1];
                        if (!listePhasesCombinaisons.Contains(numPhase)) continue;
                        var list = ecran == 1 ? result.resultatEcran1.ResultatsELS : result.resultatEcran2.ResultatsELS;
                        // The entry index grows on each new phase number while both walls of a
                        // phase share it, so file order must match the requested list.
                        if (numPhase != numphase)
                        {
                            index++;
                            numphase = numPhase;
                        }
                        res = list[index];
                        K0Tools.Setok013LineToResultat(ligne, res);                        
                    }
                }
            }
        }


        /// <summary>
        /// Loads anchor forces at ELS into the dictionaries of the ELS entries, in the same way as
        /// the ELU anchor loader.
        /// </summary>
        void ChargeResultatsCombinaisonsAncragesELS(ZipFile zip1, ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
        {
            var file = zip1.FindFirst(item => item.FileName == "file.ok015");
            using (MemoryStream ms = new MemoryStream())
            {
                file.Extract(ms);
                ms.Position = 0;
                if (estBinaire)
                {
                    int index = -1;
                    bool isDouble = project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
                    using (var reader1 = new BinaryReader(ms))
                    {
                        foreach (int numPhase in listePhasesCombinaisons)
                        {
                            index++;
                            
                            // The second dictionary is null for a single wall; the binary reader
                            // is given both dictionaries of a phase in one call.
                            SerializableDictionary<KReaAction, ResultatsEffortsAncrage> dico1 = result.resultatEcran1.ResultatsELS[index].ResultatsEffortsAncrages;
                            SerializableDictionary<KReaAction, ResultatsEffortsAncrage> dico2 = isDouble ? result.resultatEcran2.ResultatsELS[index].ResultatsEffortsAncrages : null;
                            K0Tools.ReadBinaryPhaseok1525(reader1, this.project, dico1, dico2, numPhase, phaseMere.HideELS);
                        }
                    }
                    return;
                }
                using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                {
                    int numphase = 0;
                    int index = -1;
                    ResultatsELS resELS;
                    var anchorData = new ProjectAnchorData(project);
                    while (!stream1.EndOfStream)
                    {
                        var ligne = K0Tools.GetNextArrayFromStreamReader(stream1);
                        var phaseCourante = Convert.ToInt32(ligne[0]);
                        if (!listePhasesCombinaisons.Contains(phaseCourante)) continue;
                        if (phaseCourante != numphase)
                        {
                            index++;
                            numphase = phaseCourante;
                        }
                        // la ligne de resultats de l'ancrage
                        int colonne = Convert.ToInt32(ligne[1]);
                        var resultatAncrage = K0Tools.GetResultatAncrageFromok015Line(ligne,  anchorData );
                        // A line whose column 1 is 4 goes to both walls; any other line goes to
                        // the wall whose project data owns the anchor's phase.
                        if (colonne == 4)
                        {
                            result.resultatEcran1.ResultatsELS[index].ResultatsEffortsAncrages.Add(resultatAncrage.Item1, resultatAncrage.Item2);
                            result.resultatEcran2.ResultatsELS[index].ResultatsEffortsAncrages.Add(resultatAncrage.Item1, resultatAncrage.Item2);
                        }
                        else
                        {
                            int numecran = resultatAncrage.Item1.ParentPhase.ParentPhasage.ParentDonneesProjet.Equals(project.DonneesProjet1) ? 1 : 2;
                            List<ResultatsELS> list = numecran == 1 ? result.resultatEcran1.ResultatsELS : result.resultatEcran2.ResultatsELS;
                            resELS = list[index];
                            resELS.ResultatsEffortsAncrages.Add(resultatAncrage.Item1, resultatAncrage.Item2);
                        }
                    }
                }
            }
        }

        void ChargeResultatsCombinaisonsTableauxELS(ZipFile zip1, ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
        {
            // The format is detected again on each load, and this loader must run before every
            // other one because they all read the flag.
            estBinaire = false;

            var file = zip1.FindFirst(item => item.FileName == "file.ok011");
            using (MemoryStream ms = new MemoryStream())
            {                
                file.Extract(ms);
                ms.Position = 0;
                // The reader is opened with leaveOpen set to true, so disposing it does not close
                // the memory stream needed by the text branch below.
                using (BinaryReader reader = new BinaryReader(ms, Encoding.UTF8, true))
                {
                    bool isDouble = this.project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
                    reader.BaseStream.Seek(0, SeekOrigin.Begin);
                    // Skip the header: one Int16 pair for a single wall and a second pair for a
                    // double wall, the same layout the binary ok021 reader skips.
                    int n = reader.ReadInt16();
                    int m = reader.ReadInt16();
                    if (isDouble)
                    {
                        n = reader.ReadInt16();
                        m = reader.ReadInt16();
                    }
                    // The header holds one pair of Int16 per wall (two pairs for a double wall);
                    // the pair after it is the phase and wall of the first line, and a value of 1
                    // and 1 there marks the binary layout.
                    n = reader.ReadInt16();
                    m = reader.ReadInt16();
                    // Only the binary branch creates its ELS entries here, one per requested phase
                    // and wall, in list order.
                    if (n == 1 && m == 1)
                    {
                        estBinaire = true;
                        foreach (int numPhase in listePhasesCombinaisons)
                        {
                            result.resultatEcran1.ResultatsELS.Add(new ResultatsELS());
                            ResultatsELS res = result.resultatEcran1.ResultatsELS[result.resultatEcran1.ResultatsELS.Count - 1];
                            res.LignesResultats = K0Tools.ReadBinaryPhaseok11(reader, numPhase, 1, isDouble, phaseMere.HideELS);
                            if (isDouble)
                            {
                                result.resultatEcran2.ResultatsELS.Add(new ResultatsELS());
                                res = result.resultatEcran2.ResultatsELS[result.resultatEcran2.ResultatsELS.Count - 1];
                                res.LignesResultats = K0Tools.ReadBinaryPhaseok11(reader, numPhase, 2, isDouble, phaseMere.HideELS);
                            }
                        }                        
                    }
                }
                if (!estBinaire)
                {
                    // Text fallback: the stream is set back to the start because the header read
                    // has moved it.
                    ms.Position = 0;
                    using (StreamReader stream1 = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
                    {
                        int numphase = 0;
                        int ecranCourant = 0;
                        // This placeholder is replaced when the first requested line arrives, as
                        // long as phase numbers in the file are above 0.
                        ResultatsELS res = new ResultatsELS();
                        while (!stream1.EndOfStream)
                        {
                            var line = K0Tools.GetNextArrayFromStreamReader(stream1);
                            var numPhase = Convert.ToInt32(line[0]);
                            var ecran = Convert.ToInt32(line[1]);
                            if (listePhasesCombinaisons.Contains(numPhase))
                            {
                                // A new entry is opened when the phase changes or when the lines
                                // move on to wall 2. Example: lines for phase 12 wall 1, 12 wall
                                // 1, 12 wall 2, 15 wall 1 open entries wall1[0], wall2[0],
                                // wall1[1].
                                if (numPhase != numphase || (ecranCourant != ecran && ecran == 2))
                                {
                                    var list = ecran == 1 ? result.resultatEcran1.ResultatsELS : result.resultatEcran2.ResultatsELS;
                                    list.Add(new ResultatsELS());
                                    res = list[list.Count - 1];
                                    numphase = numPhase;
                                    ecranCourant = ecran;
                                }
                                // Columns 4 to 23 and 26 become the row, with columns 9 and 10
                                // converted to integers; columns 2, 3, 24 and 25 are not used.
                                res.LignesResultats.Add(new LigneResultatsELS(line[4], line[5], line[6], line[7], line[8], Convert.ToInt32(line[9]), Convert.ToInt32(line[10]), line[11], line[12], line[13], line[14], line[15], line[16], line[17], line[18], line[19], line[20], line[21], line[22], line[23], line[26]));
                            }
                        }
                    }
                }
            }
        }
    }
}
