/*
 * Turns the converged ultimate-limit-state results of each construction phase into printable text
 * blocks and draws them as lines in two columns on a page. GetListResultatVerif walks the phases
 * in hierarchy order and, for each one, adds a header block followed by an optional
 * passive-resistance defect block, vertical-equilibrium block and anchorage-mass block, as chosen
 * by the three flags given to the constructor. Whether a phase holds ResultatsELUMEL or
 * ResultatsELUMISS decides which result fields are read. DrawTabs rebuilds that list on every
 * call, flattens it into lines, skips lines before the given index and draws until both columns
 * are full. It then stores the resume index in CurrentIndexTodraw and sets HasMorePages.
 */
using System.Collections.Generic;
using System.Drawing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using KRea.Gui.Forms;
using ActionHelper = KReaBusinessLibrary.ActionHelper;

namespace KRea.PrintingLibrary.Components.Verification
{
    /// <summary>
    /// Classe regroupant les éléments à imprimer des résultats de vérifications
    /// </summary>
    internal class VerifPrinting : AElementPrinting
    {
        /// <summary>
        /// Liste des résultats de vérif de toutes les phases de chantier
        /// </summary>
        private List<ResultatVerifBloc> _listResultatVerifBloc;

        /// <summary>
        /// Booléen si on doit imprimer les résultats de défaut Butée
        /// </summary>
        private readonly bool _defautButeeNeeded;

        /// <summary>
        /// Booléen si on doit imprimer les résultats d'équilibre vertical
        /// </summary>
        private readonly bool _equilibreVerticalNeeded;

        /// <summary>
        /// booléen si on doit imprimer les résultats de vérif du massif d'ancrage
        /// </summary>
        private readonly bool _miverixNeeded;

        /// <summary>
        /// Manager pour les indice des coeffs partiels
        /// </summary>
        private readonly PartialFactorsIndiceManager _partialFactorsIndiceManager;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="rectangle"></param>
        /// <param name="donneesProjet"></param>
        /// <param name="defautButeeNeeded"></param>
        /// <param name="equilibreVerticalNeeded"></param>
        /// <param name="miverixNeeded"></param>
        internal VerifPrinting(Rectangle rectangle, DonneesProjet donneesProjet, bool defautButeeNeeded, bool equilibreVerticalNeeded, bool miverixNeeded)
        {
            // Kept on the instance because DrawTabs uses this stored Rectangle, not its rectangle
            // parameter, to place the second column's left edge.
            Rectangle = rectangle;
            // The grid gets a fixed name; the lines themselves are drawn directly by DrawTabs
            // rather than through this grid.
            Grid = new PrintGrid("VerifPrinting");
            DonneesProjet = donneesProjet;
            _defautButeeNeeded = defautButeeNeeded;
            _equilibreVerticalNeeded = equilibreVerticalNeeded;
            _miverixNeeded = miverixNeeded;
            // Starting at zero means the first page begins with the first flattened result line.
            CurrentIndexTodraw = 0;
            // Built once per instance from the parent project and reused for every phase to look
            // up the partial-factor set index printed in each phase header.
            _partialFactorsIndiceManager = new PartialFactorsIndiceManager(donneesProjet.ParentProject);
        }

