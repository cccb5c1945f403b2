/*
 * Computes colours and axis ranges for a set of result charts: displacement or rotation, moment or
 * vault effort, shear or normal effort, and, when that chart exists, earth and water pressure.
 * ChartCollection holds the four charts, and Render builds the line colours from the configuration
 * before passing them with the drawing context to InitChartPhase. ChartCollectionMinMaxValues
 * gathers one symmetric horizontal half-width per chart from the ELS results or from the MEL or
 * MISS ultimate results, optionally widened over every phase of the project, plus a vertical level
 * range. ApplyToChartCollection then writes those ranges onto the charts, so
 * InitFromChartInputData has to run first.
 */
using System;
using System.Linq;
using EnumPressionTerreEau = KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumPressionTerreEau;
using ResultatsELS = KReaBusinessLibrary.Resultats.ResultatsELS;
using EnumDeplacementRotation = KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumDeplacementRotation;
using EnumMomentEffortDeVoute = KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumMomentEffortDeVoute;
using EnumEffortTranchantEffortNormal = KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumEffortTranchantEffortNormal;
using ResultatsELUMEL = KReaBusinessLibrary.Resultats.ResultatsELUMEL;
using ResultatsELUMISS = KReaBusinessLibrary.Resultats.ResultatsELUMISS;
using Data = KReaBusinessLibrary.ConvertibleData.Data;
using Tools = KReaBusinessLibrary.Tools;
using Configuration = KReaBusinessLibrary.Configuration;
using KRea.Gui.Forms;

namespace KRea.ChartTools
{
  /// <summary>
  /// Collection contenant les diagrammes de résultats ELS / ELU
  /// </summary>
  internal partial class ChartCollection
  {
    /// <summary>
    /// Chart for displacement or rotation; its horizontal half-width comes from dValue in
    /// ChartCollectionMinMaxValues.
    /// </summary>
    public KReaChart ctlChartDeplacementPhase { get; set; }

    /// <summary>
    /// Chart for bending moment or vault effort; its half-width comes from mValue.
    /// </summary>
    public KReaChart ctlChartMomentPhase { get; set; }

    /// <summary>
    /// Chart for shear or normal effort; its half-width comes from eValue.
    /// </summary>
    public KReaChart ctlChartEffortTranchantPhase { get; set; }

    /// <summary>
    /// ApplyToChartCollection checks this chart for null before setting its range, while the other
    /// three are used without a check and must be set.
    /// </summary>
    public KReaChart ctlChartPressionsTerreEauPhase { get; set; } // Can be null

    /// <summary>
    /// Only stores the four charts; no drawing happens until Render is called.
    /// </summary>
    public ChartCollection(KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase,
      KReaChart ctlChartPressionsTerreEauPhase)
    {
      this.ctlChartDeplacementPhase = ctlChartDeplacementPhase;
      this.ctlChartEffortTranchantPhase = ctlChartEffortTranchantPhase;
      this.ctlChartMomentPhase = ctlChartMomentPhase;
      this.ctlChartPressionsTerreEauPhase = ctlChartPressionsTerreEauPhase;
    }

    /// <summary>
    /// Draws the results the context holds (one wall, or both grouped) on the charts: titles, curves,
    /// colours and axis ranges, in the colours of the program's configuration.
    /// </summary>
    public void Render(ChartDrawingContext context)
    {
      // The main curve colour depends on the view: the default colour for ELS views, the EC7
      // colour for all others. The decomposed, calculation and group colours are passed unchanged.
      var gfxConfig = new ChartGraphicConfig(IsEls(context) ? Configuration.ChartLineDefaultColor : Configuration.ChartLineEC7Color,
        Configuration.ChartLineDecomposeeColor, Configuration.ChartLineValeurCalculColor, Configuration.ChartLineGroupColor);
      // The decomposed MEL curves take the calculation colour, as on the older results screen.
      var dataEcran = context.DisplayType == EnumEcranDessinMainForm.Ecran2 ? context.DataEcran2 : context.DataEcran1;
      // The null-conditional access means a missing screen data set simply keeps the standard
      // decomposed colour. The override is written into gfxConfig before InitChartPhase runs, so
      // it has to stay above that call.
      if (!IsEls(context) && dataEcran?.ResultatsELU is ResultatsELUMEL)
        gfxConfig.chartLineDecomposeeColor = Configuration.ChartLineDecomposeeCalculColor;
      // The instance is passed in explicitly together with the prepared colours and the context,
      // which selects what is drawn.
      InitChartPhase(this, gfxConfig, context);
    }

