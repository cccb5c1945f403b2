/*
 * Builds localized titles for phase result charts, result tabs and envelope views. Chart titles
 * choose the first or second project data set from the display type and fetch the phase by index
 * in branch-hierarchy order. Chart and tab titles then share one private builder, which reads the
 * phase's name from the same position in the first data set. A combination name and a user-entered
 * phase name are appended only when present.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KRea.ChartTools;
using KRea.Gui.Forms;
using KReaBusinessLibrary.CasDeCharges;
using static KReaBusinessLibrary.Resultats.ResultatsELU;

namespace KRea.PrintingLibrary.Utils
{
    internal static class PageTitleHelper
    {
       internal static string GetPhaseResultsGraphTitle(ChartDrawingContext context, int phaseIndex, Combinaison combination)
        {
            var donneesProjet = context.DisplayType == EnumEcranDessinMainForm.Ecran2
                ? KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet2
                : KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet1;

            // A missing data set yields an empty title instead of failing on the phase lookup.
            if (donneesProjet == null)
                return string.Empty;

            var phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[phaseIndex];
            return GetPhaseResultsTitle(phase, context.TypeVerification, combination, context.IsGroupedChart);
        }

        internal static string GetPhaseResultsTabTitle(Phase phase, EnumTypeAffichage typeVerif, Combinaison combination)
        {
            // Tab titles never use grouped wording, so an ELU tab always names the combination's
            // result type.
            return GetPhaseResultsTitle(phase, typeVerif, combination, false);

        }

        internal static string GetEnvelopTitle(string source, int phaseDebutIndex, int phaseFinIndex, EnumTypeAffichage typeVerification)
        {
            // The source prefix selects which localized labels surround the verification type and
            // the start and end phase names.
            return $"{Project.Localizer[$"{source}.LblTitle"]} {typeVerification.LocalizedString()} ({Project.Localizer[$"{source}.lblTitreEnveloppe"]} {MainForm.ActiveProject.GetPhaseStringFromIndex(phaseDebutIndex)} {Project.Localizer[$"{source}.lblTitreEnveloppeA"]} {MainForm.ActiveProject.GetPhaseStringFromIndex(phaseFinIndex)})";
        }

        private static string GetPhaseResultsTitle(Phase phase, EnumTypeAffichage typeVerif, Combinaison combination, bool isGrouped)
        {
            int phaseIndex = phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(phase);
            // Name and user label come from the first data set even for a second-screen phase, so
            // both data sets must order phases alike.
            var phase1 = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[phaseIndex];
            return $"{Project.Localizer["KreaPrintResults.LblTitle"]} {GetResultType(phase, typeVerif, isGrouped)} - {Project.Localizer["KReaPrintAssistantsTab.Phase"]} {phase1.NomPhasePourOnglet}{GetCombinationTitleString(combination)}{GetUserDefinedPhaseName(phase1)}";
        }

        private static string GetCombinationTitleString(Combinaison combination)
        {
            return combination == null ? string.Empty
                                       : $" - {combination.Nom}";
        }

        private static string GetUserDefinedPhaseName(Phase phase)
        {
            string userDefinedName = phase.NomPhaseSaisi;
            // Blank or whitespace-only names add nothing to the title.
            if (string.IsNullOrWhiteSpace(userDefinedName))
                return string.Empty;
            return $" ({userDefinedName})";
        }

        private static string GetResultType(Phase phase, EnumTypeAffichage typeVerif, bool groupedChart)
        {
            // ELS takes precedence over grouping; ungrouped ELU shows global results for console
            // phases, otherwise critical section.
            if (typeVerif == EnumTypeAffichage.ELS)
            {
                return EnumTypeAffichage.ELS.LocalizedString();
            }

            if (groupedChart)
            {
                return EnumTypeAffichage.ELU.LocalizedString();
            }

            string combinaisonDe = EnumTypeAffichage.CombinaisonDe.LocalizedString();
            string resultType = phase.EcranConsole ? EnumTypeResultatELU.Global.LocalizedString()
                                                   : EnumTypeResultatELU.SectionCritique.LocalizedString();

            return combinaisonDe + " " + resultType;
        }
    }
}
