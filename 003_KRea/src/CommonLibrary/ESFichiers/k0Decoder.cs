/*
 * Fills a project's phases with the results of a calculation by reading text files that share one
 * base path and differ only by extension. K0Tools turns each line of those files into an array of
 * numbers. The public entry first restores the files from the project's result archive when
 * needed. The loaders then run in a fixed chain: service-state (ELS) curves, passive thrust ratios
 * and anchor forces, then, when ULS checks are enabled, the ULS summaries, tables, extra values,
 * anchor forces and Miverix lines, and last the iteration counts. Every loader works through the
 * shared project and fileToload fields, logs any exception and returns false, and each later step
 * runs only while the chain is still true. In a double-screen project the second wall is filled
 * from lines tagged with side 2 or from blocks that follow the first wall's block for the same
 * phase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats;
using Resultats = KReaBusinessLibrary.Resultats;

namespace KRea.Files.K0Codec
{
    /// <summary>
    /// An instance is bound to one project and one base path, set either by the Project overload of
    /// ChargeResultatsProjet or by GetNewInstance; every loader below reads both from the fields.
    /// </summary>
    public class K0Decoder : IResultDecoder
    {

        /// <summary>
        /// Reads the results of the project's last calculation: the kernel's files in the
        /// calculation folder, taken from the project's result archive when they are not there.
        /// </summary>
        public bool ChargeResultatsProjet(Project project)
        {
            // The project and base path are stored in fields so that the parameterless overload
            // and every loader below can reach them.
            this.project = project;
            // The base path has no extension; each loader appends its own, such as ".ok011" or
            // ".info".
            this.fileToload = Tools.GetCalculationFilePathWithoutExtension(project.ProjectFilePath);
            // Only the .ok011 file is tested. When it is present the archive is never opened.
            // Otherwise every entry of the archive is extracted into the calculation folder,
            // replacing files of the same name.
            if (!File.Exists(fileToload + ".ok011") && File.Exists(project.GetResultFilePath()))
                using (var archive = Ionic.Zip.ZipFile.Read(project.GetResultFilePath())) archive.ExtractAll(Path.GetDirectoryName(fileToload), Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            // The actual loading is shared with callers that bind project and path through
            // GetNewInstance.
            return ChargeResultatsProjet();
        }

        /// <summary>
        /// Leaves project and base path null, so only the Project overload of ChargeResultatsProjet
        /// can load anything. The parameterless one would fault on the null project, log it and
        /// return false.
        /// </summary>
        public K0Decoder() { }

        #region Lecture résultats

        /// <summary>
        /// Charge les résultats des différents fichiers résultats pour le fichier projet chargé
        /// </summary>
        /// <returns></returns>
        public bool ChargeResultatsProjet()
        {
            // Any exception escaping the steps below, including one from the min/max steps, is
            // logged and turned into false.
            try
            {
                // The loaders append lines with Add, so earlier results are cleared first to keep
                // a second load from stacking onto the first.
                project.ClearAllResults();

                // Each step runs only if all earlier ones returned true, so the first file that
                // fails stops the chain and its false is returned.
                bool retour = ChargeResultatsok011();
                if (retour) retour = ChargeResultatsok013();
                if (retour) retour = ChargeResultatsok015();


                // When ULS checks are off, no ULS file is opened and only the ELS results and
                // iteration counts are loaded.
                if (project.ProjectOptions.EffectuerVerificationsELU)
                {
                    //Chargement synthèse des calculs ELU
                    if (retour) retour = ChargeResultatsSyntheseELU();
                    // Must come before the .ok021 step, which completes by position the
                    // LignesResultats that this step appends.
                    if (retour) retour = ChargeResultatsELU();
                    if (retour) retour = ChargeResultatsok021();
                    if (retour) retour = ChargeResultatsok023();
                    if (retour) retour = ChargeResultatsok025();
                    // Miverix lines are only attached when the phase's ELU results are the MISS
                    // kind, so this must follow the steps that create those objects.
                    if (retour) retour = ChargeResultatsELUKRZ();

                    //Calcul résultats Max et Min ELU
                    ChargeResultatsELUCalculMinMax(project.DonneesProjet1);
                    // The second wall is processed only in double-screen projects; otherwise
                    // DonneesProjet2 is left untouched.
                    if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                        ChargeResultatsELUCalculMinMax(project.DonneesProjet2);
                }

                //Lecture infos sur les processus itératifs
                if(retour) retour= ChargeResultatsInfos ();



                // True only if every step that ran succeeded.
                return retour;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }
        }

        /// <summary>
        /// Charge les resultats des infos de convergences du processus itératif
        /// </summary>
        /// <returns>vrai si ok</returns>
        private bool ChargeResultatsInfos()
        {
            // Each line of the .info file holds a calculation type, a phase index and an iteration
            // count, in that order.
            string ok012FilePath = fileToload + ".info";

            try
            {
                using (StreamReader sr = new StreamReader(ok012FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    while (sr.EndOfStream == false)
                    {

                        // A blank line gives an empty array and is skipped.
                        double[] values = K0Tools.GetNextArrayFromStreamReader(sr);
                        if (values.Length == 0) continue;

                        // The values are read as doubles and truncated toward zero by the casts.
                        int typeCalcul = (int)values[0];
                        int iPhasage = (int)values[1];
                        int nbIterations = (int)values[2];


                        // Phase indices refer to the first wall's phasing; the second wall copies
                        // from it further down.
                        DonneesProjet donneesprojet = project.DonneesProjet1;

                        // Phase indices past the end of the phasing are ignored.
                        if (iPhasage < donneesprojet.Phasage.Phases.Count)
                        {
                            Phase phase = donneesprojet.Phasage.Phases[iPhasage];

                            // Type 1 is the service calculation alone: its count replaces the ELS
                            // count outright.
                            if (typeCalcul == 1)
                            {
                                phase.ResultatsELS.NbIterations = nbIterations;
                                // A phase counts as converged only if it stopped strictly below
                                // the per-phase limit. With a limit of 50, a count of 49 converges
                                // and 50 does not.
                                phase.ResultatsELS.AConverge = nbIterations < project.ProjectOptions.NbIterationParPhase.Value;
                            }
                            else
                            {
                                // Any other type counts for both states, and each keeps the
                                // largest count seen. With lines of 12 and then 30 for one phase,
                                // both end at 30, and both convergence flags are recomputed from
                                // that maximum.
                                if (phase.ResultatsELU.NbIterations < nbIterations) phase.ResultatsELU.NbIterations = nbIterations;
                                if (phase.ResultatsELS.NbIterations < nbIterations) phase.ResultatsELS.NbIterations = nbIterations;
                                phase.ResultatsELS.AConverge = phase.ResultatsELS.NbIterations < project.ProjectOptions.NbIterationParPhase.Value;
                                phase.ResultatsELU.AConverge = phase.ResultatsELU.NbIterations < project.ProjectOptions.NbIterationParPhase.Value;
                            }

                            // Le massif arrière reprend les informations du massif principal
                            if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                            {
                                // The same index is used on the second wall's phasing without a
                                // bound check, so that phasing is expected to be at least as long
                                // as the first.
                                Phase phase2 = project.DonneesProjet2.Phasage.Phases[iPhasage];
                                phase2.ResultatsELS.NbIterations = phase.ResultatsELS.NbIterations;
                                phase2.ResultatsELS.AConverge = phase.ResultatsELS.AConverge;
                                // ULS counts and flags are copied only when ULS checks are
                                // enabled.
                                if (project.ProjectOptions.EffectuerVerificationsELU)
                                {
                                    phase2.ResultatsELU.NbIterations = phase.ResultatsELU.NbIterations;
                                    phase2.ResultatsELU.AConverge = phase.ResultatsELU.AConverge;
                                }
                            }
                        }
                    }
                }
                // Reaching the end of the file without an exception counts as success, even if no
                // line matched a phase.
                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }

        }

        /// <summary>
        /// Charge les résultats du fichier résultat .ok011 dans les phases du projet
        /// </summary>
        /// <returns>vrai si ok</returns>
        private bool ChargeResultatsok011()
        {
            // Each .ok011 line is one point of a service-state curve: phase index, wall side, then
            // the point's values from column 4 on.
            string ok011FilePath = fileToload + ".ok011";

            try
            {
                using (StreamReader sr = new StreamReader(ok011FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    char[] separator = new char[] { ' ' };
                                         
                    //Boucle de lecture du fichier
                    while (sr.EndOfStream == false)
                    {
                        double[] values = K0Tools.GetNextArrayFromStreamReader(sr);
                        // Convert.ToInt32 rounds to the nearest integer, unlike the truncating
                        // casts used in some other loaders.
                        int iPhasage = System.Convert.ToInt32(values[0]);
                        int numeroCoteDuProjet = System.Convert.ToInt32(values[1]);

                        // The bound is taken from the first wall's phasing, whichever side the
                        // line targets.
                        if (iPhasage >= this.project.DonneesProjet1.Phasage.Phases.Count) continue;

                        // Le cas échéant, initialise la liste
                        // de résultats de service pour la
                        // phase courante.
                        ResultatsELS resultatsELS = numeroCoteDuProjet == 1 ? this.project.DonneesProjet1.Phasage.Phases[iPhasage].ResultatsELS : this.project.DonneesProjet2.Phasage.Phases[iPhasage].ResultatsELS;
                        // Side 1 selects the first wall and any other value the second. A missing
                        // ELS object is created on first use, so all lines of one phase accumulate
                        // in one object.
                        if (resultatsELS == null)
                        {
                            if (numeroCoteDuProjet == 1)
                            {
                                this.project.DonneesProjet1.Phasage.Phases[iPhasage].ResultatsELS = new ResultatsELS();
                                resultatsELS = this.project.DonneesProjet1.Phasage.Phases[iPhasage].ResultatsELS;
                            }
                            else
                            {
                                this.project.DonneesProjet2.Phasage.Phases[iPhasage].ResultatsELS = new ResultatsELS();
                                resultatsELS = this.project.DonneesProjet2.Phasage.Phases[iPhasage].ResultatsELS;
                            }
                        }

                        // Columns 4 to 23 fill the curve point in order and column 26 supplies the
                        // water pressure. Points keep the file's line order.
                        resultatsELS.LignesResultats.Add(new LigneResultatsELS(
                           values[4], //ResultatCoteProjet
                           values[5], //ResultatCoteIntrados
                           values[6], //ResultatCoteExtrados
                           values[7], //ResultatCoteDragageGauche
                           values[8], //ResultatCoteDragageDroite
                           System.Convert.ToInt32(values[9]),  //ResultatIndicateurDragageMin
                           System.Convert.ToInt32(values[10]),  //ResultatIndicateurDragageMax
                           values[11], values[12], values[13], values[14], values[15], values[16], values[17], values[18], values[19], values[20], values[21], values[22], values[23], //Sortie des résultats
                           values[26]  // PressionEauCorrespondante (s17)
                            ));
                    }
                }
                             
                // Calcule les résultats maximum et
                // minimum pour chaque phase.
                foreach (Phase phase in this.project.DonneesProjet1.Phasage.Phases)
                {
                    // Extremes are computed only once every line of every phase is in. Phases that
                    // received no line keep a null ELS object and are passed over.
                    if (phase.ResultatsELS != null) phase.ResultatsELS.CalculeMinMax();
                }
                // The second wall's extremes are computed only in double-screen projects.
                if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    foreach (Phase phase in this.project.DonneesProjet2.Phasage.Phases)
                    {
                        if (phase.ResultatsELS != null) phase.ResultatsELS.CalculeMinMax();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }

        }

        /// <summary>
        /// Charge les résultats du fichier résultat .ok013 dans l'objet donneesprojet donné en entrée
        /// </summary>
        /// <returns>vrai si ok</returns>
        private bool ChargeResultatsok013()
        {
            // Each .ok013 line gives, for one phase and side, the mobilised and mobilisable
            // passive thrust resultants on the left and right and their ratios.
            string ok013FilePath = fileToload + ".ok013";

            try
            {
                using (StreamReader sr = new StreamReader(ok013FilePath, Encoding.GetEncoding("Windows-1252")))
                {

                    int nbPhasage = this.project.DonneesProjet1.Phasage.Phases.Count * 2;
                    while (sr.EndOfStream == false)
                    {
                        var values = K0Tools.GetNextArrayFromStreamReader(sr);
                        int iPhasage = (int)values[0];
                        int noProjetCote = (int)values[1];

                        // Side 1 selects the first wall and any other value the second; the phase
                        // index is checked against that wall's own phasing.
                        DonneesProjet donneesprojet = noProjetCote == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
                        if (iPhasage < donneesprojet.Phasage.Phases.Count)
                        {
                            Phase phase = donneesprojet.Phasage.Phases[iPhasage];
                            // ResultatsELS is used without a null check, so the .ok011 step must
                            // already have created it for this phase.
                            phase.ResultatsELS.ValeurCaracteristiqueResultanteButeeMobiliseeGauche.Value = values[2];
                            phase.ResultatsELS.ValeurCaracteristiqueResultanteButeeMobiliseeDroite.Value = values[3];
                            phase.ResultatsELS.ValeurCaracteristiqueResultanteButeeMobilisableGauche.Value = values[4];
                            phase.ResultatsELS.ValeurCaracteristiqueResultanteButeeMobilisableDroite.Value = values[5];
                            phase.ResultatsELS.RapportButeesCaracteristiquesGauche.Value = values[6];
                            phase.ResultatsELS.RapportButeesCaracteristiquesDroite.Value = values[7];

                            // Updates the phase's passive-side data from the values just set. The
                            // ULS summary later copies coteButee from these ELS results.
                            phase.ResultatsELS.ActualiseCoteButee(phase);
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }
        }

        /// <summary>
        /// Charge les résultats du fichier résultat .ok015 dans l'objet donneesprojet donné en entrée
        /// </summary>
        /// <returns>vrai si ok</returns>
        private bool ChargeResultatsok015()
        {
            // Each .ok015 line gives the service-state force in one anchor for one phase, with the
            // anchor type in column 1.
            string ok015FilePath = fileToload + ".ok015";

            try
            {
                using (StreamReader sr = new StreamReader(ok015FilePath, Encoding.GetEncoding("Windows-1252")))
                {

                    char[] separator = new char[] { ' ' };
                    // Built once per file from the project's anchors and reused for every line, to
                    // find the action each line refers to.
                    ProjectAnchorData lListAncrageProjet = new ProjectAnchorData(project);
                    //Boucle de lecture du fichier
                    while (sr.EndOfStream == false)
                    {
                        var values = K0Tools.GetNextArrayFromStreamReader(sr);

                        int iPhasage = System.Convert.ToInt32(values[0]);
                        int iTypeAncrage = System.Convert.ToInt32(values[1]);

                        // Lines for phases past the first wall's phasing are skipped.
                        if (iPhasage < this.project.DonneesProjet1.Phasage.Phases.Count)
                        {
                            // Returns the matched action together with its force record; the
                            // action serves as the key in the phase's anchor results.
                            Tuple<KReaAction, ResultatsEffortsAncrage> resultat = K0Tools.GetResultatAncrageFromok015Line(values, lListAncrageProjet);
                            // Anchor types 4 and 7 are shared by both walls: the same result is
                            // added to each.
                            if (iTypeAncrage == 4 || iTypeAncrage == 7)
                            {//étai basculé
                                // ce sont des étais qui sont rajoutés
                                project.DonneesProjet1.Phasage.Phases[iPhasage].ResultatsELS.ResultatsEffortsAncrages.Add(resultat.Item1, resultat.Item2);
                                project.DonneesProjet2.Phasage.Phases[iPhasage].ResultatsELS.ResultatsEffortsAncrages.Add(resultat.Item1, resultat.Item2);
                            }
                            else
                            {
                                // Other anchor types go only to the wall that owns the action.
                                // That wall is reached through the action's parent phase and
                                // phasing, at the phase index read from the file.
                                resultat.Item1.ParentPhase.ParentPhasage.Phases[iPhasage].ResultatsELS.ResultatsEffortsAncrages.Add(resultat.Item1, resultat.Item2);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }

        }

        /// <summary>
        /// Charge les résultats du fichier résultat .ok021 dans l'objet donneesprojet donné en entrée
        /// </summary>
        /// <returns>vrai si ok</returns>
        private bool ChargeResultatsok021()
        {
            // Each .ok021 line completes one ULS result line that the table step has already
            // created for the phase.
            string ok021FilePath = fileToload + ".ok021";

            try
            {
                using (StreamReader sr = new StreamReader(ok021FilePath, Encoding.GetEncoding("Windows-1252")))
                {

                    char[] separator = new char[] { ' ' };

                    //Boucle de lecture du fichier
                    while (sr.EndOfStream == false)
                    {
                        var values = K0Tools.GetNextArrayFromStreamReader(sr);

                        int iPhasage = Convert.ToInt32(values[0]);
                        int numeroCote = Convert.ToInt32(values[1]);
                        // Columns 2 and 3 are 1-based and are combined into a position with two
                        // entries per value of column 2. For example, 3 and 2 give
                        // (3-1)*2+(2-1)=5, the sixth line.
                        int iResultat = System.Convert.ToInt32(values[2] - 1) * 2 + System.Convert.ToInt32(values[3] - 1);

                        // Side 1 selects the first wall and any other value the second.
                        DonneesProjet donneesprojet = numeroCote == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
                        if (iPhasage < donneesprojet.Phasage.Phases.Count)
                        {
                            Phase phase = donneesprojet.Phasage.Phases[iPhasage];

                            // MEL n'est pas calculée en chargement
                            if (!phase.EcranConsole)
                            {
                                // The position must fall inside the lines loaded from .ok062 for
                                // this phase. An index out of range throws, and the whole step
                                // returns false.
                                LigneResultatsELU resultatELU = phase.ResultatsELU.LignesResultats[iResultat];
                                K0Tools.Setok021LineToResultat(values, resultatELU);
                            }
                        }
                    }
                }

                // Calcul résultats max et min pour chaque phase
                foreach (Phase phase in this.project.DonneesProjet1.Phasage.Phases)
                {
                    // Extremes are computed once all lines are completed.
                    // ChargeResultatsELUCalculMinMax computes them again after the remaining ULS
                    // steps.
                    if (phase.ResultatsELU != null) phase.ResultatsELU.CalculeMinMax();
                }
                if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    foreach (Phase phase in this.project.DonneesProjet2.Phasage.Phases)
                    {
                        if (phase.ResultatsELU != null) phase.ResultatsELU.CalculeMinMax();
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }

        }

        /// <summary>
        /// Charge les résultats du fichier résultat .ok023 dans l'objet donneesprojet donné en entrée
        /// </summary>
        /// <returns>vrai si ok</returns>
        private bool ChargeResultatsok023()
        {
            // Each .ok023 line carries further ULS values for one phase and side; K0Tools maps the
            // columns onto the phase's results.
            string ok023FilePath = fileToload + ".ok023";

            try
            {
                using (StreamReader sr = new StreamReader(ok023FilePath, Encoding.GetEncoding("Windows-1252")))
                {

                    int nbPhasage = this.project.DonneesProjet1.Phasage.Phases.Count * 2;
                    while (sr.EndOfStream == false)
                    {
                        var values = K0Tools.GetNextArrayFromStreamReader(sr);
                        int iPhasage = (int)values[0];
                        int noProjetCote = (int)values[1];

                        DonneesProjet donneesprojet = noProjetCote == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
                        if (iPhasage < donneesprojet.Phasage.Phases.Count)
                        {
                            Phase phase = donneesprojet.Phasage.Phases[iPhasage];
                            // The phase's ResultatsELU is passed without a null check, so the
                            // earlier ULS steps are expected to have created it.
                            K0Tools.Setok023LineToResultat(values, phase.ResultatsELU);

                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }

        }

        /// <summary>
        /// Charge les résultats du fichier résultat .ok025 dans l'objet donneesprojet donné en entrée
        /// </summary>
        /// <returns>vrai si ok</returns>
        private bool ChargeResultatsok025()
        {
            // This step reads the .ok065 file. Its lines are parsed by the same K0Tools routine as
            // the .ok015 lines, with the same anchor lookup.
            string ok025FilePath = fileToload + ".ok065";
            try
            {
                using (StreamReader sr = new StreamReader(ok025FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    char[] separator = new char[] { ' ' };
                    ProjectAnchorData lListAncrageProjet = new ProjectAnchorData(project);
                    //Boucle de lecture du fichier
                    while (sr.EndOfStream == false)
                    {
                        var values = K0Tools.GetNextArrayFromStreamReader(sr);

                        int iPhasage = Convert.ToInt32(values[0]);
                        int iTypeAncrage = System.Convert.ToInt32(values[1]);

                        if (iPhasage < project.DonneesProjet1.Phasage.Phases.Count)
                        {
                            Tuple<KReaAction, ResultatsEffortsAncrage> resultat = K0Tools.GetResultatAncrageFromok015Line(values, lListAncrageProjet);
                            // Only type 4 is added to both walls here; type 7 goes through the
                            // else branch and reaches a single wall.
                            if (iTypeAncrage == 4)
                            {//étai basculé
                                project.DonneesProjet1.Phasage.Phases[iPhasage].ResultatsELU.ResultatsEffortsAncrages.Add(resultat.Item1, resultat.Item2);
                                project.DonneesProjet2.Phasage.Phases[iPhasage].ResultatsELU.ResultatsEffortsAncrages.Add(resultat.Item1, resultat.Item2);
                            }
                            else
                            {
                                // As in the service step, the force goes to the phasing that owns
                                // the action, at the file's phase index.
                                resultat.Item1.ParentPhase.ParentPhasage.Phases[iPhasage].ResultatsELU.ResultatsEffortsAncrages.Add(resultat.Item1, resultat.Item2);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }
        }
        
        
        /// <summary>
        /// Reads three summary files in turn, each made of fixed-size blocks written phase by phase
        /// from phase 1, with the second wall's block following the first wall's in double-screen
        /// projects. Every phase consumes its block whether or not it uses it, so each reader stays
        /// aligned on block boundaries.
        /// </summary>
        private bool ChargeResultatsSyntheseELU()
        {
            // .ok061 holds the summary for non-console phases, while .ok081 and .ok071 hold the
            // by-wall and envelope MEL data for console phases.
            string ok061FilePath = fileToload + ".ok061";
            string ok071FilePath = fileToload + ".ok071";
            string ok081FilePath = fileToload + ".ok081";

            try
            {
                using (StreamReader sr = new StreamReader(ok061FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    int nbPhasage = this.project.DonneesProjet1.Phasage.Phases.Count;
                    // Phase 0 has no block in these files, so the loop starts at 1.
                    for (int iPhasage = 1; iPhasage < nbPhasage; iPhasage++)
                    {
                        var phase = this.project.DonneesProjet1.Phasage.Phases[iPhasage];
                        ChargeResultatsELU_ChargeTableauxok061(sr, phase);

                        // Lit également les résultats du massif arrière s'il existe
                        if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                        {
                            phase = this.project.DonneesProjet2.Phasage.Phases[iPhasage];
                            ChargeResultatsELU_ChargeTableauxok061(sr, phase);
                        }
                    }
                }

                // Résultats MEL par paroi
                using (StreamReader sr = new StreamReader(ok081FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    // The .ok081 blocks are read in the same phase order and wall alternation as
                    // .ok061.
                    int nbPhasage = this.project.DonneesProjet1.Phasage.Phases.Count;
                    for (int iPhasage = 1; iPhasage < nbPhasage; iPhasage++)
                    {
                        var phase = this.project.DonneesProjet1.Phasage.Phases[iPhasage];
                        ChargeResultatsELU_ChargeTableauxok081(sr, phase);

                        // Lit également les résultats du massif arrière s'il existe
                        if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                        {
                            phase = this.project.DonneesProjet2.Phasage.Phases[iPhasage];
                            ChargeResultatsELU_ChargeTableauxok081(sr, phase);
                        }
                    }
                }

                // Résultats crayon enveloppe
                using (StreamReader sr = new StreamReader(ok071FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    // The .ok071 blocks follow the same phase order and wall alternation again,
                    // with their own reader.
                    int nbPhasage = this.project.DonneesProjet1.Phasage.Phases.Count;
                    for (int iPhasage = 1; iPhasage < nbPhasage; iPhasage++)
                    {
                        var phase = this.project.DonneesProjet1.Phasage.Phases[iPhasage];
                        ChargeResultatsELU_ChargeTableauxok071(sr, phase);

                        // Lit également les résultats du massif arrière s'il existe
                        if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                        {
                            phase = this.project.DonneesProjet2.Phasage.Phases[iPhasage];
                            ChargeResultatsELU_ChargeTableauxok071(sr, phase);
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }
        }

        private bool ChargeResultatsELUKRZ()
        {
            // Each .okz01 line holds one Miverix check line for a phase and side.
            string okz01FilePath = fileToload + ".okz01";

            try
            {
                using (StreamReader sr = new StreamReader(okz01FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    while (sr.EndOfStream == false)
                    {
                        var values = K0Tools.GetNextArrayFromStreamReader(sr);

                        // Lines with fewer than 22 values are skipped rather than parsed.
                        if (values.Count() < 22) { continue; }
                        int iPhasage = (int)values[0];
                        int iCote = (int)values[1];

                        DonneesProjet dp = iCote == 1 ? project.DonneesProjet1 : project.DonneesProjet2;
                        // A side-2 line is dropped when the project has no second data set.
                        if (dp == null) { continue; }

                        // Phase indices outside the phasing are ignored, as are console phases
                        // that carry no Miverix check.
                        if (iPhasage >= dp.Phasage.Phases.Count) { continue; }

                        Phase phase = dp.Phasage.Phases[iPhasage];
                        if (phase.EcranConsole) { continue; }

                        // Check lines are attached only to MISS results. A phase with no ULS
                        // object, or with a MEL one, gets nothing.
                        if (phase.ResultatsELU != null && phase.ResultatsELU is Resultats.ResultatsELUMISS)
                        {
                            Resultats.ResultatsELUMISS resELUMISS = (Resultats.ResultatsELUMISS)phase.ResultatsELU;

                            // The list is created on first use, so all lines of one phase
                            // accumulate in it.
                            if (resELUMISS.VerifBilanMiverix.LignesVerifBilanMiverix == null) resELUMISS.VerifBilanMiverix.LignesVerifBilanMiverix = new List<LigneVerifBilanMiverix>();
                            // A column-2 value of 1 maps to the enum's value 0, and anything else
                            // maps to 1. The value is set on every line, so the last line of a
                            // phase decides.
                            resELUMISS.VerifBilanMiverix.coteMassif = (EnumCoteParoi)(values[2] == 1 ? 0 : 1);
                            LigneVerifBilanMiverix ligne = new LigneVerifBilanMiverix();
                            // K0Tools fills the new line's fields from the same values array.
                            K0Tools.ChargeResultatsELUKRZ(ligne, values);
                            resELUMISS.VerifBilanMiverix.LignesVerifBilanMiverix.Add(ligne);
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }
        }

        /// <summary>
        /// Charge les résultats du fichier résultat .ok061, .ok071 ou ok081 dans les objets
        /// résultats de la phase donnée.
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="iPhase"></param>
        private void ChargeResultatsELU_ChargeTableauxok061(StreamReader sr, Phase iPhase)
        {
            // A phase's block in .ok061 is two lines for each wall.
            const int linesToSkip = 2;

            // Un écran console ne possède pas
            // de résultats de ce type.
            if (iPhase.EcranConsole) {
                // Console phases skip their two lines, so the next read starts on the following
                // block.
                K0Tools.SkipLineOnStreamReader(sr, linesToSkip);
                return;
            }

            var values = K0Tools.GetNextArrayFromStreamReader(sr);
            var values2 = K0Tools.GetNextArrayFromStreamReader(sr);

            // Creates the MISS object for a non-console phase if none exists yet.
            Resultats.ResultatsELU resultats = GetOrInitULSResults(iPhase);

            // Only non-MEL results receive the summary; if the phase already holds a MEL object,
            // the two lines are read and left unused.
            if (!(resultats is Resultats.ResultatsELUMEL))
            {
                Resultats.ResultatsELUMISS resultELUGlobal = (Resultats.ResultatsELUMISS)resultats;

                // Copies the passive side from the ELS results, which are loaded earlier in the
                // chain.
                resultELUGlobal.coteButee = iPhase.ResultatsELS.coteButee;
                // Both lines go to K0Tools, which maps them onto the phase's global ULS summary.
                K0Tools.Setok061LineToResultat(values, values2, resultELUGlobal);
            }
        }

        /// <summary>
        /// Charge les résultats du fichier résultat .ok061, .ok071 ou ok081 dans les objets
        /// résultats de la phase donnée.
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="iPhase"></param>
        private void ChargeResultatsELU_ChargeTableauxok071(StreamReader sr, Phase iPhase)
        {
            // A phase's block in .ok071 is four lines for each wall.
            const int linesToSkip = 4;
            ActionCoefficientMEL aCoefMEL = iPhase.GetActionMEL();
            Resultats.ResultatsELU resultats = GetOrInitULSResults(iPhase);

            // A phase whose MEL action uses method D is marked skipped. For an existing MEL result
            // the mark is kept only when method D succeeded, so a failed method D still gets its
            // envelope. Only console phases left unmarked read their block; all others jump over
            // four lines.
            bool phaseSkipped = aCoefMEL != null && aCoefMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD;
            if (phaseSkipped && resultats is Resultats.ResultatsELUMEL)
            {
                // Une méthode D réussie ?
                Resultats.ResultatsELUMEL resultatsMEL = (Resultats.ResultatsELUMEL)resultats;
                phaseSkipped = resultatsMEL.VerifDefButMEL.MethodeDReussie;
            }

            // si c'est un ecran console ou si le
            // calcul de MEL est par méthode D on ne
            // traite pas les résultats de crayon enveloppe
            // MEL_aval.
            if (phaseSkipped || !iPhase.EcranConsole) {
                K0Tools.SkipLineOnStreamReader(sr, linesToSkip);
                return;
            }

            // The four lines are read in block order, and the last three go to K0Tools.
            var values = K0Tools.GetNextArrayFromStreamReader(sr);
            var values2 = K0Tools.GetNextArrayFromStreamReader(sr);
            var values3 = K0Tools.GetNextArrayFromStreamReader(sr);
            var values4 = K0Tools.GetNextArrayFromStreamReader(sr);
            // The cast relies on GetOrInitULSResults creating a MEL object for a console phase
            // that has none.
            K0Tools.Setok071LineToResultat(
                values2, 
                values3, 
                values4, 
                (Resultats.ResultatsELUMEL)resultats);
        }

        /// <summary>
        /// Charge les résultats du fichier résultat .ok061, .ok071 ou ok081 dans les objets
        /// résultats de la phase donnée.
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="iPhase"></param>
        private void ChargeResultatsELU_ChargeTableauxok081(StreamReader sr, Phase iPhase)
        {
            // A phase's block in .ok081 is four lines for each wall.
            const int linesToSkip = 4;

            // Une méthode D est-elle attendue ?
            ActionCoefficientMEL aCoefMEL = iPhase.GetActionMEL();
            // Method D is expected when the phase's MEL action asks for it; a phase without such
            // an action never expects it.
            bool methodeD = (aCoefMEL != null && aCoefMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD);

            // c'est soit un ecran console avec
            // MEL par méthode D soit la phase
            // courante n'est pas écran console on
            // saute les quatre lignes (il s'agit
            // de la partie du fichier portant 
            // sur les MEL par paroi).
            if (!(iPhase.EcranConsole && methodeD)) {
                // Only a console phase with method D reads this block; every other phase jumps
                // over its four lines.
                K0Tools.SkipLineOnStreamReader(sr, linesToSkip);
                return;
            }

            Resultats.ResultatsELU resultats = GetOrInitULSResults(iPhase);
            // The cast relies on console phases holding MEL results, which GetOrInitULSResults
            // creates for them.
            Resultats.ResultatsELUMEL resultatsMEL = (Resultats.ResultatsELUMEL)resultats;

            var values = K0Tools.GetNextArrayFromStreamReader(sr);
            var values2 = K0Tools.GetNextArrayFromStreamReader(sr);
            var values3 = K0Tools.GetNextArrayFromStreamReader(sr);
            var values4 = K0Tools.GetNextArrayFromStreamReader(sr);
            // All four lines go to K0Tools to fill the by-wall MEL results.
            K0Tools.Setok081LineToResultat(
                 values, 
                 values2, 
                 values3, 
                 values4,
                 resultatsMEL
                 );
            
        }

        /// <summary>
        /// Reads the ULS result tables from three files. Their blocks follow phases 1 onward, with
        /// the second wall's block after the first's in double-screen projects. .ok062 fills
        /// non-console phases; .ok082 fills console phases whose method D succeeded; .ok072 fills
        /// the other console phases.
        /// </summary>
        private bool ChargeResultatsELU()
        {
            string ok062FilePath = fileToload + ".ok062";
            string ok072FilePath = fileToload + ".ok072";
            string ok082FilePath = fileToload + ".ok082";

            try
            {
                using (StreamReader sr = new StreamReader(ok062FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    foreach (Phase phase in this.project.DonneesProjet1.Phasage.Phases)
                    {
                        // Phase 0 has no block in these files.
                        if (phase.NumeroPhase > 0)
                        {
                            this.ChargeResultatsELU_ChargeTableauxPhase(sr, phase, true, false);

                            // The second wall is indexed by the first wall's NumeroPhase, so both
                            // phasings are expected to number phases alike.
                            if (this.project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                                this.ChargeResultatsELU_ChargeTableauxPhase(
                                    sr,
                                    this.project.DonneesProjet2.Phasage.Phases[phase.NumeroPhase],
                                    true, false);
                        }
                    }
                }
                using (StreamReader sr = new StreamReader(ok082FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    foreach (Phase phase in this.project.DonneesProjet1.Phasage.Phases)
                    {
                        if (phase.NumeroPhase > 0)
                        {
                            this.ChargeResultatsELUMELD(sr, phase);

                            if (this.project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                                this.ChargeResultatsELUMELD(sr, this.project.DonneesProjet2.Phasage.Phases[phase.NumeroPhase]);
                        }
                    }
                }
                using (StreamReader sr = new StreamReader(ok072FilePath, Encoding.GetEncoding("Windows-1252")))
                {
                    foreach (Phase phase in this.project.DonneesProjet1.Phasage.Phases)
                    {
                        if (phase.NumeroPhase > 0)
                        {
                            this.ChargeResultatsELUMELF(sr, phase);

                            if (this.project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                                this.ChargeResultatsELUMELF(sr, this.project.DonneesProjet2.Phasage.Phases[phase.NumeroPhase]);
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, LogLevel.ERROR);
                return false;
            }
        }

        /// <summary>
        /// Recomputes the extremes of every phase above 0 that has ULS results, then updates the
        /// derived min/max calculation values. It runs after all ULS steps, so lines completed from
        /// .ok021 are included.
        /// </summary>
        private void ChargeResultatsELUCalculMinMax(DonneesProjet donneesProjet)
        {
            foreach (Phase phase in donneesProjet.Phasage.Phases)
            {
                if (phase.NumeroPhase > 0 && phase.ResultatsELU != null)
                {
                    phase.ResultatsELU.CalculeMinMax();
                    phase.ResultatsELU.UpdateMinMaxValeurCalcul();
                }
            }
        }

        /// <summary>
        /// Reads one phase's block of .ok072. Non-console phases keep skipPhase true and jump over
        /// it. Console phases read it unless their MEL action uses method D and method D succeeded.
        /// </summary>
        private void ChargeResultatsELUMELF(StreamReader sr, Phase iPhase)
        {
            bool skipPhase = true;

            if (iPhase.EcranConsole)
            {
                ActionCoefficientMEL aCoefMEL = iPhase.GetActionMEL();
                // Creates MEL results for the console phase if none exist, so the cast holds.
                Resultats.ResultatsELU resultats = GetOrInitULSResults(iPhase);
                Resultats.ResultatsELUMEL resultatsMEL = (Resultats.ResultatsELUMEL)resultats;

                bool mefMethodeD = aCoefMEL != null && aCoefMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD;
                skipPhase = mefMethodeD && resultatsMEL.VerifDefButMEL.MethodeDReussie;
            }

            this.ChargeResultatsELU_ChargeTableauxPhase(sr, iPhase, false, skipPhase);
        }

        /// <summary>
        /// Reads one phase's block of .ok082. It is loaded only for console phases whose method D
        /// succeeded; the flag is inverted because ChargeResultatsELU_ChargeTableauxPhase takes a
        /// skip flag.
        /// </summary>
        private void ChargeResultatsELUMELD(StreamReader sr, Phase iPhase)
        {
            bool skipPhase = false;

            if (iPhase.EcranConsole)
            {
                ActionCoefficientMEL aCoefMEL = iPhase.GetActionMEL();
                Resultats.ResultatsELU resultats = GetOrInitULSResults(iPhase);
                Resultats.ResultatsELUMEL resultatsMEL = (Resultats.ResultatsELUMEL)resultats;

                bool mefMethodeD = aCoefMEL != null && aCoefMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD;
                skipPhase = mefMethodeD && resultatsMEL.VerifDefButMEL.MethodeDReussie;
            }
            // Trace: a non-console phase keeps false, gives true and is skipped. A console phase
            // with a successful method D gives true, then false, and is read.
            var methodeDNotDone = !skipPhase;
            this.ChargeResultatsELU_ChargeTableauxPhase(sr, iPhase, false, methodeDNotDone);
        }

        /// <summary>
        /// Returns the phase's ULS result object, creating it on first use: MEL for a console
        /// phase, MISS otherwise. An existing object is returned as is, so the first loader to
        /// touch a phase fixes its kind.
        /// </summary>
        private Resultats.ResultatsELU GetOrInitULSResults(Phase phase)
        {
            Resultats.ResultatsELU resultats;
            resultats = phase.ResultatsELU;
            if (resultats == null)
            {
                if (phase.EcranConsole)
                    phase.ResultatsELU = new Resultats.ResultatsELUMEL();
                else
                    phase.ResultatsELU = new Resultats.ResultatsELUMISS();
             
                resultats = phase.ResultatsELU;
            }
            return resultats;
        }

        /// <summary>
        /// Charge les tableaux de résultats pour la phase donnée
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="iPhase"></param>
        /// <param name="chargeMiss">true si charge les résultats de MISS false sinon (MEL)</param>
        private void ChargeResultatsELU_ChargeTableauxPhase(StreamReader sr, Phase iPhase, bool chargeMiss, bool skipPhase)
        {
            // The first line of a block is a header whose column 1 is the number of data lines
            // that follow.
            var values = K0Tools.GetNextArrayFromStreamReader(sr);
            int nbLines = (int)values[1];
            // Skipped when asked, or when the file kind does not match the phase: MISS tables for
            // console phases, MEL tables for non-console ones. The count is consumed either way,
            // so a header of 12 moves past 12 lines and the next block starts on its header.
            if (skipPhase || (iPhase.EcranConsole & chargeMiss) || (iPhase.EcranConsole == false && chargeMiss == false))
            {
                // On ne lit pas le fichier dans ce cas pour éviter les erreurs
                // à la sortie du chargement des résultats. (Chargement déjà
                // OK 1 seul solveur existe par projet).
                K0Tools.SkipLineOnStreamReader(sr, nbLines);
            }
            else
            {
                for (int i = 0; i < nbLines; i++)
                {
                    values = K0Tools.GetNextArrayFromStreamReader(sr);

                    // Fetched for each line but created at most once, on the first line.
                    Resultats.ResultatsELU resultatsPhase = this.GetOrInitULSResults(iPhase);

                    // Console phases parse lines with the MEL table layout, other phases with the
                    // .ok062 layout.
                    if (iPhase.EcranConsole)
                        resultatsPhase.LignesResultats.Add(K0Tools.Getok0782LineToResultat(values));
                    else
                        resultatsPhase.LignesResultats.Add(K0Tools.Getok062LineToResultat(values));
                }
            }
        }



        #endregion

        #region Utilitaire
        /// <summary>
        /// Crée un décodeur des fichiers résultats pour le projet donné
        /// </summary>
        /// <param name="projet">Projet recevant les résultats</param>
        /// <param name="fileToload">Nom complet des fichiers résultats sans extension</param>
        /// <returns>Nouvelle instance du décodeur</returns>
        public static K0Decoder GetNewInstance(Project projet, string fileToload)
        {
            // Binds both fields, so the parameterless ChargeResultatsProjet can run directly with
            // no archive check.
            return new K0Decoder(projet, fileToload);
        }
        #endregion

        #region Propriétés
        /// <summary>
        /// Target of every write; the loaders reach both data sets and the project options through
        /// it.
        /// </summary>
        private Project project;
        /// <summary>
        /// Base path of the result files, without extension; each loader appends its own.
        /// </summary>
        private string fileToload;

        #endregion

        #region Constructeur
        /// <summary>
        /// Private, so a decoder bound to a given path is obtained through GetNewInstance.
        /// </summary>
        private K0Decoder(Project projet, string fileToload) 
        {
            this.project = projet;
            this.fileToload = fileToload;
        }
        #endregion
    }


}
