using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Tassement;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats;

namespace KReaBusinessLibrary.Services.Assistants;

/// <summary>
/// Service de calcul des paramètres par phase d'un <see cref="AssistantTassementParameterEcran"/>
/// (He, Vw, Ymax dépendants du côté de l'excavation, et conditions d'appui).</summary>
public static class AssistantTassementParameterEcranPhaseService
{
    /// <summary>
    /// Displacements in the result lines are in millimetres, while levels are in metres.
    /// </summary>
    private const double MillimetresParMetre = 1000d;

    /// <summary>
    /// Calcule l'ensemble des paramètres par phase (valeurs dépendantes du côté d'excavation + conditions d'appui)
    /// pour une phase donnée, dans l'état courant du projet.
    /// </summary>
    /// <param name="phase">Phase considérée.</param>
    /// <param name="coteExcavation">Côté d'excavation retenu pour l'écran.</param>
    public static AssistantTassementParameterEcranPhase ComputeBaseParameters(Phase phase, EnumCoteParoi coteExcavation)
    {
        // Side-dependent values are set first, then the support condition, which does not depend
        // on the side.
        var result = new AssistantTassementParameterEcranPhase();

        RecomputeValeursDependantesDuCote(result, phase, coteExcavation); 

        result.ConditionsAppui = ComputeConditionsAppui(phase);

        return result;
    }

    /// <summary>
    /// Recalcule les paramètres dépendants du côté d'excavation (He, Vw et Ymax) sur l'ensemble des phases d'un écran,
    /// pour chaque phase qui dispose déjà d'une entrée dans <see cref="AssistantTassementParameterEcran.ParametresParPhase"/>.
    /// </summary>
    public static void RecomputeValeursDependantesDuCote(AssistantTassementParameterEcran ecran, IEnumerable<Phase> phases)
    {
        foreach (var phase in phases)
        {
            // Null phases are skipped. Phases with no entry in ParametresParPhase are left alone,
            // so no entry is ever created here.
            if (phase is null) continue;

            if (ecran.ParametresParPhase.TryGetValue(phase.Identifiant, out var parametres))
            {
                RecomputeValeursDependantesDuCote(parametres, phase, ecran.CoteExcavation);
            }
        }
    }

    /// <summary>
    /// Recalcule les paramètres dépendants du côté d'excavation (He, Vw et Ymax) pour une phase donnée,
    /// en écrasant les valeurs existantes par celles recalculées à partir du côté d'excavation fourni.
    /// </summary>
    public static void RecomputeValeursDependantesDuCote(AssistantTassementParameterEcranPhase parametres, Phase phase, EnumCoteParoi coteExcavation)
    {
        // Each value is overwritten even when it cannot be computed. A missing result becomes a
        // void Data with value 0, so a stale value never survives.
        SetValueOrVoid(parametres.He, ComputeHe(phase, coteExcavation));
        SetValueOrVoid(parametres.Vw, ComputeVw(phase, coteExcavation));
        SetValueOrVoid(parametres.Ymax, ComputeYmax(phase, coteExcavation));
    }

    private static void SetValueOrVoid(Data data, double? value)
    {
        // Zero is only a placeholder. Readers must check IsVoid before using Value.
        data.Value = value ?? 0.0;
        data.IsVoid = value is null;
    }

    /// <summary>
    /// He = profondeur du toit de sol côté excavation - profondeur du toit de sol côté opposé.
    /// Le signe est inversé quand le projet est défini en cotes.
    /// </summary>
    public static double? ComputeHe(Phase phase, EnumCoteParoi coteExcavation)
    {
        var donneesProjet = phase.ParentPhasage.ParentDonneesProjet;

        // The same level query is made on both sides, so He is a difference of two levels taken
        // under the same rules.
        var hExcavation = donneesProjet.GetNiveauSolToit(coteExcavation, phase, true, true, false, 0);
        var hOppose = donneesProjet.GetNiveauSolToit(GetCoteOppose(coteExcavation), phase, true, true, false, 0);

        // If either level is missing, He stays void and every method that needs it is skipped
        // later.
        if (DataHelper.IsNullOrVoid(hExcavation) || DataHelper.IsNullOrVoid(hOppose))
        {
            return null;
        }

        // In elevations a higher level is a larger number, so the subtraction is reversed to keep
        // He positive in both conventions. For example, excavation at 2 m depth and opposite side
        // at 0 m gives He = 2. In elevations, 98 and 100 also give He = 2.
        return EstDefiniEnCotes(phase)
            ? hOppose!.Value - hExcavation!.Value
            : hExcavation!.Value - hOppose!.Value;
    }