    /// <summary>
    /// The serviceability results alone are drawn for the ELS views; every other view draws the
    /// ultimate results (MEL or MISS).
    /// </summary>
    internal static bool IsEls(ChartDrawingContext context)
    {
      // Compares the context's display type only against ELS, so any other display type counts as
      // an ultimate view.
      return context.TypeVerification == KReaBusinessLibrary.Printing.EnumTypeAffichage.ELS
        || context.TypeVerification == KReaBusinessLibrary.Printing.EnumTypeAffichage.ELS;
    }
  }

  /// <summary>
  /// Holds one symmetric horizontal half-width per result chart and the shared vertical range,
  /// gathered by InitFromChartInputData and applied by ApplyToChartCollection.
  /// </summary>
  internal class ChartCollectionMinMaxValues
  {
    /// <summary>
    /// Half-width for the displacement or rotation chart; the axis runs from -dValue to dValue.
    /// </summary>
    public double dValue { get; set; }

    /// <summary>
    /// Half-width for the moment or vault effort chart.
    /// </summary>
    public double mValue { get; set; }

    /// <summary>
    /// Half-width for the shear or normal effort chart.
    /// </summary>
    public double eValue { get; set; }

    /// <summary>
    /// Half-width for the earth and water pressure chart.
    /// </summary>
    public double pValue { get; set; }

    /// <summary>
    /// Lower end of the vertical axis, taken from the ELS results at the end of
    /// InitFromChartInputData.
    /// </summary>
    public double niveauMin { get; set; }

    /// <summary>
    /// Upper end of the vertical axis; together with niveauMin it stays 0 until
    /// InitFromChartInputData has run.
    /// </summary>
    public double niveauMax { get; set; }
    /// <summary>
    /// The starting half-widths act as minimum bounds, because GetChartBoundsFromMinMaxData never
    /// returns less than the value it is given. Small results still show on an axis at least 10
    /// wide for displacement and pressure and 0.1 wide for the two effort charts.
    /// </summary>
    public ChartCollectionMinMaxValues()
    {
      pValue = 10.0;
      mValue = 0.1;
      eValue = 0.1;
      dValue = 10.0;
      niveauMin = 0.0;
      niveauMax = 0.0;
    }

