/*
 * Holds the settings and loaded results used to draw result charts for one phase, on screen 1,
 * screen 2 or both (Groupes), and turns them into min/max extrema. SetDataFromProject fills
 * DataEcran1 and DataEcran2 from a project. It uses the phase's stored results, or results decoded
 * for a combination when one is given. It also records DisplayType and IndexInOrderedPhaseList,
 * which GetBotLevel and GetTopLevel later apply to the main form's active project. GetPhaseExtrema
 * then builds a PhaseExtrema from one screen's data, with the selector properties choosing which
 * result fields fill it. TypeVerification should be set before SetDataFromProject, because the
 * screen-2 branch reads it.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;

namespace KRea.ChartTools
{
    /// <summary>
    /// Mutable state shared by the chart-drawing code: selectors that pick one of two quantities to
    /// chart, the verification type, the loaded results per screen and the phase position. It is
    /// created with fixed selector defaults and must be filled by SetDataFromProject before the
    /// level or extrema methods are used, since those read DataEcran1, DataEcran2, DisplayType and
    /// IndexInOrderedPhaseList.
    /// </summary>
    internal class ChartDrawingContext
    {
        /// <summary>
        /// Chooses between separate earth and water pressures (Decomposee) and a single
        /// differential pressure in the extrema methods. The constructor does not set it, so it
        /// keeps the enum's default value until a caller assigns it, for example from
        /// PressionTerreEauDefaultValue.
        /// </summary>
        public LigneResultatsELS.EnumPressionTerreEau PressionTerreEau { get; set; }

        /// <summary>Fournit la valeur par défaut de PressionTerreEau en fonction du contexte courant (type d'affichage, écran(s) affichées).</summary>
        public LigneResultatsELS.EnumPressionTerreEau PressionTerreEauDefaultValue
        {
            // ELS verification and the grouped view both give Decomposee without looking at any
            // results. Otherwise the answer depends on whether the displayed screen's ELU results
            // are of type ResultatsELUMEL. Example: Ecran1 holding MEL ELU results in a non-ELS
            // mode gives Differentielle; the same screen holding another ELU type, or null, gives
            // Decomposee.
            get
            {
                if (TypeVerification == KReaBusinessLibrary.Printing.EnumTypeAffichage.ELS)
                    return LigneResultatsELS.EnumPressionTerreEau.Decomposee;
                if(DisplayType == EnumEcranDessinMainForm.Groupes)
                    return LigneResultatsELS.EnumPressionTerreEau.Decomposee;

                // Any DisplayType other than Ecran1 reads DataEcran2 here, so the DataEcran
                // properties must already be assigned (SetDataFromProject creates both). A null
                // DataEcran throws, whereas a null ResultatsELU simply fails the type test.
                var isElu = (DisplayType == EnumEcranDessinMainForm.Ecran1 ? DataEcran1.ResultatsELU : DataEcran2.ResultatsELU) is ResultatsELUMEL;
                return isElu ? LigneResultatsELS.EnumPressionTerreEau.Differentielle : LigneResultatsELS.EnumPressionTerreEau.Decomposee;
            }
        }

        /// <summary>
        /// True only outside ELS and CombinaisonsELU modes, and only when every screen being
        /// displayed holds ELU results of type ResultatsELUMEL; any other display type or result
        /// type gives false.
        /// </summary>
        public bool IsPureEluMel
        {
            get
            {
                if (TypeVerification == KReaBusinessLibrary.Printing.EnumTypeAffichage.ELS)
                    return false;
                if (TypeVerification == KReaBusinessLibrary.Printing.EnumTypeAffichage.CombinaisonsELU)
                    return false;

                // In the grouped view both screens must carry MEL ELU results; one MEL screen
                // paired with any other type gives false.
                if (DisplayType == EnumEcranDessinMainForm.Groupes &&
                    DataEcran1.ResultatsELU is ResultatsELUMEL &&
                    DataEcran2.ResultatsELU is ResultatsELUMEL)
                    return true;

                if (DisplayType == EnumEcranDessinMainForm.Ecran1 &&
                    DataEcran1.ResultatsELU is ResultatsELUMEL)
                    return true;

                if (DisplayType == EnumEcranDessinMainForm.Ecran2 &&
                    DataEcran2.ResultatsELU is ResultatsELUMEL)
                    return true;

                return false;
            }
        }

        public LigneResultatsELS.EnumDeplacementRotation DeplacementRotation { get; set; }

        public LigneResultatsELS.EnumMomentEffortDeVoute MomentEffortDeVoute { get; set; }

        public LigneResultatsELS.EnumEffortTranchantEffortNormal EffortTranchantEffortNormal { get; set; }

        /// <summary>
        /// Drives most of the branching here: ELS selects characteristic-only extrema and the ELS
        /// default pressure mode. It is also read inside SetDataFromProject, so it should be set
        /// before that call.
        /// </summary>
        public KReaBusinessLibrary.Printing.EnumTypeAffichage TypeVerification { get; set; }

        public string Source { get; set; }

        public bool IsReversed { get; set; }

        public bool IsGroupedChart { get; set; }

        public bool ShowCaractValuesUls { get; set; }

        /// <summary>
        /// Results for screen 1 and screen 2. SetDataFromProject replaces both with new objects on
        /// every call, and only the ones matching the display type get results assigned.
        /// </summary>
        public ChartInputData DataEcran1 { get; set; }

        public ChartInputData DataEcran2 { get; set; }

        /// <summary>
        /// Which screen, or the grouped view, is shown; it selects the data used by the default
        /// pressure mode, IsPureEluMel and the level methods.
        /// </summary>
        public EnumEcranDessinMainForm DisplayType { get; set; }

        /// <summary>
        /// Position of the phase in the list returned by GetPhasesOrderedByBranchHierarchy; the
        /// same index is used for both projects' lists.
        /// </summary>
        public int IndexInOrderedPhaseList { get; set; }

        public bool LimitEarthPressureAsked { get; set; }

        /// <summary>
        /// The setter is internal; within this class it is written only by SetDataFromProject, from
        /// the phase's SSIM check.
        /// </summary>
        public bool ShowAdditionalSSIMResults { get; internal set; }
        /// <summary>
        /// Gives the three quantity selectors their first option (Deplacement, Moment,
        /// EffortTranchant) and marks the chart as not grouped. PressionTerreEau, TypeVerification
        /// and the data properties keep their default values until assigned.
        /// </summary>
        public ChartDrawingContext()
        {
            IsGroupedChart = false;
            DeplacementRotation = LigneResultatsELS.EnumDeplacementRotation.Deplacement;
            MomentEffortDeVoute = LigneResultatsELS.EnumMomentEffortDeVoute.Moment;
            EffortTranchantEffortNormal = LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant;
        }

        /// <summary>
        /// Loads the results of phase numeroPhase into DataEcran1, DataEcran2 or both, according to
        /// displayType. Without a combination it takes the phase's stored ELS and ELU results; with
        /// one it decodes that combination's results through LoadResults. numeroPhase must be a
        /// valid index into the ordered phase list of each project read, or the list indexer
        /// throws.
        /// </summary>
        public void SetDataFromProject(KReaBusinessLibrary.Project project, int numeroPhase, EnumEcranDessinMainForm displayType, KReaBusinessLibrary.CasDeCharges.Combinaison combinaison = null)
        {
            DisplayType = displayType;
            IndexInOrderedPhaseList = numeroPhase;

            // Fresh containers on each call, so data from an earlier phase or screen never carries
            // over; a screen that is not displayed is left as an empty ChartInputData.
            DataEcran1 = new ChartInputData();
            DataEcran2 = new ChartInputData();
            ShowAdditionalSSIMResults = false;
            if (combinaison == null)
            {
                if (displayType == EnumEcranDessinMainForm.Ecran1 || displayType == EnumEcranDessinMainForm.Groupes)
                {
                    var _phases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                    DataEcran1.ResultatsELS = _phases[numeroPhase].ResultatsELS;
                    DataEcran1.ResultatsELU = _phases[numeroPhase].ResultatsELU;
                    ShowAdditionalSSIMResults = ActionHelper.IsMelWithSsimResult(_phases[numeroPhase]);
                }

                if (displayType == EnumEcranDessinMainForm.Ecran2 || displayType == EnumEcranDessinMainForm.Groupes)
                {
                    var _phases = project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy();
                    DataEcran2.ResultatsELS = _phases[numeroPhase].ResultatsELS;
                    DataEcran2.ResultatsELU = _phases[numeroPhase].ResultatsELU;
                    // When both screens are loaded, this runs after the screen-1 branch and
                    // overwrites its flag. It is false in ELS mode and always false for Groupes,
                    // so the grouped view never gets the flag on this path; for Ecran2 alone it
                    // follows the screen-2 phase.
                    ShowAdditionalSSIMResults = TypeVerification != KReaBusinessLibrary.Printing.EnumTypeAffichage.ELS
                        && displayType != EnumEcranDessinMainForm.Groupes
                        && ActionHelper.IsMelWithSsimResult(_phases[numeroPhase]);
                }
            }
            else
            {
                if (displayType == EnumEcranDessinMainForm.Ecran1 || displayType == EnumEcranDessinMainForm.Groupes)
                {
                    var resCombinaisons = LoadResults(project, KReaBusinessLibrary.Project.EnumEcran.Ecran1, combinaison, numeroPhase);
                    // The first decoded ELS result is taken without a count check, so an empty
                    // list would throw here. ELU results are optional: when there are none,
                    // ResultatsELU is not assigned, and if it stays null GetPhaseExtrema returns
                    // null outside ELS mode.
                    DataEcran1.ResultatsELS = resCombinaisons.ResultatsELS[0];
                    if (resCombinaisons.ResultatsELU.Count > 0)
                    {
                        DataEcran1.ResultatsELU = resCombinaisons.ResultatsELU[0];
                    }
                    var _phases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                    // Unlike the branch without a combination, the flag here has no ELS-mode or
                    // grouped-view condition.
                    ShowAdditionalSSIMResults = ActionHelper.IsMelWithSsimResult(_phases[numeroPhase]);
                }

                if (displayType == EnumEcranDessinMainForm.Ecran2 || displayType == EnumEcranDessinMainForm.Groupes)
                {
                    var resCombinaisons = LoadResults(project, KReaBusinessLibrary.Project.EnumEcran.Ecran2, combinaison, numeroPhase);
                    DataEcran2.ResultatsELS = resCombinaisons.ResultatsELS[0];
                    if (resCombinaisons.ResultatsELU.Count > 0)
                    {
                        DataEcran2.ResultatsELU = resCombinaisons.ResultatsELU[0];
                    }
                    var _phases = project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy();
                    // In the grouped view this overwrites the screen-1 value, so the flag ends up
                    // reflecting the screen-2 phase only.
                    ShowAdditionalSSIMResults = ActionHelper.IsMelWithSsimResult(_phases[numeroPhase]);
                }
            }

        }

        /// <summary>
        /// Decodes the results of one combination for one phase and keeps only the part for the
        /// requested screen. The phase is picked from that screen's own ordered phase list with
        /// numPhase. The decoded result holds both screens' data and the other half is discarded,
        /// so the grouped view decodes twice, once per screen.
        /// </summary>
        private static ResultatsCombinaisonsEcran LoadResults(KReaBusinessLibrary.Project project,
            KReaBusinessLibrary.Project.EnumEcran ecran,
            KReaBusinessLibrary.CasDeCharges.Combinaison combinaison,
            int numPhase)
        {
            var donneesProjet = ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? project.DonneesProjet1 : project.DonneesProjet2;
            // A decoder is obtained from GetNewInstance on every call rather than kept between
            // calls.
            Files.K0Codec.K0CombinaisonsDecoder k0d = Files.K0Codec.K0CombinaisonsDecoder.GetNewInstance(project);
            var resultats = k0d.GetResultatsCombinaisonForPhase(donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[numPhase], combinaison);
            return ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? resultats.ResultatEcran1 : resultats.ResultatEcran2;
        }


        /// <summary>
        /// Returns the wall bottom at the current phase for the displayed screen. It reads the
        /// phase from MainForm.ActiveProject rather than from the project given to
        /// SetDataFromProject, so the result only matches the loaded data when that project is the
        /// active one. For a DisplayType outside the three handled cases it returns an empty new
        /// Data.
        /// </summary>
        public Data GetBotLevel()
        {
            Data botLevel = new Data();

            switch (DisplayType)
            {
                case EnumEcranDessinMainForm.Ecran1:
                    botLevel = KReaBusinessLibrary.ProjectHelper.GetWallBottomAtPhase(KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    break;
                case EnumEcranDessinMainForm.Ecran2:
                    botLevel = KReaBusinessLibrary.ProjectHelper.GetWallBottomAtPhase(KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    break;
                case EnumEcranDessinMainForm.Groupes:
                    Data botLevel1 = KReaBusinessLibrary.ProjectHelper.GetWallBottomAtPhase(KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    Data botLevel2 = KReaBusinessLibrary.ProjectHelper.GetWallBottomAtPhase(KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    // The grouped view keeps the lower of the two bottoms, with the comparison
                    // left to SoilHelper according to the project's TypeProjetCotesProfondeurs
                    // option. Example: if wall 1's bottom is judged below wall 2's, botLevel1 is
                    // returned; otherwise botLevel2.
                    botLevel = KReaBusinessLibrary.Helpers.SoilHelper.Point1EstEnDessousDePoint2(botLevel1, botLevel2, KRea.Gui.Forms.MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs) ? botLevel1 : botLevel2;
                    break;
                
                default:
                    break;
            }
            return botLevel;
        }
        /// <summary>
        /// Mirror of GetBotLevel for the wall top, with the same screen choice, the same reliance
        /// on MainForm.ActiveProject and IndexInOrderedPhaseList, and an empty Data for unhandled
        /// display types.
        /// </summary>
        public Data GetTopLevel()
        {
            Data topLevel = new Data();

            switch (DisplayType)
            {
                case EnumEcranDessinMainForm.Ecran1:
                    topLevel = KReaBusinessLibrary.ProjectHelper.GetWallTopAtPhase(KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    break;
                case EnumEcranDessinMainForm.Ecran2:
                    topLevel = KReaBusinessLibrary.ProjectHelper.GetWallTopAtPhase(KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    break;
                case EnumEcranDessinMainForm.Groupes:
                    Data topLevel1 = KReaBusinessLibrary.ProjectHelper.GetWallTopAtPhase(KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    Data topLevel2 = KReaBusinessLibrary.ProjectHelper.GetWallTopAtPhase(KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[IndexInOrderedPhaseList]);
                    // In the grouped view the higher of the two tops is kept, so together with
                    // GetBotLevel the range covers both walls at this phase.
                    topLevel = KReaBusinessLibrary.Helpers.SoilHelper.Point1EstAuDessusDePoint2(topLevel1, topLevel2, KRea.Gui.Forms.MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs) ? topLevel1 : topLevel2;
                    break;

                default:
                    break;
            }
            return topLevel;
        }

        /// <summary>
        /// Builds the extrema for one screen's data; caller prefixes the localization keys of any
        /// replaced labels. Returns null when fromData is null, and also when the results needed by
        /// the current mode are missing.
        /// </summary>
        internal PhaseExtrema GetPhaseExtrema(ChartInputData fromData, string caller)
        {
            if (fromData == null)
                return null;

            // ELS mode uses characteristic values only. Every other verification type,
            // CombinaisonsELU included, goes through the ELU path, which needs both ELU and ELS
            // results.
            if (TypeVerification == KReaBusinessLibrary.Printing.EnumTypeAffichage.ELS)
                return GetElsExtremas(fromData.ResultatsELS, caller);
            else
                return GetEluExtremas( fromData.ResultatsELU, fromData.ResultatsELS, caller);
        }

        /// <summary>
        /// Rejects missing ELU results before delegating; the ELS null check happens in
        /// GetElsEtEluExtremas.
        /// </summary>
        private PhaseExtrema GetEluExtremas(ResultatsELU resElu, ResultatsELS resEls, string caller)
        {
            if (resElu == null)
                return null;

            return GetElsEtEluExtremas(resElu, resEls, caller);
        }

        /// <summary>
        /// Fills both the characteristic slots (from the ELS results) and the design slots (from
        /// the ELU results) of a new PhaseExtrema, one quantity group at a time, with each selector
        /// choosing which result fields are used. Labels are replaced only for the second option of
        /// each selector (rotation, EffortDeVoute, EffortNormal); otherwise they stay as
        /// PhaseExtrema sets them. Key example: caller "Panel" with rotation selected looks up
        /// "Panel.Control.lblRotationMin" in the AppText group.
        /// </summary>
        private PhaseExtrema GetElsEtEluExtremas(ResultatsELU resElu, ResultatsELS resEls, string caller)
        {
            if (resElu == null || resEls == null)
                return null;

            PhaseExtrema phaseExtremas = new PhaseExtrema(caller);

            // Déplacement ou rotation
            if (DeplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
            {
                // Displacement and rotation only get characteristic extrema from the ELS results,
                // even on this ELU path; the displacement design slots are not touched.
                phaseExtremas.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueDeplacementMin);
                phaseExtremas.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueDeplacementMax);
            }
            else
            {
                phaseExtremas.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurRotationMin);
                phaseExtremas.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurRotationMax);

                phaseExtremas.DisplacementExtrema.CaractExtrema.SetMinLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblRotationMin", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
                phaseExtremas.DisplacementExtrema.CaractExtrema.SetMaxLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblRotationMax", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
            }

            // Moment fléchissant ou effort de voute
            if (MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
            {
                // Design extrema come from the ELU results and characteristic extrema from the ELS
                // results, for both options of this selector and of the next one.
                phaseExtremas.MomentExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculMomentFlechissantMin);
                phaseExtremas.MomentExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculMomentFlechissantMax);

                phaseExtremas.MomentExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueMomentFlechissantMin);
                phaseExtremas.MomentExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueMomentFlechissantMax);
            }
            else
            {
                phaseExtremas.MomentExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculEffortDeVouteMin);
                phaseExtremas.MomentExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculEffortDeVouteMax);

                phaseExtremas.MomentExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueEffortDeVouteMin);
                phaseExtremas.MomentExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueEffortDeVouteMax);

                phaseExtremas.MomentExtrema.CaractExtrema.SetMinLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortVouteCaracteristiqueMin", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
                phaseExtremas.MomentExtrema.CaractExtrema.SetMaxLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortVouteCaracteristiqueMax", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);

                phaseExtremas.MomentExtrema.DesignExtrema.SetMinLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortVouteCalculMin", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
                phaseExtremas.MomentExtrema.DesignExtrema.SetMaxLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortVouteCalculMax", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
            }

            // Effort tranchant ou effort normal
            if (EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
            {
                phaseExtremas.EffortExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculEffortTranchantMin);
                phaseExtremas.EffortExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculEffortTranchantMax);

                phaseExtremas.EffortExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueEffortTranchantMin);
                phaseExtremas.EffortExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueEffortTranchantMax);
            }
            else
            {
                phaseExtremas.EffortExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculEffortNormalMin);
                phaseExtremas.EffortExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculEffortNormalMax);

                phaseExtremas.EffortExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiqueEffortNormalMin);
                phaseExtremas.EffortExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiqueEffortNormalMax);

                phaseExtremas.EffortExtrema.CaractExtrema.SetMinLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortNormalCaracteristiqueMin", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
                phaseExtremas.EffortExtrema.CaractExtrema.SetMaxLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortNormalCaracteristiqueMax", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);

                phaseExtremas.EffortExtrema.DesignExtrema.SetMinLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortNormalCalculMin", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
                phaseExtremas.EffortExtrema.DesignExtrema.SetMaxLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortNormalCalculMax", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
            }

            // Pression de terre et pression d'eau ou pression différentielle
            if (PressionTerreEau == LigneResultatsELS.EnumPressionTerreEau.Decomposee)
            {
                // In decomposed mode, the design slots for earth and water pressure are filled
                // from the ELU result's ValeurCaracteristiquePressionTerre and
                // ValeurCaracteristiquePressionEau fields. The differential slots are then left as
                // built, and in differential mode the earth and water slots are left as built.
                phaseExtremas.PressionTerreExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCaracteristiquePressionTerreMin);
                phaseExtremas.PressionTerreExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCaracteristiquePressionTerreMax);

                phaseExtremas.PressionEauExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCaracteristiquePressionEauMin);
                phaseExtremas.PressionEauExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCaracteristiquePressionEauMax);

                phaseExtremas.PressionTerreExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiquePressionTerreMin);
                phaseExtremas.PressionTerreExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiquePressionTerreMax);

                phaseExtremas.PressionEauExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiquePressionEauMin);
                phaseExtremas.PressionEauExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiquePressionEauMax);
            }
            else
            {
                phaseExtremas.PressionDifferentielleExtrema.DesignExtrema.Min.CopyFrom(resElu.ValeurCalculPressionDifferentielleMin);
                phaseExtremas.PressionDifferentielleExtrema.DesignExtrema.Max.CopyFrom(resElu.ValeurCalculPressionDifferentielleMax);

                phaseExtremas.PressionDifferentielleExtrema.CaractExtrema.Min.CopyFrom(resEls.ValeurCaracteristiquePressionDifferentielleMin);
                phaseExtremas.PressionDifferentielleExtrema.CaractExtrema.Max.CopyFrom(resEls.ValeurCaracteristiquePressionDifferentielleMax);
            }

            return phaseExtremas;
        }

        /// <summary>
        /// ELS-only counterpart of GetElsEtEluExtremas, with the same selectors, label replacements
        /// and key pattern. Only the characteristic slots are filled, so every design slot keeps
        /// whatever PhaseExtrema's constructor gives it. Returns null when there are no ELS
        /// results.
        /// </summary>
        private PhaseExtrema GetElsExtremas(ResultatsELS resultats, string caller)
        {
            if (resultats == null)
                return null;

            PhaseExtrema phaseExtremas = new PhaseExtrema(caller);

            // Déplacement ou rotation
            if (DeplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
            {
                phaseExtremas.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueDeplacementMin);
                phaseExtremas.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueDeplacementMax);
            }
            else
            {
                phaseExtremas.DisplacementExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurRotationMin);
                phaseExtremas.DisplacementExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurRotationMax);

                phaseExtremas.DisplacementExtrema.CaractExtrema.SetMinLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblRotationMin", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
                phaseExtremas.DisplacementExtrema.CaractExtrema.SetMaxLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblRotationMax", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
            }

            // Moment fléchissant ou effort de voute
            if (MomentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
            {
                phaseExtremas.MomentExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueMomentFlechissantMin);
                phaseExtremas.MomentExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueMomentFlechissantMax);
            }
            else
            {
                phaseExtremas.MomentExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueEffortDeVouteMin);
                phaseExtremas.MomentExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueEffortDeVouteMax);

                phaseExtremas.MomentExtrema.CaractExtrema.SetMinLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortVouteCaracteristiqueMin", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
                phaseExtremas.MomentExtrema.CaractExtrema.SetMaxLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortVouteCaracteristiqueMax", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
            }

            // Effort tranchant ou effort normal
            if (EffortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
            {
                phaseExtremas.EffortExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueEffortTranchantMin);
                phaseExtremas.EffortExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueEffortTranchantMax);
            }
            else
            {
                phaseExtremas.EffortExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiqueEffortNormalMin);
                phaseExtremas.EffortExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiqueEffortNormalMax);

                phaseExtremas.EffortExtrema.CaractExtrema.SetMinLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortNormalCaracteristiqueMin", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
                phaseExtremas.EffortExtrema.CaractExtrema.SetMaxLabel(KReaBusinessLibrary.Project.Localizer[caller + ".Control.lblEffortNormalCaracteristiqueMax", KReaBusinessLibrary.Localization.LocalizedGroup.AppText]);
            }

            // Pression de terre et pression d'eau ou pression différentielle
            if (PressionTerreEau == LigneResultatsELS.EnumPressionTerreEau.Decomposee)
            {
                // Only the pressure group matching PressionTerreEau is filled: with Decomposee the
                // differential extrema stay as built, and with Differentielle the earth and water
                // ones do.
                phaseExtremas.PressionTerreExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionTerreMin);
                phaseExtremas.PressionTerreExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionTerreMax);

                phaseExtremas.PressionEauExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionEauMin);
                phaseExtremas.PressionEauExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionEauMax);
            }
            else
            {
                phaseExtremas.PressionDifferentielleExtrema.CaractExtrema.Min.CopyFrom(resultats.ValeurCaracteristiquePressionDifferentielleMin);
                phaseExtremas.PressionDifferentielleExtrema.CaractExtrema.Max.CopyFrom(resultats.ValeurCaracteristiquePressionDifferentielleMax);
            }
            return phaseExtremas;
        }



    }
}
