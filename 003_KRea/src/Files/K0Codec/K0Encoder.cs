/*
 * Writes a project's calculation input as a set of sibling files that share one base name: the
 * last-calculation date, geometry (.ik001), efforts (.ik051), a combination-definition table
 * (_comb.txt) and load phasing (.ik002). Encode stores the project and both walls' ordered phase
 * lists in fields, then runs the writers in a fixed order. After that it writes commented copies
 * of the three ik files for reading as text. The ik002 writer builds its output in the shared
 * _linesToWrite buffer and reads the shared _verbose flag. Its phase numbering uses the same
 * offsets as _comb.txt, so the two files line up.
 */
using DevExpress.Data.ExpressionEditor;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats;
using log4net;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace KRea.Files.K0Codec
{
   public class K0Encoder : IProjectEncoder {
      string _outputFileName;

      /// <summary>
      /// Output buffer for the ik002 writer; Encodek02 replaces it on each call, and every
      /// WritePhasagek02 / WriteActionLinesk02 / WritePsi call appends to it.
      /// </summary>
      List<string> _linesToWrite;
      Project _project;
      bool _isDoubleWall;
      /// <summary>
      /// Phases in branch-hierarchy order; index 0 is never written as a phase, so writers start at
      /// 1 and the plain phase count is Count - 1.
      /// </summary>
      List<Phase> _firstWallPhases;
      /// <summary>
      /// Null for a single-wall project; it is only indexed when the project type is DoubleEcran.
      /// </summary>
      List<Phase> _secondWallPhases;
      /// <summary>
      /// Set by Encodek02 before any phase is written; when true, blank lines and "//" comment
      /// lines are inserted around the data.
      /// </summary>
      bool _verbose;      


      /// <summary>
      /// Order matters: EncodeCombDefinition refreshes the combination table from the phasing, and
      /// Encodek02 reads that table afterward. SaveCalcDate has no try/catch, so a failure there
      /// propagates and no other file is written; failures in the other writers are logged and the
      /// remaining files are still attempted.
      /// </summary>
      public void Encode(Project projet, string outputFile)
      {
         _project = projet;
         _isDoubleWall = _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
         _firstWallPhases = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
         _secondWallPhases = _isDoubleWall ? _project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy() : null;

         _outputFileName = outputFile;


         // Sauvegarde de la date de calcul 
         this.SaveCalcDate(_outputFileName + ".time");

         // Fichier de géométrie
         this.Write_ik001(_outputFileName + ".ik001", false);

         // Fichier des efforts
         this.Write_ik051(_outputFileName + ".ik051", false);

         // Definition des combinaisons
         this.EncodeCombDefinition(_outputFileName + "_comb.txt");

         // A relative path makes new Uri throw, so outputFile must be an absolute path or URI for
         // every file below.
         Encodek02(_outputFileName + ".ik002", false);

         // Fichiers avec commentaires pour affichage dans du texte
         Write_ik001( _outputFileName + "_comments.ik001", true);
         Write_ik051( _outputFileName + "_comments.ik051", true);
         Encodek02(_outputFileName + "_comments.ik002", true);
      }

      /// <summary>
      /// Writes one "id combination phase" line per computed phase. Example with 4 first-wall
      /// phases and one used combination numbered 5 whose last requested phase is 2: "1 0 1", "2 0
      /// 2", "3 0 3", then "4 5 1", "5 5 2".
      /// </summary>
      void EncodeCombDefinition(string fileName)
      {
         try
         {
            string strFileFullPath = new Uri(fileName).LocalPath;
            
            // Si le fichier existe on le supprime
            if (System.IO.File.Exists(strFileFullPath)) {
               System.IO.File.Delete(strFileFullPath);
            }

            var linesToWrite = new List<string>();

            // combinaison 0 
            for (int i = 1; i < _firstWallPhases.Count; i++)
               linesToWrite.Add($"{i} {0} {i}");

            // Ajout des autres combinaisons
            if (_project.ProjectOptions.CombinaisonsDeCharges.IsEnabled) 
            {
               var combi = _project.ProjectOptions.CombinaisonsDeCharges;
               // This is the only call in this class that updates the combination table; the ik002
               // writer later relies on the table it leaves behind.
               CrudTableauCombinaisons.UpdateTableauCombinaisonFromPhasage(combi, _project.DonneesProjet1.Phasage);
               var combis = combi.GetCombinaisonsUtilisees();

               // combinaison 1 a N            
               var idOffset = _firstWallPhases.Count - 1;

               foreach (var combination in combis)
               {
                  int lastPhaseDemandee = combi.GetLastPhaseDemandee(combination);

                  for (int i = 1; i <= lastPhaseDemandee; i++)
                     linesToWrite.Add($"{i + idOffset} {combination.Numero} {i}");

                  // Each combination reserves one id per phase from 1 to its last requested phase,
                  // so the next combination starts right after it.
                  idOffset += lastPhaseDemandee;
               }
            }

            System.IO.File.WriteAllLines(strFileFullPath, linesToWrite);

         }
         catch (Exception ex)
         {
            ExceptionManager.ManageException(ex, LogLevel.FATAL);
         }
      }

      void SaveCalcDate(string fileName)
      {
         string strFileFullPath= new Uri(fileName).LocalPath;

         // Si le fichier existe on le supprime
         if (System.IO.File.Exists(strFileFullPath))
         {
            System.IO.File.Delete(strFileFullPath);
         }

         // The file holds the project's LastCalculation text unchanged.
         System.IO.File.WriteAllText(strFileFullPath, _project.LastCalculation);

      }

      void Write_ik001(string fileName, bool withComments)
      {
         try
         {
            string strFileFullPath = new Uri(fileName).LocalPath;

            // Si le fichier existe on le supprime
            if (System.IO.File.Exists(strFileFullPath))
            {
               System.IO.File.Delete(strFileFullPath);
            }

            // The geometry content is produced entirely by Ik001Encoder; this method only handles
            // the file path and error logging.
            var encoder = new Ik001Encoder(_project, withComments);

            var lines = encoder.Encode();

            System.IO.File.WriteAllLines(strFileFullPath, lines);

         }
         catch (Exception ex)
         {
            ExceptionManager.ManageException(ex, LogLevel.FATAL);
         }
      }

      #region Encodeur K02 ###########################################

      /// <summary>
      /// Produces the phasing blocks: first every uncombined phase, then, if combinations are
      /// enabled, each used combination's phases renumbered like _comb.txt.
      /// </summary>
      void Encodek02(string fileName, bool withComments)
      {
         try
         {
            _verbose = withComments;

            _linesToWrite = new List<string>();
            string strFileFullPath = new Uri(fileName).LocalPath;

            // Si le fichier existe on le supprime
            if (System.IO.File.Exists(strFileFullPath))
            {
               System.IO.File.Delete(strFileFullPath);
            }

            // Description du phasage des charges
            if( _verbose)
               _linesToWrite.Add("// Description du phasage");

            // phasage sans combinaisons
            WritePhasagek02(1, _firstWallPhases.Count - 1);

            // Phasage avec combinaisons
            if (_project.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
               WritePhasageCombinaisonsk02();

            // Written even if a nested step failed; such failures leave "!!!ERR!!!" lines in the
            // buffer.
            System.IO.File.WriteAllLines(strFileFullPath, _linesToWrite);
         }
         catch (Exception ex)
         {
            ExceptionManager.ManageException(ex, LogLevel.FATAL);
         }
      }

      /// <summary>
      /// The offset arithmetic (toPhase - 1 + 1 = toPhase) matches EncodeCombDefinition's idOffset
      /// += lastPhaseDemandee, so phase ids agree between the two files.
      /// </summary>
      void WritePhasageCombinaisonsk02()
      {
         var combi = _project.ProjectOptions.CombinaisonsDeCharges;
         var combis = combi.GetCombinaisonsUtilisees();

         // combinaison 1 a N            
         var idOffset = _firstWallPhases.Count - 1;

         foreach (var combination in combis)
         {
            int fromPhase = 1;
            int toPhase = combi.GetLastPhaseDemandee(combination);
            WritePhasagek02(fromPhase, toPhase, idOffset, combination);
            idOffset += toPhase - fromPhase + 1;
         }
      }


      /// <summary>
      /// Each phase block is its id line, then six sections in fixed order (linear forces, moments,
      /// trapezoidal loads, Caquot, Boussinesq, Graux), each a count followed by that many action
      /// lines, then a closing "0". offset shifts only the written id; idPhase still indexes the
      /// phase lists.
      /// </summary>
      void WritePhasagek02(int fromPhase, int toPhase, int offset = 0, Combinaison comb = null )
      {
         try
         {
            for (int idPhase = fromPhase; idPhase <= toPhase; idPhase++)
            {
               if (_verbose) _linesToWrite.Add("");
               if( _verbose) _linesToWrite.Add($"// Phase {idPhase + offset}");

               _linesToWrite.Add($"{idPhase + offset}");

               if (_verbose) _linesToWrite.Add($"// Forces linéiques");
               WriteActionLinesk02(idPhase, EnumActions.ForceLineaire, comb);

               if (_verbose) _linesToWrite.Add("// Moments");
               WriteActionLinesk02(idPhase, EnumActions.Moment, comb);

               if (_verbose) _linesToWrite.Add("// Charges Trapézoidales");
               WriteActionLinesk02(idPhase, EnumActions.ChargesTrapezoidales, comb);

               if (_verbose) _linesToWrite.Add("// Surcharges de Caquot");
               WriteActionLinesk02(idPhase, EnumActions.SurchargeCaquotPhasage, comb);

               if (_verbose) _linesToWrite.Add("// Surcharges de Boussinesq");
               WriteActionLinesk02(idPhase, EnumActions.SurchargeBoussinesq, comb);

               if (_verbose) _linesToWrite.Add("// Surcharges de Graux");
               WriteActionLinesk02(idPhase, EnumActions.SurchargeGraux, comb);

               _linesToWrite.Add("0");
            }
         }
         catch (Exception ex)
         {
            ExceptionManager.ManageException(ex, LogLevel.FATAL);
            // The marker is appended and encoding continues, so the file is still written.
            _linesToWrite.Add("!!!ERR!!!");
         }
      }

      #region WriteActionLines



      /// <summary>
      /// Writes the count line for one action type in one phase, then the first-wall actions, then
      /// the second-wall ones.
      /// </summary>
      void WriteActionLinesk02(int numPhase, EnumActions typeAction, Combinaison comb)
      {
         try
         {
            List<KReaAction> firstWallTypeList = ActionHelper.GetListeDesActionsDuType(_firstWallPhases[numPhase], typeAction);
            List<KReaAction> secondWallTypeList = new List<KReaAction>();

            int totalLines = firstWallTypeList.Count;
            // Counts every action of this type across the whole first-wall phasing, not just this
            // phase; second-wall action numbers are shifted by this total so they follow the first
            // wall's. Example: 3 first-wall moments in total, second-wall moment 2 is written as
            // 5.
            int firstWallActionTotalCount = ActionHelper.GetAllActionsOfType(_project.DonneesProjet1.Phasage, typeAction, true).Count;

            // The second wall adds to the count for every type except ACTION_SURFACE.
            if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && typeAction != EnumActions.ACTION_SURFACE)
            {
               secondWallTypeList = ActionHelper.GetListeDesActionsDuType(_secondWallPhases[numPhase], typeAction);
               totalLines += secondWallTypeList.Count;
            }

            _linesToWrite.Add(totalLines.ToString());

            WriteListeActionk02(_project.ProjectOptions.CombinaisonsDeCharges, typeAction, firstWallTypeList, 0, comb);
            // For a single-wall project this list stays empty, so the call writes nothing.
            if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
               WriteListeActionk02(_project.ProjectOptions.CombinaisonsDeCharges, typeAction, secondWallTypeList, firstWallActionTotalCount, comb);
         }
         catch (Exception ex)
         {
            ExceptionManager.ManageException(ex, LogLevel.FATAL);
            _linesToWrite.Add("!!!ERR!!!");
         }
      }

      /// <summary>
      /// Each case casts to the concrete action class so WritePsi's ActionDesactivable/ICombinable
      /// constraint is met; a cast that fails throws and is caught below. WritePsi appends its own
      /// line, so the local line stays empty in every case.
      /// </summary>
      void WriteListeActionk02(TableauCombinaisons combinaisons, EnumActions typeAction, List< KReaAction> listeAction, int idOffset, Combinaison comb)
      {
         try
         {

            foreach (var action in listeAction.Select((value, index) => new { value, index }))
            {
               string line = "";

               switch (typeAction)
               {
                  case EnumActions.SurchargeCaquotPhasage:
                     ActionSurchargeCaquotPhasage surfaceCaquot = (ActionSurchargeCaquotPhasage)action.value;
                     WritePsi(combinaisons, surfaceCaquot, idOffset, comb);
                     break;
                  case EnumActions.SurchargeBoussinesq:
                     ActionSurchargeBoussinesq surfaceBoussinesq = (ActionSurchargeBoussinesq)action.value;
                     WritePsi(combinaisons, surfaceBoussinesq, idOffset, comb);
                     break;
                  case EnumActions.SurchargeGraux:
                     ActionSurchargeGraux surfaceGraux = (ActionSurchargeGraux)action.value;
                     WritePsi(combinaisons, surfaceGraux, idOffset, comb);
                     break;
                  case EnumActions.Moment:
                     ActionMoment Moment = (ActionMoment)action.value;
                     WritePsi(combinaisons, Moment, idOffset, comb);
                     break;
                  case EnumActions.ChargesTrapezoidales:
                     ActionChargeTrapezoidale ChargeTrapez = (ActionChargeTrapezoidale)action.value;
                     WritePsi(combinaisons, ChargeTrapez, idOffset, comb);
                     break;
                  case EnumActions.ForceLineaire:
                     ActionForceLineaire LineLoad = (ActionForceLineaire)action.value;
                     WritePsi(combinaisons, LineLoad, idOffset, comb);
                     break;
               }

               if (line.Length > 0)
                  _linesToWrite.Add(line);
            }
         }
         catch (Exception ex)
         {
            ExceptionManager.ManageException(ex, LogLevel.FATAL);
            _linesToWrite.Add("!!!ERR!!!");
         }
      }

      /// <summary>
      /// Emits "actionNumber coefficient" for one action under the given combination. A
      /// deactivation refers to the action it targets, so it repeats that action's number and
      /// coefficient. Example: activation with NumeroAction 2, idOffset 3, coefficient 1.35 gives
      /// "5 1.35".
      /// </summary>
      void WritePsi<T>(TableauCombinaisons combinaisons, T source, int idOffset, Combinaison comb) where T : ActionDesactivable, ICombinable
      {
         string line;

         if (source.TypeActivation == EnumActiverDesactiver.Activer)
         {
            // The en-US culture forces a dot as the decimal separator, whatever the machine's
            // regional settings are.
            line = $"{source.NumeroAction + idOffset} {Convert.ToString(combinaisons.GetCoeffCient(source, comb), new CultureInfo("en-US", false))}";
         }
         else
         {
            // The target is cast to T, so the deactivated action must be of the same concrete type
            // as the deactivation.
            line = $"{source.ActionCible.NumeroAction + idOffset} {Convert.ToString(combinaisons.GetCoeffCient((T)source.ActionCible, comb), new CultureInfo("en-US", false))}";
         }

         _linesToWrite.Add(line);
      }


      #endregion




      #endregion

      void Write_ik051(string fileName, bool withComments)
      {
         try
         {
            string strFileFullPath = new Uri(fileName).LocalPath;

            // Si le fichier existe on le supprime
            if (System.IO.File.Exists(strFileFullPath))
            {
               System.IO.File.Delete(strFileFullPath);
            }

            // Effort lines come from Ik051Encoder; like Write_ik001, this only manages the file
            // and logs failures.
            var encoder = new Ik051Encoder(_project, withComments);

            var lines = encoder.Encode();

            System.IO.File.WriteAllLines(strFileFullPath, lines);

         }
         catch (Exception ex)
         {
            ExceptionManager.ManageException(ex, LogLevel.FATAL);
         }

      }
   }


   /// <summary>
   /// Adds no message or data; it can only be told apart by its type.
   /// </summary>
   public class NoELUResultException : Exception
   {
      public NoELUResultException() { }

   }

}