    /// <summary>
    /// Vw = somme des (déplacement_i + déplacement_i+1)/2 × (niveau_i+1 - niveau_i) sous le niveau du sol opposé, divisée par 1000.
    /// Le signe dépend du côté d'excavation et du type de cotes du projet.
    /// </summary>
    public static double? ComputeVw(Phase phase, EnumCoteParoi coteExcavation)
    {
        var lignes = GetLignesResultats(phase);
        var indexSolExterieur = GetIndexPointAuNiveauSolExterieur(phase, coteExcavation, lignes);

        if (indexSolExterieur == null)
        {
            return null;
        }

        double sommeDeplacements = 0d;
        // This is the trapezoidal rule, starting at the first line at or below the opposite ground
        // level. Lines above that level never contribute.
        for (int i = indexSolExterieur.Value; i < lignes.Count - 1; i++)
        {
            // For example, displacements of 10 and 20 mm between levels 0 and 1 m add 15 mm·m.
            sommeDeplacements += (lignes[i].Deplacement.Value + lignes[i + 1].Deplacement.Value) / 2d *
                                  (lignes[i + 1].Niveau.Value - lignes[i].Niveau.Value);
        }

        // This converts mm·m to m², so the 15 above becomes 0.015.
        sommeDeplacements /= MillimetresParMetre;

        // Compares two booleans. The sum stays positive only when "left side" and "elevations" are
        // both true or both false.
        return coteExcavation == EnumCoteParoi.Gauche == EstDefiniEnCotes(phase)
            ? sommeDeplacements
            : -sommeDeplacements;
    }

    /// <summary>
    /// Ymax = min ou max des déplacements observés sous le niveau du sol opposé, selon le côté d'excavation.
    /// </summary>
    public static double? ComputeYmax(Phase phase, EnumCoteParoi coteExcavation)
    {
        var lignes = GetLignesResultats(phase);
        var indexSolExterieur = GetIndexPointAuNiveauSolExterieur(phase, coteExcavation, lignes);

        if (indexSolExterieur == null)
        {
            return null;
        }

        // The index is below lines.Count, so the sequence is never empty and Min and Max cannot
        // throw.
        var deplacementsSousNiveau = lignes.Skip(indexSolExterieur.Value).Select(ligne => ligne.Deplacement.Value);

        // A left-side excavation moves the wall towards negative displacements, so the most
        // negative value is negated to give a positive Ymax in mm.
        return coteExcavation == EnumCoteParoi.Gauche
            ? -deplacementsSousNiveau.Min()
            : deplacementsSousNiveau.Max();
    }

    /// <summary>
    /// Détermine les conditions d'appui du tassement selon que l'écran est ancré (appuyé en tête) ou non (en console).
    /// </summary>
    public static EnumConditionsAppuiTassement ComputeConditionsAppui(Phase phase)
    {
        // A non-anchored wall is treated as a cantilever.
        return phase.EcranAncre
            ? EnumConditionsAppuiTassement.AppuyeEnTete
            : EnumConditionsAppuiTassement.EcranConsole;
    }

    private static int? GetIndexPointAuNiveauSolExterieur(Phase phase, EnumCoteParoi coteExcavation, List<LigneResultatsELS>? lignes)
    {
        // Fewer than two lines give no trapezoid to integrate, so Vw and Ymax stay void.
        if (lignes is null || lignes.Count < 2)
        {
            return null;
        }

        var dp = phase.ParentPhasage.ParentDonneesProjet;
        var niveauSolOppose = dp.GetNiveauSolToit(GetCoteOppose(coteExcavation), phase, true, true, false, 0);

        if (DataHelper.IsNullOrVoid(niveauSolOppose))
        {
            return null;
        }

        var typeProjetAbsolu = dp.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs;

        for (int i = 0; i < lignes.Count; i++)
        {
            // Lines are scanned in order and the first one that reaches the opposite ground level
            // wins. This assumes the lines are ordered from the top of the wall downwards.
            if (Helpers.SoilHelper.Point1EstAuDessusOuMemeNiveauQuePoint2(niveauSolOppose!, lignes[i].Niveau, typeProjetAbsolu))
            {
                return i;
            }
        }

        // Null means no result point reaches the opposite ground.
        return null;
    }

    private static List<LigneResultatsELS>? GetLignesResultats(Phase phase)
    {
        return phase.ResultatsELS?.LignesResultats;
    }

    private static bool EstDefiniEnCotes(Phase phase)
    {
        var typeMesures = phase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs;
        return typeMesures == EnumTypeProjetCotesProfondeurs.Cotes;
    }

    private static EnumCoteParoi GetCoteOppose(EnumCoteParoi cote)
    {
        return cote == EnumCoteParoi.Gauche ? EnumCoteParoi.Droite : EnumCoteParoi.Gauche;
    }
}
