/*
 * Builds a synthesis of a project's calculation results and saves it as a CSV or XML file. The
 * public entry point gets a ProjectSyntheseResult from GetProjectSyntheseResult and then asks that
 * object to save itself in the chosen format. The synthesis always holds the ELS part for the
 * first screen. The second screen is added only for a double-screen project, and the ELU parts
 * only when ELU checks are enabled. ELS lines come from Tools.GetListResultatsSynthese. ELU lines
 * are built phase by phase, branching on whether the phase's ELU results are MEL or MISS. Numeric
 * values pass through Tools.ScientificRound before they are stored.
 */
using System;
using System.Collections.Generic;

using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaValidationResultat;
using System.Reflection;

using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Actions;

namespace KReaBusinessLibrary.Validation
{
    /// <summary>
    /// Classe d'encodage du fichier de synthèse des resultats
    /// </summary>
    public class SyntheseEncoder
    {
        /// <summary>
        /// Type de sortie
        /// </summary>
        public enum EnumTypeSortie
        {
            /// <summary>
            /// CSV format
            /// </summary>
            CSV,
            /// <summary>
            /// XML format
            /// </summary>
            XML,
            /// <summary>
            /// XML format, one line per construction phase (the XML synthesis)
            /// </summary>
            ParPhaseDeConstruction = XML
        }

        #region METHODS

        /// <summary>
        /// The form the newer validation screen calls, handing the reader of the combinations'
        /// results: the synthesis holds the phases' own results only (as the older one did), so the
        /// reader is not used.
        /// </summary>
        public static void GenereFichierSyntheseResultat(Project myProject, string syntheseFile, EnumTypeSortie typeSortie, ICombinaisonsDecoder combinaisonsDecoder)
        {
            // The combinations decoder is discarded and the call is handed to the three-argument
            // overload, so this form writes exactly the same file.
            GenereFichierSyntheseResultat(myProject, syntheseFile, typeSortie);
        }

