/*
 * Builds the lines, colours, titles and axis ranges of the phase charts of a ChartCollection from
 * up to two screens of results, DataEcran1 and DataEcran2. InitChartPhase is the entry point and
 * runs a fixed sequence: SetChartsTitle, then InitGraphColors to clear and recolour every chart,
 * then InitChartPhaseFromChartInputData once per screen that has results, each screen also fed to
 * one ChartCollectionMinMaxValues that sets the axes at the end. The toggles in
 * ChartDrawingContext choose one column per chart, and the results kind decides the line count:
 * ELS, ELU with ResultatsELUMEL, or ELU with ResultatsELUMISS. ctlChartPressionsTerreEauPhase may
 * be null and each access to it is guarded; the three other charts are used without a null check.
 */
using DevExpress.XtraCharts;

using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;

namespace KRea.ChartTools
{
    /// <summary>
    /// Static helpers that fill the phase result charts from one or two screens of results.
    /// </summary>
    internal partial class ChartCollection
    {
        #region Constants
        /// <summary>
        /// Minimum value for the deplacement axis, in millimetres according to its trailing note.
        /// </summary>
        internal const double DEPLACEMENTAXISMINVALUE = 10.0; // mm

        /// <summary>
        /// Minimum value for the moment axis; the unit note ML is kept as written.
        /// </summary>
        internal const double MOMENTAXISMINVALUE = 0.1; // ML

        /// <summary>
        /// Minimum value for the effort axis; unlike its neighbours it carries no unit note.
        /// </summary>
        internal const double EFFORTAXISMINVALUE = 0.1;

        /// <summary>
        /// Minimum value for the pressure axis, in kPa according to its trailing note.
        /// </summary>
        internal const double PRESSIONAXISMINVALUE = 10.0; // kPa
        #endregion Constants