    /// <summary>
    /// Widens the four half-widths from the results of the phase being shown and, when the project
    /// asks for one scale, from every phase. Each update passes the current value back in, so the
    /// bounds only ever grow from the constructor defaults. The level range is read last.
    /// </summary>
    public void InitFromChartInputData(ChartInputData inputData, ChartDrawingContext context)
    {
      Data maxData;
      Data minData;
      // ELU views ask whether ultimate results exist and ELS views whether serviceability results
      // do. With no results the defaults stay in place, but the same-scale pass and the level
      // range below still run.
      if (inputData.HasResults(!ChartCollection.IsEls(context)))
      {
        #region  Init min max values when ELS

        if (ChartCollection.IsEls(context))
        {
          var resultatsELS = inputData.ResultatsELS;
          // Each chart shows one of two quantities chosen by a toggle in the context, and only the
          // chosen quantity sets that chart's bound.
          if (context.DeplacementRotation == EnumDeplacementRotation.Deplacement)
            dValue = GetChartBoundsFromMinMaxData(resultatsELS.ValeurCaracteristiqueDeplacementMin,
              resultatsELS.ValeurCaracteristiqueDeplacementMax, dValue);
          else
            dValue = GetChartBoundsFromMinMaxData(resultatsELS.ValeurRotationMin,
              resultatsELS.ValeurRotationMax, dValue);

          if (context.MomentEffortDeVoute == EnumMomentEffortDeVoute.Moment)
            mValue = GetChartBoundsFromMinMaxData(
              resultatsELS.ValeurCaracteristiqueMomentFlechissantMin,
              resultatsELS.ValeurCaracteristiqueMomentFlechissantMax, mValue);
          else
            mValue = GetChartBoundsFromMinMaxData(resultatsELS.ValeurCaracteristiqueEffortDeVouteMin,
              resultatsELS.ValeurCaracteristiqueEffortDeVouteMax, mValue);

          if (context.EffortTranchantEffortNormal == EnumEffortTranchantEffortNormal.EffortTranchant)
            eValue = GetChartBoundsFromMinMaxData(
              resultatsELS.ValeurCaracteristiqueEffortTranchantMin,
              resultatsELS.ValeurCaracteristiqueEffortTranchantMax, eValue);
          else
            eValue = GetChartBoundsFromMinMaxData(resultatsELS.ValeurCaracteristiqueEffortNormalMin,
              resultatsELS.ValeurCaracteristiqueEffortNormalMax, eValue);

          // A differential pressure has its own min and max. Otherwise earth and water are two
          // separate curves on the same chart, so each side is first reduced to one Data through
          // Tools.GetMaxAbsoluteValueFromDatas.
          if (context.PressionTerreEau.Equals(EnumPressionTerreEau.Differentielle))
          {
            pValue = GetChartBoundsFromMinMaxData(
              resultatsELS.ValeurCaracteristiquePressionDifferentielleMin,
              resultatsELS.ValeurCaracteristiquePressionDifferentielleMax, pValue);
          }
          else
          {
            minData = Tools.GetMaxAbsoluteValueFromDatas(resultatsELS.ValeurCaracteristiquePressionTerreMin,
              resultatsELS.ValeurCaracteristiquePressionEauMin);
            maxData = Tools.GetMaxAbsoluteValueFromDatas(resultatsELS.ValeurCaracteristiquePressionTerreMax,
              resultatsELS.ValeurCaracteristiquePressionEauMax);
            pValue = GetChartBoundsFromMinMaxData(minData,
              maxData, pValue);
          }
        }

        #endregion

        #region  Init min max values when ELU

        else
        {
          // Any ELU result that is not MEL goes to the else branch and is cast to
          // ResultatsELUMISS. A result of another type would make that cast throw
          // InvalidCastException.
          if (inputData.ResultatsELU is ResultatsELUMEL)
          {
            var resultatsELUMEL = (ResultatsELUMEL)inputData.ResultatsELU;
            // MEL results set no displacement bound. dValue is forced to 0 and replaces the
            // default of 10, so the displacement axis spans -0 to 0 unless the same-scale pass
            // below raises it from MISS phases.
            dValue = 0.0;

            // MEL efforts use only the calculation values.
            if (context.MomentEffortDeVoute == EnumMomentEffortDeVoute.Moment)
              mValue = GetChartBoundsFromMinMaxData(resultatsELUMEL.ValeurCalculMomentFlechissantMin,
                resultatsELUMEL.ValeurCalculMomentFlechissantMax, mValue);
            else
              mValue = GetChartBoundsFromMinMaxData(resultatsELUMEL.ValeurCalculEffortDeVouteMin,
                resultatsELUMEL.ValeurCalculEffortDeVouteMax, mValue);

            if (context.EffortTranchantEffortNormal == EnumEffortTranchantEffortNormal.EffortTranchant)
              eValue = GetChartBoundsFromMinMaxData(resultatsELUMEL.ValeurCalculEffortTranchantMin,
                resultatsELUMEL.ValeurCalculEffortTranchantMax, eValue);
            else
              eValue = GetChartBoundsFromMinMaxData(resultatsELUMEL.ValeurCalculEffortNormalMin,
                resultatsELUMEL.ValeurCalculEffortNormalMax, eValue);

            // The differential pressure uses calculation values, while the earth and water
            // pressures below use the characteristic ones.
            if (context.PressionTerreEau.Equals(EnumPressionTerreEau.Differentielle))
            {
              pValue = GetChartBoundsFromMinMaxData(
                resultatsELUMEL.ValeurCalculPressionDifferentielleMin,
                resultatsELUMEL.ValeurCalculPressionDifferentielleMax, pValue);
            }
            else
            {
              minData = Tools.GetMaxAbsoluteValueFromDatas(resultatsELUMEL.ValeurCaracteristiquePressionTerreMin,
                resultatsELUMEL.ValeurCaracteristiquePressionEauMin);
              maxData = Tools.GetMaxAbsoluteValueFromDatas(resultatsELUMEL.ValeurCaracteristiquePressionTerreMax,
                resultatsELUMEL.ValeurCaracteristiquePressionEauMax);
              pValue = GetChartBoundsFromMinMaxData(minData,
                maxData, pValue);
            }
          }
          else
          {
            // MISS results carry both characteristic and calculation values, and both feed the
            // bounds.
            var resultatsELUMISS = (ResultatsELUMISS)inputData.ResultatsELU;

            if (context.DeplacementRotation == EnumDeplacementRotation.Deplacement)
              dValue = GetChartBoundsFromMinMaxData(resultatsELUMISS.ValeurCaracteristiqueDeplacementMin,
                resultatsELUMISS.ValeurCaracteristiqueDeplacementMax, dValue);
            else
              dValue = GetChartBoundsFromMinMaxData(resultatsELUMISS.ValeurRotationMin,
                resultatsELUMISS.ValeurRotationMax, dValue);

            // For each effort, the characteristic and calculation values on one side are reduced
            // to a single Data through Tools.GetMaxAbsoluteValueFromDatas, so the bound covers
            // both curves on the chart.
            if (context.MomentEffortDeVoute == EnumMomentEffortDeVoute.Moment)
            {
              minData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiqueMomentFlechissantMin,
                resultatsELUMISS.ValeurCalculMomentFlechissantMin);
              maxData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiqueMomentFlechissantMax,
                resultatsELUMISS.ValeurCalculMomentFlechissantMax);
              mValue = GetChartBoundsFromMinMaxData(minData,
                maxData, mValue);
            }
            else
            {
              minData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiqueEffortDeVouteMin,
                resultatsELUMISS.ValeurCalculEffortDeVouteMin);
              maxData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiqueEffortDeVouteMax,
                resultatsELUMISS.ValeurCalculEffortDeVouteMax);
              mValue = GetChartBoundsFromMinMaxData(minData,
                maxData, mValue);
            }