        /// <summary>
        /// Method used to retrieve the list of ResultatVerifBloc needed.
        /// </summary>
        internal void GetListResultatVerif()
        {
            // A fresh list is created on each call, so the repeated calls made by DrawTabs rebuild
            // the blocks instead of piling up duplicates.
            _listResultatVerifBloc = new List<ResultatVerifBloc>();

            // Reused for every block; each time a block has been added to the list, a new instance
            // is assigned before more lines are written, so blocks already stored are never
            // changed afterwards.
            ResultatVerifBloc resultatVerifBloc;

            //recherche des phases host définies
            List<Phase> ListPhasesHost = DonneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
            // Blocks are appended in the order returned by GetPhasesOrderedByBranchHierarchy, so
            // the printout follows that order phase by phase.
            foreach(Phase phase in ListPhasesHost)
            {
                //on traite que les phases ayant des résultats
                if (!phase.HasResults(DonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                {
                    // The ELU verification option is passed to HasResults; a phase that fails this
                    // test adds no block at all, not even a header.
                    continue;
                }

                //On traite seulement les phases pour les quelles le calcul a convergé
                if(phase.ResultatsELU.AConverge == false)
                {
                    // Checked only after HasResults has passed, so AConverge is read only for
                    // phases that have results; a non-converged phase is skipped entirely.
                    continue;
                }
                // Header block for the phase: optional blank separator, title, partial-factor set,
                // screen-support note, method note and passive-resistance side.
                resultatVerifBloc = new ResultatVerifBloc();

                //Ligne vide de séparation si ce n'est pas le premier résultat.
                bool displayShowBetweenOptionMEL = false;
                // The list already holds blocks once any earlier phase has been printed, so every
                // phase except the first printed one gets a blank separator line before its title.
                if (_listResultatVerifBloc.Count > 0)
                {
                    // An empty line with Size.Empty takes the default DataHeight in DrawTabs, so
                    // it only adds vertical spacing.
                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(string.Empty, string.Empty, FontsConfigPrinting.DataFont, 0, Size.Empty));
                }
                // Titre de la phase
                string titrePhase = phase.NaturePhase == Phase.EnumNaturePhase.Durable
                    ? Project.Localizer["KreaPrintVerif.Annotation.Titre.PhaseDurable"]
                    : Project.Localizer["KreaPrintVerif.Annotation.Titre.PhaseProvisoire"];

                // The title joins the localized phase word, the phase's position in the ordered
                // list and its nature, for example "<phase> 3 - <durable label>" for a durable
                // phase at index 3.
                var texteTitre =
                    $"{Project.Localizer["KreaPrintVerif.Annotation.Titre.Phase"]} {phase.IndexInOrderedPhaseList} - {titrePhase}";

                resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(texteTitre, string.Empty,
                    FontsConfigPrinting.VerifPhaseTitleFont, 0, Size.Empty));

                // indice des coeffs partiels
                string annotationCoefAlphaGmb =
                    $"{Project.Localizer["KreaPrintVerif.Annotation.JeuCoefficient"]} {_partialFactorsIndiceManager.GetIndiceForPhase(phase)}";
                // The index comes from the manager built in the constructor, so phases that share
                // a partial-factor set print the same index.
                resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(annotationCoefAlphaGmb, string.Empty,
                    FontsConfigPrinting.DataFont, 0, Size.Empty));

                // EcranAncre takes precedence over EcranConsole; when neither is set the text is
                // empty and no line is added.
                string annotationAncre = phase.EcranAncre ? Project.Localizer["KreaPrintVerif.Annotation.EcranConsidereAncre"] : phase.EcranConsole ? Project.Localizer["KreaPrintVerif.Annotation.EcranConsidereEnConsole"] : "";
                if (annotationAncre != string.Empty)
                {
                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(annotationAncre, string.Empty,
                        FontsConfigPrinting.DataFont, 0, Size.Empty));
                }

                // Méthode d'équilibre utilisée (MEL seulement)
                if (phase.ResultatsELU is ResultatsELUMEL && DonneesProjet.ParentProject.ProjectOptions is ProjectOptionsSimpleEcran)
                {
                    // Stays false unless the result is ResultatsELUMEL, the project options are
                    // ProjectOptionsSimpleEcran and the phase's MEL action uses MethodeD. Further
                    // down, this flag decides whether the transition point is printed and which
                    // mobilisable counter-resistance label is used.
                    displayShowBetweenOptionMEL = ActionHelper.GetActionMEL(phase).CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD;

                    string annotationGlobalMethod = displayShowBetweenOptionMEL
                        ? Project.Localizer["KreaPrintVerif.Annotation.MethodeDUtilisee"]
                        : Project.Localizer["KreaPrintVerif.Annotation.MethodeFUtilisee"];

                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(annotationGlobalMethod, string.Empty,
                        FontsConfigPrinting.DataFont, 0, Size.Empty));
                }

