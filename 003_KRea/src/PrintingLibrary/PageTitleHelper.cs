/*
 * Builds localized titles for phase result tabs, phase result charts and envelope pages. Chart and
 * tab titles both go through GetPhaseResultsTitle, which finds the phase's position in its own
 * branch-ordered list and takes the name from the first project's list at that position. That
 * title joins the result type, the phase tab name, an optional combination name and an optional
 * user-entered phase name, e.g. "<title> <type> - <phase> <tab> - <combination> (<user name>)".
 * Envelope titles name the first and last phase of a range.
 */
using System;
using KRea.ChartTools;
using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Resultats;

namespace KRea.PrintingLibrary
{
    internal static class PageTitleHelper
    {
        internal static string GetPhaseResultsGraphTitle(ChartDrawingContext context, int _phaseIndex, Combinaison combination)
        {
            // Ecran2 selects the second project's data; any other display type selects the first.
            DonneesProjet donneesProjet = context.DisplayType == EnumEcranDessinMainForm.Ecran2 ? ActiveProject.DonneesProjet2 : ActiveProject.DonneesProjet1;
            if (donneesProjet == null)
                return string.Empty;
            else
            {
                // _phaseIndex counts positions in that project's branch-ordered list.
                Phase phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_phaseIndex];
                return GetPhaseResultsTitle(phase, context.TypeVerification, combination, context.IsGroupedChart);
            }
        }

        internal static string GetPhaseResultsTabTitle(Phase phase, EnumTypeAffichage typeVerif, Combinaison combination)
        {
            return GetPhaseResultsTitle(phase, typeVerif, combination, false);
        }

        internal static string GetEnvelopTitle(string source, int phaseDebutIndex, int phaseFinIndex, EnumTypeAffichage typeVerification)
        {
            // Resource keys are built from source, giving "<LblTitle> <type> (<lblTitreEnveloppe>
            // <first> <lblTitreEnveloppeA> <last>)".
            var title = $"{Localizer[$"{source}.LblTitle"]} {KReaBusinessLibrary.ExtensionMethods.LocalizedString(typeVerification)}" +
                                $" ({Localizer[$"{source}.lblTitreEnveloppe"]} {ActiveProject.GetPhaseStringFromIndex(phaseDebutIndex)}" +
                                $" {Localizer[$"{source}.lblTitreEnveloppeA"]} {ActiveProject.GetPhaseStringFromIndex(phaseFinIndex)})";
            return title;
        }

        private static string GetPhaseResultsTitle(Phase phase, EnumTypeAffichage typeVerif, Combinaison combination, bool isGrouped)
        {
            // The position in the branch-ordered phase list indexes the first project's
            // branch-ordered list, which holds the phase names of both walls.
            int phaseIndex = phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(phase);
            Phase phaseSansBranches = ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[phaseIndex];
            string title = $"{Localizer["KreaPrintResults.LblTitle"]} {GetResultType(phase, typeVerif, isGrouped)}" +
                           $" - {Localizer["KReaPrintAssistantsTab.Phase"]} {phaseSansBranches.NomPhasePourOnglet}" +
                           $"{GetCombinationTitaleString(combination)}" +
                           $"{GetUserDefinedPhaseName(phaseSansBranches)}";
            return title;
        }

        private static string GetCombinationTitaleString(Combinaison combination)
        {
            // A null combination adds nothing to the title.
            return combination == null ? string.Empty : " - " + combination.Nom;
        }

        private static string GetUserDefinedPhaseName(Phase phase)
        {
            string name = phase.NomPhaseSaisi;
            // An empty or whitespace-only name adds nothing, so no empty parentheses appear.
            if (string.IsNullOrWhiteSpace(name))
                return string.Empty;
            else
                return " (" + name + ")";
        }

        private static string GetResultType(Phase phase, EnumTypeAffichage typeVerif, bool groupedChart)
        {
            // Coupe is checked before the grouped flag, so a grouped Coupe chart is still titled
            // Coupe; other grouped charts are titled Deformees.
            if (typeVerif == EnumTypeAffichage.Coupe)
                return KReaBusinessLibrary.ExtensionMethods.LocalizedString(EnumTypeAffichage.Coupe);
            else if (groupedChart)
                return KReaBusinessLibrary.ExtensionMethods.LocalizedString(EnumTypeAffichage.Deformees);
            else
            {
                string typeInfoADeformee = KReaBusinessLibrary.ExtensionMethods.LocalizedString(EnumTypeAffichage.InformationsADeformee);

                string typeEvenementUltim;
                // Phases with EcranConsole set are labelled ELU, all others ELUCritique.
                if (phase.EcranConsole)
                    typeEvenementUltim = KReaBusinessLibrary.ExtensionMethods.LocalizedString(ResultatsELU.EnumTypeResultatELU.ELU);
                else
                    typeEvenementUltim = KReaBusinessLibrary.ExtensionMethods.LocalizedString(ResultatsELU.EnumTypeResultatELU.ELUCritique);

                return typeInfoADeformee + " " + typeEvenementUltim;
            }
        }
    }
}
