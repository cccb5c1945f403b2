/*
 * Decodes a calculation program's result files, in binary form or as space-separated text lines,
 * into the project's result objects for one phase and one wall. Binary readers seek to a record
 * whose offset comes from the 1-based phase number, the wall number (1, or 2 in double-wall
 * projects) and a fixed record size, check the stamped phase and wall where they do, then read
 * fields in a fixed order. The text helpers take parsed double arrays whose column indices mirror
 * those binary layouts. Per-level line readers are shared by the phase loaders, and the ELU loader
 * can merge MISS values from a second file into MEL lines by matching levels. The binary ok081
 * reader sets the flag the binary ok071 reader tests, so ok081 must run first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.DirectXPaint;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Actions;
using Microsoft.VisualBasic.FileIO;

namespace KRea.Files.K0Codec
{
    /// <summary>
    /// Holds only static members, most of them extension methods on BinaryReader, ZipArchive,
    /// StreamReader and double[]; it keeps no state between calls, so each reader depends only on
    /// the stream position it is given or sets.
    /// </summary>
    static class K0Tools
    {
        #region BinaryReader

        /// <summary>
        /// Returns one ELS line per calculation step of the requested wall in the requested phase;
        /// numPhase and numEcran are 1-based. The stream holds a header with step counts, then for
        /// every phase the steps of wall 1 followed by those of wall 2, each step 324 bytes. When
        /// hideELS is set, each returned line keeps only its level and every other value stays as a
        /// new LigneResultatsELS leaves it.
        /// </summary>
        internal static List<LigneResultatsELS> ReadBinaryPhaseok11(this BinaryReader b, int numPhase, int numEcran, bool isDoubleEcran, bool hideELS)
        {
            var res = new List<LigneResultatsELS>();
            // Skips the first 2 header bytes; the next Int16 is the wall 1 step count. After it
            // the position is 4, or 8 once the wall 2 count is read too, and the data offset below
            // is added to that position.
            b.BaseStream.Seek(2, SeekOrigin.Begin);
            int nbEcran1 = b.ReadInt16();
            int nbEcran2 = 0;
            if (isDoubleEcran)
            {
                b.BaseStream.Seek(2, SeekOrigin.Current);
                nbEcran2 = b.ReadInt16();
            }
            // lineSize is only the tail skipped after each line; lineStep is the full step used
            // for the offsets.
            long lineSize = 144;
            long lineStep = 324;
            // Example: double wall with 10 steps on wall 1 and 8 on wall 2 gives totalSize = 18 *
            // 324 = 5832; phase 2, wall 2 then starts 5832 + 10 * 324 = 9072 bytes after the
            // 8-byte header.
            long totalSize = nbEcran1 * lineStep + nbEcran2 * lineStep;
            long startPos = totalSize * (numPhase - 1) + (numEcran - 1) * nbEcran1 * lineStep;
            b.BaseStream.Seek(startPos, SeekOrigin.Current);//go to level zero
            int rPhase = 0;
            int rEcran = 0;
            // Any wall number other than 1 uses the wall 2 count, which is 0 in a single-wall
            // file, so the loop then reads nothing.
            int nbSteps = numEcran == 1 ? nbEcran1 : nbEcran2;
            for (int iStep = 0; iStep < nbSteps; iStep++)
            {
                // Each step starts with its phase and wall numbers; a mismatch means the offset
                // landed on the wrong record, and reading stops with an exception instead of
                // returning shifted values.
                rPhase = b.ReadInt16();
                rEcran = b.ReadInt16();
                if (Convert.ToInt32(rPhase) != numPhase || Convert.ToInt32(rEcran) != numEcran)
                { throw new Exception("Erreur lecture résultat ok11"); }
                // The 4 bytes just read, the 176 bytes ReadBinaryLineok011 consumes and the 144
                // bytes skipped below add up to the 324-byte step.
                var line = ReadBinaryLineok011(b);
                if (!hideELS)
                {
                    res.Add(line);
                }
                else
                {
                    var inNivOnlyResult = new LigneResultatsELS();
                    inNivOnlyResult.Niveau.CopyFrom(line.Niveau);
                    res.Add(inNivOnlyResult);
                }
                b.BaseStream.Seek(lineSize, SeekOrigin.Current);//go to another level
            }

            return res;
        }

        /// <summary>
        /// Reads one ELS record in file order: two Int16 stamps, five doubles, two Int16 soil
        /// states, thirteen doubles, 16 skipped bytes and a final double, 176 bytes in all. With
        /// atPos left at -1 it reads from the current position, so the caller must already be on a
        /// record. The two stamps are not compared with anything here.
        /// </summary>
        internal static LigneResultatsELS ReadBinaryLineok011(this BinaryReader b, long atPos = -1)
        {
            if (atPos != -1)
            {
                b.BaseStream.Seek(atPos, SeekOrigin.Begin);
            }
            int rPhase = b.ReadInt16();
            int rEcran = b.ReadInt16();
            double z = b.ReadDouble();
            double rotation = b.ReadDouble();
            double dep = b.ReadDouble();
            double m = b.ReadDouble();
            double v = b.ReadDouble();
            int rSolG = b.ReadInt16();
            int rSolD = b.ReadInt16();
            double m_abs = b.ReadDouble();
            double v_abs = b.ReadDouble();
            double u_abs = b.ReadDouble();
            double sigmaz_gauche = b.ReadDouble();
            double sigmah_gauche = b.ReadDouble();
            double teta_gauche = b.ReadDouble();
            double sigmaz_droit = b.ReadDouble();
            double sigmah_droit = b.ReadDouble();
            double tau_droit = b.ReadDouble();
            double eau_act = b.ReadDouble();
            double eau_pas = b.ReadDouble();
            double pression_init_gauche = b.ReadDouble();
            double pression_init_droite = b.ReadDouble();
            // The 16 bytes between the initial pressures and the force are passed over without
            // being read.
            b.BaseStream.Seek(16, SeekOrigin.Current);
            double force = b.ReadDouble();
            return new LigneResultatsELS(z, rotation, dep, m, v, rSolG, rSolD, m_abs, v_abs, u_abs, sigmaz_gauche, sigmah_gauche, teta_gauche, sigmaz_droit, sigmah_droit, tau_droit, eau_act, eau_pas, pression_init_gauche, pression_init_droite, force);
        }

        /// <summary>
        /// Fills the six passive-resistance values of one phase and wall from fixed 52-byte blocks:
        /// two Int16 stamps then six doubles. Blocks run phase by phase with one block per wall,
        /// and the file has no header, so the offset is counted from byte 0.
        /// </summary>
        internal static void ReadBinaryPhaseok13(this BinaryReader b, ResultatsELS resultats, int numPhase, int numEcran, bool isDoubleEcran, bool hideEls)
        {
            b.BaseStream.Seek(0, SeekOrigin.Begin);
            int nbPhaseSeparator = isDoubleEcran ? 2 : 1;
            long blockSize = 52;
            // Example: double wall, phase 3, wall 2 gives 52 * (2 * 2 + 1) = 260.
            long start = blockSize * (nbPhaseSeparator * (numPhase - 1) + (numEcran - 1));
            b.BaseStream.Seek(start, SeekOrigin.Current);//go to level zero
            int rPhase = 0;
            int rEcran = 0;
            rPhase = b.ReadInt16();
            rEcran = b.ReadInt16();
            if (Convert.ToInt32(rPhase) != numPhase || Convert.ToInt32(rEcran) != numEcran)
            { throw new Exception("Erreur lecture résultat ok13"); }
            resultats.ValeurCaracteristiqueResultanteButeeMobiliseeGauche.Value = b.ReadDouble();
            resultats.ValeurCaracteristiqueResultanteButeeMobiliseeDroite.Value = b.ReadDouble();
            resultats.ValeurCaracteristiqueResultanteButeeMobilisableGauche.Value = b.ReadDouble();
            resultats.ValeurCaracteristiqueResultanteButeeMobilisableDroite.Value = b.ReadDouble();
            resultats.RapportButeesCaracteristiquesGauche.Value = b.ReadDouble();
            resultats.RapportButeesCaracteristiquesDroite.Value = b.ReadDouble();
            // ActualiseCoteButee runs on the values just read, before the hideEls branch blanks
            // them, so the side it derives still comes from the file.
            resultats.ActualiseCoteButee();
            if(hideEls)
            {
                resultats.ValeurCaracteristiqueResultanteButeeMobiliseeGauche.Value = 0;
                resultats.ValeurCaracteristiqueResultanteButeeMobiliseeDroite.Value = 0;
                resultats.ValeurCaracteristiqueResultanteButeeMobilisableGauche.Value = 0;
                resultats.ValeurCaracteristiqueResultanteButeeMobilisableDroite.Value = 0;
                resultats.RapportButeesCaracteristiquesGauche.Value = 0;
                resultats.RapportButeesCaracteristiquesDroite.Value = 0;
                // Besides being zeroed, each value is flagged void, so the results carry that flag
                // and not just a zero.
                resultats.ValeurCaracteristiqueResultanteButeeMobiliseeGauche.IsVoid = true;
                resultats.ValeurCaracteristiqueResultanteButeeMobiliseeDroite.IsVoid = true;
                resultats.ValeurCaracteristiqueResultanteButeeMobilisableGauche.IsVoid = true;
                resultats.ValeurCaracteristiqueResultanteButeeMobilisableDroite.IsVoid = true;
                resultats.RapportButeesCaracteristiquesGauche.IsVoid = true;
                resultats.RapportButeesCaracteristiquesDroite.IsVoid = true;
            }
        }

        /// <summary>
        /// Loads the MEL checks from the ok071 layout, only when iPhase.EcranConsole is set. It
        /// reads when the phase's MEL action is null or does not use MethodeF, or when it uses
        /// MethodeF but VerifDefButMEL.MethodeDReussie is false; that flag is written by
        /// ChargeResultatsELU_ChargeTableauxok081, so that reader must run first on the same
        /// results object. resultatsDest must be a ResultatsELUMEL or the cast throws.
        /// </summary>
        internal static void ChargeResultatsELU_ChargeTableauxok071(this BinaryReader b, Phase iPhase, ResultatsELU resultatsDest, int numEcran, int numeroPhase)
        {
            if (iPhase.EcranConsole)
            {
                var actionMel = ActionHelper.GetActionMEL(iPhase);
                var dest = (ResultatsELUMEL)resultatsDest;
                var calculNormal = actionMel != null && actionMel.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeF;
                if (calculNormal)
                {
                    calculNormal = dest.VerifDefButMEL.MethodeDReussie;
                }
                if (!calculNormal)
                {
                    // Double-wall projects store two walls per phase, each in a 134-byte element.
                    // Example: double wall, phase 2, wall 2 starts at 2*134*1 + 134 = 402.
                    int nbEcran = iPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran ? 2 : 1;
                    long eltsize = 134;
                    long start = nbEcran * eltsize * (numeroPhase - 1) + (numEcran - (1)) * eltsize;
                    b.BaseStream.Seek(start, SeekOrigin.Begin);//go to level zero
                    // The element opens with four Int16 values that advance the stream and are not
                    // compared with numeroPhase or numEcran; the 6 skipped bytes then bring the
                    // position to 14 within the 134-byte element.
                    var rPhase = b.ReadInt16();
                    var rEcran = b.ReadInt16();
                    var rphase2 = b.ReadInt16();
                    var rEcran2 = b.ReadInt16();

                    b.BaseStream.Seek(6, SeekOrigin.Current);

                    dest.VerifDefButMEL.FicheMinimale.Value = b.ReadDouble();
                    dest.VerifDefButMEL.FicheDisponible.Value = b.ReadDouble();
                    dest.VerifDefButMEL.PointPressionNulle.Value = b.ReadDouble();
                    dest.VerifDefButMEL.PointMomentNul.Value = b.ReadDouble();
                    // At this point 46 bytes are consumed; 12 are skipped, three doubles take it
                    // to 82, 4 more are skipped and the six vertical-balance doubles end exactly
                    // at byte 134.
                    b.BaseStream.Seek(12, SeekOrigin.Current);

                    dest.VerifDefButMEL.ContreButeeEquilibreEffortsHorizontaux.Value = b.ReadDouble();
                    dest.VerifDefButMEL.ContreButeeMobilisableZn.Value = b.ReadDouble();
                    dest.VerifDefButMEL.FacteurMobilisation.Value = b.ReadDouble();

                    b.BaseStream.Seek(4, SeekOrigin.Current);

                    dest.VerifBilanVertMEL.ResultanteVerticalPressionTerres.Value = b.ReadDouble();
                    dest.VerifBilanVertMEL.ResultanteVerticalEffortsTirants.Value = b.ReadDouble();
                    dest.VerifBilanVertMEL.ResultanteVerticalEffortsLineaires.Value = b.ReadDouble();
                    dest.VerifBilanVertMEL.PoidsEcran.Value = b.ReadDouble();
                    dest.VerifBilanVertMEL.ResultanteEffortsVerticaux.Value = b.ReadDouble();
                    dest.VerifBilanVertMEL.FacteurCorrecteurInclinaison.Value = b.ReadDouble();
                }
            }
        }

        /// <summary>
        /// Reads the same 134-byte elements in the ok081 layout, only for EcranConsole phases whose
        /// MEL action uses MethodeF. It sets MethodeDReussie, which
        /// ChargeResultatsELU_ChargeTableauxok071 tests afterwards, and fills the detailed values
        /// only when that flag is true; otherwise they keep their previous values.
        /// </summary>
        internal static void ChargeResultatsELU_ChargeTableauxok081(this BinaryReader b, Phase iPhase, ResultatsELU resultatsDest, int numEcran, int numeroPhase)
        {
            if (iPhase.EcranConsole)
            {
                var actionMel = ActionHelper.GetActionMEL(iPhase);
                var dest = (ResultatsELUMEL)resultatsDest;
                var calculNormal = actionMel != null && actionMel.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeF;
                if (calculNormal)
                {
                    int nbEcran = iPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran ? 2 : 1;
                    long eltsize = 134;
                    // Same offset rule as the ok071 reader: with two walls, phase 1 wall 2 starts
                    // at 134 and phase 2 wall 1 at 268.
                    long start = nbEcran * eltsize * (numeroPhase - 1) + (numEcran - (1)) * eltsize;
                    b.BaseStream.Seek(start, SeekOrigin.Begin);//go to level zero
                    var rPhase = b.ReadInt16();
                    var rEcran = b.ReadInt16();

                    // The three Int16 values after the stamps must sum to 0 for MethodeDReussie to
                    // be true; for example 0, 0, 0 gives true and 0, 1, 0 gives false.
                    dest.VerifDefButMEL.MethodeDReussie = b.ReadInt16() + b.ReadInt16() + b.ReadInt16() == 0;
                    if (dest.VerifDefButMEL.MethodeDReussie)
                    {
                        // Layout from here: 4 skipped bytes, five doubles with PointTransition as
                        // the fifth (absent from the ok071 layout), 4 skipped, three doubles, 4
                        // skipped and six doubles, ending at byte 134 of the element.
                        b.BaseStream.Seek(4, SeekOrigin.Current);

                        dest.VerifDefButMEL.FicheMinimale.Value = b.ReadDouble();
                        dest.VerifDefButMEL.FicheDisponible.Value = b.ReadDouble();
                        dest.VerifDefButMEL.PointPressionNulle.Value = b.ReadDouble();
                        dest.VerifDefButMEL.PointMomentNul.Value = b.ReadDouble();
                        dest.VerifDefButMEL.PointTransition.Value = b.ReadDouble();

                        b.BaseStream.Seek(4, SeekOrigin.Current);

                        dest.VerifDefButMEL.ContreButeeEquilibreEffortsHorizontaux.Value = b.ReadDouble();
                        dest.VerifDefButMEL.ContreButeeMobilisableZn.Value = b.ReadDouble();
                        dest.VerifDefButMEL.FacteurMobilisation.Value = b.ReadDouble();

                        b.BaseStream.Seek(4, SeekOrigin.Current);

                        dest.VerifBilanVertMEL.ResultanteVerticalPressionTerres.Value = b.ReadDouble();
                        dest.VerifBilanVertMEL.ResultanteVerticalEffortsTirants.Value = b.ReadDouble();
                        dest.VerifBilanVertMEL.ResultanteVerticalEffortsLineaires.Value = b.ReadDouble();
                        dest.VerifBilanVertMEL.PoidsEcran.Value = b.ReadDouble();
                        dest.VerifBilanVertMEL.ResultanteEffortsVerticaux.Value = b.ReadDouble();
                        dest.VerifBilanVertMEL.FacteurCorrecteurInclinaison.Value = b.ReadDouble();
                    }                    
                }
            }
        }

        /// <summary>
        /// Loads the MISS passive-resistance and vertical-balance checks from ok061 for phases
        /// where EcranConsole is false, using 104-byte elements laid out per phase then per wall
        /// like the MEL files. The cast requires a ResultatsELUMISS. cotebutee is stored on the
        /// results before reading because it decides which two of the four doubles are kept.
        /// </summary>
        internal static void ChargeResultatsELU_ChargeTableauxok061(this BinaryReader b, Phase iPhase, ResultatsELU resultatsDest, EnumCoteParoi cotebutee, int numEcran, int numeroPhase)
        {
            long eltsize = 104;
            if (!iPhase.EcranConsole)
            {
                var dest = (ResultatsELUMISS)resultatsDest;
                dest.CoteButee = cotebutee;
                int nbEcran = iPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran ? 2 : 1;
                long start = nbEcran * eltsize * (numeroPhase - 1) + (numEcran - (1)) * eltsize;
                b.BaseStream.Seek(start, SeekOrigin.Begin);//go to level zero
                var rPhase = b.ReadInt16();
                var rEcran = b.ReadInt16();
                // A and C go to the left side, B and D to the right, each pair as mobilised then
                // mobilisable value.
                double A = b.ReadDouble();
                double B = b.ReadDouble();
                double C = b.ReadDouble();
                double D = b.ReadDouble();
                if (dest.CoteButee == EnumCoteParoi.Gauche)
                {
                    dest.VerifDefButMISS.ValeurCalculResultanteButeeMobilisee.Value = A;
                    dest.VerifDefButMISS.ValeurCalculResultanteButeeMobilisable.Value = C;
                }
                else
                {
                    dest.VerifDefButMISS.ValeurCalculResultanteButeeMobilisee.Value = B;
                    dest.VerifDefButMISS.ValeurCalculResultanteButeeMobilisable.Value = D;
                }

                // The 20 skipped bytes put the five vertical-balance doubles at offsets 56 to 95
                // of the element; the last 8 bytes are not read, and each call seeks from the
                // start of the stream, so that leaves no drift for the next one.
                b.BaseStream.Seek(20, SeekOrigin.Current);

                dest.VerifBilanVertMISS.ResultanteVerticalPressionTerres.Value = b.ReadDouble();
                dest.VerifBilanVertMISS.ResultanteVerticalEffortsTirants.Value = b.ReadDouble();
                dest.VerifBilanVertMISS.ResultanteVerticalEffortsLineaires.Value = b.ReadDouble();
                dest.VerifBilanVertMISS.PoidsEcran.Value = b.ReadDouble();
                dest.VerifBilanVertMISS.ResultanteEffortsVerticaux.Value = b.ReadDouble();
            }
        }

        /// <summary>
        /// Reads the anchorage forces of one phase from ok015 records of 22 bytes: phase Int16,
        /// type Int16, anchor id Int16, then force and moment doubles. The file has no header and
        /// is expected to hold, for each phase, one record per anchorage counted by
        /// ProjectAnchorData. With hideELS set it returns at once and leaves both dictionaries
        /// untouched.
        /// </summary>
        internal static void ReadBinaryPhaseok1525(this BinaryReader b, Project project, SerializableDictionary<KReaAction, ResultatsEffortsAncrage> resEcran1, SerializableDictionary<KReaAction, ResultatsEffortsAncrage> resEcran2, int numPhase, bool hideELS = false)
        {
            if(hideELS)
            {
                return;
            }

            // ProjectAnchorData is built from the project on each call; its count sizes the phase
            // block and its lists are indexed by the ids read below.
            var listeAncrages = new ProjectAnchorData(project);

            int nbAncrages = listeAncrages.AncragesCount;

            var lineSize = 22;
            // Example: 5 anchorages, phase 3 gives start = 2 * 5 * 22 = 220.
            int start = (numPhase - 1) * nbAncrages * lineSize;
            b.BaseStream.Seek(start, SeekOrigin.Begin);

            for (int idxAncrage = 0; idxAncrage < nbAncrages; idxAncrage++)
            {
                var rphase = b.ReadInt16();
                // Only the phase stamp is checked; type and id are resolved by
                // GetResultatAncrageFromok015, which throws for a type outside 1 to 7.
                if (rphase != numPhase)
                { throw new Exception("Erreur lecture résultat ok1525"); }
                int rType = b.ReadInt16();
                int idAnc = b.ReadInt16();
                double F = b.ReadDouble();
                double M = b.ReadDouble();
                var pair = GetResultatAncrageFromok015(rType, idAnc, F, M, listeAncrages);
                // Types 4 and 7 are added to both wall dictionaries with the same action key and
                // result.
                if (rType == 4 || rType == 7)//Liaison ou Dalle
                {
                    resEcran1.Add(pair.Item1, pair.Item2);
                    resEcran2.Add(pair.Item1, pair.Item2);
                }
                else
                {
                    // Other types go to the wall whose DonneesProjet owns the action's phase:
                    // DonneesProjet1 means wall 1, anything else wall 2.
                    int typeEcran = pair.Item1.ParentPhase.ParentPhasage.ParentDonneesProjet.Equals(project.DonneesProjet1) ? 1 : 2;
                    var res = typeEcran == 1 ? resEcran1 : resEcran2;
                    res.Add(pair.Item1, pair.Item2);
                }

            }
        }
        #endregion

        #region ZipReader
        /// <summary>
        /// The same, from a result archive opened with DotNetZip: read again through ZipArchive.
        /// </summary>
        internal static void ChargeBinaryResultatsELUPhase(Ionic.Zip.ZipFile zip, int numPhase, int iEcr, ResultatsELU resultats, bool enConsole, bool methodeDOK, bool isDouble, bool isMelWithMiss)
        {
            // Only the DotNetZip object's Name, the archive path, is used; the file is reopened
            // read-only and this archive is disposed when the call returns.
            using (ZipArchive archive = ZipFile.OpenRead(zip.Name))
                archive.ChargeBinaryResultatsELUPhase(numPhase, iEcr, resultats, enConsole, methodeDOK, isDouble, isMelWithMiss);
        }

        /// <summary>
        /// Loads the ELU lines of one phase and wall into resultats.LignesResultats. The file comes
        /// from GetELUFilename, and its header and 296-byte steps mirror ReadBinaryPhaseok11: a
        /// step is the 4 bytes checked here plus the 292 bytes either line reader consumes. Lines
        /// are appended, and LoadMissValuesForMEL aligns from index 0, so the list is expected to
        /// hold only this phase's lines when isMelWithMiss is set.
        /// </summary>
        internal static void ChargeBinaryResultatsELUPhase(this ZipArchive zip1, int numPhase, int iEcr, ResultatsELU resultats, bool enConsole, bool methodeDOK, bool isDouble, bool isMelWithMiss)
        {
            var filename = GetELUFilename(enConsole, methodeDOK);
            // GetEntry returns null when the archive has no entry of that name, so the chosen file
            // must be present in the archive.
            var entry1 = zip1.GetEntry(filename);

            using (var bb = new MemoryStream())
            {
                entry1.Extract(bb);
                // The entry is copied into memory and rewound, so the reader can seek and the
                // header offsets count from the entry's first byte.
                bb.Position = 0;
                using (BinaryReader b = new BinaryReader(bb))
                {
                    b.BaseStream.Seek(2, SeekOrigin.Begin);
                    int nbStepEcran1 = b.ReadInt16();
                    int nbStepEcran2 = 0;
                    if (isDouble)
                    {
                        b.BaseStream.Seek(2, SeekOrigin.Current);
                        nbStepEcran2 = b.ReadInt16();
                    }
                    long lineStep = 296;
                    long totalSize = nbStepEcran1 * lineStep + nbStepEcran2 * lineStep;
                    // Example: single wall, 12 steps, phase 4 gives 3 * 12 * 296 = 10656 bytes
                    // after the 4-byte header.
                    long startPos = totalSize * (numPhase - 1) + (iEcr - 1) * nbStepEcran1 * lineStep;
                    b.BaseStream.Seek(startPos, SeekOrigin.Current);//go to level zero
                    int rPhase = 0;
                    int rEcran = 0;
                    int nbSteps = iEcr == 1 ? nbStepEcran1 : nbStepEcran2;
                    for (int iStep = 0; iStep < nbSteps; iStep++)
                    {
                        rPhase = b.ReadInt16();
                        rEcran = b.ReadInt16();
                        if (Convert.ToInt32(rPhase) != numPhase || Convert.ToInt32(rEcran) != iEcr)
                        { throw new Exception("Erreur lecture résultat " + filename); }
                        // enConsole decides the line type: MEL lines from ok072 or ok082,
                        // otherwise lines from ok062; both layouts have the same size.
                        if (enConsole)
                        {
                            resultats.LignesResultats.Add(ReadBinaryLineok0782(b));
                        }
                        else
                        {
                            resultats.LignesResultats.Add(ReadBinaryLineok062(b));
                        }
                    }

                    // Load MISS internal values
                    if (isMelWithMiss)
                    {
                        // MISS values are merged only after every MEL line of the wall is in the
                        // list, because the merge looks lines up by index.
                        LoadMissValuesForMEL(zip1, numPhase, iEcr, isDouble, resultats);
                    }
                }
            }
        }

        /// <summary>
        /// Copies normal force, shear and moment from the MISS file ok062 into the MEL lines
        /// already loaded, matching by level. The MISS file has the same header and 296-byte steps
        /// but may have fewer levels: MEL lines skipped between two matches get values interpolated
        /// on level between the two matched lines, and trailing lines are handled after the loop.
        /// </summary>
        static void LoadMissValuesForMEL(ZipArchive zip1, int numPhase, int iEcr, bool isDouble, ResultatsELU resultats)
        {
            string missFilename = "file.ok062";
            var missEntry = zip1.GetEntry(missFilename);
            
            using (var bb = new MemoryStream())
            {
                missEntry.Extract(bb);
                bb.Position = 0;
                using (BinaryReader b = new BinaryReader(bb))
                {
                    b.BaseStream.Seek(2, SeekOrigin.Begin);
                    int nbStepEcran1 = b.ReadInt16();
                    int nbStepEcran2 = 0;
                    if (isDouble)
                    {
                        b.BaseStream.Seek(2, SeekOrigin.Current);
                        nbStepEcran2 = b.ReadInt16();
                    }

                    long lineSize = 296;
                    long phaseSize = nbStepEcran1 * lineSize + nbStepEcran2 * lineSize;
                    long startPos = phaseSize * (numPhase - 1) + (iEcr - 1) * nbStepEcran1 * lineSize;

                    b.BaseStream.Seek(startPos, SeekOrigin.Current);//go to level zero
                    int rPhase = 0;
                    int rEcran = 0;
                    int nbSteps = iEcr == 1 ? nbStepEcran1 : nbStepEcran2;
                    // interpIdxMin is the next MEL index to match; interpIdxMax is the last
                    // matched index, -1 before any match.
                    int interpIdxMin = 0;
                    int interpIdxMax = -1;
                    bool miss_to_interpolate = false;
                    for (int iStep = 0; iStep < nbSteps; iStep++)
                    {
                        rPhase = b.ReadInt16();
                        rEcran = b.ReadInt16();
                        
                        if (Convert.ToInt32(rPhase) != numPhase || Convert.ToInt32(rEcran) != iEcr)
                        { throw new Exception("Erreur lecture résultat " + missFilename); }
                        
                        var lineFromMiss = ReadBinaryLineok062(b);
                        if (!resultats.LignesResultats[interpIdxMin].Niveau.IsSameValue(lineFromMiss.Niveau))
                        {
                            // Find next match
                            miss_to_interpolate = true;
                            // The search expects every MISS level to be present among the MEL
                            // lines at or after interpIdxMin; a level found nowhere runs the index
                            // past the end of the list and the indexer throws.
                            while (!resultats.LignesResultats[interpIdxMin].Niveau.IsSameValue(lineFromMiss.Niveau))
                            {
                                interpIdxMin++;
                            }
                        }

                        var currLine = resultats.LignesResultats[interpIdxMin];
                        currLine.N_Miss.Value = lineFromMiss.ValeurCalculEffortNormal.Value;
                        currLine.V_Miss.Value = lineFromMiss.ValeurCalculEffortTranchant.Value;
                        currLine.MMiss.Value = lineFromMiss.ValeurCalculMomentFlechissant.Value;

                        if (miss_to_interpolate)
                        {
                            // lineInterpMin is the previous matched line and lineInterpMax the
                            // current one; while interpIdxMax is still -1 this index is out of
                            // range, so the first MISS level is expected to equal the first MEL
                            // level.
                            var lineInterpMin = resultats.LignesResultats[interpIdxMax];
                            var lineInterpMax = resultats.LignesResultats[interpIdxMin];

                            // Only indices strictly between the two matches are interpolated;
                            // adjacent matches leave this loop empty.
                            for (int interpIdxMissed = interpIdxMax + 1; interpIdxMissed < interpIdxMin; interpIdxMissed++)
                            {
                                resultats.LignesResultats[interpIdxMissed].InterpolateField(n => n.N_Miss, resultats.LignesResultats[interpIdxMissed].Niveau.Value, lineInterpMin, lineInterpMax);
                                resultats.LignesResultats[interpIdxMissed].InterpolateField(n => n.V_Miss, resultats.LignesResultats[interpIdxMissed].Niveau.Value, lineInterpMin, lineInterpMax);
                                resultats.LignesResultats[interpIdxMissed].InterpolateField(n => n.MMiss, resultats.LignesResultats[interpIdxMissed].Niveau.Value, lineInterpMin, lineInterpMax);
                            }
                            miss_to_interpolate = false;
                        }
                        // The current match becomes the lower bound of the next gap, and the
                        // search resumes just after it.
                        interpIdxMax = interpIdxMin;
                        interpIdxMin += 1;
                    }

                    // Runs over the MEL lines after the last match; a chain of equal levels
                    // propagates, since each copy reads the line updated just before, while lines
                    // at a new level keep whatever MISS values they had.
                    while(interpIdxMin < resultats.LignesResultats.Count)
                    {
                        // Last values can be missing in Miss results (happens if a support spring located at the same level than a calculation level)
                        if (Math.Abs(resultats.LignesResultats[interpIdxMin - 1].Niveau.Value - resultats.LignesResultats[interpIdxMin].Niveau.Value) < 1E-6)
                        {
                            var currLine = resultats.LignesResultats[interpIdxMin];
                            // The duplicate level takes the previous line's MISS values.
                            currLine.N_Miss.Value = resultats.LignesResultats[interpIdxMin - 1].N_Miss.Value;
                            currLine.V_Miss.Value = resultats.LignesResultats[interpIdxMin - 1].V_Miss.Value;
                            currLine.MMiss.Value = resultats.LignesResultats[interpIdxMin - 1].MMiss.Value;
                        }
                        interpIdxMin++;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the two flags to an archive entry name: with enConsole, methodeDOK selects ok082
        /// and otherwise ok072; without enConsole the name is ok062 whatever methodeDOK is.
        /// </summary>
        static string GetELUFilename(bool enConsole, bool methodeDOK)
        {
            string filename;
            if (enConsole)
            {
                if (methodeDOK)
                {
                    filename = "file.ok082";
                }
                else
                {
                    filename = "file.ok072";
                }
            }
            else
            {
                filename = "file.ok062";
            }

            return filename;
        }

        /// <summary>
        /// Reads one ELU line as a LigneResultatsELUMEL: two Int16 stamps, eighteen doubles and 144
        /// skipped bytes, 292 bytes in all, matching ReadBinaryLineok062 byte for byte. The two
        /// vertical earth pressures are not constructor arguments and are set afterwards, though
        /// they come before the water pressure in the file.
        /// </summary>
        internal static LigneResultatsELUMEL ReadBinaryLineok0782(this BinaryReader b, long atPos = -1)
        {
            
            if (atPos != -1)
            {
                b.BaseStream.Seek(atPos, SeekOrigin.Begin);
            }
            int rPhase = b.ReadInt16();
            int rEcran = b.ReadInt16();
            double z = b.ReadDouble();
            double rotation = b.ReadDouble();
            double dep = b.ReadDouble();
            double m = b.ReadDouble();
            double v = b.ReadDouble();
            double YcontrainteAdmissibleTerrasements = b.ReadDouble();
            double YcontrainteAdmissibleRemblai = b.ReadDouble();
            double N = b.ReadDouble();
            double V = b.ReadDouble();
            double M = b.ReadDouble();
            double Nspecifique = b.ReadDouble();
            double Vspecifique = b.ReadDouble();
            double butee = b.ReadDouble();
            double pressionActive = b.ReadDouble();
            double pressionPassive = b.ReadDouble();
            double pressionVerticaleTerresPOussee = b.ReadDouble();
            double pressionVerticaleTerresButee = b.ReadDouble();
            double pressionEau = b.ReadDouble();
            var l = new LigneResultatsELUMEL(z, rotation, dep, m, v, YcontrainteAdmissibleTerrasements, YcontrainteAdmissibleRemblai, N, V, M, Nspecifique, Vspecifique, butee, pressionActive, pressionPassive, pressionEau);
            l.PressionVerticaleTerresCotePoussee.Value = pressionVerticaleTerresPOussee;
            l.PressionVerticaleTerresCoteButee.Value = pressionVerticaleTerresButee;
            // Skipping the trailing 144 bytes leaves the stream on the next step's stamps, which
            // ChargeBinaryResultatsELUPhase reads next.
            b.BaseStream.Seek(144, SeekOrigin.Current);
            return l;
        }

        /// <summary>
        /// Same 292-byte layout as ReadBinaryLineok0782, producing the base LigneResultatsELU;
        /// LoadMissValuesForMEL also reads the MISS file through it.
        /// </summary>
        internal static LigneResultatsELU ReadBinaryLineok062(this BinaryReader b, long atPos = -1)
        {
            if (atPos != -1)
            {
                b.BaseStream.Seek(atPos, SeekOrigin.Begin);
            }
            int rPhase = b.ReadInt16();
            int rEcran = b.ReadInt16();
            double z = b.ReadDouble();
            double rotation = b.ReadDouble();
            double dep = b.ReadDouble();
            double m = b.ReadDouble();
            double v = b.ReadDouble();
            double YcontrainteAdmissibleTerrasements = b.ReadDouble();
            double YcontrainteAdmissibleRemblai = b.ReadDouble();
            double N = b.ReadDouble();
            double V = b.ReadDouble();
            double M = b.ReadDouble();
            double Nspecifique = b.ReadDouble();
            double Vspecifique = b.ReadDouble();
            double butee = b.ReadDouble();
            double pressionActive = b.ReadDouble();
            double pressionPassive = b.ReadDouble();
            double pressionVerticaleTerresPOussee = b.ReadDouble();
            double pressionVerticaleTerresButee = b.ReadDouble();
            double pressionEau = b.ReadDouble();

            var l = new LigneResultatsELU(z, rotation, dep, m, v, YcontrainteAdmissibleTerrasements, YcontrainteAdmissibleRemblai, N, V, M, Nspecifique, Vspecifique, butee, pressionActive, pressionPassive, pressionEau);
            l.PressionVerticaleTerresCotePoussee.Value = pressionVerticaleTerresPOussee;
            l.PressionVerticaleTerresCoteButee.Value = pressionVerticaleTerresButee;
            b.BaseStream.Seek(144, SeekOrigin.Current);
            return l;
        }

        /// <summary>
        /// Updates an existing ELU line in place from a record with no leading stamps: z, four
        /// doubles, two Int16 soil states, 80 skipped bytes, three doubles, 16 skipped, one double
        /// and 144 skipped, 316 bytes in all. The level read must equal resultats.Niveau exactly,
        /// with no tolerance, or the exception stops the update before any field changes.
        /// </summary>
        internal static void ReadBinaryLineToResultat(this BinaryReader b, LigneResultatsELU resultats, long atPos = -1)
        {
            if (atPos != -1)
            {
                b.BaseStream.Seek(atPos, SeekOrigin.Begin);
            }

            double z = b.ReadDouble();
            if(resultats.Niveau.Value != z)
            {
                throw new ArgumentOutOfRangeException($"Reading value z={z} instead of z={resultats.Niveau.Value} in file 12 for phase {-1}");
            }
            resultats.Rotation.Value = b.ReadDouble();
            resultats.Deplacement.Value = b.ReadDouble();
            resultats.ValeurCaracteristiqueMomentFlechissant.Value = b.ReadDouble();
            resultats.ValeurCaracteristiqueEffortTranchant.Value = b.ReadDouble();
            resultats.EtatSolGauche = LigneResultatsELS.GetEtatFromInt(b.ReadInt16());
            resultats.EtatSolDroite = LigneResultatsELS.GetEtatFromInt(b.ReadInt16());
            b.BaseStream.Seek(80, SeekOrigin.Current);
            resultats.ValeurCaracteristiqueEffortDeVoute.Value = b.ReadDouble();
            resultats.PressionInitialeTerresGauche.Value = b.ReadDouble();
            resultats.PressionInitialeTerresDroite.Value = b.ReadDouble();
            b.BaseStream.Seek(16, SeekOrigin.Current);
            resultats.ValeurCaracteristiqueEffortNormal.Value = b.ReadDouble();
            b.BaseStream.Seek(144, SeekOrigin.Current);
        }

        /// <summary>
        /// Fills one KRZ check line from three Int16 values then seventeen doubles, 142 bytes, with
        /// no trailing skip, so the stream ends right after the last value read.
        /// </summary>
        internal static void ReadBinaryLineELUKRZ(this BinaryReader b, LigneVerifBilanMiverix ligneKrz, long atPos = -1)
        {
            if (atPos != -1)
            {
                b.BaseStream.Seek(atPos, SeekOrigin.Begin);
            }
            ligneKrz.Situation = b.ReadInt16();
            ligneKrz.NbTirants = b.ReadInt16();
            ligneKrz.NbBlocs = b.ReadInt16();
            ligneKrz.AngleSpirale.Value = b.ReadDouble();
            ligneKrz.NiveauPointEffortTranchantNul.Value = b.ReadDouble();
            ligneKrz.DistanceProjectionVerticaleTeteEcran.Value = b.ReadDouble();
            ligneKrz.NiveauSol.Value = b.ReadDouble();
            ligneKrz.NiveauPointAncrageTirant.Value = b.ReadDouble();
            ligneKrz.InclinaisonAncrage.Value = b.ReadDouble();
            ligneKrz.PoidsTotalMassif.Value = b.ReadDouble();
            ligneKrz.ComposanteHorizontaleReactionEcran.Value = b.ReadDouble();
            ligneKrz.ComposanteVerticaleReactionEcran.Value = b.ReadDouble();
            ligneKrz.ComposanteHorizontaleEffortPoussee.Value = b.ReadDouble();
            ligneKrz.ComposanteVerticaleEffortPoussee.Value = b.ReadDouble();
            ligneKrz.ComposanteHorizontaleReactionSol.Value = b.ReadDouble();
            ligneKrz.ComposanteVerticaleReactionSol.Value = b.ReadDouble();
            ligneKrz.ValeurEffortAncrageDestabilisant.Value = b.ReadDouble();
            ligneKrz.ValeurEffortAncrageReference.Value = b.ReadDouble();
            ligneKrz.ValeurCalculEffortAncrageDestabilisant.Value = b.ReadDouble();
            ligneKrz.ValeurCalculEffortAncrageReference.Value = b.ReadDouble();
        }
        #endregion

        /// <summary>
        /// Text counterpart of ReadBinaryLineToResultat: column 4 is the level, columns 5 to 10
        /// follow the same order, columns 11 to 20 and 24 to 25 are the values the binary reader
        /// skips as 80 and 16 bytes, and 21 to 23 and 26 are read. Column 0, the phase, only feeds
        /// the mismatch message; the level must match exactly here too.
        /// </summary>
        internal static void Setok021LineToResultat(this double[] ligne, LigneResultatsELU resultats)
        {
            int rPhase = Convert.ToInt32(ligne[0]);

            if (resultats.Niveau.Value != ligne[4])
            {
                throw new ArgumentOutOfRangeException($"Reading value z={ligne[4]} instead of z={resultats.Niveau.Value} in file 12 for phase {rPhase}");
            }
            resultats.Rotation.Value = ligne[5];
            resultats.Deplacement.Value = ligne[6];
            resultats.ValeurCaracteristiqueMomentFlechissant.Value = ligne[7];
            resultats.ValeurCaracteristiqueEffortTranchant.Value = ligne[8];
            resultats.EtatSolGauche = LigneResultatsELS.GetEtatFromInt((int)ligne[9]);
            resultats.EtatSolDroite = LigneResultatsELS.GetEtatFromInt((int)ligne[10]);
            resultats.ValeurCaracteristiqueEffortDeVoute.Value = ligne[21];
            resultats.PressionInitialeTerresGauche.Value = ligne[22];
            resultats.PressionInitialeTerresDroite.Value = ligne[23];
            resultats.ValeurCaracteristiqueEffortNormal.Value = ligne[26];
        }

        /// <summary>
        /// Text form of the ok13 block: columns 2 to 7 hold the six doubles that follow the two
        /// stamps in ReadBinaryPhaseok13, and ActualiseCoteButee runs once all are set. There is no
        /// hiding step here.
        /// </summary>
        internal static void Setok013LineToResultat(this double[] ligne, ResultatsELS resultats)
        {
            resultats.ValeurCaracteristiqueResultanteButeeMobiliseeGauche.Value = ligne[2];
            resultats.ValeurCaracteristiqueResultanteButeeMobiliseeDroite.Value = ligne[3];
            resultats.ValeurCaracteristiqueResultanteButeeMobilisableGauche.Value = ligne[4];
            resultats.ValeurCaracteristiqueResultanteButeeMobilisableDroite.Value = ligne[5];
            resultats.RapportButeesCaracteristiquesGauche.Value = ligne[6];
            resultats.RapportButeesCaracteristiquesDroite.Value = ligne[7];
            resultats.ActualiseCoteButee();
        }

        /// <summary>
        /// Same column mapping as Setok013LineToResultat, applied to ELU results.
        /// </summary>
        internal static void Setok023LineToResultat(this double[] ligne, ResultatsELU resultats)
        {
            resultats.ValeurCaracteristiqueResultanteButeeMobiliseeGauche.Value = ligne[2];
            resultats.ValeurCaracteristiqueResultanteButeeMobiliseeDroite.Value = ligne[3];
            resultats.ValeurCaracteristiqueResultanteButeeMobilisableGauche.Value = ligne[4];
            resultats.ValeurCaracteristiqueResultanteButeeMobilisableDroite.Value = ligne[5];
            resultats.RapportButeesCaracteristiquesGauche.Value = ligne[6];
            resultats.RapportButeesCaracteristiquesDroite.Value = ligne[7];
            resultats.ActualiseCoteButee();
        }

        /// <summary>
        /// Resolves an ok015 record to its action and result. Anchorage ids are 1-based within the
        /// list of their type, so id 1 of type 2 selects ListeButon[0].
        /// </summary>
        static Tuple<KReaAction, ResultatsEffortsAncrage> GetResultatAncrageFromok015(int typeAncrage, int iDAncrage, double fAnc, double mAnc, ProjectAnchorData listeAncrages)
        {

            KReaAction action;
            switch (typeAncrage)
            {
                case 1:
                    action = listeAncrages.ListeTirant[iDAncrage - 1]; break;
                case 2:
                    action = listeAncrages.ListeButon[iDAncrage - 1]; break;
                case 3:
                    action = listeAncrages.ListeLierne[iDAncrage - 1]; break;
                case 4:
                    action = listeAncrages.ListeLiaison[iDAncrage - 1]; break;
                case 5:
                    action = listeAncrages.ListeEncastrement[iDAncrage - 1]; break;
                case 6:
                    action = listeAncrages.ListeAppuiSurfacique[iDAncrage - 1]; break;
                case 7:
                    action = listeAncrages.ListeDalle[iDAncrage - 1]; break;
                default:
                    throw new ArgumentOutOfRangeException("typeAncrage", typeAncrage, null);
            }

            // Type 3 values are created with the last Data argument false, all other types with
            // true; type 5 gets no force Data, only a moment.
            bool forceEnKN = typeAncrage != 3;

            var resultatAnc = new ResultatsEffortsAncrage(
                            typeAncrage == 5 ? null : new Data("f,k", fAnc, EnumDataType.EffortActifCaracteristique, forceEnKN),
                            new Data("m,k", mAnc, EnumDataType.MomentFlechissant, forceEnKN),
                            AnchorFormater.GetFormater(action.TypeAction));

            return Tuple.Create(action, resultatAnc);
        }

        /// <summary>
        /// Text form of an ok015 record: column 1 is the type, 2 the id, 3 the force and 4 the
        /// moment; column 0 is not checked here.
        /// </summary>
        internal static Tuple<KReaAction, ResultatsEffortsAncrage> GetResultatAncrageFromok015Line(this double[] ligne, ProjectAnchorData listeAncrages)
        {
            int rType = Convert.ToInt32(ligne[1]);
            int idAnc = Convert.ToInt32(ligne[2]);
            double fAnc = Convert.ToDouble(ligne[3], new CultureInfo("en-US"));
            double mAnc = Convert.ToDouble(ligne[4], new CultureInfo("en-US"));
            return GetResultatAncrageFromok015(rType, idAnc, fAnc, mAnc, listeAncrages);
        }

        /// <summary>
        /// Builds a MEL line from a parsed text line: columns 4 to 18 and 21 go to the constructor
        /// in the binary reader's order, and 19 and 20, the vertical earth pressures, are set
        /// afterwards, matching their place before the water pressure in ReadBinaryLineok0782.
        /// </summary>
        internal static LigneResultatsELUMEL Getok0782LineToResultat(this double[] ligne)
        {
            var r = new LigneResultatsELUMEL(ligne[4], ligne[5], ligne[6], ligne[7], ligne[8], ligne[9], ligne[10], ligne[11], ligne[12], ligne[13], ligne[14], ligne[15], ligne[16], ligne[17], ligne[18], ligne[21]);
            r.PressionVerticaleTerresCotePoussee.Value = ligne[19];
            r.PressionVerticaleTerresCoteButee.Value = ligne[20];
            return r;
        }

        /// <summary>
        /// Same column mapping as Getok0782LineToResultat, producing the base LigneResultatsELU.
        /// </summary>
        internal static LigneResultatsELU Getok062LineToResultat(this double[] ligne)
        {
            var r = new LigneResultatsELU(ligne[4], ligne[5], ligne[6], ligne[7], ligne[8], ligne[9], ligne[10], ligne[11], ligne[12], ligne[13], ligne[14], ligne[15], ligne[16], ligne[17], ligne[18], ligne[21]);
            r.PressionVerticaleTerresCotePoussee.Value = ligne[19];
            r.PressionVerticaleTerresCoteButee.Value = ligne[20];
            return r;
        }

        /// <summary>
        /// Parses one space-separated line into doubles using the en-US number format. Asterisks
        /// become zeros character by character, and NaN and Infinity become 0 before parsing, so
        /// "1.5 ***** NaN -Infinity" yields 1.5, 0, 0 and -0. RemoveEmptyEntries collapses runs of
        /// spaces. At end of stream ReadLine returns null and the call throws; any other
        /// non-numeric token throws FormatException.
        /// </summary>
        internal static double[] GetNextArrayFromStreamReader(this StreamReader sr)
        {
            var lineBase = sr.ReadLine();
            return lineBase.Replace('*', '0').Replace("NaN", "0").Replace("Infinity", "0").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(n => Convert.ToDouble(n, new CultureInfo("en-US"))).ToArray();
        }

        /// <summary>
        /// Discards nbLines lines; reading past the end returns null without an error, so a short
        /// stream is not reported here.
        /// </summary>
        internal static void SkipLineOnStreamReader(this StreamReader sr, int nbLines)
        {
            for (int i = 0; i < nbLines; i++)
            {
                sr.ReadLine();
            }
        }

        /// <summary>
        /// Text form of the ok061 data over two parsed lines: ligne1 columns 2 to 5 are the four
        /// values A to D of the binary reader, chosen by resultats.CoteButee, which must be set
        /// before the call; ligne2 columns 2 to 6 are the five vertical-balance values.
        /// </summary>
        internal static void Setok061LineToResultat(this double[] ligne1, double[] ligne2, ResultatsELUMISS resultats)
        {
            if (resultats.CoteButee == EnumCoteParoi.Gauche)
            {
                resultats.VerifDefButMISS.ValeurCalculResultanteButeeMobilisee.Value = ligne1[2];
                resultats.VerifDefButMISS.ValeurCalculResultanteButeeMobilisable.Value = ligne1[4];
            }
            else
            {
                resultats.VerifDefButMISS.ValeurCalculResultanteButeeMobilisee.Value = ligne1[3];
                resultats.VerifDefButMISS.ValeurCalculResultanteButeeMobilisable.Value = ligne1[5];
            }

            resultats.VerifBilanVertMISS.ResultanteVerticalPressionTerres.Value = ligne2[2];
            resultats.VerifBilanVertMISS.ResultanteVerticalEffortsTirants.Value = ligne2[3];
            resultats.VerifBilanVertMISS.ResultanteVerticalEffortsLineaires.Value = ligne2[4];
            resultats.VerifBilanVertMISS.PoidsEcran.Value = ligne2[5];
            resultats.VerifBilanVertMISS.ResultanteEffortsVerticaux.Value = ligne2[6];
        }

        /// <summary>
        /// Text form of the ok081 data over four parsed lines. Unlike the binary reader, it assigns
        /// every value whatever MethodeDReussie turns out to be; the flag is true only when ligne1
        /// columns 2 to 4 sum to exactly 0.
        /// </summary>
        internal static void Setok081LineToResultat(this double[] ligne1, double[] ligne2, double[] ligne3, double[] ligne4, ResultatsELUMEL resultatsMEL)
        {
            resultatsMEL.VerifDefButMEL.MethodeDReussie = (ligne1[2] + ligne1[3] + ligne1[4]) == 0d;
            resultatsMEL.VerifDefButMEL.FicheMinimale.Value = ligne2[2];
            resultatsMEL.VerifDefButMEL.FicheDisponible.Value = ligne2[3];
            resultatsMEL.VerifDefButMEL.PointPressionNulle.Value = ligne2[4];
            resultatsMEL.VerifDefButMEL.PointMomentNul.Value = ligne2[5];
            resultatsMEL.VerifDefButMEL.PointTransition.Value = ligne2[6];
            resultatsMEL.VerifDefButMEL.ContreButeeEquilibreEffortsHorizontaux.Value = ligne3[2];
            resultatsMEL.VerifDefButMEL.ContreButeeMobilisableZn.Value = ligne3[3];
            resultatsMEL.VerifDefButMEL.FacteurMobilisation.Value = ligne3[4];
            resultatsMEL.VerifBilanVertMEL.ResultanteVerticalPressionTerres.Value = ligne4[2];
            resultatsMEL.VerifBilanVertMEL.ResultanteVerticalEffortsTirants.Value = ligne4[3];
            resultatsMEL.VerifBilanVertMEL.ResultanteVerticalEffortsLineaires.Value = ligne4[4];
            resultatsMEL.VerifBilanVertMEL.PoidsEcran.Value = ligne4[5];
            resultatsMEL.VerifBilanVertMEL.ResultanteEffortsVerticaux.Value = ligne4[6];
            resultatsMEL.VerifBilanVertMEL.FacteurCorrecteurInclinaison.Value = ligne4[7];
        }

        /// <summary>
        /// Text form of the ok071 data: the same columns as Setok081LineToResultat for the second
        /// to fourth lines, without the MethodeDReussie line and without PointTransition, as in the
        /// binary ok071 layout.
        /// </summary>
        internal static void Setok071LineToResultat(this double[] ligne2, double[] ligne3, double[] ligne4, ResultatsELUMEL resultatsMEL)
        {
            resultatsMEL.VerifDefButMEL.FicheMinimale.Value = ligne2[2];
            resultatsMEL.VerifDefButMEL.FicheDisponible.Value = ligne2[3];
            resultatsMEL.VerifDefButMEL.PointPressionNulle.Value = ligne2[4];
            resultatsMEL.VerifDefButMEL.PointMomentNul.Value = ligne2[5];
            resultatsMEL.VerifDefButMEL.ContreButeeEquilibreEffortsHorizontaux.Value = ligne3[2];
            resultatsMEL.VerifDefButMEL.ContreButeeMobilisableZn.Value = ligne3[3];
            resultatsMEL.VerifDefButMEL.FacteurMobilisation.Value = ligne3[4];
            resultatsMEL.VerifBilanVertMEL.ResultanteVerticalPressionTerres.Value = ligne4[2];
            resultatsMEL.VerifBilanVertMEL.ResultanteVerticalEffortsTirants.Value = ligne4[3];
            resultatsMEL.VerifBilanVertMEL.ResultanteVerticalEffortsLineaires.Value = ligne4[4];
            resultatsMEL.VerifBilanVertMEL.PoidsEcran.Value = ligne4[5];
            resultatsMEL.VerifBilanVertMEL.ResultanteEffortsVerticaux.Value = ligne4[6];
            resultatsMEL.VerifBilanVertMEL.FacteurCorrecteurInclinaison.Value = ligne4[7];
        }

        /// <summary>
        /// Text form of ReadBinaryLineELUKRZ: columns 3 to 5 are cast to int, dropping any
        /// fraction, and columns 6 to 22 fill the seventeen doubles in the same order.
        /// </summary>
        internal static void ChargeResultatsELUKRZ(this LigneVerifBilanMiverix ligneKrz, Double[] ligne)
        {
            ligneKrz.Situation = (int)ligne[3];
            ligneKrz.NbTirants = (int)ligne[4];
            ligneKrz.NbBlocs = (int)ligne[5];
            ligneKrz.AngleSpirale.Value = ligne[6];
            ligneKrz.NiveauPointEffortTranchantNul.Value = ligne[7];
            ligneKrz.DistanceProjectionVerticaleTeteEcran.Value = ligne[8];
            ligneKrz.NiveauSol.Value = ligne[9];
            ligneKrz.NiveauPointAncrageTirant.Value = ligne[10];
            ligneKrz.InclinaisonAncrage.Value = ligne[11];
            ligneKrz.PoidsTotalMassif.Value = ligne[12];
            ligneKrz.ComposanteHorizontaleReactionEcran.Value = ligne[13];
            ligneKrz.ComposanteVerticaleReactionEcran.Value = ligne[14];
            ligneKrz.ComposanteHorizontaleEffortPoussee.Value = ligne[15];
            ligneKrz.ComposanteVerticaleEffortPoussee.Value = ligne[16];
            ligneKrz.ComposanteHorizontaleReactionSol.Value = ligne[17];
            ligneKrz.ComposanteVerticaleReactionSol.Value = ligne[18];
            ligneKrz.ValeurEffortAncrageDestabilisant.Value = ligne[19];
            ligneKrz.ValeurEffortAncrageReference.Value = ligne[20];
            ligneKrz.ValeurCalculEffortAncrageDestabilisant.Value = ligne[21];
            ligneKrz.ValeurCalculEffortAncrageReference.Value = ligne[22];
        }
    }
}