                // Butée considérée
                string annotationButeeConsidere = phase.ResultatsELU.CoteButee == EnumCoteParoi.Droite ? Project.Localizer["KreaPrintVerif.Annotation.ButeeConsidereDroite"] : Project.Localizer["KreaPrintVerif.Annotation.ButeeConsidereGauche"];
                // Only Droite selects the right-side label; any other CoteButee value prints the
                // left-side label.
                resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(annotationButeeConsidere, string.Empty, FontsConfigPrinting.DataFont, 0, Size.Empty));

                // The header is stored before any check block, so each phase prints as header,
                // then passive-resistance defect, then vertical equilibrium, then anchorage mass,
                // each when enabled.
                _listResultatVerifBloc.Add(resultatVerifBloc);

                //Print Defaut Butee
                if(_defautButeeNeeded)
                {
                    // Passive-resistance defect block; it starts with its title and is filled by
                    // the MEL branch, the MISS branch or neither.
                    resultatVerifBloc = new ResultatVerifBloc();
                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.Titre.VerifDefautButee"], string.Empty,
                        FontsConfigPrinting.VerifTitleFont, 0, Size.Empty));

                    //Methode MEL
                    if (phase.ResultatsELU is ResultatsELUMEL resultatsEluMel)
                    {
                        // The initial screen foot level is used both to test the zero-moment point
                        // below and as the printed Zp value.
                        Data niveauPied = DonneesProjet.ProprietesEcran.GetNiveauPiedEcranInitial();

                        // Lines from here on are indented by Offset1Width; value lines give
                        // Colonne2 a label column of DataButeeMelWidth.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.VerifHauteurFiche"], string.Empty,
                            FontsConfigPrinting.VerifResultFont, 0, Size.Empty));

                        // Colonne2 holds the Z0 symbol and value, drawn to the right of the
                        // DataButeeMelWidth label column.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.PointPressionNulle"],
                            $"{Project.Localizer["KreaPrintVerif.Annotation.Z0"]} {resultatsEluMel.VerifDefButMEL.PointPressionNulle.DisplayValueAndUnit}", FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width, new Size(ConfigPrinting.DataButeeMelWidth, 0)));

                        // Filled by one of the two branches below and printed after the foot-level
                        // line.
                        string annotationF0Justif;
                        // When the zero-moment point is void or lies below the foot level, only a
                        // "Zc below Zp" remark is printed and F0 is stated as exceeding Fb.
                        // Example: with a foot level of -10 and a zero-moment point of -12, -12 <
                        // -10 selects this branch.
                        if (resultatsEluMel.VerifDefButMEL.PointMomentNul.IsVoid ||
                            resultatsEluMel.VerifDefButMEL.PointMomentNul.Value < niveauPied.Value)
                        {
                            // No numeric Zc is shown in this branch, because the point is void or
                            // lies below the foot.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.PointMomentNul"],
                                Project.Localizer["KreaPrintVerif.Annotation.ZcInferieurZp"], FontsConfigPrinting.DataFont,
                                ConfigPrinting.Offset1Width, new Size(ConfigPrinting.DataButeeMelWidth, 0)));

                            // The F0 line carries no value here; it only states the comparison
                            // with Fb.
                            annotationF0Justif = Project.Localizer["KreaPrintVerif.Annotation.F0SuperieurFb"];
                        }
                        else
                        {
                            // Here the zero-moment point lies at or above the foot level, so its
                            // value is printed next to the Zc label.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.PointMomentNul"],
                                $"{Project.Localizer["KreaPrintVerif.Annotation.ZcEgal"]} {resultatsEluMel.VerifDefButMEL.PointMomentNul.DisplayValueAndUnit}", FontsConfigPrinting.DataFont,
                                ConfigPrinting.Offset1Width, new Size(ConfigPrinting.DataButeeMelWidth, 0)));

                            // In this branch F0 is shown as the minimum embedment value stored in
                            // the result.
                            annotationF0Justif = $"{Project.Localizer["KreaPrintVerif.Annotation.F0Egal"]} {resultatsEluMel.VerifDefButMEL.FicheMinimale.DisplayValueAndUnit}";
                        }

                        // Printed whichever branch was taken, so the reader can compare Zc against
                        // Zp.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.CotePiedEcran"],
                            $"{Project.Localizer["KreaPrintVerif.Annotation.Zp"]} {niveauPied.DisplayValueAndUnit}", FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width, new Size(ConfigPrinting.DataButeeMelWidth, 0)));

                        // Offset1Width indent with Size.Empty gives a single line at the full
                        // column width.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(annotationF0Justif, string.Empty, FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset1Width, Size.Empty));

                        // Available embedment Fb is printed in the label column itself, since
                        // Colonne2 is empty.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(
                            $"{Project.Localizer["KreaPrintVerif.Annotation.Fb"]} {resultatsEluMel.VerifDefButMEL.FicheDisponible.DisplayValueAndUnit}", string.Empty,
                            FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                        //Ouput of H fiche
                        if (resultatsEluMel.VerifDefButMEL.EstJustifieHauteurFiche == false)
                        {
                            // The 1.2 is formatted by string interpolation with the current
                            // culture, so it may print as "1,2". The ratio itself is only shown in
                            // the justified branch.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(
                                $"{Project.Localizer["KreaPrintVerif.Annotation.FbF0Inferieur"]} {Project.Localizer["KreaPrintVerif.Annotation.ResultatFbF0Inferieur"]} {1.2}", string.Empty,
                                FontsConfigPrinting.VerifResultFont, ConfigPrinting.Offset1Width, Size.Empty));
                        }
                        else
                        {
                            // Justified case: shows the stored F0/Fb ratio followed by the 1.2
                            // reference in parentheses.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(
                                $"{Project.Localizer["KreaPrintVerif.Annotation.FbF0Egal"]} {resultatsEluMel.VerifDefButMEL.RapportF0Fb.DisplayValueAndUnit} ({Project.Localizer["KreaPrintVerif.Annotation.ResultatFbF0Egal"]} {1.2})", string.Empty,
                                FontsConfigPrinting.VerifResultFont, ConfigPrinting.Offset1Width, Size.Empty));
                        }

                        //Output about verif against butée
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.VerifContreButee"], string.Empty,
                            FontsConfigPrinting.VerifResultFont, ConfigPrinting.Offset1Width, Size.Empty));

                        // Method MEL D
                        if(displayShowBetweenOptionMEL)
                        {
                            // Printed only when displayShowBetweenOptionMEL is true; its value
                            // column uses DataContreButeeWidth like the lines that follow.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.PointTransition"],
                                $"{Project.Localizer["KreaPrintVerif.Annotation.Zn"]} {resultatsEluMel.VerifDefButMEL.PointTransition.DisplayValueAndUnit}", FontsConfigPrinting.DataFont,
                                ConfigPrinting.Offset1Width, new Size(ConfigPrinting.DataContreButeeWidth, 0)));
                        }

                        // The required counter-resistance for horizontal equilibrium, Ctd, is read
                        // directly from the stored result.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ContreButeeEffortsHorizontaux"],
                            $"{Project.Localizer["KreaPrintVerif.Annotation.Ctd"]} {resultatsEluMel.VerifDefButMEL.ContreButeeEquilibreEffortsHorizontaux.DisplayValueAndUnit}",
                            FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, new Size(ConfigPrinting.DataContreButeeWidth, 0)));

                        // The same MethodeD flag picks the label, so non-MethodeD cases, including
                        // projects whose options are not ProjectOptionsSimpleEcran, get the method
                        // F label.
                        string annotationMobilisableContreButee = displayShowBetweenOptionMEL
                            ? Project.Localizer["KreaPrintVerif.Annotation.ContreButeeMobilisableMethodeD"]
                            : Project.Localizer["KreaPrintVerif.Annotation.ContreButeeMobilisableMethodeF"];
                        // The mobilisable value is read at Zn from the stored result, whatever
                        // label was chosen above.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(annotationMobilisableContreButee,
                            $"{Project.Localizer["KreaPrintVerif.Annotation.Cmd"]} {resultatsEluMel.VerifDefButMEL.ContreButeeMobilisableZn.DisplayValueAndUnit}",
                            FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, new Size(ConfigPrinting.DataContreButeeWidth, 0)));

                        // The mobilisation factor is printed as stored; it is not recomputed here.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.FacteurMobilisation"],
                            $"{Project.Localizer["KreaPrintVerif.Annotation.Alpha"]} {resultatsEluMel.VerifDefButMEL.FacteurMobilisation.DisplayValueAndUnit}",
                            FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, new Size(ConfigPrinting.DataContreButeeWidth, 0)));

                        //Output Verification of ContreButee
                        if (resultatsEluMel.VerifDefButMEL.EstJustifieContreButee)
                        {
                            // The counter-resistance verdict comes from the stored
                            // EstJustifieContreButee flag, not from comparing the two values
                            // printed above.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.CmdSupEgalCtd"],
                                string.Empty, FontsConfigPrinting.VerifResultFont, ConfigPrinting.Offset1Width, Size.Empty));
                        }
                        else
                        {
                            // Not-justified counter-resistance message, still in the result font
                            // and indented like the rest of the block.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.CmdInferieurCtd"], string.Empty,
                                FontsConfigPrinting.VerifResultFont, ConfigPrinting.Offset1Width, Size.Empty));
                        }

                        //OUtput of Verification of Defaut Butee
                        if (resultatsEluMel.VerifDefButMEL.EstJustifie)
                        {
                            // The overall verdict uses the separate EstJustifie flag, so it is
                            // printed on its own, apart from the two partial verdicts above.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.DefautButeeJustifie"],
                                string.Empty, FontsConfigPrinting.VerifResultFont, ConfigPrinting.Offset1Width, Size.Empty));
                        }
                        else
                        {
                            // Not-justified overall message; it ends the MEL part of the block.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.DefautButeeNonJustifie"],
                                string.Empty, FontsConfigPrinting.VerifResultFont, ConfigPrinting.Offset1Width, Size.Empty));
                        }
                    }

                    // Tested independently of the MEL check; a result of neither type leaves the
                    // block with only its title, and the block is still added below.
                    if(phase.ResultatsELU is ResultatsELUMISS resultatsEluMiss)
                    {
                        // Venant de la methode MISS
                        Data buteeMobilisee = new Data("Bt,d", EnumDataType.Force, true)
                        {
                            Value = resultatsEluMiss.VerifDefButMISS.ValeurCalculResultanteButeeMobilisee.Value
                        };

                        // Venant de la methode MISS
                        Data buteeMobilisable = new Data("Bm,d", EnumDataType.Force, true)
                        {
                            Value = resultatsEluMiss.VerifDefButMISS.ValeurCalculResultanteButeeMobilisable.Value
                        };

                        //Methode MISS
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ButeeMobilisee"],
                            string.Empty, FontsConfigPrinting.DataFont, ConfigPrinting.Offset2Width, Size.Empty));

                        // Characteristic values are read from the base ResultatsELU members.
                        // Design values come from the local Data objects built just above, which
                        // carry their own "Bt,d"/"Bm,d" names and Force type for display.
                        string valeurResultanteButeeMobilisee = $"{Project.Localizer["KreaPrintVerif.Annotation.Btk"]} {phase.ResultatsELU.ValeurCaracteristiqueResultanteButeeMobilisee.DisplayValueAndUnit}";
                        // Group headings use Offset2Width and their values use Offset3Width, so
                        // values sit one level deeper, with a DataButeeWidth label column.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ButeeMobiliseeValeurCaracteristique"],
                            valeurResultanteButeeMobilisee, FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset3Width, new Size(ConfigPrinting.DataButeeWidth, 0)));

                        // The design mobilised value is shown through the local Data wrapper, so
                        // it is displayed with that object's formatting.
                        string valeurCalculButeeMobilisee = $"{Project.Localizer["KreaPrintVerif.Annotation.Btd"]} {buteeMobilisee.DisplayValueAndUnit}";
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ButeeMobiliseeValeurCalcul"],
                            valeurCalculButeeMobilisee, FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset3Width, new Size(ConfigPrinting.DataButeeWidth, 0)));

                        // Second group heading, laid out the same way as the mobilised group
                        // above.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ButeeMobilisable"],
                            string.Empty, FontsConfigPrinting.DataFont, ConfigPrinting.Offset2Width, Size.Empty));

                        // Characteristic mobilisable value, read from the base result like the
                        // mobilised one.
                        string valeurResultanteButeeMobilisable = $"{Project.Localizer["KreaPrintVerif.Annotation.Bmk"]} {phase.ResultatsELU.ValeurCaracteristiqueResultanteButeeMobilisable.DisplayValueAndUnit}";
                        // Same indent and label-column width as the mobilised characteristic line,
                        // so the two groups line up.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ButeeMobilisableValeurCaracteristique"],
                            valeurResultanteButeeMobilisable, FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset3Width, new Size(ConfigPrinting.DataButeeWidth, 0)));

                        // The design mobilisable value comes from its local Data wrapper.
                        string valeurCalculButeeMobilisable = $"{Project.Localizer["KreaPrintVerif.Annotation.Bmd"]} {buteeMobilisable.DisplayValueAndUnit}";
                        // Value line in Colonne2, after the DataButeeWidth label column.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ButeeMobilisableValeurCalcul"],
                            valeurCalculButeeMobilisable, FontsConfigPrinting.DataFont,
                            ConfigPrinting.Offset3Width, new Size(ConfigPrinting.DataButeeWidth, 0)));

                        // Output justification
                        if (buteeMobilisee.Value < buteeMobilisable.Value)
                        {
                            // The verdict is computed here by strict comparison of the two design
                            // values, so equal values, for example 100 and 100, fall into the
                            // not-justified branch.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.BtdInferieurBmd"],
                                string.Empty, FontsConfigPrinting.VerifResultFont, 0, Size.Empty));

                            // Both the comparison line and the verdict are printed with no indent.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.DefautButeeJustifie"],
                                string.Empty, FontsConfigPrinting.VerifResultFont, 0, Size.Empty));
                        }
                        else
                        {
                            // Reached when the mobilised value is greater than or equal to the
                            // mobilisable one.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.BtdSupEgalBmd"], string.Empty,
                                FontsConfigPrinting.VerifResultFont, 0, Size.Empty));

                            // Not-justified verdict that closes the MISS part of the block.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.DefautButeeNonJustifie"], string.Empty,
                                FontsConfigPrinting.VerifResultFont, 0, Size.Empty));
                        }
                    }

                    // Added once the flag is set, even when the result matched neither type and
                    // the block holds only its title.
                    _listResultatVerifBloc.Add(resultatVerifBloc);
                }

                // Vertical-equilibrium block, built from whichever result type the phase holds.
                if(_equilibreVerticalNeeded)
                {
                    // Empty defaults mean that a result of neither type prints the labels with
                    // blank values.
                    string poidsDeLecran=string.Empty;
                    string resultantePressionTerre = string.Empty;
                    string resultanteTirant = string.Empty;
                    string resultanteLineaire = string.Empty;
                    string resultanteVerticaleValue = string.Empty;
                    string resultanteVerticaleAnnotation = string.Empty;
                    // Left false by default, so such a result prints the upward-resultant message.
                    bool resultantVertDir = false;

                    if (phase.ResultatsELU is ResultatsELUMEL)
                    {
                        // Values are copied as display strings, so everything below only
                        // concatenates text.
                        ResultatsELUMEL resultatsEluMel = (ResultatsELUMEL)phase.ResultatsELU;
                        poidsDeLecran = resultatsEluMel.VerifBilanVertMEL.PoidsEcran.DisplayValueAndUnit;
                        resultantePressionTerre = resultatsEluMel.VerifBilanVertMEL.ResultanteVerticalPressionTerres.DisplayValueAndUnit;
                        resultanteTirant = resultatsEluMel.VerifBilanVertMEL.ResultanteVerticalEffortsTirants.DisplayValueAndUnit;
                        resultanteLineaire = resultatsEluMel.VerifBilanVertMEL.ResultanteVerticalEffortsLineaires.DisplayValueAndUnit;
                        // The value line and the verdict line read the same Data.
                        resultanteVerticaleValue = resultatsEluMel.VerifBilanVertMEL.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        // Kept as a separate string because the upward branch below strips signs
                        // from it while the value line keeps them.
                        resultanteVerticaleAnnotation = resultatsEluMel.VerifBilanVertMEL.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        // True selects the downward message below.
                        resultantVertDir = resultatsEluMel.VerifBilanVertMEL.EstVersLeBasResultante;
                    }

                    if (phase.ResultatsELU is ResultatsELUMISS)
                    {
                        // Same fields as the MEL branch, read from VerifBilanVertMISS instead.
                        ResultatsELUMISS resultatsEluMiss = (ResultatsELUMISS)phase.ResultatsELU;
                        poidsDeLecran = resultatsEluMiss.VerifBilanVertMISS.PoidsEcran.DisplayValueAndUnit;
                        resultantePressionTerre = resultatsEluMiss.VerifBilanVertMISS.ResultanteVerticalPressionTerres.DisplayValueAndUnit;
                        resultanteTirant = resultatsEluMiss.VerifBilanVertMISS.ResultanteVerticalEffortsTirants.DisplayValueAndUnit;
                        resultanteLineaire = resultatsEluMiss.VerifBilanVertMISS.ResultanteVerticalEffortsLineaires.DisplayValueAndUnit;
                        resultanteVerticaleValue = resultatsEluMiss.VerifBilanVertMISS.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        resultanteVerticaleAnnotation = resultatsEluMiss.VerifBilanVertMISS.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        resultantVertDir = resultatsEluMiss.VerifBilanVertMISS.EstVersLeBasResultante;
                    }

                    // New block so the defect block already in the list is not changed.
                    resultatVerifBloc = new ResultatVerifBloc();

                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.Titre.VerifEquilibreVertical"], string.Empty,
                        FontsConfigPrinting.VerifTitleFont, 0, Size.Empty));

                    // The KNAIL program uses a different localized heading for the weight line.
                    if (Configuration.ProgramName == Configuration.EnumProgram.KNAIL)
                    {
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.PoidsP"], string.Empty,
                        FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));
                    }
                    else
                    {
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.PoidsPEcran"], string.Empty,
                        FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));
                    }

                    // Each quantity is printed as a heading line followed by a symbol-and-value
                    // line, all in Colonne1, so DrawTabs gives them the full column width.
                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne($"{Project.Localizer["KreaPrintVerif.Annotation.Pd"]} {poidsDeLecran}", string.Empty,
                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ResultantePv"], string.Empty,
                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                    // Vertical resultant of earth pressures.
                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne($"{Project.Localizer["KreaPrintVerif.Annotation.Pvd"]} {resultantePressionTerre}", string.Empty,
                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));
                    
                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ResultanteTv"], string.Empty,
                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                    // Vertical resultant of tie forces.
                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne($"{Project.Localizer["KreaPrintVerif.Annotation.Tvd"]} {resultanteTirant}", string.Empty,
                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ResultanteFv"], string.Empty,
                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                    // The Yq label is appended after the linear-load value on the same line.
                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne($"{Project.Localizer["KreaPrintVerif.Annotation.Fvd"]} {resultanteLineaire} {Project.Localizer["KreaPrintVerif.Annotation.Yq"]}", string.Empty,
                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ResultanteELU"], string.Empty,
                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                    // The signed total vertical resultant, printed before the direction verdict.
                    resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne($"{Project.Localizer["KreaPrintVerif.Annotation.Rvd"]} {resultanteVerticaleValue}", string.Empty,
                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                    // Direction comes from the stored flag, not from the sign of the value.
                    if (resultantVertDir)
                    {
                        // Size(0, DataVerifHeight) makes DrawTabs use the full column width and
                        // the taller DataVerifHeight row for this verdict.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne($"{Project.Localizer["KreaPrintVerif.Annotation.ResultanteVersLeBas"]} {resultanteVerticaleAnnotation} {Project.Localizer["KreaPrintVerif.Annotation.ResultanteVersLeBasSuite"]}", string.Empty,
                        FontsConfigPrinting.VerifResultFont, 0, new Size(0, ConfigPrinting.DataVerifHeight)));
                    }
                    else
                    {
                        // Every '-' in the display text is removed, so for example "-12.5 kN"
                        // prints as "12.5 kN" next to the upward wording.
                        resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne($"{Project.Localizer["KreaPrintVerif.Annotation.ResultanteVersLeHaut"]} {resultanteVerticaleAnnotation.Replace("-","") } {Project.Localizer["KreaPrintVerif.Annotation.ResultanteVersLeHautSuite"]}", string.Empty,
                        FontsConfigPrinting.VerifResultFont, 0, new Size(0, ConfigPrinting.DataVerifHeight)));
                    }

                    // Added after the defect block, if any, for the same phase.
                    _listResultatVerifBloc.Add(resultatVerifBloc);
                }

                // Anchorage-mass block; the as-cast yields null for results that are not
                // ResultatsELUMISS, which are therefore skipped.
                if (_miverixNeeded)
                {
                    // Only ResultatsELUMISS carries the VerifBilanMiverix data read below.
                    ResultatsELUMISS resMISS = phase.ResultatsELU as ResultatsELUMISS;
                    if (resMISS != null)
                    {
                        // With no bilan or an empty list, no block is created at all, so no orphan
                        // title is printed.
                        if (resMISS.VerifBilanMiverix != null && resMISS.VerifBilanMiverix.LignesVerifBilanMiverix.Count >0)
                        {
                            resultatVerifBloc = new ResultatVerifBloc();

                            // The title suffix is "Jelinek" only for the KNAIL program with that
                            // method selected in MainForm.ActiveProject's options. In every other
                            // case it is "Miverix".
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.Titre.VerifMassifAncrage"] + " " + (Configuration.ProgramName == Configuration.EnumProgram.KNAIL && MainForm.ActiveProject.ProjectOptions.MethodeCalculMiverix == ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRuptureMultiSpirale ? "Jelinek" : "Miverix") , string.Empty,
                                FontsConfigPrinting.VerifTitleFont, 0, Size.Empty));
                            // Introduces the list of studied situations, one line each below.
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(Project.Localizer["KreaPrintVerif.Annotation.ListeSituationsEtudiees"], string.Empty,
                                FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, Size.Empty));

                            // Starts true and can only become false, so a single failing situation
                            // makes the whole mass not justified.
                            bool allOk = true;
                            foreach (var res in resMISS.VerifBilanMiverix.LignesVerifBilanMiverix)
                            {
                                // The OK/KO text goes in Colonne2, after a label column of
                                // DataMiverixWidth.
                                string isOk = res.IsOk ? Project.Localizer["KreaPrintVerif.Annotation.SituationOk"] : Project.Localizer["KreaPrintVerif.Annotation.SituationKo"]; 
                                // The label packs situation number, tie count and the reference
                                // and destabilising anchoring forces into one line, separated by
                                // semicolons.
                                resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne($"{Project.Localizer["KreaPrintVerif.Annotation.NumeroSituation"]} {res.Situation} : {Project.Localizer["KreaPrintVerif.Annotation.NombreTirants"]} {res.NbTirants}; {Project.Localizer["KreaPrintVerif.Annotation.Trefd"]} {res.ValeurCalculEffortAncrageReference.DisplayValueAndUnit}; {Project.Localizer["KreaPrintVerif.Annotation.Tdsbd"]} {res.ValeurCalculEffortAncrageDestabilisant.DisplayValueAndUnit}", isOk,
                                    FontsConfigPrinting.DataFont, ConfigPrinting.Offset1Width, new Size(ConfigPrinting.DataMiverixWidth, 0)));
                                // A failing situation is still printed; it only clears allOk.
                                if (res.IsOk == false)
                                {
                                    allOk = false;
                                }

                            }
                            // The final verdict reflects every situation line printed above.
                            string annotationStabiliteMassif = allOk ? Project.Localizer["KreaPrintVerif.Annotation.StabiliteMassifAncrageJustifiee"] : Project.Localizer["KreaPrintVerif.Annotation.StabiliteMassifAncrageNonJustifiee"];
                            resultatVerifBloc.LignesResultat.Add(new ResultatVerifLigne(annotationStabiliteMassif, string.Empty,
                                FontsConfigPrinting.VerifResultFont, 0, Size.Empty));
                            // Added after any vertical-equilibrium block for the same phase.
                            _listResultatVerifBloc.Add(resultatVerifBloc);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Method used to draw the Results in printed pages
        /// </summary>
        /// <param name="e">IPrintPageEventArgs interface containing all print parameters</param>
        /// <param name="rectangle">Rectangle in which to draw</param>
        /// <param name="index">index of the first line to draw</param>
        internal void DrawTabs(IPrintPageEventArgs e, Rectangle rectangle, int index)
        {
            // Rebuilds the blocks from current project data on every call, so each page works from
            // a freshly computed list.
            GetListResultatVerif();
            // The page area is split into two equal columns filled top to bottom, left then right.
            int nbCol = 2;
            int currentCol = 1;
            // tabLineIndex is the absolute index of the next line to draw; lineIndex counts from
            // zero and is used to skip already printed lines.
            int tabLineIndex = index;
            var lineIndex = 0;

            // For example, an 800-wide rectangle gives two 400-wide columns, each as tall as the
            // whole rectangle.
            Size cellSize = new Size(rectangle.Width / nbCol, rectangle.Height);
            Size cellInterval = new Size(cellSize.Width, ConfigPrinting.DataHeight);
            // point keeps the top-left corner of the current column; point.Y stays at the original
            // top and is used to reset Y when the second column starts.
            Point point = new Point(rectangle.X, rectangle.Y);

            // Blocks are flattened into one sequence, so the indices count lines across all blocks
            // and phases.
            List<ResultatVerifLigne> lignesResultatVerif = PrintGrid.GetLignesResultatsVerif(_listResultatVerifBloc);
            // Captured before the loop because rectangle is a struct whose Bottom moves as its Y
            // is increased below.
            var bottom = rectangle.Bottom;
            foreach (ResultatVerifLigne line in lignesResultatVerif)
            {
                // With index 30, the first 30 flattened lines are skipped and drawing starts at
                // the 31st.
                if (lineIndex < tabLineIndex)
                {
                    lineIndex++;
                    continue;
                }
                if (!line.CellSize.IsEmpty)
                {
                    // A zero component falls back to the default. For example, Size(w, 0) gives
                    // width w with DataHeight, and Size(0, DataVerifHeight) gives the full column
                    // width with the taller height.
                    cellInterval.Width = line.CellSize.Width != 0 ? line.CellSize.Width : cellSize.Width;
                    cellInterval.Height = line.CellSize.Height != 0 ? line.CellSize.Height : ConfigPrinting.DataHeight;
                }
                else
                {
                    // Lines built with Size.Empty use the full column width and the standard row
                    // height.
                    cellInterval.Height = ConfigPrinting.DataHeight;
                    cellInterval.Width = cellSize.Width;
                }
                // Because of >=, a line whose bottom would land exactly on the limit also counts
                // as not fitting.
                if (rectangle.Y + cellInterval.Height >= bottom)
                {
                    // On the first column, the line that did not fit is drawn at the top of the
                    // second column instead.
                    if (currentCol < nbCol)
                    {
                        currentCol++;
                        // The second column's X is one column width right of the stored
                        // Rectangle's left edge.
                        point.X = cellSize.Width + Rectangle.X;
                        // Y goes back to the top saved in point.
                        rectangle.Y = point.Y;
                    }
                    else
                    {
                        // Records the absolute index of the first undrawn line, so that drawing
                        // can resume from it on the next page.
                        CurrentIndexTodraw = tabLineIndex;
                        // Tells the print engine another page is needed; the remaining lines are
                        // not drawn in this call.
                        e.HasMorePages = true;
                        return;
                    }
                }

                // X is the column origin plus the line's own indent; Y keeps running down the
                // column.
                rectangle.X = point.X + line.OffsetHoriz;
                // For two-column lines, cellInterval was set to the CellSize width, so the label
                // is confined to that label column.
                ToolsPrinting.DrawString(e, line.Colonne1, new Rectangle(rectangle.Location, cellInterval), line.LineFont, SformatsConfigPrinting.LineUpFormat);

                //check if we have to draw a tow column element (i.e for verification purposes)
                if(line.Colonne2 != string.Empty)
                {
                    // The value starts right after the label column. A line with a zero CellSize
                    // width would start its value at the label's X.
                    rectangle.X = rectangle.X + line.CellSize.Width;
                    cellInterval.Width = cellSize.Width - line.CellSize.Width;
                    // Resetting the height here means two-column lines always advance by
                    // DataHeight, whatever height their CellSize held.
                    cellInterval.Height = ConfigPrinting.DataHeight;
                    // The value is drawn into the running rectangle from the shifted X rather than
                    // into cellInterval.
                    ToolsPrinting.DrawString(e, line.Colonne2, rectangle, line.LineFont, SformatsConfigPrinting.LineUpFormat);
                }

                // Moves down by the height chosen for this line, or by DataHeight for two-column
                // lines.
                rectangle.Y += cellInterval.Height;
                // Both counters advance together, so tabLineIndex always equals index plus the
                // number of lines drawn so far.
                tabLineIndex++;
                lineIndex++;
            }
        }
    }
}
