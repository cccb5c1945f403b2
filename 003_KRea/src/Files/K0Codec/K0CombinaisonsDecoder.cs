/*
 * Reads the results of load combinations from the project's result zip archive into a
 * ResultatsCombinaisons object, split by wall and by ELS and ELU. Both public methods turn the
 * requested combinations into phase numbers used in the result files, then call
 * ChargeResultatsCombinaisons. That method opens the archive once and runs the ELS loaders, then
 * the ELU loaders if ELU checks are enabled, then the iteration log. The ELS table loader must run
 * first: it sets the shared _estBinaire flag from the header of file.ok011, and it creates the
 * ResultatsELS containers that every later reader fills by index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;

namespace KRea.Files.K0Codec
{
  /// <summary>
  /// Implements ICombinaisonsDecoder. The constructor is private, so instances come only from
  /// GetNewInstance. Each instance keeps the wall phase lists built from the project it was created
  /// with.
  /// </summary>
  internal class K0CombinaisonsDecoder : ICombinaisonsDecoder
  {
    /// <summary>
    /// Supplies the options, the phasages and the result file path. Every load reads its options
    /// again at call time.
    /// </summary>
    private readonly Project _project;
    private readonly bool _isDoubleWall;
    /// <summary>
    /// Phases of the first wall in branch-hierarchy order. It is indexed with
    /// IndexInOrderedPhaseList of the phase given by the caller, so that index must refer to this
    /// same ordering.
    /// </summary>
    private readonly List<Phase> _firstWallPhases;
    /// <summary>
    /// Left null when TypeProjet is not DoubleEcran. Every read of it below sits behind a
    /// DoubleEcran test.
    /// </summary>
    private readonly List<Phase> _secondWallPhases;
    /// <summary>
    /// Format flag. ChargeResultatsCombinaisonsTableauxELS resets it and sets it on each load, and
    /// every later reader branches on it. Because it lives on the instance, one load has to finish
    /// before another one starts on the same decoder.
    /// </summary>
    private bool _estBinaire = false;

    #region Constructeur

    /// <summary>
    /// Only way to build a decoder. The phase lists are captured at this moment.
    /// </summary>
    public static K0CombinaisonsDecoder GetNewInstance(Project projet)
    {
      return new K0CombinaisonsDecoder(projet);
    }

    #endregion

    #region Constructeur

    /// <summary>
    /// DonneesProjet2 must be filled whenever TypeProjet is DoubleEcran, because its phasage is
    /// read here.
    /// </summary>
    private K0CombinaisonsDecoder(Project projet)
    {
      _project = projet;

      _isDoubleWall = _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
      _firstWallPhases = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
      _secondWallPhases = _isDoubleWall ? _project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy() : null;
    }

    #endregion

    #region Methodes publiques

    /// <summary>
    /// Loads every combination requested for the phase and then computes the envelope. When
    /// combinations are disabled in the options, the archive is never opened and the caller gets an
    /// empty ResultatEcran1.
    /// </summary>
    public ResultatsCombinaisons GetResultatsCombinaisonsForPhase(Phase phase)
    {
      ResultatsCombinaisons toReturn = new ResultatsCombinaisons();
      toReturn.ResultatEcran1 = new ResultatsCombinaisonsEcran();

      // Charge les résultats seul si les combinaisons sont cochées dans les options
      if (_project.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
      {
        TableauCombinaisons tabComb = _project.ProjectOptions.CombinaisonsDeCharges;
        // The tableau is keyed by the phase's position in the ordered list, not by the Phase
        // object.
        List<Combinaison> combinaisonsDemandees = tabComb.GetCombinaisonsDemandeesForPhase(phase.IndexInOrderedPhaseList);
        // Liste des numeros de phases correspondant aux combinaisons demandées
        List<int> listePhasesCombinaisons = new();
        // The order of this list fixes the container index for each combination. For example, if
        // the combinations map to result phases 12 and 15, the list is [12, 15], and containers 0
        // and 1 hold them in the binary readers.
        foreach (Combinaison comb in combinaisonsDemandees)
        {
          listePhasesCombinaisons.Add(tabComb.GetNumeroPhaseCombinaison(phase.IndexInOrderedPhaseList, comb));
        }
        ChargeResultatsCombinaisons(toReturn, phase, listePhasesCombinaisons);
        // Called only after every combination is loaded, so the envelope spans all of them.
        toReturn.CalculeEnveloppe();
      }
      return toReturn;
    }

    /// <summary>
    /// Single-combination variant. Unlike the method above, it skips the IsEnabled test, does not
    /// create ResultatEcran1 itself, and computes no envelope.
    /// </summary>
    public ResultatsCombinaisons GetResultatsCombinaisonForPhase(Phase phase, Combinaison combinaison)
    {
      ResultatsCombinaisons toReturn = new ResultatsCombinaisons();
      TableauCombinaisons tabComb = _project.ProjectOptions.CombinaisonsDeCharges;
      List<int> listePhasesCombinaisons = new();
      listePhasesCombinaisons.Add(tabComb.GetNumeroPhaseCombinaison(phase.IndexInOrderedPhaseList, combinaison));
      ChargeResultatsCombinaisons(toReturn, phase, listePhasesCombinaisons);
      return toReturn;
    }

    #endregion

    #region Methodes privées

    /// <summary>
    /// Shares one open archive across all readers. The order matters: ELS first, because it detects
    /// the format and creates the ELS containers. ELU comes next and only when
    /// EffectuerVerificationsELU is set. The log runs last.
    /// </summary>
    private void ChargeResultatsCombinaisons(ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
    {
      using (ZipArchive zip1 = ZipFile.OpenRead(_project.GetResultFilePath()))
      {
        // Charge les resultats ELS
        ChargeResultatsCombinaisonsELS(zip1, result, phaseMere, listePhasesCombinaisons);

        // Charge les resultats ELU
        if (_project.ProjectOptions.EffectuerVerificationsELU)
        {
          ChargeResultatsCombinaisonsELU(zip1, result, phaseMere, listePhasesCombinaisons);
        }
        // Runs last because it writes iteration counts and convergence flags into containers
        // created by the ELS and ELU loaders.
        ChargeResultatsLogInfos(zip1, result, listePhasesCombinaisons);
      }
    }

    /// <summary>
    /// Bar tables come first because they create one ResultatsELS per requested phase and wall. The
    /// synthesis and anchor readers then fill those containers by index.
    /// </summary>
    private void ChargeResultatsCombinaisonsELS(ZipArchive zip1, ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
    {
      // Charge les résultats dans les tableaux des barres
      ChargeResultatsCombinaisonsTableauxELS(zip1, result, phaseMere, listePhasesCombinaisons);

      // Charge les efforts de synthèse
      ChargeResultatsCombinaisonsSyntheseELS(zip1, result, phaseMere, listePhasesCombinaisons);

      // Charge les résultats des ancrages
      ChargeResultatsCombinaisonsAncragesELS(zip1, result, phaseMere, listePhasesCombinaisons);

      // Calculs Min / Max
      foreach (ResultatsELS res in result.ResultatEcran1.ResultatsELS)
      {
        // Run only after lines, synthesis and anchors are all in place, so the extremes cover the
        // loaded data.
        res.CalculeMinMax();
      }
      if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
      {
        foreach (ResultatsELS res in result.ResultatEcran2.ResultatsELS)
        {
          res.CalculeMinMax();
        }
      }
    }

    /// <summary>
    /// Reads file.info, where each line holds a type, a result phase number and a value. Type 1
    /// sets the ELS iteration count. Any other type raises the ELU count. The flags elsOK and eluOK
    /// carry over from line to line. For example, with NbIterationParPhase at 50 and lines
    /// (1,12,10) then (1,15,60), phase 12 converges, phase 15 does not, and every later combination
    /// read is also marked as not converged.
    /// </summary>
    private void ChargeResultatsLogInfos(ZipArchive zip1, ResultatsCombinaisons resultComb, List<int> listePhasesCombinaisons)
    {
      ZipArchiveEntry file = zip1.GetEntry("file.info");
      using (MemoryStream ms = new())
      {
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;
        using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
        {
          int indexCombinaison = -1;
          bool elsOK = true;
          bool eluOK = true;
          while (!sr.EndOfStream)
          {
            double[] ligne = sr.GetNextArrayFromStreamReader();
            // Blank lines come back as empty arrays and are ignored.
            if (ligne.Length == 0) continue;
            // Values arrive as doubles and are truncated to int.
            int typeLine = (int)ligne[0];
            int indexPhase = (int)ligne[1];
            int value = (int)ligne[2];
            if (listePhasesCombinaisons.Contains(indexPhase))
            {
              // The line is mapped to its combination by position in the requested list, which
              // matches the order in which the binary readers built the containers.
              indexCombinaison = listePhasesCombinaisons.IndexOf(indexPhase);
              // 1 POUR ELS
              if (typeLine == 1)
              {
                resultComb.ResultatEcran1.ResultatsELS[indexCombinaison].NbIterations = value;
                // A combination converges only if no earlier line failed and its count is strictly
                // below the limit. With a limit of 100, a count of 99 passes and 100 fails.
                resultComb.ResultatEcran1.ResultatsELS[indexCombinaison].AConverge = elsOK && value < _project.ProjectOptions.NbIterationParPhase.Value;
                elsOK = resultComb.ResultatEcran1.ResultatsELS[indexCombinaison].AConverge;
              }
              else
              {
                // Several ELU lines can exist for one combination. Only the largest count is kept.
                if (resultComb.ResultatEcran1.ResultatsELU[indexCombinaison].NbIterations < value)
                {
                  resultComb.ResultatEcran1.ResultatsELU[indexCombinaison].NbIterations = value;
                }
                // ELU lines also refresh the ELS flag from the stored ELS count, so an ELS failure
                // seen earlier still propagates through ELU lines.
                resultComb.ResultatEcran1.ResultatsELS[indexCombinaison].AConverge = elsOK && resultComb.ResultatEcran1.ResultatsELS[indexCombinaison].NbIterations < _project.ProjectOptions.NbIterationParPhase.Value;
                elsOK = resultComb.ResultatEcran1.ResultatsELS[indexCombinaison].AConverge;
                resultComb.ResultatEcran1.ResultatsELU[indexCombinaison].AConverge = eluOK && resultComb.ResultatEcran1.ResultatsELU[indexCombinaison].NbIterations < _project.ProjectOptions.NbIterationParPhase.Value;
                eluOK = resultComb.ResultatEcran1.ResultatsELU[indexCombinaison].AConverge;
              }
              // The file holds one set of counts per phase, so wall 2 copies the values of wall 1
              // for the same combination.
              if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
              {
                resultComb.ResultatEcran2.ResultatsELS[indexCombinaison].NbIterations = resultComb.ResultatEcran1.ResultatsELS[indexCombinaison].NbIterations;
                resultComb.ResultatEcran2.ResultatsELS[indexCombinaison].AConverge = resultComb.ResultatEcran1.ResultatsELS[indexCombinaison].AConverge;
                // The ELU containers of wall 2 exist only when ELU checks are enabled, hence this
                // guard.
                if (_project.ProjectOptions.EffectuerVerificationsELU)
                {
                  resultComb.ResultatEcran2.ResultatsELU[indexCombinaison].NbIterations = resultComb.ResultatEcran1.ResultatsELU[indexCombinaison].NbIterations;
                  resultComb.ResultatEcran2.ResultatsELU[indexCombinaison].AConverge = resultComb.ResultatEcran1.ResultatsELU[indexCombinaison].AConverge;
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Creates one ELU container per requested phase and wall, then fills them. The steps run in
    /// this order: synthesis, bar tables, characteristic tables when HideELS is false, and anchors
    /// plus the MIVERIX balance when the phase is anchored. The later readers cast these containers
    /// to ResultatsELUMEL or ResultatsELUMISS, so the type chosen here must match what they expect.
    /// </summary>
    private void ChargeResultatsCombinaisonsELU(ZipArchive zip1, ResultatsCombinaisons result, Phase phase, List<int> listePhasesCombinaisons)
    {
      for (int i = 0; i < listePhasesCombinaisons.Count; i++)
      {
        // The container type depends on the parent phase of each wall, not on the combination.
        // Every combination of one wall therefore gets the same type.
        if (_firstWallPhases[phase.IndexInOrderedPhaseList].EcranConsole)
        {
          result.ResultatEcran1.ResultatsELU.Add(new ResultatsELUMEL());
        }
        else
        {
          result.ResultatEcran1.ResultatsELU.Add(new ResultatsELUMISS());
        }
        if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
        {
          if (_secondWallPhases[phase.IndexInOrderedPhaseList].EcranConsole)
          {
            result.ResultatEcran2.ResultatsELU.Add(new ResultatsELUMEL());
          }
          else
          {
            result.ResultatEcran2.ResultatsELU.Add(new ResultatsELUMISS());
          }
        }
      }

      // Charge les efforts de synthèse des barres
      ChargeResultatsCombinaisonsSyntheseELU(zip1, result, listePhasesCombinaisons, phase);

      // Charge les résultats dans les tableaux des barres
      ChargeResultatsCombinaisonsTableauxELU(zip1, result, listePhasesCombinaisons, phase);

      // Charge les caractéristiques des différents diagrammes des barres
      if (phase.HideELS == false)
      {
        // The characteristic readers address existing rows by bar and section, so the bar tables
        // above must already be loaded.
        ChargeResultatsCombinaisonsTableauxCaractELU(zip1, result, listePhasesCombinaisons, phase);

        // Charge les efforts de synthese des barre PRESENTS UNIQUEMENT SI LES DIAGRAMMES UTILISATEURS SONT OK
        ChargeResultatsCombinaisonsSyntheseCaractELU(zip1, result, listePhasesCombinaisons, phase);
      }

      // Charge les résultats des analyses ancragesELU
      if (phase.EcranAncre)
      {
        ChargeResultatsCombinaisonsAncragesELU(zip1, result, listePhasesCombinaisons, phase);

        // Charge les résultats pour le bilan MIVERIX
        ChargeResultatsCombinaisonsELUKRZ(zip1, result, listePhasesCombinaisons);
      }

      // Calculs Min / Max
      foreach (ResultatsELU res in result.ResultatEcran1.ResultatsELU)
      {
        // Extremes are computed first, then the calculated values are updated from them, once
        // every ELU reader has run.
        res.CalculeMinMax();
        res.UpdateMinMaxValeurCalcul();
      }
      if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
      {
        foreach (ResultatsELU res in result.ResultatEcran2.ResultatsELU)
        {
          res.CalculeMinMax();
          res.UpdateMinMaxValeurCalcul();
        }
      }
    }

    /// <summary>
    /// Binary mode reads each requested phase and wall in list order through
    /// ChargeResultatsELUPhase. Text mode picks one file from the parent phase: file.ok072 for a
    /// console phase whose MEL action uses MethodeF, file.ok082 for other console phases, and
    /// file.ok062 otherwise.
    /// </summary>
    private void ChargeResultatsCombinaisonsTableauxELU(ZipArchive zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
    {
      if (_estBinaire)
      {
        bool isDouble = _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
        int indexCombinaison = -1;
        // The index follows the list order, matching the containers created in
        // ChargeResultatsCombinaisonsELU.
        foreach (int numPhase in listePhasesCombinaisons)
        {
          indexCombinaison++;
          ChargeResultatsELUPhase(zip1, result.ResultatEcran1.ResultatsELU[indexCombinaison], phaseMere, numPhase, 1, isDouble);
          if (isDouble)
          {
            ChargeResultatsELUPhase(zip1, result.ResultatEcran2.ResultatsELU[indexCombinaison], phaseMere, numPhase, 2, isDouble);
          }
        }
      }
      else
      {
        // The file name comes from the phase given by the caller, not from either wall's own
        // phase.
        string name;
        if (phaseMere.EcranConsole)
        {
          ActionCoefficientMEL actionMEL = ActionHelper.GetActionMEL(phaseMere);
          if (actionMEL != null && actionMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeF)
          {
            name = ("file.ok072");
          }
          else
          {
            name = ("file.ok082");
          }
        }
        else
        {
          name = ("file.ok062");
        }
        {
          ZipArchiveEntry file = zip1.GetEntry(name);
          using (MemoryStream ms = new())
          {
            ZipExtensions.Extract(file, ms);
            ms.Position = 0;
            using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
            {
              int phaseProcessed = 0;
              int index = -1;
              int ecran = 0;
              while (!sr.EndOfStream)
              {
                double[] ligne = sr.GetNextArrayFromStreamReader();
                // Lines with two values or fewer carry no result row and are skipped.
                if (ligne.Length > 2)
                {
                  int phase = Convert.ToInt32(ligne[0]);
                  int ecranLu = Convert.ToInt32(ligne[1]);
                  if (listePhasesCombinaisons.Contains(phase))
                  {
                    List<ResultatsELU> resultatsEcran = ecranLu == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU;
                    // The same grouping rule as for the ELS text file applies: the next prefilled
                    // container is used on a phase change, and the same index on a switch to wall 2.
                    if (phase != phaseProcessed || ecran != ecranLu && ecranLu == 2)
                    {
                      if (phase != phaseProcessed)
                      {
                        index++;
                      }
                      phaseProcessed = phase;
                      ecran = ecranLu;
                    }
                    // Both console files share one row parser. In text mode, the index follows the
                    // order in which requested phases first appear in the file, not their order in
                    // the list.
                    if (phaseMere.EcranConsole)
                    {
                      resultatsEcran[index].LignesResultats.Add(ligne.Getok0782LineToResultat());
                    }
                    else
                    {
                      resultatsEcran[index].LignesResultats.Add(ligne.Getok062LineToResultat());
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Charge les résultats dans les tableaux des barres
    /// </summary>
    private void ChargeResultatsELUPhase(ZipArchive zip1, ResultatsELU resultats, Phase phaseMere, int numPhase, int numEcran, bool isDouble)
    {
      // The wall's own phase is taken at the parent phase's position in that wall's list.
      Phase phase = (numEcran == 1) ? _firstWallPhases[phaseMere.IndexInOrderedPhaseList] : _secondWallPhases[phaseMere.IndexInOrderedPhaseList];
      
      bool isMefBut = false;
      // isMefBut is true only for a console wall whose MEL action uses MethodeD and whose
      // VerifDefButMEL reports MethodeDReussie. The cast holds because the container for a console
      // wall was created as ResultatsELUMEL from this same phase.
      if (phase.EcranConsole)
      {
        ActionCoefficientMEL actionMEL = ActionHelper.GetActionMEL(phase);
        var defBut = ((ResultatsELUMEL)resultats).VerifDefButMEL;
        isMefBut = actionMEL != null && actionMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD && defBut.MethodeDReussie;
      }

      // The extension locates and reads the records for this phase and wall from the archive.
      zip1.ChargeBinaryResultatsELUPhase(numPhase, numEcran, resultats, phase.EcranConsole, isMefBut, isDouble, phase.IsMelWithSsimResult());
    }

    /// <summary>
    /// Fills the existing ELU table rows with characteristic values from file.ok021. Each binary
    /// record starts with four Int16 values: phase, wall, bar and section. The record is then
    /// either read by ReadBinaryLineToResultat or passed over with a 316-byte seek. Both must
    /// consume the same length, or the next header is read from the wrong offset.
    /// </summary>
    private void ChargeResultatsCombinaisonsTableauxCaractELU(ZipArchive zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phase)
    {
      ZipArchiveEntry file = zip1.GetEntry("file.ok021");
      using (MemoryStream ms = new())
      {
        int phaseProcessed = 0;
        int index = -1;
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;
        if (_estBinaire)
        {
          using (BinaryReader readerBin = new BinaryReader(ms))
          {
            // Skips the leading header: 4 bytes, plus 4 more for DoubleEcran. This is the same
            // size the ELS format probe reads before its test pair.
            readerBin.BaseStream.Seek(4, SeekOrigin.Begin);
            if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
              readerBin.BaseStream.Seek(4, SeekOrigin.Current);
            }
            while (readerBin.BaseStream.Position < readerBin.BaseStream.Length)
            {
              Int16 numPhase = readerBin.ReadInt16();
              Int16 numEcran = readerBin.ReadInt16();
              Int16 numBarre = readerBin.ReadInt16();
              Int16 numSection = readerBin.ReadInt16();
              if (listePhasesCombinaisons.Contains(numPhase))
              {
                // The index advances only when the phase number changes, so the records of one
                // phase must be grouped. A switch from wall 1 to wall 2 keeps the same index.
                if (numPhase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = numPhase;
                }
                bool ecranConsole;
                // In binary mode the console test uses the wall's own phase. The text branch below
                // uses the parent phase for both walls.
                if (numEcran == 1)
                {
                  ecranConsole = _firstWallPhases[phase.IndexInOrderedPhaseList].EcranConsole;
                }
                else
                {
                  ecranConsole = _secondWallPhases[phase.IndexInOrderedPhaseList].EcranConsole;
                }
                if (!ecranConsole)
                {
                  // Each bar owns two rows, one per section. For bar 3 and section 2: (3 - 1) * 2
                  // + (2 - 1) = 5. The row must already exist in LignesResultats.
                  int numLigne = ((numBarre - 1) * 2 + (numSection - 1));
                  List<ResultatsELU> resultatsEcran = (numEcran == 1) ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU;
                  LigneResultatsELU line = resultatsEcran[index].LignesResultats[numLigne];
                  readerBin.ReadBinaryLineToResultat(line);
                }
                else
                {
                  // Console walls have no table rows to fill, so their data is skipped.
                  readerBin.BaseStream.Seek(316, SeekOrigin.Current);
                }
              }
              else
              {
                readerBin.BaseStream.Seek(316, SeekOrigin.Current);
              }
            }
          }
        }
        else
        {
          using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
          {
            while (!sr.EndOfStream)
            {
              double[] ligne = sr.GetNextArrayFromStreamReader();
              int numPhase = Convert.ToInt32(ligne[0]);
              int ecran = Convert.ToInt32(ligne[1]);
              if (listePhasesCombinaisons.Contains(numPhase))
              {
                if (numPhase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = numPhase;
                }
                 // Charge dans chacun des résultats si on est pas en console
                if (!phase.EcranConsole)
                {
                  // Same two-rows-per-bar formula as the binary branch. The subtraction is done on
                  // the double before the conversion.
                  int numLigne = (Convert.ToInt32(ligne[2] - 1) * 2 + Convert.ToInt32(ligne[3] - 1));
                  List<ResultatsELU> resultatsEcran = (ecran == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU);
                  LigneResultatsELU line = resultatsEcran[index].LignesResultats[numLigne];
                  ligne.Setok021LineToResultat(line);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads file.ok023 into the characteristic passive-resistance values of each ELU container. A
    /// binary record is two Int16 values followed by six doubles.
    /// </summary>
    private void ChargeResultatsCombinaisonsSyntheseCaractELU(ZipArchive zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phase)
    {
      int phaseProcessed = 0;
      int index = -1;
      ZipArchiveEntry file = zip1.GetEntry("file.ok023");
      using (MemoryStream ms = new())
      {
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;
        if (_estBinaire)
        {
          using (BinaryReader readerbin = new BinaryReader(ms))
          {
            while (readerbin.BaseStream.Position < readerbin.BaseStream.Length)
            {
              Int16 numPhase = readerbin.ReadInt16();
              Int16 ecran = readerbin.ReadInt16();
              if (listePhasesCombinaisons.Contains(numPhase))
              {
                List<ResultatsELU> resultatsEcran = (ecran == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU);
                if (numPhase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = numPhase;
                }
                // The wall is read from each record, while the index moves only on a new phase
                // number. Both walls of one phase therefore share an index.
                ResultatsELU resELU = resultatsEcran[index];

                resELU.ValeurCaracteristiqueResultanteButeeMobiliseeGauche.Value = readerbin.ReadDouble();
                resELU.ValeurCaracteristiqueResultanteButeeMobiliseeDroite.Value = readerbin.ReadDouble();
                resELU.ValeurCaracteristiqueResultanteButeeMobilisableGauche.Value = readerbin.ReadDouble();
                resELU.ValeurCaracteristiqueResultanteButeeMobilisableDroite.Value = readerbin.ReadDouble();

                resELU.RapportButeesCaracteristiquesGauche.Value = readerbin.ReadDouble();
                resELU.RapportButeesCaracteristiquesDroite.Value = readerbin.ReadDouble();

                // Updated after all six values are stored, using the parent phase.
                resELU.ActualiseCoteButee(phase);
              }
              else
              {
                // Skips the six doubles of an unrequested phase: 6 × 8 = 48 bytes.
                readerbin.BaseStream.Seek(2 * 24, SeekOrigin.Current);
              }
            }
          }
        }
        else
        {
          using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
          {
            while (!sr.EndOfStream)
            {
              double[] ligne = sr.GetNextArrayFromStreamReader();
              int numPhase = (int)ligne[0];
              if (listePhasesCombinaisons.Contains(numPhase))
              {
                int ecran = (int)ligne[1];
                List<ResultatsELU> resultatsEcran = (ecran == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU);
                if (numPhase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = numPhase;
                }
                ResultatsELU resELU = resultatsEcran[index];

                // The extension maps the text columns onto the container. The index follows the
                // order in which phases appear in the file.
                ligne.Setok023LineToResultat(resELU);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads file.okz01 into the MIVERIX balance of ResultatsELUMISS containers. The binary branch
    /// finds the index with IndexOf, so it matches list order whatever the file order. The text
    /// branch counts phase changes instead. Lines are appended to a list created on first use, so
    /// several records for one phase add up. A side value of 1 gives Gauche, and any other value
    /// gives Droite.
    /// </summary>
    private void ChargeResultatsCombinaisonsELUKRZ(ZipArchive zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons)
    {
      {
        int phaseProcessed = 0;
        int index = -1;
        ZipArchiveEntry file = zip1.GetEntry("file.okz01");
        using (MemoryStream ms = new())
        {
          ZipExtensions.Extract(file, ms);
          ms.Position = 0;
          if (_estBinaire)
          {
            using (BinaryReader readerBin = new BinaryReader(ms))
            {
              while (readerBin.BaseStream.Position < readerBin.BaseStream.Length)
              {
                Int16 numPhase = readerBin.ReadInt16();
                Int16 numEcran = readerBin.ReadInt16();
                Int16 coteParoi = readerBin.ReadInt16();
                Int16 nbLignes = readerBin.ReadInt16();
                // The header is four Int16 values; it is followed by nbLignes lines of 148 bytes
                // each. Records with no lines are skipped; index is the phase's position in the list.
                if (listePhasesCombinaisons.Contains(numPhase) && nbLignes > 0)
                {
                  if (numPhase != phaseProcessed)
                  {
                    index = listePhasesCombinaisons.IndexOf(numPhase);
                    phaseProcessed = numPhase;
                  }

                  List<ResultatsELU> resultatsEcran = (numEcran == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU);
                  // The cast holds only when the wall's container was created as ResultatsELUMISS.
                  ResultatsELUMISS resELUMISS = (ResultatsELUMISS)resultatsEcran[index];
                  if (resELUMISS.VerifBilanMiverix.LignesVerifBilanMiverix == null)
                  {
                    resELUMISS.VerifBilanMiverix.LignesVerifBilanMiverix = new List<LigneVerifBilanMiverix>();
                  }
                  resELUMISS.VerifBilanMiverix.CoteMassif = (coteParoi == 1) ? EnumCoteParoi.Gauche : EnumCoteParoi.Droite;
                  for (int i = 0; i < nbLignes; i++)
                  {
                    // Each line repeats the phase, wall and side before its body, and these
                    // overwrite the header values. The 148-byte skip below has to cover these
                    // three Int16 values plus what ReadBinaryLineELUKRZ reads.
                    numPhase = readerBin.ReadInt16();
                    numEcran = readerBin.ReadInt16();
                    coteParoi = readerBin.ReadInt16();
                    LigneVerifBilanMiverix ligne = new();
                    readerBin.ReadBinaryLineELUKRZ(ligne);
                    resELUMISS.VerifBilanMiverix.LignesVerifBilanMiverix.Add(ligne);
                  }
                }
                else
                {
                  // A record with zero lines has no body, so the next header follows at once.
                  if (nbLignes > 0)
                  {
                    readerBin.BaseStream.Seek(148 * nbLignes, SeekOrigin.Current);
                  }
                }
              }
            }
          }
          else
          {
            using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
            {
              while (!sr.EndOfStream)
              {
                double[] valeurs = sr.GetNextArrayFromStreamReader();
                // Lines with fewer than 22 values cannot hold a balance line and are ignored.
                if (valeurs.Length < 22)
                {
                  continue;
                }
                int numPhase = (int)valeurs[0];
                if (listePhasesCombinaisons.Contains(numPhase))
                {
                  if (numPhase != phaseProcessed)
                  {
                    index++;
                    phaseProcessed = numPhase;
                  }

                  int ecran = (int)valeurs[1];
                  List<ResultatsELU> resultatsEcran = (ecran == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU);
                  // In text mode the index follows the order of appearance. If the file lists the
                  // requested phases in another order than the list, the balances land in
                  // different containers than in binary mode.
                  ResultatsELUMISS resELUMISS = (ResultatsELUMISS)resultatsEcran[index];
                  if (resELUMISS.VerifBilanMiverix.LignesVerifBilanMiverix == null)
                  {
                    resELUMISS.VerifBilanMiverix.LignesVerifBilanMiverix = new List<LigneVerifBilanMiverix>();
                  }
                  resELUMISS.VerifBilanMiverix.CoteMassif = (valeurs[2] == 1) ? EnumCoteParoi.Gauche : EnumCoteParoi.Droite;

                  LigneVerifBilanMiverix ligne = new();
                  ligne.ChargeResultatsELUKRZ(valeurs);

                  resELUMISS.VerifBilanMiverix.LignesVerifBilanMiverix.Add(ligne);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads anchor forces from file.ok065 into the ELU containers. Binary mode calls
    /// ReadBinaryPhaseok1525 once per requested phase in list order, with no wall-2 dictionary when
    /// TypeProjet is SimpleEcran. Text mode parses each line with the same ok015 line parser as the
    /// ELS anchors.
    /// </summary>
    private void ChargeResultatsCombinaisonsAncragesELU(ZipArchive zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
    {
      ZipArchiveEntry file = zip1.GetEntry("file.ok065");
      using (MemoryStream ms = new())
      {
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;
        if (_estBinaire)
        {
          int indexPhaseAnalysee = -1;
          using (BinaryReader readerBin = new BinaryReader(ms))
          {
            foreach (int phase in listePhasesCombinaisons)
            {
              indexPhaseAnalysee++;
              SerializableDictionary<KReaAction, ResultatsEffortsAncrage> ancrages1 = result.ResultatEcran1.ResultatsELU[indexPhaseAnalysee].ResultatsEffortsAncrages;
              SerializableDictionary<KReaAction, ResultatsEffortsAncrage> ancrages2 = (_project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran) ? null : result.ResultatEcran2.ResultatsELU[indexPhaseAnalysee].ResultatsEffortsAncrages;

              readerBin.ReadBinaryPhaseok1525(_project, ancrages1, ancrages2, phase);
            }
          }
        }
        else
        {
          using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
          {
            int phaseProcessed = 0;
            int index = -1;
            ResultatsELU resELU;
            // Built once per file and handed to every line parse.
            ProjectAnchorData anchorData = new ProjectAnchorData(_project);
            while (!sr.EndOfStream)
            {
              double[] ligne = sr.GetNextArrayFromStreamReader();
              int phase = Convert.ToInt32(ligne[0]);
              if (listePhasesCombinaisons.Contains(phase))
              {
                if (phase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = phase;
                }
                int numEcran = Convert.ToInt32(ligne[1]);
                Tuple<KReaAction, ResultatsEffortsAncrage> resutatAncrage = ligne.GetResultatAncrageFromok015Line(anchorData);

                // Paroi double
                if (numEcran == 4)
                {
                  result.ResultatEcran1.ResultatsELU[index].ResultatsEffortsAncrages.Add(resutatAncrage.Item1, resutatAncrage.Item2);
                  result.ResultatEcran2.ResultatsELU[index].ResultatsEffortsAncrages.Add(resutatAncrage.Item1, resutatAncrage.Item2);
                }
                else
                {
                  // Outside the value 4, the target wall comes from the project data that owns the
                  // action's phase, not from the wall column.
                  int numEcranAncrage = (resutatAncrage.Item1.ParentPhase.ParentPhasage.ParentDonneesProjet.Equals(_project.DonneesProjet1)) ? 1 : 2;
                  List<ResultatsELU> resultatsEcran = (numEcranAncrage == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU);
                  resELU = resultatsEcran[index];
                  resELU.ResultatsEffortsAncrages.Add(resutatAncrage.Item1, resutatAncrage.Item2);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Three readers run in sequence, each on its own archive entry. file.ok061 fills MISS data,
    /// file.ok081 and file.ok071 fill MEL data. In binary mode, each one is called for every
    /// requested phase and wall.
    /// </summary>
    private void ChargeResultatsCombinaisonsSyntheseELU(ZipArchive zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
    {
      ChargeResultatsCombinaisonsSyntheseELUMISS(zip1, result, listePhasesCombinaisons, phaseMere);

      // Charge les k ou EAs en console
      ChargeResultatsCombinaisonsSyntheseELUMELD(zip1, result, listePhasesCombinaisons, phaseMere);

      // Charge les 06F en console
      ChargeResultatsCombinaisonsSyntheseELUMELF(zip1, result, listePhasesCombinaisons, phaseMere);
    }

    private void ChargeResultatsCombinaisonsSyntheseELUMISS(ZipArchive zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
    {
      int phaseProcessed = 0;
      ResultatsELU resELU;
      int index = -1;
      ZipArchiveEntry file = zip1.GetEntry("file.ok061");
      using (MemoryStream ms = new())
      {
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;
        if (_estBinaire)
        {
          using (BinaryReader readerBin = new BinaryReader(ms))
          {
            foreach (int numPhase in listePhasesCombinaisons)
            {
              index++;
              resELU = result.ResultatEcran1.ResultatsELU[index];
              // The passive-resistance side comes from the ELS container of the same combination.
              // ChargeResultatsCombinaisons loads those before any ELU reader runs.
              EnumCoteParoi coteButee = result.ResultatEcran1.ResultatsELS[index].CoteButee;
              Phase phase = _firstWallPhases[phaseMere.IndexInOrderedPhaseList];
              // The extension receives both the wall's own phase and the result phase number, and
              // reads that phase's data for the wall.
              readerBin.ChargeResultatsELU_ChargeTableauxok061(phase, resELU, coteButee, 1, numPhase);
              if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
              {
                phase = _secondWallPhases[phaseMere.IndexInOrderedPhaseList];
                resELU = result.ResultatEcran2.ResultatsELU[index];
                coteButee = result.ResultatEcran2.ResultatsELS[index].CoteButee;
                readerBin.ChargeResultatsELU_ChargeTableauxok061(phase, resELU, coteButee, 2, numPhase);
              }
            }
          }
        }
        else
        {
          using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
          {
            while (!sr.EndOfStream)
            {
              // A text record spans two lines. Phase and wall come from the first one.
              double[] ligne1 = sr.GetNextArrayFromStreamReader();
              double[] ligne2 = sr.GetNextArrayFromStreamReader();
              int numPhase = (int)ligne1[0];
              int numEcran = (int)ligne1[1];
              if (listePhasesCombinaisons.Contains(numPhase))
              {
                List<ResultatsELU> resultatsEcran = (numEcran == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU);
                if (numPhase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = numPhase;
                }
                // The pair is written into the container cast to ResultatsELUMISS.
                ligne1.Setok061LineToResultat(ligne2, (ResultatsELUMISS)resultatsEcran[index]);
              }
            }
          }
        }
      }
    }

    private void ChargeResultatsCombinaisonsSyntheseELUMELD(ZipArchive zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
    {
      int phaseProcessed = 0;
      ResultatsELU resELU;
      int index = -1;
      ZipArchiveEntry file = zip1.GetEntry("file.ok081");
      using (MemoryStream ms = new())
      {
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;
        if (_estBinaire)
        {
          using (BinaryReader readerBin = new BinaryReader(ms))
          {
            foreach (int numPhase in listePhasesCombinaisons)
            {
              index++;
              resELU = result.ResultatEcran1.ResultatsELU[index];
              Phase phase = _firstWallPhases[phaseMere.IndexInOrderedPhaseList];
              readerBin.ChargeResultatsELU_ChargeTableauxok081(phase, resELU, 1, numPhase);
              if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
              {
                phase = _secondWallPhases[phaseMere.IndexInOrderedPhaseList];
                resELU = result.ResultatEcran2.ResultatsELU[index];
                readerBin.ChargeResultatsELU_ChargeTableauxok081(phase, resELU, 2, numPhase);
              }
            }
          }
        }
        else
        {
          using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
          {
            while (!sr.EndOfStream)
            {
              // A text record spans four lines. Phase and wall come from the first one, and all
              // four go to Setok081LineToResultat.
              double[] ligne1 = sr.GetNextArrayFromStreamReader();
              double[] ligne2 = sr.GetNextArrayFromStreamReader();
              double[] ligne3 = sr.GetNextArrayFromStreamReader();
              double[] ligne4 = sr.GetNextArrayFromStreamReader();
              int numPhase = (int)ligne1[0];
              int numEcran = (int)ligne1[1];
              if (listePhasesCombinaisons.Contains(numPhase))
              {
                List<ResultatsELU> resultatsEcran = (numEcran == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU);
                if (numPhase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = numPhase;
                }
                ligne1.Setok081LineToResultat(ligne2, ligne3, ligne4, (ResultatsELUMEL)resultatsEcran[index]);
              }
            }
          }
        }
      }
    }

    private void ChargeResultatsCombinaisonsSyntheseELUMELF(ZipArchive zip1, ResultatsCombinaisons result, List<int> listePhasesCombinaisons, Phase phaseMere)
    {
      int phaseProcessed = 0;
      ResultatsELU resELU;
      int index = -1;
      ZipArchiveEntry file = zip1.GetEntry("file.ok071");
      using (MemoryStream ms = new())
      {
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;

        if (_estBinaire)
        {
          using (BinaryReader readerBin = new BinaryReader(ms))
          {
            foreach (int numPhase in listePhasesCombinaisons)
            {
              index++;
              resELU = result.ResultatEcran1.ResultatsELU[index];
              Phase phase = _firstWallPhases[phaseMere.IndexInOrderedPhaseList];
              // Same call pattern as the ok081 reader: wall 1 first, then wall 2 under
              // DoubleEcran.
              readerBin.ChargeResultatsELU_ChargeTableauxok071(phase, resELU, 1, numPhase);
              if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
              {
                phase = _secondWallPhases[phaseMere.IndexInOrderedPhaseList];
                resELU = result.ResultatEcran2.ResultatsELU[index];
                readerBin.ChargeResultatsELU_ChargeTableauxok071(phase, resELU, 2, numPhase);
              }
            }
          }
        }
        else
        {
          using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
          {
            while (!sr.EndOfStream)
            {
              double[] ligne1 = sr.GetNextArrayFromStreamReader();
              double[] ligne2 = sr.GetNextArrayFromStreamReader();
              double[] ligne3 = sr.GetNextArrayFromStreamReader();
              double[] ligne4 = sr.GetNextArrayFromStreamReader();
              int numPhase = (int)ligne1[0];
              int numEcran = (int)ligne1[1];
              if (listePhasesCombinaisons.Contains(numPhase))
              {
                List<ResultatsELU> resultatsEcran = (numEcran == 1 ? result.ResultatEcran1.ResultatsELU : result.ResultatEcran2.ResultatsELU);
                if (numPhase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = numPhase;
                }
                ligne2.Setok071LineToResultat(ligne3, ligne4, (ResultatsELUMEL)resultatsEcran[index]);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Charge les réusltats dans mon objet fournit pour tous les diagrammes
    /// </summary>
    private void ChargeResultatsCombinaisonsSyntheseELS(ZipArchive zip1, ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
    {
      // Reads file.ok013 into the ELS containers created by the table loader. Binary mode reads
      // each requested phase and wall in list order and passes HideELS through. Text mode advances
      // the index on each new phase number.
      ZipArchiveEntry file = zip1.GetEntry("file.ok013");
      using (MemoryStream ms = new())
      {
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;

        int phaseProcessed = 0;
        ResultatsELS resELS;
        int index = -1;
        if (_estBinaire)
        {
          using (BinaryReader readerBin = new BinaryReader(ms))
          {
            bool isDouble = _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
            foreach (int numPhase in listePhasesCombinaisons)
            {
              index++;
              resELS = result.ResultatEcran1.ResultatsELS[index];
              readerBin.ReadBinaryPhaseok13(resELS, numPhase, 1, isDouble, phaseMere.HideELS);
              if (isDouble)
              {
                resELS = result.ResultatEcran2.ResultatsELS[index];
                readerBin.ReadBinaryPhaseok13(resELS, numPhase, 2, isDouble, phaseMere.HideELS);
              }
            }
          }
        }
        else
        {
          ms.Position = 0;

          using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
          {
            while (!sr.EndOfStream)
            {
              double[] ligne = sr.GetNextArrayFromStreamReader();
              int numPhase = (int)ligne[0];
              int numEcran = (int)ligne[1];
              if (listePhasesCombinaisons.Contains(numPhase))
              {
                List<ResultatsELS> resultatsEcran = (numEcran == 1 ? result.ResultatEcran1.ResultatsELS : result.ResultatEcran2.ResultatsELS);
                if (numPhase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = numPhase;
                }
                resELS = resultatsEcran[index];
                // Wall 1 and wall 2 rows of one phase share an index, because only a phase change
                // advances it.
                ligne.Setok013LineToResultat(resELS);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads ELS anchor forces from file.ok015. Binary mode hands each requested phase to
    /// ReadBinaryPhaseok1525, with a null wall-2 dictionary outside DoubleEcran. Text mode resolves
    /// each line to an action and its forces through ProjectAnchorData.
    /// </summary>
    private void ChargeResultatsCombinaisonsAncragesELS(ZipArchive zip1, ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
    {
      ZipArchiveEntry file = zip1.GetEntry("file.ok015");
      using (MemoryStream ms = new())
      {
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;

        if (_estBinaire)
        {
          int indexPhaseAnalysee = -1;
          bool isDouble = _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
          using (BinaryReader readerBin = new BinaryReader(ms))
          {
            foreach (int phase in listePhasesCombinaisons)
            {
              indexPhaseAnalysee++;
              SerializableDictionary<KReaAction, ResultatsEffortsAncrage> ancrages1 = result.ResultatEcran1.ResultatsELS[indexPhaseAnalysee].ResultatsEffortsAncrages;
              SerializableDictionary<KReaAction, ResultatsEffortsAncrage> ancrages2 = isDouble ? result.ResultatEcran2.ResultatsELS[indexPhaseAnalysee].ResultatsEffortsAncrages : null;
              readerBin.ReadBinaryPhaseok1525(_project, ancrages1, ancrages2, phase, phaseMere.HideELS);
            }
          }
        }
        else
        {
          ms.Position = 0;

          using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
          {
            int phaseProcessed = 0;
            int index = -1;
            ResultatsELS resELS;
            ProjectAnchorData anchorData = new ProjectAnchorData(_project);
            while (!sr.EndOfStream)
            {
              double[] ligne = sr.GetNextArrayFromStreamReader();
              int phase = Convert.ToInt32(ligne[0]);
              if (listePhasesCombinaisons.Contains(phase))
              {
                if (phase != phaseProcessed)
                {
                  index++;
                  phaseProcessed = phase;
                }
                int numEcran = Convert.ToInt32(ligne[1]);
                Tuple<KReaAction, ResultatsEffortsAncrage> resultAncrage = ligne.GetResultatAncrageFromok015Line(anchorData);

                // Paroi double
                if (numEcran == 4)
                {
                  // A wall value of 4 stores the same action and forces in both walls.
                  result.ResultatEcran1.ResultatsELS[index].ResultatsEffortsAncrages.Add(resultAncrage.Item1, resultAncrage.Item2);
                  result.ResultatEcran2.ResultatsELS[index].ResultatsEffortsAncrages.Add(resultAncrage.Item1, resultAncrage.Item2);
                }
                else
                {
                  // Any other value routes the result to the wall whose project data owns the
                  // action's phase.
                  int numEcranAncrage = (resultAncrage.Item1.ParentPhase.ParentPhasage.ParentDonneesProjet.Equals(_project.DonneesProjet1)) ? 1 : 2;
                  List<ResultatsELS> resultatsEcran = (numEcranAncrage == 1 ? result.ResultatEcran1.ResultatsELS : result.ResultatEcran2.ResultatsELS);
                  resELS = resultatsEcran[index];
                  resELS.ResultatsEffortsAncrages.Add(resultAncrage.Item1, resultAncrage.Item2);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Charge les résultats dans les tableaux des barres
    /// </summary>
    private void ChargeResultatsCombinaisonsTableauxELS(ZipArchive zip1, ResultatsCombinaisons result, Phase phaseMere, List<int> listePhasesCombinaisons)
    {
      // Reset on every load so that a format detected earlier does not leak into this archive.
      _estBinaire = false;
      ZipArchiveEntry file = zip1.GetEntry("file.ok011");
      using (MemoryStream ms = new())
      {
        ZipExtensions.Extract(file, ms);
        ms.Position = 0;
        // leaveOpen is true so that the memory stream survives this reader and can be rewound for
        // the text branch.
        using (BinaryReader readerBin = new BinaryReader(ms, Encoding.UTF8, true))
        {
          bool isDouble = _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
          readerBin.BaseStream.Seek(0, SeekOrigin.Begin);
          // Format probe: skip the header pair, and a second pair under DoubleEcran, then test the
          // next pair. For example, in a single-wall binary file whose third and fourth Int16 are
          // 1 and 1, the file is treated as binary.
          int numPhase = readerBin.ReadInt16();
          int ecran = readerBin.ReadInt16();
          if (isDouble)
          {
            numPhase = readerBin.ReadInt16();
            ecran = readerBin.ReadInt16();
          }
          numPhase = readerBin.ReadInt16();
          ecran = readerBin.ReadInt16();
          if (numPhase == 1 && ecran == 1)
          {
            _estBinaire = true;
            // This is where the ELS containers are created: one per requested phase in list order,
            // with the wall-2 container alongside under DoubleEcran.
            foreach (int phase in listePhasesCombinaisons)
            {
              result.ResultatEcran1.ResultatsELS.Add(new ResultatsELS());
              ResultatsELS res = result.ResultatEcran1.ResultatsELS[result.ResultatEcran1.ResultatsELS.Count - 1];
              // Each call continues from where the previous one left the reader, so phases are
              // read in list order.
              res.LignesResultats = (readerBin.ReadBinaryPhaseok11(phase, 1, isDouble, phaseMere.HideELS));
              if (isDouble)
              {
                result.ResultatEcran2.ResultatsELS.Add(new ResultatsELS());
                res = result.ResultatEcran2.ResultatsELS[result.ResultatEcran2.ResultatsELS.Count - 1];
                res.LignesResultats = (readerBin.ReadBinaryPhaseok11(phase, 2, isDouble, phaseMere.HideELS));
              }
            }
            // Returns early so the text branch is not run on a binary file.
            return;
          }
        }
        // Traitement du fichier text si on avais pas du binaire
        if (!_estBinaire)
        {
          // Rewinds past the probe, which consumed 8 bytes for a single wall or 12 for a double
          // wall.
          ms.Position = 0;

          using (StreamReader sr = new StreamReader(ms, Encoding.GetEncoding("Windows-1252")))
          {
            int phaseProcessed = 0;
            int numeroEcranPrecedent = 0;
            ResultatsELS resELS = new ResultatsELS();
            while (!sr.EndOfStream)
            {
              double[] ligne = sr.GetNextArrayFromStreamReader();
              int numPhase = Convert.ToInt32(ligne[0]);
              int ecran = Convert.ToInt32(ligne[1]);
              if (listePhasesCombinaisons.Contains(numPhase))
              {
                List<ResultatsELS> resultatsEcran = (ecran == 1 ? result.ResultatEcran1.ResultatsELS : result.ResultatEcran2.ResultatsELS);
                // A new container is started on a new phase, or when a phase switches to wall 2.
                // For example, rows (12,1), (12,1), (12,2), (15,1) fill ecran1[0] twice, then
                // ecran2[0], then ecran1[1].
                if (numPhase != phaseProcessed || (numeroEcranPrecedent != ecran && ecran == 2))
                {
                  resultatsEcran.Add(new ResultatsELS());
                  resELS = resultatsEcran[resultatsEcran.Count - 1];
                  phaseProcessed = numPhase;
                  numeroEcranPrecedent = ecran;
                }
                // Columns 4 to 23 and 26 are used, and columns 9 and 10 are read as integers. The
                // remaining columns are not read here.
                resELS.LignesResultats.Add(new LigneResultatsELS(ligne[4], ligne[5], ligne[6], ligne[7], ligne[8], Convert.ToInt32(ligne[9]), Convert.ToInt32(ligne[10]),
                  ligne[11], ligne[12], ligne[13], ligne[14], ligne[15], ligne[16], ligne[17], ligne[18], ligne[19], ligne[20], ligne[21], ligne[22], ligne[23], ligne[26]));
              }
            }
          }
        }
      }
    }

    #endregion
  }
}
