/*
 * Writes a project out as a set of K0 text files that sit side by side under one base name: a
 * calculation time stamp, ik001 and ik051 files built by separate encoders, a combination map, and
 * an ik002 file that this class builds itself. Encode must run first, because it stores the
 * project and the ordered phase lists of one or two walls in fields that every other method reads.
 * The ik001, ik051 and ik002 files are each written twice, a plain copy and a "_comments" copy.
 * The ik002 writers append to the shared linesToWrite list and read the shared verbrose flag, both
 * of which Encodek02 sets before it starts.
 */
using KReaBusinessLibrary;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.CasDeCharges;

namespace KRea.Files.K0Codec
{
    /// <summary>
    /// Encode vers le format K0 pour Step by Step
    /// </summary>
    public class K0Encoder : IProjectEncoder
    {

        /// <summary>
        /// Base path given to Encode; each output file name is this path plus a suffix.
        /// </summary>
        string outputFileName;

        /// <summary>
        /// Buffer for the ik002 file. Encodek02 replaces it on each call, and the WritePhasage,
        /// WriteActionLines, WriteListeAction and WritePsi methods only append to it.
        /// </summary>
        List<string> linesToWrite;
        Project project;

        /// <summary>
        /// True when the project type is DoubleEcran. In that case the second wall phase list is
        /// filled and the ik002 files also carry second wall actions.
        /// </summary>
        private bool _isDoubleWall;

        /// <summary>
        /// Phases of the first wall in branch order. Index 0 is never written as a phase; the
        /// written phases run from 1 to Count - 1.
        /// </summary>
        private List<Phase> _firstWallPhases;
        private List<Phase> _secondWallPhases;
        
        /// <summary>
        /// When true, the ik002 writers add "//" comment lines and blank lines between the data
        /// lines; Encodek02 sets it from its withComments argument.
        /// </summary>
        private bool verbrose;

        public void Encode(Project projet, string outputFile)
        {
            /* 
             * on doit générer:
             * ik001
             * ik002
             * ik051 
             * _comb.txt => description des combinaisons
             */

            project = projet;

            _isDoubleWall = project.ProjectOptions.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.DoubleEcran;
            _firstWallPhases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            // Left null for a single wall project. WriteActionLinesk02 only indexes it when the
            // project type is DoubleEcran, the same test that sets _isDoubleWall.
            _secondWallPhases = _isDoubleWall ? project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy() : null;

            outputFileName = outputFile;

            // SaveCalcDate has no try/catch, so a failure here stops Encode before any other file
            // is written. In the methods that follow, errors are passed to ExceptionManager and
            // Encode goes on to the next file.
            SaveCalcDate(outputFileName + ".time");
            Write_ik001(outputFileName + ".ik001", false);
            Write_ik051(outputFileName + ".ik051", false);
            // This runs before Encodek02 because it updates the combination table from the first
            // wall phasing. The ik002 writers read the table without updating it.
            EncodeCombDefinition(outputFileName + "_comb.txt");
            Encodek02(outputFileName + ".ik002", false);

            // Second pass that writes the same three files with comment lines, under the
            // "_comments" suffix.
            Write_ik001(outputFileName + "_comments.ik001", true);
            Write_ik051(outputFileName + "_comments.ik051", true);
            Encodek02(outputFileName + "_comments.ik002", true);
        }

