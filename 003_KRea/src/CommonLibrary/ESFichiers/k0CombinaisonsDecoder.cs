/*
 * Reads the result files that a calculation writes next to a base path and turns the lines that
 * belong to a phase's load combinations into one ResultatsCombinaisons.
 * GetResultatsCombinaisonsForPhase works out which phase numbers in the files stand for the
 * requested combinations, loads serviceability (ELS) results and, when the project asks for it,
 * ultimate (ELU) results, then computes the envelope. Within each state, the table loaders create
 * one result entry per phase and screen. The synthesis, characteristic, anchorage and KRZ loaders
 * run after them and fill those entries by position. Each file loader logs its own exceptions, so
 * one unreadable file leaves its part empty and the others still load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.Forms;
using System.IO;
using KRea.MainLibrary.Classes.ToeOrZoneDefinition;
using KRea.MainLibrary.Classes.DiaphragmWall;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.UndrenedCriterion;
using KRea.MainLibrary.Classes.Anchorage;
using System.Xml.Serialization;
using KRea.MainLibrary.Classes.CasDeCharges;
using DevExpress.XtraRichEdit;
using Ionic.Zip;
using DevExpress.XtraEditors.Controls;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes.MohrCoulombTheory;
using KRea.MainLibrary.Classes.Resultats;
using KRea.MainLibrary.Classes.CriterionElu;
using KRea.MainLibrary.Classes.Options;
using DevExpress.XtraGrid.Views.Grid;
using KRea.CommonLibrary.CustomForms;
using KRea.CommonLibrary.CustomUserControls;
using KRea.CommonLibrary.ESFichiers.MohrCoulombTheory;
using KRea.CommonLibrary.ESFichiers.CasDeCharges;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using KRea.MainLibrary.Classes.Acting;
using KRea.MainLibrary.Classes.Actions;


namespace KRea.CommonLibrary.ESFichiers
{
    /// <summary>
    /// Instances come only from GetNewInstance; the class keeps the project and base file name for
    /// the loaders below and holds no per-call state, so one instance can decode several phases in
    /// turn.
    /// </summary>
    class k0CombinaisonsDecoder
    {
        /// <summary>
        /// Supplies the combination options, the project type (single or double screen), whether
        /// ELU checks are run, and the anchorages used to match anchorage lines.
        /// </summary>
        private Project project;
        /// <summary>
        /// Base path without extension; each loader appends its own suffix (for example ".ok011" or
        /// ".okz01") to reach the file it reads.
        /// </summary>
        private string fileToload;
        private k0Decoder k0decoder;

        /// <summary>
        /// Factory that wraps the private constructor and stores the three arguments as they are.
        /// </summary>
        public static k0CombinaisonsDecoder GetNewInstance(Project projet, string fileToload, k0Decoder k0decoder)
        {
            return new k0CombinaisonsDecoder(projet, fileToload, k0decoder);
        }

        private k0CombinaisonsDecoder(Project projet, string fileToload, k0Decoder k0decoder)
        {
            this.project = projet;
            this.fileToload = fileToload;
            this.k0decoder = k0decoder;
        }

        /// <summary>
        /// Returns an empty ResultatsCombinaisons, with only resultatEcran1 created, when load
        /// combinations are disabled; otherwise it fills it from the files and computes its
        /// envelope.
        /// </summary>
        public ResultatsCombinaisons GetResultatsCombinaisonsForPhase(Phase phase)
        {
            ResultatsCombinaisons result = new ResultatsCombinaisons();
            result.resultatEcran1 = new ResultatsCombinaisonsEcran();
            if (project.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
            {
                TableauCombinaisons tableauCombinaisons = project.ProjectOptions.CombinaisonsDeCharges;
                // Only the combinations requested for this phase are decoded; each one is a
                // separate phase in the result files.
                var combinaisonsPourEtude = tableauCombinaisons.GetCombinaisonsDemandeesForPhase(phase.NumeroPhase);
                var listePhasesCombinaisons = new List<int>();
                // Maps each requested combination to the phase number it carries in the files, so
                // phase 3 with two combinations gives a list of two such numbers, which every
                // loader then uses to filter lines.
                foreach (var combinaison in combinaisonsPourEtude)
                    listePhasesCombinaisons.Add(tableauCombinaisons.GetNumeroPhaseCombinaison(phase.NumeroPhase, combinaison));
                // The loaders index the result lists by the order in which the phase numbers first
                // appear in the files, not by the order of this list.
                ChargeResultatsCombinaisons(result, phase, listePhasesCombinaisons);
                // Runs after every loader has finished, so the envelope covers all loaded
                // combinations of both states.
                result.CalculeEnveloppe();
            }
            return result;
        }

        /// <summary>
        /// Loads the ELS tables first because they create the ResultatsELS entries that the
        /// synthesis and anchorage loaders later fill by index.
        /// </summary>
        private void ChargeResultatsCombinaisonsELS(ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
        {
            // Must stay first: the next two calls read resultatsELS[iPhase] and fail with an index
            // error, which is logged, if no entry exists for that phase.
            ChargeResultatsCombinaisonsTableauxELS(result, listePhasesCombinaisons);
            ChargeResultatsCombinaisonsSyntheseELS(result, listePhasesCombinaisons);
            ChargeResultatsCombinaisonsAncragesELS(result, listePhasesCombinaisons);

            // Min and max are computed only after all three ELS files are loaded, so they see the
            // complete lines.
            foreach (ResultatsELS resultats in result.resultatEcran1.ResultatsELS)
                resultats.CalculeMinMax();
            // Screen 2 results are post-processed only for double-screen projects.
            if (project.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                foreach (ResultatsELS resultats in result.resultatEcran2.ResultatsELS)
                    resultats.CalculeMinMax();
        }

        /// <summary>
        /// ELS results are always loaded; ELU results are added only when the project options
        /// request ELU checks.
        /// </summary>
        private void ChargeResultatsCombinaisons(ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
        {
            ChargeResultatsCombinaisonsELS(result, listePhasesCombinaisons);
            if (project.ProjectOptions.EffectuerVerificationsELU)
                ChargeResultatsCombinaisonsELU(result, phaseMere, listePhasesCombinaisons);
        }

        /// <summary>
        /// Loads the ELU files in a fixed order: the tables create the entries, and every later
        /// step fills or extends entries that must already exist at the same per-phase index.
        /// </summary>
        private void ChargeResultatsCombinaisonsELU(ResultatsCombinaisons result, Phase phase, List<int> listePhasesCombinaisons)
        {
            
            // Creates one ResultatsELUMEL or ResultatsELUMISS per phase and screen, with its
            // lines; all later ELU loaders depend on these entries.
            ChargeResultatsCombinaisonsTableauxELU(result, listePhasesCombinaisons, phase);
            // Completes the lines created just above with characteristic values, so it must run
            // after the table loader.
            ChargeResultatsCombinaisonsTableauxCaractELU(result, listePhasesCombinaisons, phase);
            // Characteristic synthesis values go into the same per-phase entries.
            ChargeResultatsCombinaisonsSyntheseCaractELU(result, listePhasesCombinaisons, phase);
            // Chooses the MEL-F, MEL-D or MISS synthesis file to match the table file chosen in
            // ChargeResultatsCombinaisonsTableauxELU.
            ChargeResultatsCombinaisonsSyntheseELU(result, listePhasesCombinaisons, phase);
            // Anchorage forces and the KRZ balance check are read only for anchored screens.
            if (phase.EcranAncre)
            {
                ChargeResultatsCombinaisonsAncragesELU(result, listePhasesCombinaisons);
                ChargeResultatsCombinaisonsELUKRZ(result, listePhasesCombinaisons, phase);
            }


            // Min and max are recomputed, then the calculation values updated, once every ELU file
            // has been read.
            foreach (var resultat in result.resultatEcran1.ResultatsELU)
            {
                resultat.CalculeMinMax();
                resultat.UpdateMinMaxValeurCalcul();
            }

            // As for ELS, screen 2 entries are post-processed only in double-screen projects.
            if (project.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
                foreach (var resultat in result.resultatEcran2.ResultatsELU)
                {
                    resultat.CalculeMinMax();
                    resultat.UpdateMinMaxValeurCalcul();
                }

        }

        /// <summary>
        /// Builds the ELU result entries from a table file whose name depends on the phase's screen
        /// type and MEL method, adding one line per matching file line.
        /// </summary>
        private void ChargeResultatsCombinaisonsTableauxELU(ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phase)
        {
            string fileName;
            // For a console screen, MEL-F reads ".ok072"; any other case, including a phase with
            // no MEL action, reads ".ok082".
            if (phase.EcranConsole)
            {
                ActionCoefficientMEL actionMEL = phase.GetActionMEL();
                //Sélection du fichier approprié selon MEL-F ou MEL-D
                if (actionMEL != null && actionMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeF)
                    fileName = fileToload + ".ok072";
                else
                    fileName = fileToload + ".ok082";
            }
            else
            {
                fileName = fileToload + ".ok062"; 
            }
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {
                    // numPhase and currentEcran remember the block being filled; iResultat180 is
                    // the index of the entry that new lines are added to.
                    int numPhase = 0, iResultat180 = -1, currentEcran = 0;


                    while (!sr.EndOfStream)
                    {
                        double[] ligneBrute = k0Tools.GetNextArrayFromStreamReader(sr);
                        // Lines with two or fewer values are skipped, since a line needs at least
                        // a phase and a screen number before it can be placed.
                        if (ligneBrute.Count() > 2)
                        {
                            int numeroPhase = Convert.ToInt32(ligneBrute[0]);
                            int numEcran = Convert.ToInt32(ligneBrute[1]);
                            // Lines of phases that are not in the combination list are read and
                            // discarded.
                            if (listePhasesCombinaisons.Contains(numeroPhase))
                            {
                                // Screen 1 goes to resultatEcran1; any other screen number goes to
                                // resultatEcran2.
                                var resultatsELU = numEcran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;

                                // A new entry starts when the phase changes or when the screen
                                // switches to 2. Example: phase 5 screen 1, then phase 5 screen 2,
                                // then phase 7 screen 1 gives entry 0 in screen 1, entry 0 in
                                // screen 2, then entry 1 in screen 1, so both lists hold one entry
                                // per phase in file order.
                                if ((numeroPhase != numPhase) || ((currentEcran != numEcran) && (numEcran == 2)))
                                {
                                    numPhase = numeroPhase;
                                    //Tableaux selon MEL-F ou MEL-D sélectionnés
                                    if (phase.EcranConsole)
                                        resultatsELU.Add(new ResultatsELUMEL());
                                    else
                                        resultatsELU.Add(new ResultatsELUMISS());

                                    // Index of the entry just added in the chosen screen's list;
                                    // it matches the per-phase counter that the later ELU loaders
                                    // use.
                                    iResultat180 = resultatsELU.Count - 1;
                                    currentEcran = numEcran;
                                }
                                // The line parser must match the entry type chosen above: MEL
                                // lines for console screens, MISS lines otherwise.
                                if (phase.EcranConsole)
                                    resultatsELU[iResultat180].LignesResultats.Add(k0Tools.Getok0782LineToResultat(ligneBrute));
                                else
                                    resultatsELU[iResultat180].LignesResultats.Add(k0Tools.Getok062LineToResultat(ligneBrute));

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file or a bad value, is logged at error level;
                // entries added before the failure stay in the result.
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Adds characteristic values from ".ok021" to the ELU lines that already exist; for
        /// console screens, lines are read and counted but nothing is written.
        /// </summary>
        private void ChargeResultatsCombinaisonsTableauxCaractELU(ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phase)
        {
            string fileName = fileToload + ".ok021";
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {
                    // iResultat180 counts distinct phases, not screens, so the same index serves
                    // both screen lists.
                    int numPhase = 0, iResultat180 = -1;

                    while (!sr.EndOfStream)
                    {
                        double[] ligneBrute = k0Tools.GetNextArrayFromStreamReader(sr);

                        // Unlike the table loader, there is no length check, so a line with fewer
                        // than two values throws, which stops the loop and is logged.
                        int numeroPhase = Convert.ToInt32(ligneBrute[0]);
                        int numEcran = Convert.ToInt32(ligneBrute[1]);

                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {

                            // Lines are assumed to be grouped by phase in the same order as in the
                            // table file, so counting phase changes gives the matching entry
                            // index.
                            if (numeroPhase != numPhase)
                            {
                                numPhase = numeroPhase;
                                iResultat180++;
                            }

                            if (!phase.EcranConsole)
                            {
                                // Two table lines exist per value of column 2, and column 3
                                // chooses between them. Example: column 2 = 3 and column 3 = 2
                                // gives (3 − 1) × 2 + (2 − 1) = 5. Convert.ToInt32 rounds the
                                // values to the nearest integer.
                                int indexDist = Convert.ToInt32(ligneBrute[2] - 1) * 2 + Convert.ToInt32(ligneBrute[3] - 1);

                                // The existing line is updated in place; no line is added here.
                                var resultatsELU = numEcran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                                LigneResultatsELU resultELU = resultatsELU[iResultat180].LignesResultats[indexDist];

                                k0Tools.Setok021LineToResultat(ligneBrute, resultELU);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }


        /// <summary>
        /// Applies the characteristic synthesis lines from ".ok023" to the whole per-phase ELU
        /// entry instead of to a single table line.
        /// </summary>
        private void ChargeResultatsCombinaisonsSyntheseCaractELU(ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phase)
        {
            string fileName = fileToload + ".ok023";
            // Same counter scheme as the other fill loaders: the index rises by one at each new
            // phase number, starting from −1.
            int numPhase = 0, iResultat180 = -1;
            ResultatsELU resELU; 
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {  
                    while (!sr.EndOfStream)
                    {
                        double[] ligneBrute = k0Tools.GetNextArrayFromStreamReader(sr);

                        // The cast drops the fractional part of the stored number, whereas
                        // Convert.ToInt32 in other loaders rounds it.
                        int numeroPhase = (int)(ligneBrute[0]);
                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {
                            int numECran = (int)(ligneBrute[1]);
                            var resultatsELU = numECran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                            if (numeroPhase != numPhase)
                            {
                                numPhase = numeroPhase;
                                iResultat180++;
                            }

                            // Lines for screens 1 and 2 of one phase use the same index, each in
                            // its own screen list.
                            resELU = resultatsELU[iResultat180];
                            k0Tools.Setok023LineToResultat(ligneBrute, resELU);
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Adds the KRZ balance-check lines from ".okz01" to the ELU entries of an anchored screen;
        /// entries are cast to ResultatsELUMISS, so this expects the entries made for a non-console
        /// screen.
        /// </summary>
        private void ChargeResultatsCombinaisonsELUKRZ(ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
        {
            try
            {
                string fileName = fileToload + ".okz01";
                // indexPhase counts distinct phase numbers in file order, in the same way as in
                // the other fill loaders.
                int numPhase = 0, indexPhase = -1;

                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {
                    while (!sr.EndOfStream)
                    {
                        double[] ligneBrute = k0Tools.GetNextArrayFromStreamReader(sr);

                        // Lines with fewer than 22 values are skipped, so short or blank lines are
                        // ignored instead of breaking the parse.
                        if (ligneBrute.Count() >= 22)
                        {
                            int numeroPhase = (int)(ligneBrute[0]);
                            if (listePhasesCombinaisons.Contains(numeroPhase))
                            {
                                ResultatsELUMISS resultELU;
                                LigneVerifBilanMiverix ligneMiverix = new LigneVerifBilanMiverix();


                                // A fresh LigneVerifBilanMiverix is created for every matching
                                // line, but the index rises only when the phase number changes.
                                if (numeroPhase != numPhase)
                                {
                                    numPhase = numeroPhase;
                                    indexPhase++;
                                }

                                int numEcran = (int)(ligneBrute[1]);
                                var resultatsELU = numEcran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                                // The cast throws InvalidCastException if the entry is a
                                // ResultatsELUMEL; the error is then logged and the rest of the
                                // file is skipped.
                                resultELU = (ResultatsELUMISS)resultatsELU[indexPhase];

                                // The list is created the first time a line is added, so later
                                // lines append to it instead of replacing it.
                                if (resultELU.VerifBilanMiverix.LignesVerifBilanMiverix == null)
                                    resultELU.VerifBilanMiverix.LignesVerifBilanMiverix = new List<LigneVerifBilanMiverix>();

                                // Column 2 equal to 1 selects the first EnumCoteParoi value and
                                // anything else the second; this is set again on every line, so
                                // the last matching line of the phase decides the side.
                                resultELU.VerifBilanMiverix.coteMassif = ligneBrute[2] == 1 ? (KRea.MainLibrary.Classes.Action.EnumCoteParoi)(0) : (KRea.MainLibrary.Classes.Action.EnumCoteParoi)(1);

                                // Fills the new check line from the raw values, then appends it to
                                // the entry's list.
                                k0Tools.ChargeResultatsELUKRZ(ligneMiverix, ligneBrute);
                                resultELU.VerifBilanMiverix.LignesVerifBilanMiverix.Add(ligneMiverix);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Adds ELU anchorage forces from ".ok025" to the per-phase ELU entries, using the same
        /// line parser as the ELS anchorage file.
        /// </summary>
        private void ChargeResultatsCombinaisonsAncragesELU(ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
        {
            string fileName = fileToload + ".ok025";
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {

                    // iPhase counts distinct phases in file order and indexes both screen lists.
                    int numPhase = 0, iPhase = -1;
                    ResultatsELU resultatsELU;
                    // Built once per file and passed to every line, so each line's anchorage is
                    // matched against the project's anchorages.
                    k0ListAncrageProjet listAncrages1 = new k0ListAncrageProjet(project);

                    while (!sr.EndOfStream)
                    {
                        double[] ligneBrute = k0Tools.GetNextArrayFromStreamReader(sr);

                        int numeroPhase = Convert.ToInt32(ligneBrute[0]);
                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {
                            // Relies on the anchorage lines being grouped by phase in the same
                            // order as the ELU table file.
                            if (numeroPhase != numPhase)
                            {
                                numPhase = numeroPhase;
                                iPhase++;
                            }
                            int numEcran = Convert.ToInt32(ligneBrute[1]);
                            // Turns one line into anchorage results; for screen number 4 two
                            // results are read, one per screen, and otherwise only the first is
                            // used.
                            var result0181s = k0Tools.GetResultatAncrageFromok015Line(ligneBrute, listAncrages1);

                            // Screen number 4 marks a fixed connection between the two screens, so
                            // the same line gives a force for screen 1 and one for screen 2.
                            if (numEcran == 4) //Encastrement
                            {
                                result.resultatEcran1.ResultatsELU[iPhase].ResultatsEffortsAncrages.EffortsAncrages
                                    .Add(result0181s[0].action, result0181s[0].resultat);
                                result.resultatEcran2.ResultatsELU[iPhase].ResultatsEffortsAncrages.EffortsAncrages
                                    .Add(result0181s[1].action, result0181s[1].resultat);
                            }
                            else
                            {
                                // For other lines, the screen is not taken from column 1: it is
                                // screen 1 when the anchorage's phase belongs to DonneesProjet1,
                                // and screen 2 otherwise.
                                int numEcran2 = result0181s[0].action.ParentPhase.ParentPhasage.ParentDonneesProjet.Equals(project.DonneesProjet1) ? 1 : 2;
                                var resultELU = numEcran2 == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;
                                resultatsELU = resultELU[iPhase];
                                resultatsELU.ResultatsEffortsAncrages.EffortsAncrages
                                    .Add(result0181s[0].action, result0181s[0].resultat);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Chooses the ELU synthesis file to match the table file: MEL-F reads ".ok071", other
        /// console cases read ".ok081", and non-console screens read ".ok061".
        /// </summary>
        private void ChargeResultatsCombinaisonsSyntheseELU(ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
        {
            // A console phase with no MEL action takes the MEL-D branch, the same choice the table
            // loader makes.
            if (phaseMere.EcranConsole)
            {
                ActionCoefficientMEL actionMEL = phaseMere.GetActionMEL();
                if (actionMEL != null && actionMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeF)
                    ChargeResultatsCombinaisonsSyntheseELUMELF(result, listePhasesCombinaisons);
                else
                    ChargeResultatsCombinaisonsSyntheseELUMELD(result, listePhasesCombinaisons);
            }
            else
            {
                ChargeResultatsCombinaisonsSyntheseELUMISS(result, listePhasesCombinaisons);
            }
        }

        /// <summary>
        /// Reads MISS synthesis records of two lines each from ".ok061" and writes them into the
        /// per-phase ResultatsELUMISS entries.
        /// </summary>
        private void ChargeResultatsCombinaisonsSyntheseELUMISS(ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
        {
            string fileName = fileToload + ".ok061";
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {
                    int numPhase = 0, iPhase = -1;

                    while (!sr.EndOfStream)
                    {
                        // Both lines are read before filtering, so skipped records still use up
                        // their two lines and the next record starts at the right place.
                        double[] ligneBrute1 = k0Tools.GetNextArrayFromStreamReader(sr);
                        double[] ligneBrute2 = k0Tools.GetNextArrayFromStreamReader(sr);

                        int numeroPhase = (int)(ligneBrute1[0]);
                        int numeroEcran = (int)(ligneBrute1[1]);

                        // Phase and screen numbers come only from the first line of each record.
                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {
                            var resultatsELU = numeroEcran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;

                            if (numeroPhase != numPhase)
                            {
                                numPhase = numeroPhase;
                                iPhase++;
                            }
                            // Expects the entries made by the non-console branch of the table
                            // loader; a MEL entry throws here, and the error is logged.
                            var resELU = (ResultatsELUMISS)resultatsELU[iPhase];

                            k0Tools.Setok061LineToResultat(ligneBrute1, ligneBrute2, resELU);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Reads MEL-D synthesis records of four lines each from ".ok081" into the per-phase
        /// ResultatsELUMEL entries.
        /// </summary>
        private void ChargeResultatsCombinaisonsSyntheseELUMELD(ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
        {
            string fileName = fileToload + ".ok081";
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {
                    int numPhase = 0, iPhase = -1;


                    while (!sr.EndOfStream)
                    {
                        // All four lines are read before the phase test, so the reader stays
                        // aligned on record boundaries even when a record is skipped.
                        double[] ligneBrute1 = k0Tools.GetNextArrayFromStreamReader(sr);
                        double[] ligneBrute2 = k0Tools.GetNextArrayFromStreamReader(sr);
                        double[] ligneBrute3 = k0Tools.GetNextArrayFromStreamReader(sr);
                        double[] ligneBrute4 = k0Tools.GetNextArrayFromStreamReader(sr);

                        int numeroPhase = (int)(ligneBrute1[0]);
                        int numeroEcran = (int)(ligneBrute1[1]);

                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {
                            var resultatsELU = numeroEcran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;

                            if (numeroPhase != numPhase)
                            {
                                numPhase = numeroPhase;
                                iPhase++;
                            }
                            // Valid only when the table loader created MEL entries, that is, for a
                            // console screen.
                            ResultatsELUMEL resELU = (ResultatsELUMEL)resultatsELU[iPhase];
                            k0Tools.Setok081LineToResultat(ligneBrute1, ligneBrute2, ligneBrute3, ligneBrute4, resELU);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Reads MEL-F synthesis records of four lines each from ".ok071" into the per-phase
        /// ResultatsELUMEL entries; it is built like the MEL-D loader and differs only in the file
        /// and line parser.
        /// </summary>
        private void ChargeResultatsCombinaisonsSyntheseELUMELF(ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
        {
            string fileName = fileToload + ".ok071";
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {
                    int numPhase = 0, iPhase = -1;


                    while (!sr.EndOfStream)
                    {
                        // Reads the whole four-line record first so that skipped phases do not
                        // shift the records that follow.
                        double[] ligneBrute1 = k0Tools.GetNextArrayFromStreamReader(sr);
                        double[] ligneBrute2 = k0Tools.GetNextArrayFromStreamReader(sr);
                        double[] ligneBrute3 = k0Tools.GetNextArrayFromStreamReader(sr);
                        double[] ligneBrute4 = k0Tools.GetNextArrayFromStreamReader(sr);

                        int numeroPhase = (int)(ligneBrute1[0]);
                        int numeroEcran= (int)(ligneBrute1[1]);

                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {
                            var resultatsELU = numeroEcran == 1 ? result.resultatEcran1.ResultatsELU : result.resultatEcran2.ResultatsELU;

                            if (numeroPhase != numPhase)
                            {
                                numPhase = numeroPhase;
                                iPhase++;
                            }
                            // Phase and screen are taken from the first line; the other three
                            // lines carry more values for the same entry.
                            ResultatsELUMEL resELU = (ResultatsELUMEL)resultatsELU[iPhase];
                            k0Tools.Setok071LineToResultat(ligneBrute1, ligneBrute2, ligneBrute3, ligneBrute4, resELU);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Reads ELS synthesis lines from ".ok013", one line per record, into the ResultatsELS
        /// entries created from ".ok011".
        /// </summary>
        private void ChargeResultatsCombinaisonsSyntheseELS(ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
        {
            string fileName = fileToload + ".ok013";
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {
                    // The counter starts at −1 and rises at the first matching phase, so the first
                    // kept phase maps to index 0.
                    int numPhase = 0, iPhase = -1;

                    while (!sr.EndOfStream)
                    {
                        double[] ligneBrute = k0Tools.GetNextArrayFromStreamReader(sr);

                        int numeroPhase = (int)(ligneBrute[0]);
                        int numeroEcran = (int)(ligneBrute[1]);
                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {
                            var resultatsELS = numeroEcran == 1 ? result.resultatEcran1.ResultatsELS : result.resultatEcran2.ResultatsELS;

                            if (numeroPhase != numPhase)
                            {
                                numPhase = numeroPhase;
                                iPhase++;
                            }

                            // Throws, and the error is logged, if ".ok011" produced fewer
                            // per-phase entries than this file contains.
                            ResultatsELS resELS = resultatsELS[iPhase];
                            k0Tools.Setok013LineToResultat(ligneBrute, resELS);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Adds ELS anchorage forces from ".ok015" to the per-phase ELS entries, placing each force
        /// on a screen as the ELU anchorage loader does.
        /// </summary>
        private void ChargeResultatsCombinaisonsAncragesELS(ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
        {
            string fileName = fileToload + ".ok015";
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {
                    double[] ligneBrute;

                    int numPhase = 0, iPhase = -1;
                    int numeroPhase, numEcran; 
                    List<k0ResultatAncrage> result0181s;
                    // Created once so that every line is matched against the same list of project
                    // anchorages.
                    k0ListAncrageProjet listAncrages1 = new k0ListAncrageProjet(project);

                    while (!sr.EndOfStream)
                    {
                        ligneBrute = k0Tools.GetNextArrayFromStreamReader(sr);

                        numeroPhase = Convert.ToInt32(ligneBrute[0]);
                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {
                            if (numeroPhase != numPhase)
                            {

                                numPhase = numeroPhase;
                                iPhase++;
                            }
                            numEcran = Convert.ToInt32(ligneBrute[1]);
                            result0181s = k0Tools.GetResultatAncrageFromok015Line(ligneBrute, listAncrages1);
                            // A fixed connection line (screen 4) gives two results: the first goes
                            // to screen 1 and the second to screen 2, both at the same phase
                            // index.
                            if (numEcran == 4) //Encastrement
                            {
                                result.resultatEcran1.ResultatsELS[iPhase].ResultatsEffortsAncrages.EffortsAncrages
                                   .Add(result0181s[0].action, result0181s[0].resultat);
                                result.resultatEcran2.ResultatsELS[iPhase].ResultatsEffortsAncrages.EffortsAncrages
                                   .Add(result0181s[1].action, result0181s[1].resultat);
                            }
                            else
                            {
                                // The target screen comes from the project data that owns the
                                // anchorage's phase: DonneesProjet1 gives screen 1, and any other
                                // gives screen 2.
                                int numEcran2 = result0181s[0].action.ParentPhase.ParentPhasage.ParentDonneesProjet.Equals(project.DonneesProjet1) ? 1 : 2;
                                var resultatsELS = numEcran2 == 1 ? result.resultatEcran1.ResultatsELS : result.resultatEcran2.ResultatsELS;
                                ResultatsELS resultELS = resultatsELS[iPhase];
                                resultELS.ResultatsEffortsAncrages.EffortsAncrages
                                    .Add(result0181s[0].action, result0181s[0].resultat);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Creates the ELS entries, one per phase and screen, from ".ok011" and fills them with
        /// result lines; the ELS synthesis and anchorage loaders need these entries.
        /// </summary>
        private void ChargeResultatsCombinaisonsTableauxELS(ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
        {
            string fileName = fileToload + ".ok011";
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding("Windows-1252")))
                {
                    // currentEcran starts at 0, so the first line for screen 2 of a phase always
                    // starts a new entry.
                    int numPhase = 0, currentEcran = 0;
                    // Placeholder until the first matching line creates a real entry; lines are
                    // added only after that happens.
                    ResultatsELS resultELS = new ResultatsELS();

                    while (!sr.EndOfStream)
                    {
                        double[] ligneBrute = k0Tools.GetNextArrayFromStreamReader(sr);

                        int numeroPhase = Convert.ToInt32(ligneBrute[0]);
                        int numEcran = Convert.ToInt32(ligneBrute[1]);

                        if (listePhasesCombinaisons.Contains(numeroPhase))
                        {
                            var resultatsELS = numEcran == 1 ? result.resultatEcran1.ResultatsELS : result.resultatEcran2.ResultatsELS;
                            // Starts a new entry when the phase changes or the screen switches to
                            // 2. Example: lines for phase 4 screen 1 then phase 4 screen 2 create
                            // entry 0 in each screen list, and phase 6 then creates entry 1 in the
                            // screen 1 list.
                            if ((numeroPhase != numPhase) || ((currentEcran != numEcran) && (numEcran == 2)))
                            {
                                resultatsELS.Add(new ResultatsELS());
                                resultELS = resultatsELS[resultatsELS.Count - 1];
                                numPhase = numeroPhase;
                                currentEcran = numEcran;
                            }

                            // Takes columns 4 to 23 and column 26; columns 9 and 10 are rounded to
                            // integers, and columns 2, 3, 24 and 25 are not passed on.
                            resultELS.LignesResultats.Add(new LigneResultatsELS(ligneBrute[4],
                                ligneBrute[5], ligneBrute[6], ligneBrute[7], ligneBrute[8], Convert.ToInt32(ligneBrute[9]), Convert.ToInt32(ligneBrute[10])
                                , ligneBrute[11], ligneBrute[12], ligneBrute[13], ligneBrute[14], ligneBrute[15], ligneBrute[16],
                                ligneBrute[17], ligneBrute[18], ligneBrute[19], ligneBrute[20], ligneBrute[21], ligneBrute[22],
                                ligneBrute[23], ligneBrute[26]));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }
    }
}
