/*
 * Turns the stored settlement-assistant parameters into settlement curves for one screen and one
 * phase. ComputeSeries finds the screen entry by its id and then the phase entry by its Guid. For
 * each enabled method, a Try…Input builder checks the values that method needs and copies them
 * into an immutable input, and only then is the calculator called. The methods run in a fixed
 * order: Bowles, Clough–O'Rourke, Hamza, Ou, Zhang. Ymax is divided by 1000 before it reaches
 * Hamza, Ou and Zhang, while He, Vw and SmaxSurYmax pass unchanged.
 */
using KReaBusinessLibrary.Assistants.Tassement;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Services.Assistants.Tassement;

/// <summary>
/// Orchestrateur pur des méthodes de tassement. Lit les paramètres d'un
/// <see cref="AssistantTassementParameter"/> et produit les séries de tassement selon les méthodes activées.
/// Ne dépend d'aucune dépendance UI.
/// </summary>
public static class AssistantTassementKernel
{
    /// <summary>
    /// Calcule les séries de tassement pour les méthodes activées dans les paramètres fournis.
    /// Retourne une liste vide si aucune méthode n'est activée ou si les paramètres sont incomplets.
    /// </summary>
    public static List<SerieTassement> ComputeSeries(AssistantTassementParameter? parameter, int ecranId, Guid phaseId)
    {
        var series = new List<SerieTassement>();

        // A null parameter, an unknown screen id or an unknown phase id gives an empty list, not
        // an exception.
        if (parameter is null || !parameter.ParametresParEcran.TryGetValue(ecranId, out var ecranParams) ||
            !ecranParams.ParametresParPhase.TryGetValue(phaseId, out var phaseParams))
        {
            return series;
        }

        // The && keeps the builder from running for a disabled method. Each method is independent:
        // one with void inputs is skipped while the others still run. The list length therefore
        // varies, and a series's position does not identify its method.
        if (parameter.MethodeBowles && TryBuildBowlesInput(ecranParams, phaseParams, out var bowlesInput))
        {
            series.Add(BowlesCalculator.Compute(bowlesInput));
        }

        if (parameter.MethodeCloughORourke &&
            TryBuildCloughORourkeInput(ecranParams, phaseParams, out var cloughInput))
        {
            series.Add(CloughORourkeCalculator.Compute(cloughInput));
        }

        if (parameter.MethodeHamza && TryBuildHamzaInput(phaseParams, out var hamzaInput))
        {
            series.Add(HamzaCalculator.Compute(hamzaInput));
        }

        if (parameter.MethodeOu && TryBuildOuInput(ecranParams, phaseParams, out var ouInput))
        {
            series.Add(OuCalculator.Compute(ouInput));
        }

        if (parameter.MethodeZhang && TryBuildZhangInput(ecranParams, phaseParams, out var zhangInput))
        {
            series.Add(ZhangCalculator.Compute(zhangInput));
        }

        return series;
    }

    private static bool TryBuildBowlesInput(AssistantTassementParameterEcran ecran,
        AssistantTassementParameterEcranPhase phase, out BowlesInput input)
    {
        // The out value must be assigned before any early return, and ComputeSeries reads it only
        // when true is returned.
        input = default;

        // All five values must be present: B, the friction angle and C come from the screen, and
        // He and Vw come from the phase.
        if (DataHelper.IsNullOrVoid(phase.He) || DataHelper.IsNullOrVoid(ecran.B) ||
            DataHelper.IsNullOrVoid(ecran.AngleFrottement) || DataHelper.IsNullOrVoid(phase.Vw) ||
            DataHelper.IsNullOrVoid(ecran.C))
        {
            return false;
        }

        input = new BowlesInput(phase.He.Value, ecran.B!.Value, ecran.AngleFrottement!.Value, phase.Vw!.Value,
            ecran.C!.Value);
        return true;
    }