        #region Internal Methods
        /// <summary>
        /// Rebuilds every chart of chartCollection for one phase, and the order of steps matters:
        /// titles, then clearing and base colours, then lines and range input per screen, then
        /// group colours, then axis ranges. Each screen is optional and is drawn only when it is
        /// non-null and HasResults reports results of the current kind, with true passed in ELU
        /// mode and false in ELS mode. The method is static and works only on the collection passed
        /// in, so it can rebuild any ChartCollection, not just the current instance.
        /// </summary>
        public static void InitChartPhase(
            ChartCollection chartCollection,
            ChartGraphicConfig gfxConfig,
            ChartDrawingContext context
        )
        {
            //Initialise les titres des graphiques
            SetChartsTitle(chartCollection, context);

            //Ajuste les couleurs de ligne en fonction du type de verification, du type de courbe, du nombre de courbe
            InitGraphColors(chartCollection, gfxConfig, context);

            //Initialise les plages sur les axes
            ChartCollectionMinMaxValues minMaxValues = new ChartCollectionMinMaxValues();

            //Ajoute les lignes aux courbes
            if (context.DataEcran1 != null && context.DataEcran1.HasResults(!IsEls(context)))
            {
                // thin is passed as false, so the lines of both screens get thickness 2.
                // InitFromChartInputData runs only after the lines are added, so in ELU mode it
                // sees results on which UpdateMinMaxValeurCalcul has already been called.
                InitChartPhaseFromChartInputData(context.DataEcran1, gfxConfig, chartCollection, context, false);

                //Ajuste la plage de valeurs des axes en fonction des résultats
                minMaxValues.InitFromChartInputData(context.DataEcran1, context);
            }

            // The second screen goes through the same steps as the first and adds its lines to the
            // same charts, so with two screens each chart holds both sets of lines. The same
            // minMaxValues object receives both screens before the ranges are applied.
            if (context.DataEcran2 != null && context.DataEcran2.HasResults(!IsEls(context)))
            {
                InitChartPhaseFromChartInputData(context.DataEcran2, gfxConfig, chartCollection, context, false);

                //Ajuste la plage de valeurs des axes en fonction des résultats
                minMaxValues.InitFromChartInputData(context.DataEcran2, context);
            }

            // Group colouring needs both screen objects to be non-null; HasResults is not checked
            // here, so a screen that drew nothing still counts toward this condition.
            if (context.DataEcran1 != null && context.DataEcran2 != null)
            {
                if (context.IsGroupedChart)
                {
                    // This SetLineColors call comes after the ones in InitGraphColors and in the
                    // MEL branch, so the group colour is the last colour given to the deplacement
                    // chart in this call.
                    chartCollection.ctlChartDeplacementPhase.SetLineColors(gfxConfig.chartLineGroupColor);

                    // Only in ELS do the moment and effort tranchant charts also take the group
                    // colour; in ELU they keep the colour set earlier, which is the ValeurCalcul
                    // colour for MEL and the default colour for MISS.
                    if (IsEls(context))
                    {
                        chartCollection.ctlChartMomentPhase.SetLineColors(gfxConfig.chartLineGroupColor);
                        chartCollection.ctlChartEffortTranchantPhase.SetLineColors(gfxConfig.chartLineGroupColor);
                    }
                }
            }

            // The ranges are applied when at least one screen object exists, even if neither had
            // results, in which case minMaxValues received no InitFromChartInputData call. With
            // both screens null, this method leaves the axes as they were.
            if (context.DataEcran1 != null || context.DataEcran2 != null)
                minMaxValues.ApplyToChartCollection(chartCollection, context);
        }
        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// Adds the lines of one screen to the charts. IsEls(context) picks the branch: the ELS
        /// branch reads chartData.ResultatsELS and the ELU branch reads chartData.ResultatsELU, yet
        /// both pick columns with LigneResultatsELS.EnumColonnesResultats. In each branch the
        /// context toggles choose the column for every chart, and the pressure chart gets one line
        /// in Differentielle mode or four lines otherwise. Lines are only added here; the charts
        /// were cleared and given base colours beforehand by InitGraphColors.
        /// </summary>
        private static void InitChartPhaseFromChartInputData(
            ChartInputData chartData,
            ChartGraphicConfig gfxConfig,
            ChartCollection chartCollection,
            ChartDrawingContext context,
            bool thin = false
        )
        {
            // thickness is read only by the first three ELS AddLine calls; every other AddLine
            // passes 2 directly. Both calls in InitChartPhase pass false, so thickness is 2 for
            // them.
            int thickness = thin ? 1 : 2;// Thickness

            // In ELS each of the three main charts gets one characteristic-value line labelled
            // CommonMessages.ValeurCaracteristique, and the pressure chart gets its lines after
            // them.
            if (IsEls(context))
            {
                // HasResults is checked again with the same false argument that InitChartPhase
                // uses in ELS mode, so a screen without ELS results adds no line even when this
                // method is called directly.
                if (chartData.HasResults(false))
                {
                    //Ajoute la courbe de deplacement
                    if (context.DeplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
                        chartCollection.ctlChartDeplacementPhase.AddLine(
                            EnumDataType.PetiteDistance,
                            EnumDataType.DistanceCote,
                            Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                            chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Deplacement),
                            DashStyle.Solid,
                            thickness
                        );
                    else
                        chartCollection.ctlChartDeplacementPhase.AddLine(
                            EnumDataType.Rotation,
                            EnumDataType.DistanceCote,
                            Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                            chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Rotation),
                            DashStyle.Solid,
                            thickness
                        );

                    //Ajoute la courbe de moment ou d'effort
                    if (context.MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                        chartCollection.ctlChartMomentPhase.AddLine(
                            EnumDataType.Moment,
                            EnumDataType.DistanceCote,
                            Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                            chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant),
                            DashStyle.Solid,
                            thickness
                        );
                    else
                        chartCollection.ctlChartMomentPhase.AddLine(
                            EnumDataType.Effort,
                            EnumDataType.DistanceCote,
                            Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                            chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortDeVoute),
                            DashStyle.Solid,
                            thickness
                        );

                    //Ajoute la courbe d'effort tranchant ou normal
                    if (context.EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                        chartCollection.ctlChartEffortTranchantPhase.AddLine(
                            EnumDataType.Effort,
                            EnumDataType.DistanceCote,
                            Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                            chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant),
                            DashStyle.Solid,
                            thickness
                        );
                    else
                        chartCollection.ctlChartEffortTranchantPhase.AddLine(
                            EnumDataType.Effort,
                            EnumDataType.DistanceCote,
                            Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                            chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortNormal),
                            DashStyle.Solid,
                            thickness
                        );

