/*
 * Turns one per-phase print settings line into two graphic result pages, appended in that order to
 * a list the caller supplies. CreateGraphicDocumentsForScreen picks the verification type from the
 * print options and the phase. It builds two chart contexts through ChartDrawingContextBuilder,
 * loads project data into each for either one screen or the grouped view, and wraps them in
 * GraphicResultPage and GraphicResultPage2. Phases and screen data come from the static
 * ActiveProject, while the level-or-depth orientation comes from the project given to the
 * constructor.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KRea.ChartTools;
using KRea.PrintingLibrary.Documents.Graphics;
using KReaBusinessLibrary.Resultats;
using static KReaBusinessLibrary.Project;
using DonneesInitiales = KReaBusinessLibrary.DonneesInitiales;

namespace KRea.PrintingLibrary.Factories
{
  /// <summary>
  /// Factory responsible for creating graphic print documents
  /// </summary>
  internal class GraphicDocumentFactory
  {
    private readonly Project _project;
    private readonly PrintOptions _options;

    public GraphicDocumentFactory(Project project, PrintOptions options)
    {
      _project = project;
      _options = options;
    }

    /// <summary>
    /// Creates grouped graphic documents for both screens
    /// </summary>
    public void CreateGroupedGraphicDocuments(List<PrintDocument> documents, PrintOptions.LigneParametrageImpressionParPhase lpi)
    {
      // Passing grouped = true makes SetContextData ignore the screen and load the Groupes view.
      // Ecran1 is still used by ConfigureSecondContext to choose which screen's
      // cylindrical-enclosure flag applies.
      CreateGraphicDocumentsForScreen(documents, lpi, EnumEcran.Ecran1, false, true);
    }

    /// <summary>
    /// Creates graphic documents for a specific screen
    /// </summary>
    public void CreateGraphicDocumentsForScreen(List<PrintDocument> documents, PrintOptions.LigneParametrageImpressionParPhase lpi, EnumEcran ecran, bool isPrintEcran, bool isGroupedCharts = false)
    {
      // NumeroPhase indexes this branch-ordered list, so it must be a valid position in it.
      var phases = ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
      var phase = phases[lpi.NumeroPhase];
      // ELS requested gives ELS; otherwise a phase with HideELS gives ELU_SANS_ELS, else ELU.
      // Example: ELU options on a HideELS phase yields ELU_SANS_ELS. ELS options on such a phase
      // hits the return below, and no page is added.
      var typeVerifs = _options.TypeResultat == EnumTypeAffichage.ELS
        ? EnumTypeAffichage.ELS
        : phase.HideELS ? EnumTypeAffichage.ELU_SANS_ELS : EnumTypeAffichage.ELU;

      // Skip if ELS requested but phase has HideELS flag
      if (typeVerifs == EnumTypeAffichage.ELS && phase.HideELS)
        return;

      // Characteristic ULS values are shown only when the project option is on and the phase does
      // not hide ELS, or ELS is being printed. Example: option on, phase HideELS, ELU requested
      // gives false.
      var showCaractValuesUls = ActiveProject.ProjectOptions.AfficherValCaractElu
        && (!phase.HideELS || typeVerifs == EnumTypeAffichage.ELS);

      // Create first graphic document
      var context1 = CreateChartContext(typeVerifs, isGroupedCharts, showCaractValuesUls);
      SetContextData(context1, lpi, ecran, isGroupedCharts);
      // Assigned after SetContextData, so any earth/water pressure value the data load set is
      // replaced by the context's default.
      context1.PressionTerreEau = context1.PressionTerreEauDefaultValue;

      // The combination is passed only for combination lines; plain phase lines get null.
      var page1 = new GraphicResultPage(lpi.NumeroPhase, context1, isPrintEcran,
        lpi.IsCombinaison ? lpi.Combinaison : null);
      documents.Add(page1);

      // Create second graphic document
      var context2 = CreateChartContext(typeVerifs, isGroupedCharts, showCaractValuesUls);
      // These display switches are set before the project data is loaded into the context.
      ConfigureSecondContext(context2, ecran);
      SetContextData(context2, lpi, ecran, isGroupedCharts);
      context2.PressionTerreEau = context2.PressionTerreEauDefaultValue;

      var page2 = new GraphicResultPage2(lpi.NumeroPhase, context2, isPrintEcran,
        lpi.IsCombinaison ? lpi.Combinaison : null);
      documents.Add(page2);
    }

    /// <summary>
    /// Creates a chart drawing context with standard settings
    /// </summary>
    private ChartDrawingContext CreateChartContext(EnumTypeAffichage typeVerifs, bool isGroupedCharts, bool showCaractValuesUls)
    {
      return ChartDrawingContextBuilder.Builder()
        .TypeVerif(typeVerifs)
        .Source("KreaPrintResults")
        .IsReverse(_project.ProjectOptions.TypeProjetCotesProfondeurs == DonneesInitiales.EnumTypeProjetCotesProfondeurs.Cotes)
        .IsGrouped(isGroupedCharts)
        .LimitEarthPressureAsked(_options.LimitPressureAsked)
        .ShowCaractValuesUls(showCaractValuesUls)
        .Build();
    }

    /// <summary>
    /// Sets data from project to the context
    /// </summary>
    private void SetContextData(ChartDrawingContext context, PrintOptions.LigneParametrageImpressionParPhase lpi, EnumEcran ecran, bool isGroupedCharts)
    {
      if (!isGroupedCharts)
      {
        // Maps the print screen enum to the main-form drawing screen. Anything other than Ecran1
        // becomes Ecran2.
        var ecranDessin = ecran == EnumEcran.Ecran1 ? EnumEcranDessinMainForm.Ecran1 : EnumEcranDessinMainForm.Ecran2;
        context.SetDataFromProject(ActiveProject, lpi.NumeroPhase, ecranDessin, lpi.IsCombinaison ? lpi.Combinaison : null);
      }
      else
      {
        context.SetDataFromProject(ActiveProject, lpi.NumeroPhase, EnumEcranDessinMainForm.Groupes, lpi.IsCombinaison ? lpi.Combinaison : null);
      }
    }

    /// <summary>
    /// Configures the second context with specific settings
    /// </summary>
    private void ConfigureSecondContext(ChartDrawingContext context, EnumEcran ecran)
    {
      // The second page shows rotation instead of displacement and normal force instead of shear.
      // A cylindrical enclosure additionally switches the moment curve to vault force.
      context.DeplacementRotation = LigneResultatsELS.EnumDeplacementRotation.Rotation;
      context.EffortTranchantEffortNormal = LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortNormal;

      var donneesProjet = ecran == EnumEcran.Ecran1 ? ActiveProject.DonneesProjet1 : ActiveProject.DonneesProjet2;
      if (donneesProjet.ProprietesEcran.EnceinteCylindrique)
      {
        context.MomentEffortDeVoute = LigneResultatsELS.EnumMomentEffortDeVoute.EffortDeVoute;
      }
    }
  }
}
