/*
 * Turns the ULS (ELU) results of each project phase into printable verification text and lays that
 * text out in two columns across pages. GetListResultatVerif walks the phases in branch-hierarchy
 * order and builds blocks of ResultatVerifLigne lines. Each phase gets a header block, then
 * optional blocks for the passive-earth default check, the vertical equilibrium check and the
 * anchoring-mass check, as chosen by the constructor flags. DrawTabs rebuilds those blocks and
 * flattens them into one line list through PrintGrid. It then draws from a given line index onward
 * and records in CurrentIndexTodraw where the next page must resume. The MEL and MISS result types
 * each feed their own branches, so which lines appear depends on the runtime type of
 * phase.ResultatsELU.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Tools;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Resultats;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using KRea.PrintingLibrary.Documents.Base;

namespace KRea.PrintingLibrary.Components.Verification
{
    /// <summary>
    /// Print element for the verification section. It keeps the built blocks between
    /// GetListResultatVerif and DrawTabs, and it keeps the resume index across page calls in the
    /// inherited CurrentIndexTodraw.
    /// </summary>
    class VerifPrinting : AElementPrinting
    {
        /// <summary>
        /// Output of GetListResultatVerif. It is replaced by a new list on every call, so blocks
        /// never pile up across pages.
        /// </summary>
        private List<ResultatVerifBloc> _listResultatVerifBloc;
        /// <summary>
        /// Set once in the constructor. When true, each printed phase gets a passive-earth default
        /// block, which holds only its title if the results are neither MEL nor MISS.
        /// </summary>
        private bool _defautButeeNeeded;
        /// <summary>
        /// Set once in the constructor. When true, each printed phase gets a vertical equilibrium
        /// block.
        /// </summary>
        private bool _equilibreVerticalNeeded;
        /// <summary>
        /// Set once in the constructor. When true, a phase gets an anchoring-mass block, but only
        /// for MISS results that have at least one situation line.
        /// </summary>
        private bool _miverixNeeded;


        /// <summary>
        /// Gives the partial-factor set index printed in each phase header. It is built from the
        /// parent project, so the project must be set on donneesProjet before construction.
        /// </summary>
        private PartialFactorsIndiceManager _partialFactorsIndiceManager;

        internal VerifPrinting(Rectangle rectangle, DonneesInitiales.DonneesProjet donneesProjet,
    bool defautButeeNeeded, bool equilibreVerticalNeeded, bool miverixNeeded)
        {
            // Later code uses the Rectangle property's X as the left edge of the second column, so
            // this value must match the area handed to DrawTabs.
            this.Rectangle = rectangle;
            this.Grid = new PrintGrid("VerifPrinting");
            this.DonneesProjet = donneesProjet;
            _defautButeeNeeded = defautButeeNeeded;
            _equilibreVerticalNeeded = equilibreVerticalNeeded;
            _miverixNeeded = miverixNeeded;
            this.CurrentIndexTodraw = 0;
            // donneesProjet.ParentProject is read here without a null check, so a missing parent
            // project fails at construction and not during printing.
            _partialFactorsIndiceManager = new PartialFactorsIndiceManager(donneesProjet.ParentProject);
        }
        /// <summary>
        /// Rebuilds _listResultatVerifBloc from scratch. Each eligible phase adds one header block
        /// and then up to three check blocks, in this order: passive-earth default, vertical
        /// equilibrium, anchoring mass. For example, with both the default and equilibrium flags
        /// set and two converged phases, the list holds six blocks.
        /// </summary>
        internal void GetListResultatVerif()
        {
            _listResultatVerifBloc = new List<ResultatVerifBloc>();
            // One variable is reused for every block. Each section assigns a new ResultatVerifBloc
            // before filling it, so blocks already added to the list are never changed.
            ResultatVerifBloc bloc;

            // Phases print in the order given by the phasing hierarchy. IndexInOrderedPhaseList,
            // shown in the title, is the number the reader sees.
            List<Phase> phasesOrdered = DonneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();

            foreach (Phase phase in phasesOrdered)
            {
                // A phase with no results for the current ELU-verification option produces no text
                // at all.
                if (!phase.HasResults(DonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)) continue;
                // Results that did not converge are skipped as well, so a phase missing from the
                // printout means either no results or no convergence.
                if (!phase.ResultatsELU.AConverge) continue;

                bloc = new ResultatVerifBloc();

                // This stays false unless the MEL branch below runs. Even for MEL results it stays
                // false when the project options are not simple-screen, and then the passive-earth
                // block prints the method F wording and leaves out the transition point.
                bool utiliserMethodeD = false;
                // Adds an empty spacer line ahead of every phase header except the first, which
                // keeps consecutive phases apart on the page.
                if (_listResultatVerifBloc.Count > 0) bloc.LignesResultat.Add(new ResultatVerifLigne(string.Empty, string.Empty, FontsConfigPrinting.DataFont, 0));
                string naturePhase = phase.NaturePhase == Phase.EnumNaturePhase.Durable ? Project.Localizer["KreaPrintVerif.Annotation.Titre.PhaseDurable"] : Project.Localizer["KreaPrintVerif.Annotation.Titre.PhaseProvisoire"];
                string titrePhase = string.Format("{0} {1} - {2}", Project.Localizer["KreaPrintVerif.Annotation.Titre.Phase"], phase.IndexInOrderedPhaseList, naturePhase);
                bloc.LignesResultat.Add(new ResultatVerifLigne(titrePhase, string.Empty, FontsConfigPrinting.VerifPhaseTitleFont, 0));

                // Header line that shows which partial-factor set applies to this phase.
                string strJeu = $"{Project.Localizer["KreaPrintVerif.Annotation.JeuCoefficient"]} {_partialFactorsIndiceManager.GetIndiceForPhase(phase)}";
                bloc.LignesResultat.Add(new ResultatVerifLigne(strJeu, string.Empty, FontsConfigPrinting.DataFont, 0));

                // An anchored screen takes precedence over a console screen. When neither applies
                // the string stays empty and no line is added.
                var strType = phase.EcranAncre ? Project.Localizer["KreaPrintVerif.Annotation.EcranConsidereAncre"] : phase.EcranConsole ? Project.Localizer["KreaPrintVerif.Annotation.EcranConsidereEnConsole"] : "";
                if (strType != string.Empty) bloc.LignesResultat.Add(new ResultatVerifLigne(strType, string.Empty, FontsConfigPrinting.DataFont, 0));

                // The method D/F line needs both MEL results and simple-screen project options.
                // The same test also sets utiliserMethodeD for the check lines further down.
                if (phase.ResultatsELU is ResultatsELUMEL && DonneesProjet.ParentProject.ProjectOptions is DonneesInitiales.ProjectOptionsSimpleEcran)
                {
                    utiliserMethodeD = ActionHelper.GetActionMEL(phase).CalculMEL == ActionCoefficientMEL.EnumCalculMEL.METHODE_D;
                    string strMethodeDF = utiliserMethodeD ? Project.Localizer["KreaPrintVerif.Annotation.MethodeDUtilisee"] : Project.Localizer["KreaPrintVerif.Annotation.MethodeFUtilisee"];
                    bloc.LignesResultat.Add(new ResultatVerifLigne(strMethodeDF, string.Empty, FontsConfigPrinting.DataFont, 0));
                }

                // Any coteButee value other than Droite is printed as the left side.
                string strButeePresentee = phase.ResultatsELU.coteButee == EnumCoteParoi.Droite ? Project.Localizer["KreaPrintVerif.Annotation.ButeeConsidereDroite"] : Project.Localizer["KreaPrintVerif.Annotation.ButeeConsidereGauche"];
                bloc.LignesResultat.Add(new ResultatVerifLigne(strButeePresentee, string.Empty, FontsConfigPrinting.DataFont, 0));

                // The header block goes into the list before any check block, so the check blocks
                // always follow their phase title.
                _listResultatVerifBloc.Add(bloc);

                #region verifdefbutee
                // Passive-earth default block. MEL results give the embedment-height and
                // counter-passive checks, MISS results give the mobilised versus mobilisable
                // passive comparison, and any other type leaves only the title.
                if (_defautButeeNeeded)
                {
                    bloc = new ResultatVerifBloc();
                    bloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.Titre.VerifDefautButee"], string.Empty, FontsConfigPrinting.VerifTitleFont, 0));

                    // The as-cast yields null for non-MEL results, and the MEL section is then
                    // skipped.
                    ResultatsELUMEL rus = (phase.ResultatsELU as ResultatsELUMEL);

                    if (rus != null)
                    {
                        // The screen foot level is the initial one from the screen properties. It
                        // is both the reference for the zero-moment test and the Zp value printed
                        // below.
                        var niveauPiedEcran = DonneesProjet.ProprietesEcran.GetNiveauPiedEcranInitial();
                        bloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.VerifHauteurFiche"], string.Empty, FontsConfigPrinting.VerifResultFont, 0));
                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.PointPressionNulle"],
                            string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Z0"], rus.VerifDefButMEL.PointPressionNulle.DisplayValueAndUnit),
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width,
                            new Size(ConfigPrinting.DataButeeMelWidth, 0)));

                        // Filled in by one of the two branches below. It becomes the
                        // required-embedment line printed after the foot level.
                        string strFB;
                        // When the zero-moment point is missing, or lies below the screen foot, no
                        // value is printed. The Zc-below-Zp and F0-above-Fb texts are used
                        // instead. For example, with Zc at -12 and Zp at -10, this branch runs.
                        // When Zc is at -8, the else branch prints Zc and the minimum embedment
                        // F0.
                        if (rus.VerifDefButMEL.PointMomentNul.IsVoid || rus.VerifDefButMEL.PointMomentNul.Value < niveauPiedEcran.Value)
                        {
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.PointMomentNul"],
                            Project.Localizer["KreaPrintVerif.Annotation.ZcInferieurZp"],
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width,
                            new Size(ConfigPrinting.DataButeeMelWidth, 0)));

                            strFB = Project.Localizer["KreaPrintVerif.Annotation.F0SuperieurFb"];
                        }
                        else
                        {
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.PointMomentNul"],
                            string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.ZcEgal"], rus.VerifDefButMEL.PointMomentNul.DisplayValueAndUnit),
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width,
                            new Size(ConfigPrinting.DataButeeMelWidth, 0)));

                            strFB = string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.F0Egal"], rus.VerifDefButMEL.FicheMinimale.DisplayValueAndUnit);
                        }

                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.CotePiedEcran"],
                            string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Zp"], niveauPiedEcran.DisplayValueAndUnit),
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width,
                            new Size(ConfigPrinting.DataButeeMelWidth, 0)));

                        // The embedment line has no second column and no cell size, so DrawTabs
                        // gives it the full column width.
                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            strFB,
                            string.Empty,
                        FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width));

                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Fb"], rus.VerifDefButMEL.FicheDisponible.DisplayValueAndUnit),
                            string.Empty,
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width));

                        // The embedment verdict follows EstJustifieHauteurFiche. Only the
                        // justified case also prints the computed ratio RapportF0Fb.
                        if (!rus.VerifDefButMEL.EstJustifieHauteurFiche)
                            bloc.LignesResultat.Add(new ResultatVerifLigne(string.Format(
                             "{0} {1} {2}", Project.Localizer["KreaPrintVerif.Annotation.FbF0Inferieur"], Project.Localizer["KreaPrintVerif.Annotation.ResultatFbF0Inferieur"], 1.2),
                             string.Empty,
                             FontsConfigPrinting.VerifResultFont,
                             ConfigPrinting.Offset1Width));
                        else
                            bloc.LignesResultat.Add(new ResultatVerifLigne(string.Format(
                            "{0} {1} ({2} {3})", Project.Localizer["KreaPrintVerif.Annotation.FbF0Egal"], rus.VerifDefButMEL.RapportF0Fb.DisplayValueAndUnit, Project.Localizer["KreaPrintVerif.Annotation.ResultatFbF0Egal"], 1.2),
                            string.Empty,
                            FontsConfigPrinting.VerifResultFont,
                            ConfigPrinting.Offset1Width));

                        // Sub-heading for the counter-passive check. The lines after it use
                        // DataContreButeeWidth as their first-column width, not DataButeeMelWidth.
                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                         Project.Localizer["KreaPrintVerif.Annotation.VerifContreButee"],
                         string.Empty,
                         FontsConfigPrinting.VerifResultFont,
                         ConfigPrinting.Offset1Width));

                        // The transition point Zn is printed only when method D is in use.
                        if (utiliserMethodeD)
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.PointTransition"],
                                string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Zn"], rus.VerifDefButMEL.PointTransition.DisplayValueAndUnit),
                                FontsConfigPrinting.DataFont,
                                ConfigPrinting.Offset1Width,
                                new Size(ConfigPrinting.DataContreButeeWidth, 0)));

                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.ContreButeeEffortsHorizontaux"],
                            string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Ctd"], rus.VerifDefButMEL.ContreButeeEquilibreEffortsHorizontaux.DisplayValueAndUnit),
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width,
                            new Size(ConfigPrinting.DataContreButeeWidth, 0)));

                        // The label of the mobilisable counter-passive value names method D or
                        // method F, as set by utiliserMethodeD.
                        string strVMobMethodeDF = utiliserMethodeD ? Project.Localizer["KreaPrintVerif.Annotation.ContreButeeMobilisableMethodeD"] : Project.Localizer["KreaPrintVerif.Annotation.ContreButeeMobilisableMethodeF"];
                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            strVMobMethodeDF,
                            string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Cmd"], rus.VerifDefButMEL.ContreButeeMobilisableZn.DisplayValueAndUnit),
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width,
                            new Size(ConfigPrinting.DataContreButeeWidth, 0)));

                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.FacteurMobilisation"],
                            string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Alpha"], rus.VerifDefButMEL.FacteurMobilisation.DisplayValueAndUnit),
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width,
                            new Size(ConfigPrinting.DataContreButeeWidth, 0)));

                        // The counter-passive verdict comes from EstJustifieContreButee, which is
                        // computed with the results and not here.
                        if (rus.VerifDefButMEL.EstJustifieContreButee)
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.CmdSupEgalCtd"],
                                string.Empty,
                                FontsConfigPrinting.VerifResultFont,
                                ConfigPrinting.Offset1Width));
                        else
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.CmdInferieurCtd"],
                                string.Empty,
                                FontsConfigPrinting.VerifResultFont,
                                ConfigPrinting.Offset1Width));

                        // The overall verdict follows EstJustifie on its own. It is not derived
                        // from the two partial verdicts printed above.
                        if (rus.VerifDefButMEL.EstJustifie)
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.DefautButeeJustifie"],
                                string.Empty,
                                FontsConfigPrinting.VerifResultFont,
                                ConfigPrinting.Offset1Width));
                        else
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.DefautButeeNonJustifie"],
                                string.Empty,
                                FontsConfigPrinting.VerifResultFont,
                                ConfigPrinting.Offset1Width));
                    }

                    // MISS branch. The two calculation values are wrapped in Data objects of type
                    // EFFORT so they print with an effort unit, and the comparison below uses
                    // these copies.
                    ResultatsELUMISS rus2 = (phase.ResultatsELU as ResultatsELUMISS);
                    if (rus2 != null)
                    {
                        Data btdVal = new Data("Bt,d", EnumDataType.EFFORT, true) { Value = ((ResultatsELUMISS)phase.ResultatsELU).VerifDefButMISS.ValeurCalculResultanteButeeMobilisee.Value };
                        Data bmdVal = new Data("Bm,d", EnumDataType.EFFORT, true) { Value = ((ResultatsELUMISS)phase.ResultatsELU).VerifDefButMISS.ValeurCalculResultanteButeeMobilisable.Value };
                      
                        // Heading for the mobilised passive pair. The sub-lines use Offset3Width,
                        // which places them under it.
                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.ButeeMobilisee"], string.Empty,
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset2Width));

                        // The characteristic values come straight from the base ResultatsELU. Only
                        // the calculation values come from VerifDefButMISS.
                        string strValC = string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Btk"], phase.ResultatsELU.ValeurCaracteristiqueResultanteButeeMobilisee.DisplayValueAndUnit);
                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.ButeeMobiliseeValeurCaracteristique"], strValC,
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset3Width,
                            new Size(ConfigPrinting.DataButeeWidth, 0)));

                        string strCalcC = string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Btd"], btdVal.DisplayValueAndUnit);
                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.ButeeMobiliseeValeurCalcul"], strCalcC,
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset3Width,
                            new Size(ConfigPrinting.DataButeeWidth, 0)));

                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.ButeeMobilisable"], string.Empty,
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset2Width));

                        string strValCM = string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Bmk"], phase.ResultatsELU.ValeurCaracteristiqueResultanteButeeMobilisable.DisplayValueAndUnit);
                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                            Project.Localizer["KreaPrintVerif.Annotation.ButeeMobilisableValeurCaracteristique"], strValCM,
                            FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset3Width,
                            new Size(ConfigPrinting.DataButeeWidth, 0)));

                        string strCalcCM = string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Bmd"], bmdVal.DisplayValueAndUnit);
                        bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.ButeeMobilisableValeurCalcul"], strCalcCM,
                                 FontsConfigPrinting.DataFont,
                                 ConfigPrinting.Offset3Width,
                                 new Size(ConfigPrinting.DataButeeWidth, 0)));


                        // The comparison is strict. Equal values, such as Bt,d = Bm,d = 250, go to
                        // the not-justified branch.
                        if (btdVal.Value < bmdVal.Value)
                        {
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.BtdInferieurBmd"], string.Empty,
                                FontsConfigPrinting.VerifResultFont, 0));
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.DefautButeeJustifie"], string.Empty,
                                FontsConfigPrinting.VerifResultFont, 0));
                        }
                        else
                        {
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.BtdSupEgalBmd"], string.Empty,
                                FontsConfigPrinting.VerifResultFont, 0));
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.DefautButeeNonJustifie"], string.Empty,
                                FontsConfigPrinting.VerifResultFont, 0));
                        }


                    }

                    // The block is added even when neither the MEL nor the MISS section ran.
                    _listResultatVerifBloc.Add(bloc);
                }
                #endregion

                #region verifequivert
                // Vertical equilibrium block. Every value starts as an empty string, so results
                // that are neither MEL nor MISS still print all labels, with blank values and the
                // upward verdict.
                if (_equilibreVerticalNeeded)
                {
                    var poidsEcran = string.Empty;
                    var resultanteVerticalPressionTerres = string.Empty;
                    var resultanteVerticalEffortsTirants = string.Empty;
                    var resultanteVerticalEffortsLineaires = string.Empty;
                    var resultanteEffortsVerticaux = string.Empty;
                    var resultanteEffortsVerticauxAbsolue = string.Empty;
                    // False by default, so the upward wording is used unless a result says the
                    // resultant points down.
                    var EstVersLeBasResultante = false;

                    // The MEL and MISS reads are two separate type tests that copy the same set of
                    // display strings from each result's own balance object.
                    if (phase.ResultatsELU is ResultatsELUMEL)
                    {
                        var resultMEL = (ResultatsELUMEL)phase.ResultatsELU;
                        poidsEcran = resultMEL.VerifBilanVertMEL.PoidsEcran.DisplayValueAndUnit;
                        resultanteVerticalPressionTerres = resultMEL.VerifBilanVertMEL.ResultanteVerticalPressionTerres.DisplayValueAndUnit;
                        resultanteVerticalEffortsTirants = resultMEL.VerifBilanVertMEL.ResultanteVerticalEffortsTirants.DisplayValueAndUnit;
                        resultanteVerticalEffortsLineaires = resultMEL.VerifBilanVertMEL.ResultanteVerticalEffortsLineaires.DisplayValueAndUnit;
                        resultanteEffortsVerticaux = resultMEL.VerifBilanVertMEL.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        // The absolute-value string is the same display string as the resultant.
                        // The upward branch removes the sign from it when printing.
                        resultanteEffortsVerticauxAbsolue = resultMEL.VerifBilanVertMEL.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        EstVersLeBasResultante = resultMEL.VerifBilanVertMEL.EstVersLeBasResultante;
                    }

                    if (phase.ResultatsELU is ResultatsELUMISS)
                    {
                        var resultMISS = (ResultatsELUMISS)phase.ResultatsELU;
                        poidsEcran = resultMISS.VerifBilanVertMISS.PoidsEcran.DisplayValueAndUnit;
                        resultanteVerticalPressionTerres = resultMISS.VerifBilanVertMISS.ResultanteVerticalPressionTerres.DisplayValueAndUnit;
                        resultanteVerticalEffortsTirants = resultMISS.VerifBilanVertMISS.ResultanteVerticalEffortsTirants.DisplayValueAndUnit;
                        resultanteVerticalEffortsLineaires = resultMISS.VerifBilanVertMISS.ResultanteVerticalEffortsLineaires.DisplayValueAndUnit;
                        resultanteEffortsVerticaux = resultMISS.VerifBilanVertMISS.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        resultanteEffortsVerticauxAbsolue = resultMISS.VerifBilanVertMISS.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        EstVersLeBasResultante = resultMISS.VerifBilanVertMISS.EstVersLeBasResultante;
                    }

                    bloc = new ResultatVerifBloc();

                    bloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.Titre.VerifEquilibreVertical"], string.Empty, FontsConfigPrinting.VerifTitleFont, 0));

                    // In the GEO program the weight label uses the PoidsP wording; every other
                    // program uses PoidsPEcran.
                    if (Configuration.ProgramName == Configuration.EnumProgram.GEO)
                        bloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.PoidsP"], string.Empty, FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));
                    else
                        bloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.PoidsPEcran"], string.Empty, FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));


                    bloc.LignesResultat.Add(new ResultatVerifLigne(string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Pd"], poidsEcran), string.Empty,
                        FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));

                    bloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ResultantePv"], string.Empty, FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));
                    bloc.LignesResultat.Add(new ResultatVerifLigne(string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Pvd"], resultanteVerticalPressionTerres), string.Empty,
                        FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));

                    bloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ResultanteTv"], string.Empty, FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));
                    bloc.LignesResultat.Add(new ResultatVerifLigne(string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Tvd"], resultanteVerticalEffortsTirants), string.Empty,
                        FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));

                    bloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ResultanteFv"], string.Empty, FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));
                    // The line-force row carries an extra Yq annotation after its value.
                    bloc.LignesResultat.Add(new ResultatVerifLigne(string.Format("{0} {1} {2}", Project.Localizer["KreaPrintVerif.Annotation.Fvd"], resultanteVerticalEffortsLineaires, Project.Localizer["KreaPrintVerif.Annotation.Yq"]), string.Empty,
                        FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));

                    bloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ResultanteELU"], string.Empty, FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));
                    bloc.LignesResultat.Add(new ResultatVerifLigne(string.Format("{0} {1}", Project.Localizer["KreaPrintVerif.Annotation.Rvd"], resultanteEffortsVerticaux), string.Empty,
                        FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width));

                    // The verdict lines use a fixed DataVerifHeight with width 0, so DrawTabs
                    // keeps the column width but uses this taller row.
                    if (EstVersLeBasResultante)
                    {
                        bloc.LignesResultat.Add(new ResultatVerifLigne(string.Format("{0} {1} {2}", Project.Localizer["KreaPrintVerif.Annotation.ResultanteVersLeBas"], resultanteEffortsVerticauxAbsolue, Project.Localizer["KreaPrintVerif.Annotation.ResultanteVersLeBasSuite"]), string.Empty,
                            FontsConfigPrinting.VerifResultFont, 0, new Size(0, ConfigPrinting.DataVerifHeight)));
                    }
                    else
                    {
                        // Every "-" in the display string is removed. For example, "-35.2 kN" is
                        // printed as "35.2 kN" next to the upward wording.
                        bloc.LignesResultat.Add(new ResultatVerifLigne(string.Format("{0} {1} {2}", Project.Localizer["KreaPrintVerif.Annotation.ResultanteVersLeHaut"], resultanteEffortsVerticauxAbsolue.Replace("-", ""), Project.Localizer["KreaPrintVerif.Annotation.ResultanteVersLeHautSuite"]), string.Empty,
                            FontsConfigPrinting.VerifResultFont, 0, new Size(0, ConfigPrinting.DataVerifHeight)));
                    }

                    _listResultatVerifBloc.Add(bloc);
                }
                #endregion equilibreVertical

                // Anchoring-mass block. It exists only for MISS results that have a non-null
                // balance with at least one situation line, so MEL phases never get one.
                if (_miverixNeeded)
                {
                    ResultatsELUMISS rus2 = (phase.ResultatsELU as ResultatsELUMISS);
                    if (rus2 != null)
                    {
                        //RESULT MIVERIX//

                        if (rus2.VerifBilanMiverix != null && rus2.VerifBilanMiverix.LignesVerifBilanMiverix.Count > 0)
                        {
                            bloc = new ResultatVerifBloc();

                            // The title reads Jelinek only for GEO with the Jelinek method
                            // selected. Every other case reads Miverix.
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.Titre.VerifMassifAncrage"] + " " + ((Configuration.ProgramName == Configuration.EnumProgram.GEO && Project.ActiveProject.ProjectOptions.MethodeCalculMiverix == ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRuptureMultiSpirale) ? "Jelinek" : "Miverix"),
                                string.Empty,
                                FontsConfigPrinting.VerifTitleFont,
                                0));

                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                                Project.Localizer["KreaPrintVerif.Annotation.ListeSituationsEtudiees"],
                                string.Empty,
                                FontsConfigPrinting.DataFont,
                                ConfigPrinting.Offset1Width));

                            // Starts true and turns false on the first situation marked not OK.
                            // With no KO line the stability is printed as justified.
                            bool isStabilityToMiverixOk = true;
                            foreach (LigneVerifBilanMiverix ligneVerif in rus2.VerifBilanMiverix.LignesVerifBilanMiverix)
                            {
                                // Each situation line holds its number, its tie count and the two
                                // anchoring efforts, reference and destabilising.
                                string strSituationAncrage = String.Format("{0} {1} : {2} {3}; {4} {5}; {6} {7}"
                                        , Project.Localizer["KreaPrintVerif.Annotation.NumeroSituation"], ligneVerif.Situation
                                        , Project.Localizer["KreaPrintVerif.Annotation.NombreTirants"], ligneVerif.NbTirants
                                        , Project.Localizer["KreaPrintVerif.Annotation.Trefd"], ligneVerif.ValeurCalculEffortAncrageReference.DisplayValueAndUnit
                                        , Project.Localizer["KreaPrintVerif.Annotation.Tdsbd"], ligneVerif.ValeurCalculEffortAncrageDestabilisant.DisplayValueAndUnit
                                );
                                string strSituationOK = ligneVerif.IsOk ? Project.Localizer["KreaPrintVerif.Annotation.SituationOk"] : Project.Localizer["KreaPrintVerif.Annotation.SituationKo"];

                                // The situation text and its OK/KO verdict share a line, and the
                                // verdict is placed after the fixed Miverix cell width.
                                bloc.LignesResultat.Add(new ResultatVerifLigne(
                                        strSituationAncrage,
                                        strSituationOK,
                                        FontsConfigPrinting.DataFont,
                                        ConfigPrinting.Offset1Width,
                                        new Size(ConfigPrinting.DataMiverixWidth, 0)));

                                // No early exit here, so every situation is still listed after a
                                // failure.
                                if (ligneVerif.IsOk == false) isStabilityToMiverixOk = false;
                            }

                            var strJustificationAnnexes = isStabilityToMiverixOk
                                    ? Project.Localizer["KreaPrintVerif.Annotation.StabiliteMassifAncrageJustifiee"]
                                    : Project.Localizer["KreaPrintVerif.Annotation.StabiliteMassifAncrageNonJustifiee"];

                            // The overall anchoring verdict closes the block with the result font
                            // and no indent.
                            bloc.LignesResultat.Add(new ResultatVerifLigne(
                            strJustificationAnnexes,
                                string.Empty,
                                FontsConfigPrinting.VerifResultFont,
                                0));

                            // The block is added only inside the non-empty test, so an empty
                            // Miverix result leaves no title without content.
                            _listResultatVerifBloc.Add(bloc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws one page of verification lines inside rectangle, starting at the flattened line
        /// number index. The lines are rebuilt on every call. When the second column fills up, the
        /// method stores the first undrawn line in CurrentIndexTodraw, sets HasMorePages and
        /// returns. Because rectangle is a struct parameter, moving it here does not affect the
        /// caller's copy.
        /// </summary>
        internal void DrawTabs(IPrintPageEventArgs e, Rectangle rectangle, int index)
        {
            // Rebuilding here means every page works from fresh results. index still counts lines
            // in the same flattened order, as long as the results have not changed between pages.
            GetListResultatVerif();

            int maxColumnNumber = 2;       // nombre de colonnes constant
            int columnNumber = 1;          // nombre de la colonne en cours
            int lineIndex = index;         // numéro de la ligne en cours
            int currentLineIndex = 0; // numero de la ligne imprimée (premiere sortie = 0)

            // Each of the two columns takes half the page width and the full page height.
            Size colonneSize = new Size(rectangle.Width / maxColumnNumber, rectangle.Height);
            Size cellSize = new Size(colonneSize.Width, ConfigPrinting.DataHeight);

            // Keeps the left edge and the top of the current column. The second column starts
            // again from this top.
            Point t = new Point(rectangle.X, rectangle.Y);

            // All blocks are flattened into one sequence here, so the index counts lines across
            // block boundaries.
            List<ResultatVerifLigne> lignesResultatsVerif = PrintGrid.GetLignesResultatsVerif(_listResultatVerifBloc);

            int bottom = rectangle.Bottom;

            foreach (ResultatVerifLigne verifLigne in lignesResultatsVerif)
            {
                // Skips lines that earlier pages already drew. For example, with index 40 the
                // first 40 lines are passed over before drawing starts.
                if (currentLineIndex < lineIndex)
                {
                    currentLineIndex++;
                    continue;
                }

                // A line's CellSize gives its first-column width and its height. A zero in either
                // dimension falls back to the column width or to DataHeight.
                if (!verifLigne.CellSize.IsEmpty)
                {
                    cellSize.Width = verifLigne.CellSize.Width != 0 ? verifLigne.CellSize.Width : colonneSize.Width;
                    cellSize.Height = verifLigne.CellSize.Height != 0 ? verifLigne.CellSize.Height : ConfigPrinting.DataHeight;
                }
                else
                {
                    cellSize.Height = ConfigPrinting.DataHeight;
                    cellSize.Width = colonneSize.Width;
                }


                // The fit test uses >=, so a line that would end exactly on the bottom edge also
                // moves on. This always checks the top of the line against bottom, not its end.
                if (rectangle.Y + cellSize.Height >= bottom)
                {
                    // With both columns full, the current unskipped line becomes the resume point
                    // and the rest waits for the next page.
                    if (columnNumber >= maxColumnNumber)
                    {
                        this.CurrentIndexTodraw = lineIndex;
                        e.HasMorePages = true;
                        return;
                    }

                    columnNumber++;
                    // The second column starts one column width to the right of the element's
                    // Rectangle property X, not the X of the rectangle argument.
                    t.X = colonneSize.Width + Rectangle.X;
                    rectangle.Y = t.Y;
                }

                // OffsetHoriz indents the line within its column. This sets the drawing position
                // for column 1 and, in turn, for column 2.
                rectangle.X = t.X + verifLigne.OffsetHoriz;
                ToolsPrinting.DrawString(e, verifLigne.Colonne1, new Rectangle(rectangle.Location, cellSize), verifLigne.LineFont, SformatsConfigPrinting.LineUpFormat);

                //colonne 2 se dessine à partir de l'abscisse fin de la colonne 1 sur la même ordonnée de début
                if (verifLigne.Colonne2 != string.Empty)
                {
                    // Column 2 starts where the first column's fixed cell width ends. It is drawn
                    // into the whole moving rectangle, not into cellSize.
                    rectangle.X = rectangle.X + verifLigne.CellSize.Width;
                    cellSize.Width = colonneSize.Width - verifLigne.CellSize.Width;
                    // Resetting the height here means a line with a second column always advances
                    // by DataHeight, whatever height its CellSize asked for.
                    cellSize.Height = ConfigPrinting.DataHeight;
                    ToolsPrinting.DrawString(e, verifLigne.Colonne2, rectangle, verifLigne.LineFont, SformatsConfigPrinting.LineUpFormat);
                }

                // The next line starts below the height just used. lineIndex and currentLineIndex
                // both advance, so lineIndex stays the resume point.
                rectangle.Y += cellSize.Height;
                lineIndex++;
                currentLineIndex++;
            }
        }
    }
}