            if (context.EffortTranchantEffortNormal == EnumEffortTranchantEffortNormal.EffortTranchant)
            {
              minData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiqueEffortTranchantMin,
                resultatsELUMISS.ValeurCalculEffortTranchantMin);
              maxData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiqueEffortTranchantMax,
                resultatsELUMISS.ValeurCalculEffortTranchantMax);
              eValue = GetChartBoundsFromMinMaxData(minData,
                maxData, eValue);
            }
            else
            {
              minData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiqueEffortNormalMin,
                resultatsELUMISS.ValeurCalculEffortNormalMin);
              maxData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiqueEffortNormalMax,
                resultatsELUMISS.ValeurCalculEffortNormalMax);
              eValue = GetChartBoundsFromMinMaxData(minData,
                maxData, eValue);
            }

            // Here the differential pressure is taken from the calculation values; the same-scale
            // loop below reads the characteristic ones for MISS phases.
            if (context.PressionTerreEau.Equals(EnumPressionTerreEau.Differentielle))
            {
              pValue = GetChartBoundsFromMinMaxData(
                resultatsELUMISS.ValeurCalculPressionDifferentielleMin,
                resultatsELUMISS.ValeurCalculPressionDifferentielleMax, pValue);
            }
            else
            {
              minData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiquePressionTerreMin,
                resultatsELUMISS.ValeurCaracteristiquePressionEauMin);
              maxData = Tools.GetMaxAbsoluteValueFromDatas(
                resultatsELUMISS.ValeurCaracteristiquePressionTerreMax,
                resultatsELUMISS.ValeurCaracteristiquePressionEauMax);
              pValue = GetChartBoundsFromMinMaxData(minData,
                maxData, pValue);
            }
          }
        }
        #endregion

      }

      #region MemeEchelle : Toutes les phases

      // When the project asks for the same horizontal scale, every phase of the phasing is folded
      // into the running maxima, including the phase already handled above. All phase charts then
      // end up with identical widths.
      if (MainForm.ActiveProject.ProjectOptions.MemeEchelleHorizontale)
      {
        // The screen chooses which project data supplies the phasing: DonneesProjet2 for Ecran2,
        // DonneesProjet1 for any other display type. The data is read through the static
        // MainForm.ActiveProject, not from inputData.
        var donneesProjet = context.DisplayType == EnumEcranDessinMainForm.Ecran2 ? MainForm.ActiveProject.DonneesProjet2 : MainForm.ActiveProject.DonneesProjet1;
        // Bounds carry over from phase to phase. For example, if one phase gives 42, a later phase
        // whose largest absolute value is 30 gives max(31.5, 42), so 42 is kept.
        foreach (var iPhase in donneesProjet.Phasage.Phases)
        {
          if (ChartCollection.IsEls(context))
          {
            // The same test as the single-phase block: serviceability results for ELS views,
            // ultimate results otherwise. Phases without results are skipped.
            if (iPhase.HasResults(false))
            {
              var iResult = iPhase.ResultatsELS;

              if (context.DeplacementRotation == EnumDeplacementRotation.Deplacement)
              {
                dValue = GetChartBoundsFromMinMaxData(iResult.ValeurCaracteristiqueDeplacementMin,
                  iResult.ValeurCaracteristiqueDeplacementMax, dValue);
              }
              else
              {
                dValue = GetChartBoundsFromMinMaxData(iResult.ValeurRotationMin,
                  iResult.ValeurRotationMax, dValue);
              }

              if (context.MomentEffortDeVoute == EnumMomentEffortDeVoute.Moment)
              {
                mValue = GetChartBoundsFromMinMaxData(iResult.ValeurCaracteristiqueMomentFlechissantMin,
                  iResult.ValeurCaracteristiqueMomentFlechissantMax, mValue);
              }
              else
              {
                mValue = GetChartBoundsFromMinMaxData(iResult.ValeurCaracteristiqueEffortDeVouteMin,
                  iResult.ValeurCaracteristiqueEffortDeVouteMax, mValue);
              }

              if (context.EffortTranchantEffortNormal == EnumEffortTranchantEffortNormal.EffortTranchant)
              {
                eValue = GetChartBoundsFromMinMaxData(iResult.ValeurCaracteristiqueEffortTranchantMin,
                  iResult.ValeurCaracteristiqueEffortTranchantMax, eValue);
              }
              else
              {
                eValue = GetChartBoundsFromMinMaxData(iResult.ValeurCaracteristiqueEffortNormalMin,
                  iResult.ValeurCaracteristiqueEffortNormalMax, eValue);
              }

              if (context.PressionTerreEau.Equals(EnumPressionTerreEau.Differentielle))
              {
                pValue = GetChartBoundsFromMinMaxData(
                  iResult.ValeurCaracteristiquePressionDifferentielleMin,
                  iResult.ValeurCaracteristiquePressionDifferentielleMax, pValue);
              }
              else
              {
                minData = Tools.GetMaxAbsoluteValueFromDatas(iResult.ValeurCaracteristiquePressionTerreMin,
                  iResult.ValeurCaracteristiquePressionEauMin);
                maxData = Tools.GetMaxAbsoluteValueFromDatas(iResult.ValeurCaracteristiquePressionTerreMax,
                  iResult.ValeurCaracteristiquePressionEauMax);
                pValue = GetChartBoundsFromMinMaxData(minData,
                  maxData, pValue);
              }
            }
          }
          else
          {
            if (iPhase.HasResults(true))
            {
              if (iPhase.ResultatsELU is ResultatsELUMEL)
              {
                ResultatsELUMEL resultatsELUMEL = (ResultatsELUMEL)iPhase.ResultatsELU;
                // A MEL phase puts the displacement bound back to 0, whatever earlier phases in
                // the loop produced.
                dValue = 0.0;

                if (context.MomentEffortDeVoute == EnumMomentEffortDeVoute.Moment)
                {
                  mValue = GetChartBoundsFromMinMaxData(resultatsELUMEL.ValeurCalculMomentFlechissantMin,
                    resultatsELUMEL.ValeurCalculMomentFlechissantMax, mValue);
                }
                else
                {
                  mValue = GetChartBoundsFromMinMaxData(resultatsELUMEL.ValeurCalculEffortDeVouteMin,
                    resultatsELUMEL.ValeurCalculEffortDeVouteMax, mValue);
                }

                if (context.EffortTranchantEffortNormal == EnumEffortTranchantEffortNormal.EffortTranchant)
                {
                  eValue = GetChartBoundsFromMinMaxData(resultatsELUMEL.ValeurCalculEffortTranchantMin,
                    resultatsELUMEL.ValeurCalculEffortTranchantMax, eValue);
                }
                else
                {
                  eValue = GetChartBoundsFromMinMaxData(resultatsELUMEL.ValeurCalculEffortNormalMin,
                    resultatsELUMEL.ValeurCalculEffortNormalMax, eValue);
                }

                if (context.PressionTerreEau.Equals(EnumPressionTerreEau.Differentielle))
                {
                  pValue = GetChartBoundsFromMinMaxData(
                    resultatsELUMEL.ValeurCalculPressionDifferentielleMin,
                    resultatsELUMEL.ValeurCalculPressionDifferentielleMax, pValue);
                }
                else
                {
                  minData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMEL.ValeurCaracteristiquePressionTerreMin,
                    resultatsELUMEL.ValeurCaracteristiquePressionEauMin);
                  maxData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMEL.ValeurCaracteristiquePressionTerreMax,
                    resultatsELUMEL.ValeurCaracteristiquePressionEauMax);
                  pValue = GetChartBoundsFromMinMaxData(minData,
                    maxData, pValue);
                }
              }
              else
              {
                // As above, any non-MEL ultimate result of a phase is cast straight to
                // ResultatsELUMISS.
                ResultatsELUMISS resultatsELUMISS = (ResultatsELUMISS)iPhase.ResultatsELU;

                if (context.DeplacementRotation == EnumDeplacementRotation.Deplacement)
                {
                  dValue = GetChartBoundsFromMinMaxData(resultatsELUMISS.ValeurCaracteristiqueDeplacementMin,
                    resultatsELUMISS.ValeurCaracteristiqueDeplacementMax, dValue);
                }
                else
                {
                  dValue = GetChartBoundsFromMinMaxData(resultatsELUMISS.ValeurRotationMin,
                    resultatsELUMISS.ValeurRotationMax, dValue);
                }

                if (context.MomentEffortDeVoute == EnumMomentEffortDeVoute.Moment)
                {
                  minData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiqueMomentFlechissantMin,
                    resultatsELUMISS.ValeurCalculMomentFlechissantMin);
                  maxData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiqueMomentFlechissantMax,
                    resultatsELUMISS.ValeurCalculMomentFlechissantMax);
                  mValue = GetChartBoundsFromMinMaxData(minData,
                    maxData, mValue);
                }
                else
                {
                  minData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiqueEffortDeVouteMin,
                    resultatsELUMISS.ValeurCalculEffortDeVouteMin);
                  maxData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiqueEffortDeVouteMax,
                    resultatsELUMISS.ValeurCalculEffortDeVouteMax);
                  mValue = GetChartBoundsFromMinMaxData(minData,
                    maxData, mValue);
                }

                if (context.EffortTranchantEffortNormal == EnumEffortTranchantEffortNormal.EffortTranchant)
                {
                  minData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiqueEffortTranchantMin,
                    resultatsELUMISS.ValeurCalculEffortTranchantMin);
                  maxData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiqueEffortTranchantMax,
                    resultatsELUMISS.ValeurCalculEffortTranchantMax);
                  eValue = GetChartBoundsFromMinMaxData(minData,
                    maxData, eValue);
                }
                else
                {
                  minData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiqueEffortNormalMin,
                    resultatsELUMISS.ValeurCalculEffortNormalMin);
                  maxData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiqueEffortNormalMax,
                    resultatsELUMISS.ValeurCalculEffortNormalMax);
                  eValue = GetChartBoundsFromMinMaxData(minData,
                    maxData, eValue);
                }

                // In the phase loop, a MISS differential pressure bound is read from the
                // characteristic values.
                if (context.PressionTerreEau.Equals(EnumPressionTerreEau.Differentielle))
                {
                  pValue = GetChartBoundsFromMinMaxData(
                    resultatsELUMISS.ValeurCaracteristiquePressionDifferentielleMin,
                    resultatsELUMISS.ValeurCaracteristiquePressionDifferentielleMax, pValue);
                }
                else
                {
                  minData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiquePressionTerreMin,
                    resultatsELUMISS.ValeurCaracteristiquePressionEauMin);
                  maxData = Tools.GetMaxAbsoluteValueFromDatas(
                    resultatsELUMISS.ValeurCaracteristiquePressionTerreMax,
                    resultatsELUMISS.ValeurCaracteristiquePressionEauMax);
                  pValue = GetChartBoundsFromMinMaxData(minData,
                    maxData, pValue);
                }
              }
            }
          }
        }
      }

      #endregion

      // The level range always comes from the ELS results of the input data, in ultimate views as
      // well, so ResultatsELS must be present for any view.
      niveauMin = inputData.ResultatsELS.NiveauMin;
      niveauMax = inputData.ResultatsELS.NiveauMax;
    }

    /// <summary>
    /// Returns the half-width of a symmetric axis. It takes the largest absolute value of the two
    /// data points plus a 5 % margin, or the current bound if that is larger. For example, min
    /// -40, max 3 and a current value of 10 give max(40 × 1.05, 10) = 42.
    /// </summary>
    private double GetChartBoundsFromMinMaxData(Data dataMin, Data dataMax, double actuValue)
    {
      // Only ValueForChartControl is read from each Data, and the sign is dropped because the axis
      // is symmetric around zero. For example, min -2, max 5 and a current value of 0.1 give max(5
      // × 1.05, 0.1) = 5.25.
      var maxMaxValue = Math.Abs(dataMax.ValueForChartControl);
      var minMaxValue = Math.Abs(dataMin.ValueForChartControl);
      var maxValue = Math.Max(minMaxValue, maxMaxValue);
      // Taking actuValue into the maximum means a bound can only grow. The margin goes on the data
      // alone, so folding the same results in again leaves the bound unchanged, and with the same
      // scale across phases the width does not depend on how many phases are visited.
      return Math.Max(maxValue * 1.05d, actuValue);
    }

    /// <summary>
    /// Writes the gathered ranges onto the charts: each horizontal axis runs from minus to plus its
    /// half-width, all charts share the level range, and the reversal flag is passed on unchanged.
    /// Called before InitFromChartInputData, it would apply the constructor defaults with a level
    /// range of 0 to 0.
    /// </summary>
    public void ApplyToChartCollection(ChartCollection chartCollection, ChartDrawingContext context)
    {
      chartCollection.ctlChartDeplacementPhase.SetAxisMinMaxValues(-dValue, dValue, niveauMin, niveauMax, context.IsReversed);
      chartCollection.ctlChartMomentPhase.SetAxisMinMaxValues(-mValue, mValue, niveauMin, niveauMax, context.IsReversed);
      chartCollection.ctlChartEffortTranchantPhase.SetAxisMinMaxValues(-eValue, eValue, niveauMin, niveauMax, context.IsReversed);

      // The pressure chart can be absent; in that case pValue is computed but not applied.
      if (chartCollection.ctlChartPressionsTerreEauPhase != null)
        chartCollection.ctlChartPressionsTerreEauPhase.SetAxisMinMaxValues(-pValue, pValue, niveauMin, niveauMax, context.IsReversed);
    }
  }
}