        /// <summary>
        /// Genere un fichier de synthèse des resultats
        /// </summary>
        public static void GenereFichierSyntheseResultat(Project myProject, string syntheseFile, EnumTypeSortie typeSortie)
        {
            try
            {
                // The whole result object is built before the format is chosen, so a failure while
                // reading the results aborts before anything is saved.
                KReaValidationResultat.ProjectSyntheseResult projectSyntheseResult = GetProjectSyntheseResult(myProject);

                // ParPhaseDeConstruction has the same underlying value as XML, so it reaches the
                // XML case. Any other value, for example an integer cast to the enum, falls to
                // default and writes no file.
                switch (typeSortie)
                {
                    case EnumTypeSortie.CSV:
                        projectSyntheseResult.SaveToCSV(syntheseFile);
                        break;
                    case EnumTypeSortie.XML:
                        projectSyntheseResult.SaveToXML(syntheseFile);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Exceptions from building or saving go to ExceptionManager and are not rethrown,
                // so the caller gets no failure signal from this method.
                ExceptionManager.ManageException(e);
            }
        }

        /// <summary>
        /// Récupère un ProjectSyntheseResult d'un projet donné.
        /// </summary>
        private static KReaValidationResultat.ProjectSyntheseResult GetProjectSyntheseResult(Project myProject)
        {
            KReaValidationResultat.ProjectSyntheseResult projectSyntheseResult = new KReaValidationResultat.ProjectSyntheseResult();
            projectSyntheseResult.enErreur = myProject.HasError;
            // The text is "K-Rea version " followed by the localized version label and the running
            // assembly's version number.
            projectSyntheseResult.version = "K-Rea version " + String.Format("{0} {1}", Localizer.Instance["AProposKReaForm.Control.lblVersion", LocalizedGroup.Controls], Assembly.GetExecutingAssembly().GetName().Version.ToString());
            // This flag gates the second-screen fields set below, so it must be assigned before
            // those lines read it.
            projectSyntheseResult.doublerideaux = myProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
            projectSyntheseResult.verificationsELU = myProject.ProjectOptions.EffectuerVerificationsELU;
            projectSyntheseResult.syntheseELSEcran1 = GetResultatELSSynthese(myProject.DonneesProjet1);
            // For a single-screen project the second-screen ELS field is left unassigned.
            if (projectSyntheseResult.doublerideaux) projectSyntheseResult.syntheseELSEcran2 = GetResultatELSSynthese(myProject.DonneesProjet2);
            // ELU synthesis is produced only when ELU checks are enabled. Screen 2 additionally
            // requires the double-screen flag.
            if (projectSyntheseResult.verificationsELU) projectSyntheseResult.syntheseELUEcran1 = GetResultatELUSynthese(myProject.DonneesProjet1);
            if (projectSyntheseResult.verificationsELU && projectSyntheseResult.doublerideaux) projectSyntheseResult.syntheseELUEcran2 = GetResultatELUSynthese(myProject.DonneesProjet2);

            return projectSyntheseResult;
        }

        /// <summary>
        /// Récupère un ResultatELSSynthese à partir des données projets.
        /// </summary>
        private static KReaValidationResultat.ResultatELSSynthese GetResultatELSSynthese(DonneesProjet donneesProjet)
        {
            KReaValidationResultat.ResultatELSSynthese result = new KReaValidationResultat.ResultatELSSynthese();
            // The list is created before the results check, so a project without calculation
            // results yields an empty list rather than an unassigned one.
            result.lignesSyntheseELS = new List<LigneResultatELSSynthese>();

            if (donneesProjet.ParentProject.HasCalculationResults)
            {
                // Only the ELS verification lines are requested here. The ELU part is built
                // separately from the phases themselves.
                List<LigneResultatSynthese> lignesResultatsSynthese = Tools.GetListResultatsSynthese(donneesProjet, EnumTypeVerification.ELS);

                // Only lines with a phase number above zero are kept, so a line numbered 0 never
                // reaches the synthesis.
                foreach (LigneResultatSynthese ligneRes in lignesResultatsSynthese)
                    if (ligneRes.NumeroPhase > 0)
                        result.lignesSyntheseELS.Add(GetLigneResultatELSSynthese(ligneRes));
            }

            return result;
        }

        /// <summary>
        /// Récupère un ResultatELUSynthese à partir des données projets.
        /// </summary>
        private static KReaValidationResultat.ResultatELUSynthese GetResultatELUSynthese(DonneesProjet donneesProjet)
        {
            KReaValidationResultat.ResultatELUSynthese result = new KReaValidationResultat.ResultatELUSynthese();
            // The list is created up front so it exists even when there are no results or no phase
            // qualifies.
            result.lignesResultats = new List<LigneResultELU>();

            if (donneesProjet.ParentProject.HasCalculationResults)
            {
                // Phases are visited in Phasage.Phases order, and only those for which
                // HasResults(true) holds produce a line.
                foreach (Phase phase in donneesProjet.Phasage.Phases)
                    if (phase.HasResults(true))
                        result.lignesResultats.Add(GetLigneResultELU(phase));
            }
            return result;
        }

        /// <summary>
        /// Récupère une LigneResultatELSSynthese à partir d'une LigneResultatSynthese.
        /// </summary>
        private static KReaValidationResultat.LigneResultatELSSynthese GetLigneResultatELSSynthese(LigneResultatSynthese ligneSynthese)
        {
            KReaValidationResultat.LigneResultatELSSynthese result = new KReaValidationResultat.LigneResultatELSSynthese();

            result.NumeroPhase = ligneSynthese.NumeroPhase;
            // Displacements, moment and shear are rounded with 2 as the precision argument.
            result.deplacementEnTete = Tools.ScientificRound(ligneSynthese.DeplacementEnTete.Value, 2);
            result.deplacementMax = Tools.ScientificRound(ligneSynthese.DeplacementMax.Value, 2);
            result.momentMax = Tools.ScientificRound(ligneSynthese.MomentMax.Value, 2);
            result.effortTranchantMax = Tools.ScientificRound(ligneSynthese.EffortTranchantMax.Value, 2);
            // The bearing ratio alone uses 3 as the precision argument.
            result.rapportButee = Tools.ScientificRound(ligneSynthese.RapportButee.Value, 3);

            // The array is sized from the anchor list's count and filled in its enumeration order.
            // The anchor keys are dropped, so an effort's position in the array is its only link
            // to its anchor.
            result.effortsAncrages = new double[ligneSynthese.ListEffortsAncrages.Count];
            int i = 0;

            foreach (KeyValuePair<KReaAction, Data> kvp in ligneSynthese.ListEffortsAncrages)
            {
                result.effortsAncrages[i] = Tools.ScientificRound(kvp.Value.Value, 2);
                i++;
            }

            return result;
        }

        /// <summary>
        /// Récupère une LigneResultMiverix à partir d'une LigneVerifBilanMiverix.
        /// </summary>
        /// <param name="ligneRes">Ligne de vérification de Miverix</param>
        private static KReaValidationResultat.LigneResultMiverix GetLigneResultMiverix(LigneVerifBilanMiverix ligneRes)
        {
            KReaValidationResultat.LigneResultMiverix result = new KReaValidationResultat.LigneResultMiverix();

            // The situation number is copied as is. Only the two efforts are rounded.
            result.NumeroSituation = ligneRes.Situation;
            result.EffortDeReference = Tools.ScientificRound(ligneRes.ValeurCalculEffortAncrageReference.Value, 2);
            result.EffortDestabilisant = Tools.ScientificRound(ligneRes.ValeurCalculEffortAncrageDestabilisant.Value, 2);

            return result;
        }

        /// <summary>
        /// Récupère une KReaValidationResultat.LigneResultELU à partir d'une phase.
        /// </summary>
        /// <param name="myPhase">Phase</param>
        private static KReaValidationResultat.LigneResultELU GetLigneResultELU(Phase myPhase)
        {
            KReaValidationResultat.LigneResultELU result = new KReaValidationResultat.LigneResultELU();

            result.NumeroPhase = myPhase.NumeroPhase;
            // A phase whose ELU results are MEL takes this branch. Otherwise the results are read
            // as ResultatsELUMISS.
            if (myPhase.ResultatsELU is ResultatsELUMEL)
            {
                // Only the MEL branch fills Zc, Z0, Zn, Ctd and Cmd, and it leaves the MISS
                // bearing fields unset.
                result.PointMomentNulZc = Tools.ScientificRound(((ResultatsELUMEL)myPhase.ResultatsELU).VerifDefButMEL.PointMomentNul.Value, 2);
                result.PointPressionNulleZ0 = Tools.ScientificRound(((ResultatsELUMEL)myPhase.ResultatsELU).VerifDefButMEL.PointPressionNulle.Value, 2);
                result.PointTransitionZn = Tools.ScientificRound(((ResultatsELUMEL)myPhase.ResultatsELU).VerifDefButMEL.PointTransition.Value, 2);
                result.ContreButeeNecessaireCtd = Tools.ScientificRound(((ResultatsELUMEL)myPhase.ResultatsELU).VerifDefButMEL.ContreButeeEquilibreEffortsHorizontaux.Value, 2);
                result.ContreButeeDisponibleCmd = Tools.ScientificRound(((ResultatsELUMEL)myPhase.ResultatsELU).VerifDefButMEL.ContreButeeMobilisableZn.Value, 2);
                // Both branches fill the four vertical-balance fields, here from VerifBilanVertMEL
                // and in the other branch from VerifBilanVertMISS.
                result.ResultanteVerticaleTerresPvd = Tools.ScientificRound(((ResultatsELUMEL)myPhase.ResultatsELU).VerifBilanVertMEL.ResultanteVerticalPressionTerres.Value, 2);
                result.ResultanteVerticaleTirantsTvd = Tools.ScientificRound(((ResultatsELUMEL)myPhase.ResultatsELU).VerifBilanVertMEL.ResultanteVerticalEffortsTirants.Value, 2);
                result.ResultanteVerticaleForcesFvd = Tools.ScientificRound(((ResultatsELUMEL)myPhase.ResultatsELU).VerifBilanVertMEL.ResultanteVerticalEffortsLineaires.Value, 2);
                result.ResultanteVerticalePoidsEcranPd = Tools.ScientificRound(((ResultatsELUMEL)myPhase.ResultatsELU).VerifBilanVertMEL.PoidsEcran.Value, 2);
            }
            else
            {
                // Only the MISS branch fills the mobilisable and mobilised bearing resultants. The
                // MEL point and counter-bearing fields stay unset here.
                result.MISSButeeMobilisableBmd = Tools.ScientificRound(((ResultatsELUMISS)myPhase.ResultatsELU).VerifDefButMISS.ValeurCalculResultanteButeeMobilisable.Value, 2);
                result.MISSButeeMobiliseeBtd = Tools.ScientificRound(((ResultatsELUMISS)myPhase.ResultatsELU).VerifDefButMISS.ValeurCalculResultanteButeeMobilisee.Value, 2);
                result.ResultanteVerticaleTerresPvd = Tools.ScientificRound(((ResultatsELUMISS)myPhase.ResultatsELU).VerifBilanVertMISS.ResultanteVerticalPressionTerres.Value, 2);
                result.ResultanteVerticaleTirantsTvd = Tools.ScientificRound(((ResultatsELUMISS)myPhase.ResultatsELU).VerifBilanVertMISS.ResultanteVerticalEffortsTirants.Value, 2);
                result.ResultanteVerticaleForcesFvd = Tools.ScientificRound(((ResultatsELUMISS)myPhase.ResultatsELU).VerifBilanVertMISS.ResultanteVerticalEffortsLineaires.Value, 2);
                result.ResultanteVerticalePoidsEcranPd = Tools.ScientificRound(((ResultatsELUMISS)myPhase.ResultatsELU).VerifBilanVertMISS.PoidsEcran.Value, 2);
                // Miverix lines exist only in this branch; for the other result type the list stays
                // unset.
                result.lignesResultatsMiverix = new List<LigneResultMiverix>();
                // Each Miverix check line becomes one result line, in the order the list holds
                // them.
                List<LigneVerifBilanMiverix> lignesResMiverix = ((ResultatsELUMISS)myPhase.ResultatsELU).VerifBilanMiverix.LignesVerifBilanMiverix;
                foreach (LigneVerifBilanMiverix ligneRes in lignesResMiverix)
                    result.lignesResultatsMiverix.Add(GetLigneResultMiverix(ligneRes));
            }

            return result;
        }

        #endregion

    }
}
