/*
 * Builds localized title strings for phase result charts, result tabs and envelope views. Chart
 * titles find the phase in the project data set chosen by the chart's display screen, then share
 * one formatter with tab titles. That formatter finds the phase's position in the branch-ordered
 * list and takes the displayed names from the phase at that position in the first data set. It
 * then appends an optional combination name and an optional user-entered phase name.
 */
using System;
using DevExpress.XtraRichEdit;
using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.PrintUtils;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Batiment;
using KReaBusinessLibrary.Resultats.Fondations.RadierSol;
using KReaBusinessLibrary.Resultats.FondationsProfondes;

namespace KRea.PrintingLibrary.Utils
{
    internal static class PageTitleHelper
    {
        internal static string GetPhaseResultsGraphTitle(KRea.ChartTools.ChartDrawingContext context, int _phaseIndex, Combinaison combination)
        {
            DonneesProjet donneesProjet;
            // Ecran2 reads DonneesProjet2, and every other display type reads DonneesProjet1.
            donneesProjet = 
                context.DisplayType == KRea.ChartTools.EnumEcranDessinMainForm.Ecran2 ?
                Project.ActiveProject.DonneesProjet2 : Project.ActiveProject.DonneesProjet1;

            // An absent data set gives an empty title instead of reaching the phasing lookup
            // below.
            if (donneesProjet is null)
                return string.Empty;

            // _phaseIndex is a position in the branch-hierarchy ordering, so it must be resolved
            // against that same ordering.
            var phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_phaseIndex];
            return GetPhaseResultsTitle(phase, context.TypeVerification, combination, context.IsGroupedChart);
        }

        internal static string GetPhaseResultsTabTitle(Phase phase, EnumTypeAffichage typeVerif, Combinaison combination)
        {
            // Tab titles are never grouped, so an ELU tab always gets the detailed result type
            // with its console label.
            return GetPhaseResultsTitle(phase, typeVerif, combination, false);
        }

        internal static string GetEnvelopTitle(string source, int phaseDebutIndex, int phaseFinIndex, EnumTypeAffichage typeVerification)
        {
            // Yields "<title> <verification> (<label> <start phase> <label> <end phase>)", where
            // the three labels are looked up under keys prefixed by source.
            string result = string.Format("{0} {1} ({2} {3} {4} {5})",
                Project.Localizer[$"{source}.LblTitle", LocalizedGroup.KReaBusinessLibrary],
                typeVerification.LocalizedString(),
                Project.Localizer[$"{source}.lblTitreEnveloppe", LocalizedGroup.KReaBusinessLibrary],
                Project.ActiveProject.GetPhaseStringFromIndex(phaseDebutIndex),
                Project.Localizer[$"{source}.lblTitreEnveloppeA", LocalizedGroup.KReaBusinessLibrary],
                Project.ActiveProject.GetPhaseStringFromIndex(phaseFinIndex));
            return result;
        }

        private static string GetPhaseResultsTitle(Phase phase, EnumTypeAffichage typeVerif, Combinaison combination, bool isGrouped)
        {
            int phaseIndex = phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(phase);
            // The tab name and user name come from the phase at the same position in
            // DonneesProjet1, so a phase from the second data set is labelled with its counterpart
            // there.
            Phase ecranConsolePhase = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[phaseIndex];

            // Parts {4} and {5} carry their own leading separators, so a missing combination or
            // blank user name leaves no stray dash or parentheses.
            string tab = string.Format("{0} {1} - {2} {3}{4}{5}",
                Project.Localizer["KreaPrintResults.LblTitle", LocalizedGroup.KReaBusinessLibrary],
                GetResultType(phase, typeVerif, isGrouped),
                Project.Localizer["KReaPrintAssistantsTab.Phase", LocalizedGroup.KReaBusinessLibrary],
                ecranConsolePhase.NomPhasePourOnglet,
                GetCombinationTitaleString(combination),
                GetUserDefinedPhaseName(ecranConsolePhase)
            );

            return tab;
        }

        private static string GetCombinationTitaleString(Combinaison combination)
        {
            if (combination is null)
                return string.Empty;

            return " - " + combination.Nom;
        }

        private static string GetUserDefinedPhaseName(Phase phase)
        {
            string phaseName = phase.NomPhaseSaisi;

            if (string.IsNullOrWhiteSpace(phaseName))
                return string.Empty;

            return $" ({phaseName})";
        }

        private static string GetResultType(Phase phase, EnumTypeAffichage typeVerif, bool groupedChart)
        {
            // ELS is tested first, so a grouped ELS chart still reads ELS rather than ELU.
            if (typeVerif == EnumTypeAffichage.ELS)
                return EnumTypeAffichage.ELS.LocalizedString();
            else if (groupedChart)
                return EnumTypeAffichage.ELU.LocalizedString();
            else
            {
                // This reads EcranConsole from the phase passed in, not from its DonneesProjet1
                // counterpart used for the names.
                string calculEC = phase.EcranConsole ?
                    ResultatsELU.EnumTypeResultatELU.ECU1.LocalizedString() : ResultatsELU.EnumTypeResultatELU.EN_CONSOLE.LocalizedString();

                return EnumTypeAffichage.ELUDetail.LocalizedString() + " " + calculEC;
            }
        }
    }
}