        private void EncodeCombDefinition(string fileName)
        {
            try
            {
                // Uri needs an absolute path or URI here; LocalPath turns a file URI back into a
                // file system path.
                string localPath = new Uri(fileName).LocalPath;
                if (File.Exists(localPath))
                {
                    File.Delete(localPath);
                }

                // Infos sur les numéros de phases
                List<string> allLines = new List<string>();


                // One line "phase combination localPhase" for each first wall phase, with
                // combination 0. For example, 4 phases in the list give "1 0 1", "2 0 2" and "3 0
                // 3".
                for (int i = 1; i < _firstWallPhases.Count; i++)
                {
                    allLines.Add($"{i} {0} {i}");
                }

                // Combinaisons
                if (project.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
                {
                    TableauCombinaisons tableau = project.ProjectOptions.CombinaisonsDeCharges;
                    CrudTableauCombinaisons.UpdateTableauCombinaisonFromPhasage(tableau, project.DonneesProjet1.Phasage);

                    List<Combinaison> combinaisonsUtilisees = tableau.GetCombinaisonsUtilisees();
                    // Combination phases are numbered after the plain phases. With 4 listed phases
                    // the offset starts at 3, so combination 5 with last phase 2 writes "4 5 1"
                    // and "5 5 2", and the offset becomes 5.
                    int phaseOffset = (_firstWallPhases.Count - 1);
                    foreach(var combinaison in combinaisonsUtilisees)
                    {
                        int lastPhaseDemandee = tableau.GetLastPhaseDemandee(combinaison);
                        for (int i = 1; i <= lastPhaseDemandee; i++)
                        {
                            allLines.Add($"{i + phaseOffset} {combinaison.Numero} {i}");
                        }
                        // This moves the offset exactly as WritePhasageCombinaisonsk02 does, so
                        // phase numbers in _comb.txt match the numbers written to ik002.
                        phaseOffset += lastPhaseDemandee;
                    }
                }

                File.WriteAllLines(localPath, allLines);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        private void SaveCalcDate(string fileName)
        {
            var localPath = new Uri(fileName).LocalPath;
            if (File.Exists(localPath))
            {
                File.Delete(localPath);
            }

            // Writes the project's LastCalculation text as the whole file content.
            File.WriteAllText(localPath, project.LastCalculation);
        }

        private void Write_ik001(string fileName, bool withComments)
        {
            try
            {
                var localPath = new Uri(fileName).LocalPath;
                if (File.Exists(localPath))
                {
                    File.Delete(localPath);
                }

                // The ik001 and ik051 content comes entirely from their own encoders; this method
                // only replaces the file.
                Ik001Encoder encoder = new Ik001Encoder(project, withComments);

                var allLines = encoder.Encode();

                File.WriteAllLines(localPath, allLines);
            }
            catch(Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        private void Encodek02(string fileName, bool withComments)
        {
            try
            {
                verbrose = withComments;

                // Starts a fresh buffer so the plain and "_comments" ik002 passes do not share
                // lines.
                linesToWrite = new List<string>();

                var localPath = new Uri(fileName).LocalPath;
                if (File.Exists(localPath))
                {
                    File.Delete(localPath);
                }

                if (verbrose) linesToWrite.Add("// Description du phasage");
                // Plain phases use offset 0 and no combination, so coefficients are looked up with
                // a null combination.
                WritePhasagek02(1, this._firstWallPhases.Count-1, 0, null);

                if (project.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
                    WritePhasageCombinaisonsk02();

                File.WriteAllLines(localPath, linesToWrite);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        private void WritePhasageCombinaisonsk02()
        {
            TableauCombinaisons tableau = project.ProjectOptions.CombinaisonsDeCharges;

            List<Combinaison> combinaisonsUtilisees = tableau.GetCombinaisonsUtilisees();
            // Starts after the plain phases and moves forward by each combination's phase count.
            // The resulting numbers are the same as in EncodeCombDefinition.
            int phaseOffset = (_firstWallPhases.Count - 1);
            foreach (var combinaison in combinaisonsUtilisees)
            {
                int firstPhase = 1;
                int lastPhaseDemandee = tableau.GetLastPhaseDemandee(combinaison);
                WritePhasagek02(firstPhase, lastPhaseDemandee, phaseOffset, combinaison);
                // With firstPhase fixed at 1, the offset grows by lastPhaseDemandee.
                phaseOffset += (lastPhaseDemandee-firstPhase+1);
            }
        }

        /// <summary>
        /// Ecrit les lignes pour les phases
        /// </summary>
        /// <param name="fromPhase"></param>
        /// <param name="toPhase"></param>
        /// <param name="offset">Pour les combinaisons, l'offset permet de déterminer 'à la louche' le bon numéro d'action</param>
        private void WritePhasagek02(int fromPhase, int toPhase, int offset, Combinaison numComb)
        {
            try
            {
                // Actions pour chaque phase : FF, Moments, charges , Caquot, Boussinesq, Graux

                for (int i = fromPhase; i <= toPhase; i++)
                {
                    if (verbrose) linesToWrite.Add("");
                    // Each phase block is the phase number, then for each of six action types a
                    // count line followed by one line per action, and then a closing "0".
                    // Combination blocks reuse the first wall phases 1..toPhase; only the written
                    // number and the coefficients differ.
                    if (verbrose) linesToWrite.Add($"// Phase {i + offset}");
                    linesToWrite.Add($"{i + offset}");

                    if (verbrose) linesToWrite.Add("// Forces linéiques");
                    WriteActionLinesk02(i, EnumActions.ForceLineaire, numComb);

                    if (verbrose) linesToWrite.Add("// Moments");
                    WriteActionLinesk02(i, EnumActions.Moment, numComb);
                   
                    if (verbrose) linesToWrite.Add("// Charges Trapézoidales");
                    WriteActionLinesk02(i, EnumActions.ChargesTrapezoidales, numComb);
                   
                    if (verbrose) linesToWrite.Add("// Surcharges de Caquot");
                    WriteActionLinesk02(i, EnumActions.SurchargeCaquotPhasage, numComb);
                  
                    if (verbrose) linesToWrite.Add("// Surcharges de Boussinesq");
                    WriteActionLinesk02(i, EnumActions.SurchargeBoussinesq, numComb);
                   
                    if (verbrose) linesToWrite.Add("// Surcharges de Graux");
                    WriteActionLinesk02(i, EnumActions.SurchargeGraux, numComb);

                    // Actions du Créateur
                    linesToWrite.Add("0");
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                // The marker is written into the file and encoding goes on; because of this the
                // caller's catch never sees the error.
                linesToWrite.Add("!!!ERR!!!");
            }
        }

        /// <summary>
        /// Ecrit le calcul de Psi0 et Psi1
        /// </summary>
        /// <param name="numPhase"></param>
        /// <param name="typeAction"></param>
        /// <param name="comb"></param>
        private void WriteActionLinesk02(int numPhase, EnumActions typeAction, Combinaison comb)
        {
            try
            {
                // comptage des actions du type donné
                List<KReaBusinessLibrary.Actions.KReaAction> listeActions = ActionHelper.GetListeDesActionsDuType(_firstWallPhases[numPhase], typeAction, null);

                var listeActionsMur2 = new List<KReaBusinessLibrary.Actions.KReaAction>();
                // Despite its name, this becomes the count for both walls once second wall actions
                // are added. That total is the count line written before the actions.
                var nbActionsMur1 = listeActions.Count;
                // Counts every action of this type across the whole first wall phasing, not just
                // this phase. Second wall action numbers are shifted by this count so they come
                // after all first wall numbers.
                var nbActionsMonde = ActionHelper.GetAllActionsOfType(project.DonneesProjet1.Phasage, typeAction, true).Count;
                // Second wall actions are skipped for FORCE_COMPL. The second WriteListeActionk02
                // call below then gets the empty list and writes nothing.
                if (project.ProjectOptions.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.DoubleEcran && typeAction != EnumActions.FORCE_COMPL)
                {
                    listeActionsMur2 = ActionHelper.GetListeDesActionsDuType(_secondWallPhases[numPhase], typeAction, null);
                    nbActionsMur1 += listeActionsMur2.Count;
                }

                linesToWrite.Add(nbActionsMur1.ToString());

                WriteListeActionk02(project.ProjectOptions.CombinaisonsDeCharges, typeAction, listeActions, 0, comb);
                // The second wall actions follow the first wall ones under the same count line.
                if (project.ProjectOptions.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.DoubleEcran)
                    WriteListeActionk02(project.ProjectOptions.CombinaisonsDeCharges, typeAction, listeActionsMur2, nbActionsMonde, comb);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                linesToWrite.Add("!!!ERR!!!");
            }
        }

        /// <summary>
        /// Ecriture des valeurs de PSI pour chaque action de la liste
        /// </summary>
        /// <param name="combinaisons"></param>
        /// <param name="typeAction"></param>
        /// <param name="listeAction"></param>
        /// <param name="idOffset">Le nbre d'actions du mur 1, qui sert à offsetter les actions du mur 2.</param>
        /// <param name="comb">Combinaisons ELU ou ELS utilisée pour Psi</param>
        private void WriteListeActionk02(TableauCombinaisons combinaisons, EnumActions typeAction, List<KReaBusinessLibrary.Actions.KReaAction> listeAction, int idOffset, Combinaison comb)
        {
            try
            {
                // Écriture des actions
                string line="";
                // Each action is cast to its concrete class from typeAction and passed to
                // WritePsi, which writes one line per action. A type not in the switch writes no
                // line, even though it was counted.
                foreach ((var value, var index) in listeAction.Select((value, index) => (value, index)))
                {
                    switch (typeAction)
                    {
                        case EnumActions.SurchargeCaquotPhasage:
                            var action = (ActionSurchargeCaquotPhasage)value;
                            WritePsi<ActionSurchargeCaquotPhasage>(combinaisons, action, idOffset, comb);
                            break;
                            
                        case EnumActions.SurchargeBoussinesq:
                            var action_b = (ActionSurchargeBoussinesq)value;
                            WritePsi<ActionSurchargeBoussinesq>(combinaisons, action_b, idOffset, comb);
                            break;

                        case EnumActions.SurchargeGraux:
                            var action_g = (ActionSurchargeGraux)value;
                            WritePsi<ActionSurchargeGraux>(combinaisons, action_g, idOffset, comb);
                            break;

                        case EnumActions.Moment:
                            var action_m = (ActionMoment)value;
                            WritePsi<ActionMoment>(combinaisons, action_m, idOffset, comb);
                            break;

                        case EnumActions.ChargesTrapezoidales:
                            var action_ctz = (ActionChargeTrapezoidale)value;
                            WritePsi<ActionChargeTrapezoidale>(combinaisons, action_ctz, idOffset, comb);
                            break;

                        case EnumActions.ForceLineaire:
                            var action_fl = (ActionForceLineaire)value;
                            WritePsi<ActionForceLineaire>(combinaisons, action_fl, idOffset, comb);
                            break;
                    }

                    if (line.Length > 0)
                        linesToWrite.Add(line);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                linesToWrite.Add("!!!ERR!!!");
            }
        }

        /// <summary>
        /// Writes "number coefficient" for one action, with the coefficient taken from the table
        /// for comb. An action that does not have TypeActivation Activer is written with its target
        /// action's number and coefficient instead. The coefficient uses en-US formatting so the
        /// decimal separator is '.'. For example, action 2 with idOffset 4 and coefficient 1.35
        /// gives "6 1.35".
        /// </summary>
        private void WritePsi<T>(TableauCombinaisons combinaisons, T source, int idOffset, Combinaison comb) where T : ActionDesactivable, ICombinable
        {
            string line;
            if (source.TypeActivation == EnumActiverDesactiver.Activer)
                line = $"{source.NumeroAction + idOffset} {Convert.ToString(combinaisons.GetCoeffCient(source, comb), new CultureInfo("en-US", false))}";
            else
                line = $"{source.ActionCible.NumeroAction + idOffset} {Convert.ToString(combinaisons.GetCoeffCient((T)source.ActionCible, comb), new CultureInfo("en-US", false))}";
            linesToWrite.Add(line);
        }

        private void Write_ik051(string fileName, bool withComments)
        {
            try
            {
                var localPath = new Uri(fileName).LocalPath;
                if (File.Exists(localPath))
                {
                    File.Delete(localPath);
                }

                // The project and flag are passed as for ik001; here too the method deletes the
                // old file and writes the encoder's lines.
                Ik051Encoder encoder = new Ik051Encoder(project, withComments);

                var allLines = encoder.Encode();

                File.WriteAllLines(localPath, allLines);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

    }

    /// <summary>
    /// Exception with no message of its own, built only from the base constructor.
    /// </summary>
    public class NoELUResultException : Exception
    {
        public NoELUResultException()
        : base()
        { }
    }
}