    private static bool TryBuildCloughORourkeInput(AssistantTassementParameterEcran ecran,
        AssistantTassementParameterEcranPhase phase, out CloughORourkeInput input)
    {
        input = default;

        if (DataHelper.IsNullOrVoid(phase.He) || DataHelper.IsNullOrVoid(ecran.B) ||
            DataHelper.IsNullOrVoid(ecran.AngleFrottement) || DataHelper.IsNullOrVoid(phase.Vw) ||
            DataHelper.IsNullOrVoid(ecran.C))
        {
            return false;
        }

        // Needs the same values as Bowles, plus TypeSol, which is copied without any check.
        input = new CloughORourkeInput(phase.He.Value, ecran.B!.Value, ecran.AngleFrottement!.Value, phase.Vw!.Value,
            ecran.C!.Value, ecran.TypeSol);
        return true;
    }

    private static bool TryBuildHamzaInput(AssistantTassementParameterEcranPhase phase, out HamzaInput input)
    {
        input = default;

        if (DataHelper.IsNullOrVoid(phase.Ymax) || DataHelper.IsNullOrVoid(phase.Vw))
        {
            return false;
        }

        // Only Ymax and Vw are needed; Ymax is divided by 1000, while Vw is passed as stored.
        input = new HamzaInput(phase.Ymax!.Value / CuvetteTassementHelper.MillimetresParMetre, phase.Vw!.Value);
        return true;
    }

    private static bool TryBuildOuInput(AssistantTassementParameterEcran ecran,
        AssistantTassementParameterEcranPhase phase, out OuInput input)
    {
        input = default;

        if (DataHelper.IsNullOrVoid(phase.He) || DataHelper.IsNullOrVoid(phase.Ymax) ||
            DataHelper.IsNullOrVoid(ecran.SmaxSurYmax))
        {
            return false;
        }

        // An optional value is required only when its flag is set: Hg when the substratum depth is
        // known, and Hf and B when a soft clay layer is present.
        bool substratumBesoinValeurs = (ecran.ProfondeurSubstratumConnue && DataHelper.IsNullOrVoid(ecran.Hg)) ||
                                       (ecran.PresenceCoucheArgileMolle &&
                                        (DataHelper.IsNullOrVoid(ecran.Hf) || DataHelper.IsNullOrVoid(ecran.B)));

        if (substratumBesoinValeurs)
        {
            return false;
        }

        // A value whose flag is off is replaced by 0 even if it is stored. For example,
        // PresenceCoucheArgileMolle false sends B = 0 and Hf = 0.
        input = new OuInput(
            He: phase.He!.Value,
            B: ecran.PresenceCoucheArgileMolle ? ecran.B!.Value : 0d,
            Ymax: phase.Ymax!.Value / CuvetteTassementHelper.MillimetresParMetre,
            RapportTassement: ecran.SmaxSurYmax!.Value,
            ProfondeurSubstratumConnue: ecran.ProfondeurSubstratumConnue,
            Hg: ecran.ProfondeurSubstratumConnue ? ecran.Hg!.Value : 0d,
            PresenceCoucheArgileMolle: ecran.PresenceCoucheArgileMolle,
            Hf: ecran.PresenceCoucheArgileMolle ? ecran.Hf!.Value : 0d,
            ConditionsAppui: phase.ConditionsAppui);
        return true;
    }

    private static bool TryBuildZhangInput(AssistantTassementParameterEcran ecran,
        AssistantTassementParameterEcranPhase phase, out ZhangInput input)
    {
        input = default;

        if (DataHelper.IsNullOrVoid(phase.He) || DataHelper.IsNullOrVoid(phase.Ymax) ||
            DataHelper.IsNullOrVoid(ecran.SmaxSurYmax))
        {
            return false;
        }

        // Needs the same three values as Ou but none of Ou's optional ones; TypeCuvette is copied
        // without any check.
        input = new ZhangInput(
            He: phase.He!.Value,
            Ymax: phase.Ymax!.Value / CuvetteTassementHelper.MillimetresParMetre,
            RapportTassement: ecran.SmaxSurYmax!.Value,
            TypeCuvette: ecran.TypeCuvette);
        return true;
    }
}