                    //Ajoute les courbes de déplacement ou de pression différentielle
                    if (chartCollection.ctlChartPressionsTerreEauPhase != null)
                    {
                        // The pressure chart shows either the single
                        // ValeurCaracteristiquePressionDifferentielle column, or four lines:
                        // horizontal pressure on the left and right drawn solid, and water
                        // pressure on each side drawn dotted. InitGraphColors chose its palette
                        // from the same PressionTerreEau setting, so the colours match the number
                        // of lines.
                        if (context.PressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle))
                            chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                            EnumDataType.Pression,
                            EnumDataType.DistanceCote,
                            Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                            chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionDifferentielle),
                            DashStyle.Solid,
                            2
                        );
                        else
                        {
                            // Split-mode labels follow the pattern "{value label} ({side label})",
                            // here the localized ValeurCaracteristique text followed by the
                            // localized EnumCoteParoi.Gauche text in brackets, so the four lines
                            // get distinct names.
                            chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                EnumDataType.Pression,
                                EnumDataType.DistanceCote,
                                string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]),
                                chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche),
                                DashStyle.Solid,
                                2
                            );
                            // Right-hand counterpart of the line above: same value label, with
                            // EnumCoteParoi.Droite as the side and the PressionHorizontaleDroite
                            // column.
                            chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                EnumDataType.Pression,
                                EnumDataType.DistanceCote,
                                string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]),
                                chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite),
                                DashStyle.Solid,
                                2
                            );
                            // Water lines use the CommonMessages.ValeurEau label and
                            // DashStyle.Dot, which sets them apart from the solid horizontal
                            // pressure line of the same side.
                            chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                EnumDataType.Pression,
                                EnumDataType.DistanceCote,
                                string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]),
                                chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche),
                                DashStyle.Dot,
                                2
                            );
                            // Right-hand water line, completing the four split-mode lines in the
                            // order left, right, water left, water right.
                            chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                EnumDataType.Pression,
                                EnumDataType.DistanceCote,
                                string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]),
                                chartData.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite),
                                DashStyle.Dot,
                                2
                            );
                        }
                    }
                }
            }
            else
            {
                // HasResults(true) matches the argument InitChartPhase passes in ELU mode.
                // UpdateMinMaxValeurCalcul runs before any column is read below. Results that are
                // neither ResultatsELUMEL nor ResultatsELUMISS still go through that update but
                // add no line.
                if (chartData.HasResults(true))
                {
                    //Met à jour valeurCalcul
                    chartData.ResultatsELU.UpdateMinMaxValeurCalcul();

                    //Fait apparaitre toutes les courbes pour la verification MEL, deux courbes pour la verification MISS
                    if (chartData.ResultatsELU is ResultatsELUMEL)
                    {
                        // MEL: the three main charts move from the default colour set by
                        // InitGraphColors to the ValeurCalcul colour before their lines are added.
                        // Each gets a single line: the Deplacement or Rotation column for the
                        // first chart, and the ValeurCalcul columns for the moment and effort
                        // tranchant charts, all under the ValeurCaracteristique label.
                        chartCollection.ctlChartDeplacementPhase.SetLineColors(gfxConfig.chartLineValeurCalculColor);
                        chartCollection.ctlChartMomentPhase.SetLineColors(gfxConfig.chartLineValeurCalculColor);
                        chartCollection.ctlChartEffortTranchantPhase.SetLineColors(gfxConfig.chartLineValeurCalculColor);

                        // The pressure chart is recoloured only in Differentielle mode, the same
                        // colour InitGraphColors already set for ELU; in split mode it keeps the
                        // Decomposee colour.
                        if (context.PressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle) && chartCollection.ctlChartPressionsTerreEauPhase != null)
                            chartCollection.ctlChartPressionsTerreEauPhase.SetLineColors(gfxConfig.chartLineValeurCalculColor);


                        //Ajoute la courbe de déplacement ou de rotation
                        if (context.DeplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
                            chartCollection.ctlChartDeplacementPhase.AddLine(
                                EnumDataType.PetiteDistance,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Deplacement),
                                DashStyle.Solid,
                                2
                            );
                        else
                            chartCollection.ctlChartDeplacementPhase.AddLine(
                                EnumDataType.Rotation,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Rotation),
                                DashStyle.Solid,
                                2
                            );

                        //Ajoute la courbe de moment ou de effortDeVoute
                        if (context.MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                            chartCollection.ctlChartMomentPhase.AddLine(
                                EnumDataType.Moment,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant),
                                DashStyle.Solid,
                                2
                            );
                        else
                            chartCollection.ctlChartMomentPhase.AddLine(
                                EnumDataType.Effort,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortDeVoute),
                                DashStyle.Solid,
                                2
                            );

                        //Ajoute la courbe d'effort tranchant ou d'effort normal
                        if (context.EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                            chartCollection.ctlChartEffortTranchantPhase.AddLine(
                                EnumDataType.Effort,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant),
                                DashStyle.Solid,
                                2
                            );
                        else
                            chartCollection.ctlChartEffortTranchantPhase.AddLine(
                                EnumDataType.Effort,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortNormal),
                                DashStyle.Solid,
                                2
                            );

                        // The pressure lines are added only when the optional pressure chart
                        // exists, as in the ELS branch.
                        if (chartCollection.ctlChartPressionsTerreEauPhase != null)
                        {
                            // Differentielle mode reads ValeurCalculPressionDifferentielle from
                            // ResultatsELU. The split mode below reads the same four
                            // ValeurCaracteristique columns as the ELS branch.
                            if (context.PressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle))
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculPressionDifferentielle),
                                    DashStyle.Solid,
                                    2
                                );
                            else
                            {
                                // Same left and right, solid and dotted layout and label pattern
                                // as the ELS split lines, here read from ResultatsELU.
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]),
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche),
                                    DashStyle.Solid,
                                    2
                                );
                                // Right-hand horizontal pressure line, solid like its left-hand
                                // counterpart.
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]),
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite),
                                    DashStyle.Solid,
                                    2
                                );
                                // Left-hand water line, dotted and labelled with
                                // CommonMessages.ValeurEau.
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]),
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche),
                                    DashStyle.Dot,
                                    2
                                );
                                // Right-hand water line, the last of the four split-mode lines.
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]),
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite),
                                    DashStyle.Dot,
                                    2
                                );
                            }
                        }
                    }
                    //MISS => L'informatique fait un calcul à chaque élément, on trace les courbes pour les valeurs non décomposés pondérées
                    else if (chartData.ResultatsELU is ResultatsELUMISS)
                    {
                        //Ajoute la courbe de déplacement ou de rotation
                        if (context.DeplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
                            chartCollection.ctlChartDeplacementPhase.AddLine(
                                EnumDataType.PetiteDistance,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Deplacement),
                                DashStyle.Solid,
                                2
                            );
                        else
                            chartCollection.ctlChartDeplacementPhase.AddLine(
                                EnumDataType.Rotation,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Rotation),
                                DashStyle.Solid,
                                2
                            );

                        //Ajoute la courbe de moment ou de efotDeVoute
                        if (context.MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                        {
                            // MISS: the deplacement chart gets one line, while the moment chart
                            // gets two, the characteristic column first, then the ValeurCalcul
                            // column. Both are solid with thickness 2, so only their labels,
                            // ValeurCaracteristique and ValeurCalcul, tell them apart.
                            chartCollection.ctlChartMomentPhase.AddLine(
                                EnumDataType.Moment,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant),
                                DashStyle.Solid,
                                2
                            );
                            // The MISS branch calls no SetLineColors, so these lines use the
                            // palette InitGraphColors set; grouped mode in InitChartPhase
                            // recolours only the deplacement chart in ELU.
                            chartCollection.ctlChartMomentPhase.AddLine(
                                EnumDataType.Moment,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant),
                                DashStyle.Solid,
                                2
                            );
                        }
                        else
                        {
                            // Effort de voute variant: the same pair of lines from
                            // ValeurCaracteristiqueEffortDeVoute and ValeurCalculEffortDeVoute,
                            // typed EnumDataType.Effort instead of Moment.
                            chartCollection.ctlChartMomentPhase.AddLine(
                                EnumDataType.Effort,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortDeVoute),
                                DashStyle.Solid,
                                2
                            );
                            // Calcul line of the effort de voute pair, labelled
                            // CommonMessages.ValeurCalcul.
                            chartCollection.ctlChartMomentPhase.AddLine(
                                EnumDataType.Effort,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortDeVoute),
                                DashStyle.Solid,
                                2
                            );
                        }

                        //Ajoute la courbe d'effort tranchant ou normal
                        if (context.EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                        {
                            // The effort tranchant chart gets the same characteristic-then-calcul
                            // pair as the moment chart.
                            chartCollection.ctlChartEffortTranchantPhase.AddLine(
                                EnumDataType.Effort,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant),
                                DashStyle.Solid,
                                2
                            );
                            // Calcul line of the effort tranchant pair, read from
                            // ValeurCalculEffortTranchant.
                            chartCollection.ctlChartEffortTranchantPhase.AddLine(
                                EnumDataType.Effort,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant),
                                DashStyle.Solid,
                                2
                            );
                        }
                        else
                        {
                            // EffortNormal variant of the same pair, from the
                            // ValeurCaracteristiqueEffortNormal and ValeurCalculEffortNormal
                            // columns.
                            chartCollection.ctlChartEffortTranchantPhase.AddLine(
                                EnumDataType.Effort,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortNormal),
                                DashStyle.Solid,
                                2
                            );
                            // Calcul line of the effort normal pair.
                            chartCollection.ctlChartEffortTranchantPhase.AddLine(
                                EnumDataType.Effort,
                                EnumDataType.DistanceCote,
                                Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages],
                                chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortNormal),
                                DashStyle.Solid,
                                2
                            );
                        }

                        // The MISS pressure lines match the MEL ones: one ValeurCalcul
                        // differential line, or four characteristic lines in split mode.
                        if (chartCollection.ctlChartPressionsTerreEauPhase != null)
                        {
                            // Differentielle mode adds a single line, which gets the ValeurCalcul
                            // colour that InitGraphColors set for ELU.
                            if (context.PressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle))
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages],
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculPressionDifferentielle),
                                    DashStyle.Solid,
                                    2
                                );
                            else
                            {
                                // Split mode: left horizontal pressure, solid.
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]),
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche),
                                    DashStyle.Solid,
                                    2
                                );
                                // Split mode: right horizontal pressure, solid.
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]),
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite),
                                    DashStyle.Solid,
                                    2
                                );
                                // Split mode: left water pressure, dotted.
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]),
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche),
                                    DashStyle.Dot,
                                    2
                                );
                                // Split mode: right water pressure, dotted.
                                chartCollection.ctlChartPressionsTerreEauPhase.AddLine(
                                    EnumDataType.Pression,
                                    EnumDataType.DistanceCote,
                                    string.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]),
                                    chartData.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite),
                                    DashStyle.Dot,
                                    2
                                );
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls ClearLine on each chart and sets its base palette before any line of this pass is
        /// added. The pressure chart gets one of three palettes: default in ELS Differentielle
        /// mode, ValeurCalcul in ELU Differentielle mode, and Decomposee in split mode in both ELS
        /// and ELU.
        /// </summary>
        private static void InitGraphColors(ChartCollection chartCollection, ChartGraphicConfig gfxConfig,
            ChartDrawingContext context)
        {
            // The three main charts are used without a null check, so chartCollection must have
            // them set before InitChartPhase is called.
            chartCollection.ctlChartDeplacementPhase.ClearLine();
            chartCollection.ctlChartDeplacementPhase.SetLineColors(gfxConfig.chartLineDefaultColor);
            chartCollection.ctlChartMomentPhase.ClearLine();
            chartCollection.ctlChartMomentPhase.SetLineColors(gfxConfig.chartLineDefaultColor);
            chartCollection.ctlChartEffortTranchantPhase.ClearLine();
            chartCollection.ctlChartEffortTranchantPhase.SetLineColors(gfxConfig.chartLineDefaultColor);

            // The pressure chart is optional, so it is cleared and coloured only when present.
            if (chartCollection.ctlChartPressionsTerreEauPhase != null)
            {
                chartCollection.ctlChartPressionsTerreEauPhase.ClearLine();

                if (context.PressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle))
                {
                    // A single differential line takes the colour of the other charts in ELS and
                    // the ValeurCalcul colour in ELU.
                    if (IsEls(context))
                    {
                        chartCollection.ctlChartPressionsTerreEauPhase.SetLineColors(gfxConfig.chartLineDefaultColor);
                    }
                    else  //ELU
                    {
                        chartCollection.ctlChartPressionsTerreEauPhase.SetLineColors(gfxConfig.chartLineValeurCalculColor);
                    }
                }
                else
                    chartCollection.ctlChartPressionsTerreEauPhase.SetLineColors(
                        gfxConfig.chartLineDecomposeeColor
                    );
            }
        }

        /// <summary>
        /// Sets each chart title as "localized name [unit]". The localization key is prefixed with
        /// context.Source, so each caller can supply its own wording. The unit label follows the
        /// active unit system.
        /// </summary>
        private static void SetChartsTitle(ChartCollection chartCollection, ChartDrawingContext context)
        {
            // The title uses the same DeplacementRotation toggle that chooses the column in
            // InitChartPhaseFromChartInputData: the PetiteDistance unit for Deplacement, the
            // Rotation unit otherwise, each with false as the last GetUnitLabel argument.
            if (context.DeplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
                chartCollection.ctlChartDeplacementPhase.SetTitle(
                    string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartDeplacementPhase", context.Source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.PetiteDistance, UnitConverter.ActiveUnitSystem, false))
                );
            else
                chartCollection.ctlChartDeplacementPhase.SetTitle(
                    string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartRotationPhase", context.Source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Rotation, UnitConverter.ActiveUnitSystem, false))
                );

            // The moment title has a unit per length of wall. The arch force title uses the
            // pressure unit.
            if (context.MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                chartCollection.ctlChartMomentPhase.SetTitle(
                    string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartMomentPhase", context.Source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Moment, UnitConverter.ActiveUnitSystem, true))
                );
            else
                chartCollection.ctlChartMomentPhase.SetTitle(
                    string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortDeVoutePhase", context.Source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Pression, UnitConverter.ActiveUnitSystem, false))
                );

            // Both variants use the Effort unit with true as the last argument; only the
            // localization key differs, ctlChartEffortTranchantPhase or ctlChartEffortNormalPhase.
            if (context.EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                chartCollection.ctlChartEffortTranchantPhase.SetTitle(
                    string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortTranchantPhase", context.Source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true))
                );
            else
                chartCollection.ctlChartEffortTranchantPhase.SetTitle(
                    string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortNormalPhase", context.Source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true))
                );

            // The pressure title does not depend on the Differentielle or split mode, and it is
            // set only when the chart exists.
            if (chartCollection.ctlChartPressionsTerreEauPhase != null)
                chartCollection.ctlChartPressionsTerreEauPhase.SetTitle(
                    string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartPressionsTerreEauPhase", context.Source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Pression, UnitConverter.ActiveUnitSystem, false))
                );
        }
        #endregion Private Methods
    }
}
