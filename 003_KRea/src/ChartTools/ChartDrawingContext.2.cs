/*
 * Gathers the settings and results a chart needs for one phase of one or both walls and turns them
 * into min/max extrema for display. SetDataFromProject fills DataEcran1 and/or DataEcran2, either
 * from the phase list ordered by branch hierarchy or from decoded combination results. It also
 * records the phase index that GetBotLevel and GetTopLevel later reuse against
 * Project.ActiveProject. GetPhaseExtrema routes, by TypeVerification and by whether the ELU
 * results are ResultatsELUMEL or ELS results exist, to one of four builders that copy min/max
 * values into a PhaseExtrema according to the display toggles. TypeVerification should be set
 * before SetDataFromProject, because the screen 2 branch reads it.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Calculette;

using KRea.Files;
using KRea.Files.K0Codec;

namespace KRea.ChartTools
{
    /// <summary>
    /// Mutable state shared by the chart code. The display toggles select which result series each
    /// builder copies. DisplayType selects which of the two data sets and walls are read.
    /// IndexInOrderedPhaseList ties the level queries to the phase loaded last.
    /// </summary>
    class ChartDrawingContext
    {
        /// <summary>
        /// Chooses between separate earth and water pressures (Decomposee) and differential
        /// pressure in every extrema builder. The constructor does not set it, so it holds the
        /// enum's default value until assigned, for example from PressionTerreEauDefaultValue.
        /// </summary>
        public LigneResultatsELS.EnumPressionTerreEau PressionTerreEau { get; set; }

        /// <summary>
        /// Suggested initial pressure mode: Differentielle only when a single screen is displayed
        /// outside Miss verification and that screen's ELU results are ResultatsELUMEL. Miss and
        /// the grouped view get Decomposee. It reads DataEcran1 and DataEcran2, so it is meaningful
        /// only after SetDataFromProject has filled them.
        /// </summary>
        public LigneResultatsELS.EnumPressionTerreEau PressionTerreEauDefaultValue
        {
            get
            {
                if (TypeVerification == EnumTypeAffichage.Miss)
                {
                    return LigneResultatsELS.EnumPressionTerreEau.Decomposee;
                }

                if (DisplayType == EnumEcranDessinMainForm.Groupes)
                {
                    return LigneResultatsELS.EnumPressionTerreEau.Decomposee;
                }

                // Groupes has already returned above, so any DisplayType other than Ecran1 reads
                // screen 2 here. If the chosen ResultatsELU is null, the is test is false and
                // Decomposee is returned.
                var screenResult = DisplayType == EnumEcranDessinMainForm.Ecran1 ? DataEcran1.ResultatsELU : DataEcran2.ResultatsELU;

                if (screenResult is ResultatsELUMEL)
                {
                    return LigneResultatsELS.EnumPressionTerreEau.Differentielle;
                }

                return LigneResultatsELS.EnumPressionTerreEau.Decomposee;
            }
        }

        /// <summary>
        /// True when the displayed ELU results are of MEL type only. Ecran1 or Ecran2 needs its own
        /// screen's ELU to be ResultatsELUMEL, while Groupes needs both. Miss and Equilibrium
        /// verifications give false whatever the results.
        /// </summary>
        public bool IsPureEluMel
        {
            get
            {
                if (TypeVerification == EnumTypeAffichage.Miss || TypeVerification == EnumTypeAffichage.Equilibrium)
                {
                    return false;
                }

                // In the grouped view one MEL screen is not enough. For example, screen 1 MEL with
                // screen 2 not MEL fails this test and the two single-screen tests, and returns
                // false.
                if (DisplayType == EnumEcranDessinMainForm.Groupes && DataEcran1.ResultatsELU is ResultatsELUMEL &&
                    DataEcran2.ResultatsELU is ResultatsELUMEL)
                {
                    return true;
                }

                if (DisplayType == EnumEcranDessinMainForm.Ecran1 && DataEcran1.ResultatsELU is ResultatsELUMEL)
                {
                    return true;
                }

                if (DisplayType == EnumEcranDessinMainForm.Ecran2 && DataEcran2.ResultatsELU is ResultatsELUMEL)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// These three toggles pick, in every extrema builder, which of two result series fills the
        /// same slot: displacement or rotation, bending moment or effort de voute, and shear force
        /// or normal force.
        /// </summary>
        public LigneResultatsELS.EnumDeplacementRotation DeplacementRotation { get; set; }
        public LigneResultatsELS.EnumMomentEffortDeVoute MomentEffortDeVoute { get; set; }
        public LigneResultatsELS.EnumEffortTranchantEffortNormal EffortTranchantEffortNormal { get; set; }
        /// <summary>
        /// Miss sends GetPhaseExtrema to ELS-only values, makes PressionTerreEauDefaultValue return
        /// Decomposee and clears the screen 2 SSIM flag. Miss and Equilibrium both make
        /// IsPureEluMel false.
        /// </summary>
        public EnumTypeAffichage TypeVerification { get; set; }

        public string Source { get; set; }
        public bool IsReversed { get; set; }
        public bool IsGroupedChart { get; set; }
        public bool ShowCaractValuesUls { get; set; }

        /// <summary>
        /// Results for wall 1 and wall 2. Both are replaced on every SetDataFromProject call, and
        /// only the ones matching the display type are filled.
        /// </summary>
        public ChartInputData DataEcran1 { get; set; }
        public ChartInputData DataEcran2 { get; set; }
        public EnumEcranDessinMainForm DisplayType { get; set; }

        /// <summary>
        /// Index into GetPhasesOrderedByBranchHierarchy(). SetDataFromProject sets it, and
        /// GetBotLevel and GetTopLevel reuse it on the active project's phase lists. It must
        /// therefore be in range for every wall list they read.
        /// </summary>
        public int IndexInOrderedPhaseList { get; set; }
        public bool LimitEarthPressureAsked { get; set; }
        /// <summary>
        /// The setter is internal. SetDataFromProject resets it to false on each call, then
        /// recomputes it from the phases it loads.
        /// </summary>
        public bool ShowAdditionalSSIMResults { get; internal set; }

        /// <summary>
        /// Starts as a non-grouped chart with displacement, bending moment and shear force
        /// selected. The other settings keep their type defaults.
        /// </summary>
        public ChartDrawingContext()
        {
            IsGroupedChart = false;
            DeplacementRotation = LigneResultatsELS.EnumDeplacementRotation.Deplacement;
            MomentEffortDeVoute = LigneResultatsELS.EnumMomentEffortDeVoute.Moment;
            EffortTranchantEffortNormal = LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant;
        }

        /// <summary>
        /// Replaces both data sets with fresh ChartInputData, then fills the one or ones matching
        /// displayType; a screen that is not displayed keeps its empty set. Without a combination,
        /// results come straight from the phase at numeroPhase. With a combination, they are
        /// decoded through LoadResults. The project argument supplies these results, while level
        /// queries later read Project.ActiveProject.
        /// </summary>
        public void SetDataFromProject(Project project, int numeroPhase, EnumEcranDessinMainForm displayType, Combinaison combinaison = null)
        {
            DisplayType = displayType;
            IndexInOrderedPhaseList = numeroPhase;
            DataEcran1 = new ChartInputData();
            DataEcran2 = new ChartInputData();
            ShowAdditionalSSIMResults = false;

            if (combinaison == null)
            {
                if (displayType == EnumEcranDessinMainForm.Ecran1 || displayType == EnumEcranDessinMainForm.Groupes)
                {
                    // numeroPhase refers to the hierarchy-ordered list. The same index is used on
                    // each wall's list, so it must be in range for both walls in Groupes mode.
                    var listePhases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                    DataEcran1.ResultatsELS = listePhases[numeroPhase].ResultatsELS;
                    DataEcran1.ResultatsELU = listePhases[numeroPhase].ResultatsELU;
                    ShowAdditionalSSIMResults = ActionHelper.IsMelWithSsimResult(listePhases[numeroPhase]);
                }

                // In Groupes mode this block runs after the screen 1 block and overwrites
                // ShowAdditionalSSIMResults. Its condition requires displayType != Groupes, so the
                // grouped view without a combination ends with false. Miss verification also gives
                // false for screen 2.
                if (displayType == EnumEcranDessinMainForm.Ecran2 || displayType == EnumEcranDessinMainForm.Groupes)
                {
                    var listePhases = project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy();
                    DataEcran2.ResultatsELS = listePhases[numeroPhase].ResultatsELS;
                    DataEcran2.ResultatsELU = listePhases[numeroPhase].ResultatsELU;
                    ShowAdditionalSSIMResults = TypeVerification != EnumTypeAffichage.Miss && displayType != EnumEcranDessinMainForm.Groupes && ActionHelper.IsMelWithSsimResult(listePhases[numeroPhase]);
                }
            }
            else
            {
                if (displayType == EnumEcranDessinMainForm.Ecran1 || displayType == EnumEcranDessinMainForm.Groupes)
                {
                    ResultatsCombinaisonsEcran res = LoadResults(project, Project.EnumEcran.Ecran1, combinaison, numeroPhase);
                    // Only the first entry of each list is used. The ELS list is indexed directly.
                    // An empty ELU list leaves ResultatsELU as the new ChartInputData holds it,
                    // and if that is null, GetEluExtremas returns null.
                    DataEcran1.ResultatsELS = res.ResultatsELS[0];

                    if (res.ResultatsELU.Count > 0)
                        DataEcran1.ResultatsELU = res.ResultatsELU[0];

                    var listePhases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                    ShowAdditionalSSIMResults = ActionHelper.IsMelWithSsimResult(listePhases[numeroPhase]);
                }

                // In Groupes mode the screen 2 phase again replaces the SSIM flag set from screen
                // 1, so the flag reflects the second wall's phase.
                if (displayType == EnumEcranDessinMainForm.Ecran2 || displayType == EnumEcranDessinMainForm.Groupes)
                {
                    ResultatsCombinaisonsEcran res = LoadResults(project, Project.EnumEcran.Ecran2, combinaison, numeroPhase);
                    DataEcran2.ResultatsELS = res.ResultatsELS[0];

                    if (res.ResultatsELU.Count > 0)
                        DataEcran2.ResultatsELU = res.ResultatsELU[0];

                    var listePhases = project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy();
                    ShowAdditionalSSIMResults = ActionHelper.IsMelWithSsimResult(listePhases[numeroPhase]);
                }
            }
        }

        /// <summary>
        /// Charge les résultats pour l'écran et la combinaison indiqués;
        /// </summary>
        private static ResultatsCombinaisonsEcran LoadResults(Project project, Project.EnumEcran ecran, Combinaison combinaison, int numPhase)
        {
            // Takes the phase at numPhase from the selected wall of the project argument. It
            // decodes that phase's combination results from the calculation file at the path given
            // by Tools.GetCalculationFilePathWithoutExtension, with a decoder built for
            // Project.ActiveProject. The decoder returns results for both screens at once, and
            // only the requested screen's part is passed back.
            DonneesProjet donnees = ecran == Project.EnumEcran.Ecran1 ? project.DonneesProjet1 : project.DonneesProjet2;
            var pathFile = Tools.GetCalculationFilePathWithoutExtension();

            IResultDecoder resultDecoder = EncoderHelper.ProjectDecoder(project);
            k0CombinaisonsDecoder decoder = k0CombinaisonsDecoder.GetNewInstance(Project.ActiveProject, pathFile);
            ResultatsCombinaisons resultatGlobalCombinaisons = decoder.GetResultatsCombinaisonForPhase(donnees.Phasage.GetPhasesOrderedByBranchHierarchy()[numPhase], combinaison);

            return ecran == Project.EnumEcran.Ecran1 ? resultatGlobalCombinaisons.resultatEcran1 : resultatGlobalCombinaisons.resultatEcran2;
        }

        /// <summary>
        /// Bottom of the wall at the current phase for the displayed screen. In Groupes mode it
        /// returns the lower of the two walls' bottoms, so one chart covers both. Any other
        /// DisplayType value returns a new, empty Data.
        /// </summary>
        public Data GetBotLevel()
        {
            Data val = new Data();

            switch (DisplayType)
            {
                case EnumEcranDessinMainForm.Ecran1:
                    val = ProjectHelper.GetWallBottomAtPhase(Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    break;
                case EnumEcranDessinMainForm.Ecran2:
                    val = ProjectHelper.GetWallBottomAtPhase(Project.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    break;
                case EnumEcranDessinMainForm.Groupes:
                    Data vale1 = ProjectHelper.GetWallBottomAtPhase(Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    Data vale2 = ProjectHelper.GetWallBottomAtPhase(Project.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    // The "below" test is delegated to SoilHelper together with the project's
                    // TypeProjetCotesProfondeurs option, because the comparison depends on that
                    // setting. Whenever the helper answers false, vale2 is kept.
                    val = SoilHelper.Point1EstEnDessousDePoint2(vale1, vale2, Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs) ? vale1 : vale2;
                    break;
            }

            return val;
        }

        /// <summary>
        /// Mirrors GetBotLevel for the top of the wall: in Groupes mode the higher of the two tops
        /// is kept. Together the two methods span the full height of both walls at
        /// IndexInOrderedPhaseList.
        /// </summary>
        public Data GetTopLevel()
        {
            Data val = new Data();

            switch (DisplayType)
            {
                case EnumEcranDessinMainForm.Ecran1:
                    val = ProjectHelper.GetWallTopAtPhase(Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    break;
                case EnumEcranDessinMainForm.Ecran2:
                    val = ProjectHelper.GetWallTopAtPhase(Project.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    break;
                case EnumEcranDessinMainForm.Groupes:
                    Data vale1 = ProjectHelper.GetWallTopAtPhase(Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    Data vale2 = ProjectHelper.GetWallTopAtPhase(Project.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    val = SoilHelper.Point1EstAuDessusDePoint2(vale1, vale2, Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs) ? vale1 : vale2;
                    break;
            }

            return val;
        }

        /// <summary>
        /// Entry point for extrema. Null data gives null. Miss verification reads only the ELS
        /// results, and every other verification takes the ELU path, which may also use ELS. caller
        /// goes to the PhaseExtrema constructor and is also the prefix of the localization keys for
        /// relabelled series.
        /// </summary>
        internal PhaseExtrema GetPhaseExtrema(ChartInputData fromData, string caller)
        {
            if (fromData == null)
                return null;

            if (TypeVerification == EnumTypeAffichage.Miss)
                return GetElsExtremas(fromData.ResultatsELS, caller);

            return GetEluExtremas(fromData.ResultatsELU, fromData.ResultatsELS, caller);
        }

        /// <summary>
        /// Picks the builder from the ELU results. Null ELU gives null whatever the ELS holds.
        /// ResultatsELUMEL is tested before ELS, so MEL results ignore ELS even when it is present.
        /// ELU without ELS uses ELU-only values, and otherwise both are combined.
        /// </summary>
        private PhaseExtrema GetEluExtremas(ResultatsELU resElu, ResultatsELS resEls, string caller)
        {
            if (resElu == null)
                return null;

            if (resElu is ResultatsELUMEL)
                return GetEluMelExtremas(resElu, caller);

            if (resEls == null)
                return GetEluMissExtremas(resElu, caller);

            return GetElsEtEluExtremas(resElu, resEls, caller);
        }
        /// <summary>
        /// Combines both result sets: characteristic extrema come from ELS and design extrema from
        /// ELU, while displacement or rotation has only a characteristic pair. When a toggle
        /// selects its alternative series, the labels are replaced with localized ones. For
        /// example, with caller "Foo" the rotation labels come from "Foo.Control.lblRotationMin"
        /// and "Foo.Control.lblRotationMax".
        /// </summary>
        private PhaseExtrema GetElsEtEluExtremas(ResultatsELU resElu, ResultatsELS resEls, string caller)
        {
            if (resElu == null || resEls == null)
                return null;

            var extreme = new PhaseExtrema(caller);

            if (DeplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
            {
                extreme.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueDeplacementMin);
                extreme.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueDeplacementMax);
            }
            else
            {
                extreme.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurRotationMin);
                extreme.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurRotationMax);
                extreme.DisplacementExtrema.CaractExtrema.setMinLabel(Project.Localizer[caller + ".Control.lblRotationMin"]);
                extreme.DisplacementExtrema.CaractExtrema.setMaxLabel(Project.Localizer[caller + ".Control.lblRotationMax"]);
            }

            if (MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
            {
                extreme.MomentExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculMomentFlechissantMin);
                extreme.MomentExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculMomentFlechissantMax);
                extreme.MomentExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueMomentFlechissantMin);
                extreme.MomentExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueMomentFlechissantMax);
            }
            else
            {
                extreme.MomentExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculEffortDeVouteMin);
                extreme.MomentExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculEffortDeVouteMax);
                extreme.MomentExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueEffortDeVouteMin);
                extreme.MomentExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueEffortDeVouteMax);
                extreme.MomentExtrema.CaractExtrema.setMinLabel(Project.Localizer[caller + ".Control.lblEffortVouteCaracteristiqueMin"]);
                extreme.MomentExtrema.CaractExtrema.setMaxLabel(Project.Localizer[caller + ".Control.lblEffortVouteCaracteristiqueMax"]);
                extreme.MomentExtrema.DesignExtrema.setMinLabel(Project.Localizer[caller + ".Control.lblEffortVouteCalculMin"]);
                extreme.MomentExtrema.DesignExtrema.setMaxLabel(Project.Localizer[caller + ".Control.lblEffortVouteCalculMax"]);
            }

            if (EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
            {
                extreme.EffortExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculEffortTranchantMin);
                extreme.EffortExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculEffortTranchantMax);
                extreme.EffortExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueEffortTranchantMin);
                extreme.EffortExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueEffortTranchantMax);
            }
            else
            {
                extreme.EffortExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculEffortNormalMin);
                extreme.EffortExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculEffortNormalMax);
                extreme.EffortExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueEffortNormalMin);
                extreme.EffortExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueEffortNormalMax);
                extreme.EffortExtrema.CaractExtrema.setMinLabel(Project.Localizer[caller + ".Control.lblEffortNormalCaracteristiqueMin"]);
                extreme.EffortExtrema.CaractExtrema.setMaxLabel(Project.Localizer[caller + ".Control.lblEffortNormalCaracteristiqueMax"]);
                extreme.EffortExtrema.DesignExtrema.setMinLabel(Project.Localizer[caller + ".Control.lblEffortNormalCalculMin"]);
                extreme.EffortExtrema.DesignExtrema.setMaxLabel(Project.Localizer[caller + ".Control.lblEffortNormalCalculMax"]);
            }

            // In Decomposee mode, separate earth and water pressure pairs are filled, with design
            // slots from the ELU object and characteristic slots from the ELS object. Otherwise
            // only the differential pair is filled, with design from ELU and characteristic from
            // ELS. Series that are not selected stay as PhaseExtrema created them.
            if (PressionTerreEau == LigneResultatsELS.EnumPressionTerreEau.Decomposee)
            {
                extreme.PressionTerreExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCaracteristiquePressionTerreMin);
                extreme.PressionTerreExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCaracteristiquePressionTerreMax);
                extreme.PressionEauExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCaracteristiquePressionEauMin);
                extreme.PressionEauExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCaracteristiquePressionEauMax);
                extreme.PressionTerreExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiquePressionTerreMin);
                extreme.PressionTerreExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiquePressionTerreMax);
                extreme.PressionEauExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiquePressionEauMin);
                extreme.PressionEauExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiquePressionEauMax);
            }
            else
            {
                extreme.PressionDifferentielleExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculPressionDifferentielleMin);
                extreme.PressionDifferentielleExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculPressionDifferentielleMax);
                extreme.PressionDifferentielleExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiquePressionDifferentielleMin);
                extreme.PressionDifferentielleExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiquePressionDifferentielleMax);
            }

            return extreme;
        }

        /// <summary>
        /// Used when ELU results exist without ELS. Every value is read from the ELU object,
        /// including characteristic displacement, rotation and pressures. No labels are overridden
        /// here, so alternative series keep the labels PhaseExtrema(caller) gave them.
        /// </summary>
        private PhaseExtrema GetEluMissExtremas(ResultatsELU resultats, string caller)
        {
            if (resultats == null)
                return null;

            var extreme = new PhaseExtrema(caller);

            if (DeplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
            {
                extreme.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueDeplacementMin);
                extreme.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueDeplacementMax);
            }
            else
            {
                extreme.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurRotationMin);
                extreme.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurRotationMax);
            }

            if (MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
            {
                extreme.MomentExtrema.DesignExtrema.Min.CopyFrom(resultats.ValeurCalculMomentFlechissantMin);
                extreme.MomentExtrema.DesignExtrema.Max.CopyFrom(resultats.ValeurCalculMomentFlechissantMax);
                extreme.MomentExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueMomentFlechissantMin);
                extreme.MomentExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueMomentFlechissantMax);
            }
            else
            {
                extreme.MomentExtrema.DesignExtrema.Min.CopyFrom(resultats.ValeurCalculEffortDeVouteMin);
                extreme.MomentExtrema.DesignExtrema.Max.CopyFrom(resultats.ValeurCalculEffortDeVouteMax);
                extreme.MomentExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueEffortDeVouteMin);
                extreme.MomentExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueEffortDeVouteMax);
            }

            if (EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
            {
                extreme.EffortExtrema.DesignExtrema.Min.CopyFrom(resultats.ValeurCalculEffortTranchantMin);
                extreme.EffortExtrema.DesignExtrema.Max.CopyFrom(resultats.ValeurCalculEffortTranchantMax);
                extreme.EffortExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueEffortTranchantMin);
                extreme.EffortExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueEffortTranchantMax);
            }
            else
            {
                extreme.EffortExtrema.DesignExtrema.Min.CopyFrom(resultats.ValeurCalculEffortNormalMin);
                extreme.EffortExtrema.DesignExtrema.Max.CopyFrom(resultats.ValeurCalculEffortNormalMax);
                extreme.EffortExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueEffortNormalMin);
                extreme.EffortExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueEffortNormalMax);
            }

            // Pressures fill only characteristic slots here. In differential mode, the ELU
            // object's design differential values go into the characteristic pair.
            if (PressionTerreEau == LigneResultatsELS.EnumPressionTerreEau.Decomposee)
            {
                extreme.PressionTerreExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionTerreMin);
                extreme.PressionTerreExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionTerreMax);
                extreme.PressionEauExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionEauMin);
                extreme.PressionEauExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionEauMax);
            }
            else
            {
                extreme.PressionDifferentielleExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCalculPressionDifferentielleMin);
                extreme.PressionDifferentielleExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCalculPressionDifferentielleMax);
            }

            return extreme;
        }

        /// <summary>
        /// Handles MEL-type ELU results. No displacement or rotation pair is filled, moment or
        /// effort de voute and shear or normal force get design values only, and no labels change.
        /// Decomposed earth and water pressures use the ELU characteristic values, while
        /// differential pressure uses design values. PressionTerreEauDefaultValue suggests
        /// Differentielle for a single MEL screen.
        /// </summary>
        private PhaseExtrema GetEluMelExtremas(ResultatsELU resultats, string caller)
        {
            if (resultats == null)
                return null;

            var extreme = new PhaseExtrema(caller);

            if (MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
            {
                extreme.MomentExtrema.DesignExtrema.Min.CopyFrom(resultats.ValeurCalculMomentFlechissantMin);
                extreme.MomentExtrema.DesignExtrema.Max.CopyFrom(resultats.ValeurCalculMomentFlechissantMax);
            }
            else
            {
                extreme.MomentExtrema.DesignExtrema.Min.CopyFrom(resultats.ValeurCalculEffortDeVouteMin);
                extreme.MomentExtrema.DesignExtrema.Max.CopyFrom(resultats.ValeurCalculEffortDeVouteMax);
            }

            if (EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
            {
                extreme.EffortExtrema.DesignExtrema.Min.CopyFrom(resultats.ValeurCalculEffortTranchantMin);
                extreme.EffortExtrema.DesignExtrema.Max.CopyFrom(resultats.ValeurCalculEffortTranchantMax);
            }
            else
            {
                extreme.EffortExtrema.DesignExtrema.Min.CopyFrom(resultats.ValeurCalculEffortNormalMin);
                extreme.EffortExtrema.DesignExtrema.Max.CopyFrom(resultats.ValeurCalculEffortNormalMax);
            }

            if (PressionTerreEau == LigneResultatsELS.EnumPressionTerreEau.Decomposee)
            {
                extreme.PressionTerreExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionTerreMin);
                extreme.PressionTerreExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionTerreMax);
                extreme.PressionEauExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionEauMin);
                extreme.PressionEauExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionEauMax);
            }
            else
            {
                extreme.PressionDifferentielleExtrema.DesignExtrema.Min.CopyFrom(resultats.ValeurCalculPressionDifferentielleMin);
                extreme.PressionDifferentielleExtrema.DesignExtrema.Max.CopyFrom(resultats.ValeurCalculPressionDifferentielleMax);
            }

            return extreme;
        }

        /// <summary>
        /// Miss verification path: only characteristic pairs are filled, all of them from ELS. Each
        /// alternative series (rotation, effort de voute, effort normal) gets its localized min/max
        /// labels, built from caller as in GetElsEtEluExtremas.
        /// </summary>
        private PhaseExtrema GetElsExtremas(ResultatsELS resultats, string caller)
        {
            if (resultats == null)
                return null;

            var extreme = new PhaseExtrema(caller);

            if (DeplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
            {
                extreme.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueDeplacementMin);
                extreme.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueDeplacementMax);
            }
            else
            {
                extreme.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurRotationMin);
                extreme.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurRotationMax);
                extreme.DisplacementExtrema.CaractExtrema.setMinLabel(Project.Localizer[caller + ".Control.lblRotationMin"]);
                extreme.DisplacementExtrema.CaractExtrema.setMaxLabel(Project.Localizer[caller + ".Control.lblRotationMax"]);
            }

            if (MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
            {
                extreme.MomentExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueMomentFlechissantMin);
                extreme.MomentExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueMomentFlechissantMax);
            }
            else
            {
                extreme.MomentExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueEffortDeVouteMin);
                extreme.MomentExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueEffortDeVouteMax);
                extreme.MomentExtrema.CaractExtrema.setMinLabel(Project.Localizer[caller + ".Control.lblEffortVouteCaracteristiqueMin"]);
                extreme.MomentExtrema.CaractExtrema.setMaxLabel(Project.Localizer[caller + ".Control.lblEffortVouteCaracteristiqueMax"]);
            }

            if (EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
            {
                extreme.EffortExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueEffortTranchantMin);
                extreme.EffortExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueEffortTranchantMax);
            }
            else
            {
                extreme.EffortExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueEffortNormalMin);
                extreme.EffortExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueEffortNormalMax);
                extreme.EffortExtrema.CaractExtrema.setMinLabel(Project.Localizer[caller + ".Control.lblEffortNormalCaracteristiqueMin"]);
                extreme.EffortExtrema.CaractExtrema.setMaxLabel(Project.Localizer[caller + ".Control.lblEffortNormalCaracteristiqueMax"]);
            }

            if (PressionTerreEau == LigneResultatsELS.EnumPressionTerreEau.Decomposee)
            {
                extreme.PressionTerreExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionTerreMin);
                extreme.PressionTerreExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionTerreMax);
                extreme.PressionEauExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionEauMin);
                extreme.PressionEauExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionEauMax);
            }
            else
            {
                // Differential mode fills only the characteristic differential pair, so the earth
                // and water pairs stay as they were created.
                extreme.PressionDifferentielleExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionDifferentielleMin);
                extreme.PressionDifferentielleExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionDifferentielleMax);
            }

            return extreme;
        }
    }
}
