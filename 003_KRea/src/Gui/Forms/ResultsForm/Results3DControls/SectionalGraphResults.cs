/*
 * Shows cross-section result charts for either a wall or a strut in four graph panels beside a
 * top-view panel, and reports the min/max of each plotted quantity. Each refresh call first checks
 * whether the result type changed and, if so, rebuilds the radio selectors of panels two and three
 * and shows or hides panels one and four. The selected radio items then decide which quantity is
 * drawn and measured. The shared _isInitializing flag silences selection events while selectors
 * are rebuilt. User changes to the selectors or the limit-pressure checkbox are reported only
 * through the OnDataChanged callback.
 */
using KRea.ChartTools;
using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Resultats.Services;
using KReaBusinessLibrary.Snapshots;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static KReaBusinessLibrary.Project;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public partial class SectionalGraphResults : UserControl
    {
        /// <summary>
        /// Starts at the enum's default value, so the constructor's first UpdateCoordsSelector call
        /// builds the selectors for whichever branch that default falls into.
        /// </summary>
        EnumWallStrutResultsType _resultsType;
        /// <summary>
        /// Holds the pressure display mode; it starts as Decomposee to match the item preselected
        /// in panel four, and only the panel-four selection handler changes it afterwards.
        /// </summary>
        private EnumPressionTerreEau _currentMode = EnumPressionTerreEau.Decomposee;
        /// <summary>
        /// While true, the SelectionChanged handlers of panels two to four return at once, so
        /// rebuilding or presetting a radio group does not fire OnDataChanged.
        /// </summary>
        private bool _isInitializing = false;

        /// <summary>
        /// InitializeComponent must run first because InitializeGraphComponent works on the
        /// controls it creates.
        /// </summary>
        public SectionalGraphResults()
        {
            InitializeComponent();
            InitializeGraphComponent();
        } 
        
        /// <summary>
        /// Invoked when the user changes a selector or the limit-pressure checkbox; this control
        /// does not redraw by itself in those cases.
        /// </summary>
        public Action OnDataChanged { get; set; }

        /// <summary>
        /// Reads the selected item of panel four and falls back to the enum's default value when
        /// nothing is selected; it is separate from _currentMode, which is only updated by the
        /// selection handler.
        /// </summary>
        public EnumPressionTerreEau CurrentPression =>
            resultGraphWithMinMax4.RadioSelector.SelectedItem != null
                ? (EnumPressionTerreEau)resultGraphWithMinMax4.RadioSelector.SelectedItem
                : default; 

        /// <summary>
        /// Same null fallback as CurrentPression, but for the force selector of panel three.
        /// </summary>
        public EnumEffortTranchantEffortNormal CurrentEffort =>
            resultGraphWithMinMax3.RadioSelector.SelectedItem != null
                ? (EnumEffortTranchantEffortNormal)resultGraphWithMinMax3.RadioSelector.SelectedItem
                : default;

        /// <summary>
        /// Same null fallback, for the moment selector of panel two.
        /// </summary>
        public EnumMomentEffortDeVoute CurrentMoment =>
            resultGraphWithMinMax2.RadioSelector.SelectedItem != null
                ? (EnumMomentEffortDeVoute)resultGraphWithMinMax2.RadioSelector.SelectedItem
                : default;

        /// <summary>
        /// Limit pressures count as shown only when the checkbox is ticked and the mode is
        /// Decomposee; for example, a ticked box with mode Differentielle gives false.
        /// </summary>
        public bool ShowLimitPressions => chkLimitPressions.Checked && _currentMode == EnumPressionTerreEau.Decomposee;

        /// <summary>
        /// Panel one gets no move/rotation selector here, overriding the designer value; panels two
        /// to four keep theirs.
        /// </summary>
        private void InitializeGraphComponent()
        {
            resultGraphWithMinMax1.MoveRotSelectorVisible = false;
            resultGraphWithMinMax2.MoveRotSelectorVisible = true;
            resultGraphWithMinMax3.MoveRotSelectorVisible = true;
            resultGraphWithMinMax4.MoveRotSelectorVisible = true;

            _isInitializing = true;
            // The pressure radio group of panel four is built only here, unlike the groups of
            // panels two and three, which UpdateCoordsSelector rebuilds for each type change.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumPressionTerreEau), resultGraphWithMinMax4.RadioSelector);

            resultGraphWithMinMax4.RadioSelector.SelectedItem = EnumPressionTerreEau.Decomposee;

            // UpdateCoordsSelector clears _isInitializing itself at its end, so the reset on the
            // following line repeats that.
            UpdateCoordsSelector();
            _isInitializing = false;
        }

        /// <summary>
        /// Rebuilds panels two and three for the current _resultsType and resets their selection to
        /// a fixed default, so any earlier user choice in those panels is lost.
        /// </summary>
        private void UpdateCoordsSelector()
        {
            _isInitializing = true;

            // The wall branch shows all four panels; it leaves the abutment-ratio label alone,
            // since UpdateLabelRapportButees sets its visibility on each wall refresh.
            if (_resultsType == EnumWallStrutResultsType.Wall)
            {
                //Smin, Smax, Umin, uMax, moments


                SetChkLimitPressionsVisible(true);
                resultGraphWithMinMax1.Visible = true;
                resultGraphWithMinMax4.Visible = true;

                // Selectors are resized after the visibility change so they fit the now-shown
                // panels.
                resultGraphWithMinMax1.ResultGraph.ResizeSelector();
                resultGraphWithMinMax4.ResultGraph.ResizeSelector();

                // The list passed here differs between the two branches, and the item preselected
                // just after is never one of the listed values.
                GuiTools.CreateRadioGroupFromEnum(typeof(EnumMomentEffortDeVoute),
                                                           resultGraphWithMinMax2.RadioSelector,
                                                           new List<System.Enum>
                                                           {
                                                               EnumMomentEffortDeVoute.My,
                                                               EnumMomentEffortDeVoute.Mz,
                                                               EnumMomentEffortDeVoute.EffortDeVoute,
                                                               EnumMomentEffortDeVoute.PressionTrianglaire // 2D only
                                                           });
                
                // Moment is the default moment quantity for walls; UpdateMinMaxWall reads Myy for
                // it and Nxx for anything else.
                resultGraphWithMinMax2.RadioSelector.SelectedItem = EnumMomentEffortDeVoute.Moment;
                resultGraphWithMinMax2.ResultGraph.ResizeSelector();


                GuiTools.CreateRadioGroupFromEnum(typeof(EnumEffortTranchantEffortNormal),
                                                           resultGraphWithMinMax3.RadioSelector,
                                                           new List<System.Enum>
                                                           {
                                                               EnumEffortTranchantEffortNormal.N,
                                                               EnumEffortTranchantEffortNormal.Vy,
                                                               EnumEffortTranchantEffortNormal.Vz,
                                                               // 2D only
                                                               EnumEffortTranchantEffortNormal.AdvisedStressNormal,
                                                               EnumEffortTranchantEffortNormal.AdvisedStressTransverse,
                                                               EnumEffortTranchantEffortNormal.NoSoilStress
                                                           });

                // Shear is the default force quantity for walls; UpdateMinMaxWall reads Sy for it
                // and Nyy otherwise.
                resultGraphWithMinMax3.RadioSelector.SelectedItem = EnumEffortTranchantEffortNormal.EffortTranchant;
                resultGraphWithMinMax3.ResultGraph.ResizeSelector();
            }
            else
            {
                // Struts use only panels two and three, so the displacement and pressure panels,
                // the abutment label and the limit checkbox are hidden.
                resultGraphWithMinMax4.Visible = false; //Smin, Smax, Umin, Umax
                txtRapportButees.Visible = false;
                SetChkLimitPressionsVisible(false);
                resultGraphWithMinMax1.Visible = false; //Umin, Umax

                GuiTools.CreateRadioGroupFromEnum(typeof(EnumMomentEffortDeVoute),
                                                           resultGraphWithMinMax2.RadioSelector,
                                                           new List<System.Enum>
                                                           {
                                                               EnumMomentEffortDeVoute.Moment,
                                                               EnumMomentEffortDeVoute.Mxx,
                                                               EnumMomentEffortDeVoute.EffortDeVoute,
                                                               EnumMomentEffortDeVoute.PressionTrianglaire // 2D only
                                                           });

                // My is the default moment for struts; UpdateMinMaxStrut reads My for it and Mz
                // for any other value.
                resultGraphWithMinMax2.RadioSelector.SelectedItem = EnumMomentEffortDeVoute.My;
                resultGraphWithMinMax2.ResultGraph.ResizeSelector();


                GuiTools.CreateRadioGroupFromEnum(typeof(EnumEffortTranchantEffortNormal),
                                                           resultGraphWithMinMax3.RadioSelector,
                                                           new List<System.Enum>
                                                           {
                                                               EnumEffortTranchantEffortNormal.EffortTranchant,
                                                               EnumEffortTranchantEffortNormal.EffortNormal,
                                                               // 2D only
                                                               EnumEffortTranchantEffortNormal.AdvisedStressNormal,
                                                               EnumEffortTranchantEffortNormal.AdvisedStressTransverse,
                                                               EnumEffortTranchantEffortNormal.NoSoilStress
                                                           });

                // N is the default force for struts, matching the first case of the switch in
                // UpdateMinMaxStrut.
                resultGraphWithMinMax3.RadioSelector.SelectedItem = EnumEffortTranchantEffortNormal.N;
                resultGraphWithMinMax3.ResultGraph.ResizeSelector();
            }

            _isInitializing = false;
        }

        /// <summary>
        /// Switching from wall to strut rebuilds the selectors before drawing, so CurrentMoment and
        /// CurrentEffort below already return the strut defaults.
        /// </summary>
        internal void RefreshResultsStrut(List<EffortsSectionPoutre> results)
        {
            // The rebuild happens only on a type change, so repeated strut refreshes keep the
            // user's current selection.
            if (_resultsType != EnumWallStrutResultsType.Strut)
            {
                _resultsType = EnumWallStrutResultsType.Strut;
                UpdateCoordsSelector();
            }

            //Attention l'itération des enum se fait dans l'ordre de définition. Attention si les enums sont changées d'ordre.

            ChartHelper.Draw3DPoutreCharts(
                resultGraphWithMinMax2.Chart,
                resultGraphWithMinMax3.Chart,
                results,
                CurrentMoment,
                CurrentEffort);

            // The min/max text uses the same CurrentMoment and CurrentEffort as the charts just
            // drawn, so the text matches the plotted quantity.
            UpdateMinMaxStrut(results);
        }

        /// <summary>
        /// Mirrors RefreshResultsStrut for walls: switch type if needed, update the ratio label,
        /// draw all four charts, draw pressures, set titles, then fill in min/max values.
        /// </summary>
        internal void RefreshResultsWall(Phase phase, int selectedWall, List<DeplacementsNoeudPlaque> lineDisp, List<EffortsPointPlaque> lineEff, List<RessortsPression> linePres, Coordinates coordinatesKeyButees) // SMin/SMax U Umin Umax
        {
            // As for struts, a rebuild happens only when coming from another type and resets
            // panels two and three to Moment and EffortTranchant.
            if (_resultsType != EnumWallStrutResultsType.Wall)
            {
                _resultsType = EnumWallStrutResultsType.Wall;
                UpdateCoordsSelector();
            }

            // Returns early on a null phase, leaving the label as it was, but the charts below are
            // still drawn.
            UpdateLabelRapportButees(phase, selectedWall, coordinatesKeyButees);

            // The same two enum values are passed to drawing, titling and UpdateMinMaxWall, so all
            // three agree on the quantity shown.
            EnumMomentEffortDeVoute enumVoute= (EnumMomentEffortDeVoute)resultGraphWithMinMax2.RadioSelector.SelectedItem;
            // With no selection in panel three, the force quantity falls back to the enum value 0.
            EnumEffortTranchantEffortNormal enumEffort = resultGraphWithMinMax3?.RadioSelector?.SelectedItem != null ? (EnumEffortTranchantEffortNormal)resultGraphWithMinMax3?.RadioSelector?.SelectedItem : 0;

            //2D displacement/applied charges/reactions/shear and moment charts
            ChartHelper.Draw3DWallCharts(
                resultGraphWithMinMax1.Chart,
                resultGraphWithMinMax2.Chart,
                resultGraphWithMinMax3.Chart,
                resultGraphWithMinMax4.Chart,
                lineDisp,
                lineEff,
                linePres,
                selectedWall,
                enumVoute,
                enumEffort,
                phase);

            //Limits soil
            bool limitPressions = chkLimitPressions.Checked && _currentMode == EnumPressionTerreEau.Decomposee;
            // The pressure chart is redrawn with the current mode and the same limit condition as
            // ShowLimitPressions.
            ChartHelper.DrawSoilWaterPressures(
                resultGraphWithMinMax4.Chart,
                linePres,
                selectedWall,
                _currentMode,
                limitPressions);

            //Titles
            GuiTools.SetChartsTitle("Resultats3DForm", EnumDeplacementRotation.Deplacement, enumVoute, enumEffort, resultGraphWithMinMax1.Chart, resultGraphWithMinMax2.Chart, resultGraphWithMinMax3.Chart, resultGraphWithMinMax4.Chart);

            // The displacement chart title is rebuilt here after SetChartsTitle, as "<localized
            // displacement> U [<project unit>]".
            var dispLabel = EnumDeplacementRotation.Deplacement.LocalizedString();
            var paramName = "U";
            var unitLabel = Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacements);
            var chartTitle = $"{dispLabel} {paramName} [{unitLabel}]";
            // A title is added if the chart has none; otherwise only the first title's text is
            // replaced, so repeated refreshes do not pile up titles.
            var titles = resultGraphWithMinMax1.Chart.Chart.Titles;
            if (titles.Count == 0)
                titles.Add(new DevExpress.XtraCharts.ChartTitle() { Text = chartTitle });
            else
                titles[0].Text = chartTitle;

            //Update MinMax control
            UpdateMinMaxWall(
                lineDisp,
                lineEff,
                linePres,
                enumVoute,
                enumEffort);
        }

        /// <summary>
        /// Each panel's min/max text is cleared first; with a null or empty list, "?.Count &gt; 0"
        /// is false and the panel stays blank.
        /// </summary>
        private void UpdateMinMaxWall(
            List<DeplacementsNoeudPlaque> lineDisp,
            List<EffortsPointPlaque> lineEff,
            List<RessortsPression> linePres,
            EnumMomentEffortDeVoute enumVoute,
            EnumEffortTranchantEffortNormal enumEffort)
        {
            //Steels charts are colored ELS in 2D we still do not distinguish between ELS and ELU
            var colorEls = resultGraphWithMinMax1.ColorEls;

            // All wall panels use panel one's ELS color for their text.
            resultGraphWithMinMax1.MinMax.Clear();
            if (lineDisp?.Count > 0)
            {
                // Min and max are taken over every point of the line, for example Un values -2.1,
                // 0.4 and 3.7 give -2.10 and 3.70.
                double min = lineDisp.Min(p => p.Un.ValueForChartControl);
                double max = lineDisp.Max(p => p.Un.ValueForChartControl);
                resultGraphWithMinMax1.MinMax.SetTextLine(MinMaxPresenter.Lines.Line1, FormatMinMax(min, max), colorEls);
            }

            resultGraphWithMinMax2.MinMax.Clear();
            if (lineEff?.Count > 0)
            {
                double min;
                double max;
                // Moment uses Myy; every other selection, including vault force, uses Nxx.
                if (enumVoute == EnumMomentEffortDeVoute.Moment)
                {
                    min = lineEff.Min(p => p.Myy.ValueForChartControl);
                    max = lineEff.Max(p => p.Myy.ValueForChartControl);
                }
                else //Effort de voute ou de pboutres
                {
                    min = lineEff.Min(p => p.Nxx.ValueForChartControl);
                    max = lineEff.Max(p => p.Nxx.ValueForChartControl);
                }
                
                resultGraphWithMinMax2.MinMax.SetTextLine(MinMaxPresenter.Lines.Line1, FormatMinMax(min, max), colorEls);
            }

            resultGraphWithMinMax3.MinMax.Clear();
            if (lineEff?.Count > 0)
            {
                double min;
                double max;
                // Only EffortTranchant reads shear Sy; every other force selection reads Nyy.
                if (enumEffort == EnumEffortTranchantEffortNormal.EffortTranchant) //Effort tranchant
                {
                    min = lineEff.Min(p => p.Sy.ValueForChartControl);
                    max = lineEff.Max(p => p.Sy.ValueForChartControl);
                }
                else //Effort normal
                {
                    min = lineEff.Min(p => p.Nyy.ValueForChartControl);
                    max = lineEff.Max(p => p.Nyy.ValueForChartControl);
                }
                resultGraphWithMinMax3.MinMax.SetTextLine(MinMaxPresenter.Lines.Line1, FormatMinMax(min, max), colorEls);
            }

            resultGraphWithMinMax4.MinMax.Clear();
            if (linePres?.Count > 0)
            {
                // Differential mode measures outside minus inside pressure per point, for example
                // PhExt 30 and PhInt 12 give 18.
                if (_currentMode == EnumPressionTerreEau.Differentielle)
                {
                    double min = linePres.Min(p => p.PhExt.ValueForChartControl - p.PhInt.ValueForChartControl);
                    double max = linePres.Max(p => p.PhExt.ValueForChartControl - p.PhInt.ValueForChartControl);
                    resultGraphWithMinMax4.MinMax.SetTextLine(MinMaxPresenter.Lines.Line1, FormatMinMax(min, max), colorEls);
                }
                else
                {
                    //Sol
                    double min = linePres.Min(p => -p.PhInt.ValueForChartControl);
                    // Inside soil pressures are negated, so PhInt values 5 and 8 give a minimum of
                    // -8 while the maximum comes from PhExt alone.
                    double max = linePres.Max(p => p.PhExt.ValueForChartControl);

                    resultGraphWithMinMax4.MinMax.SetTextLine(MinMaxPresenter.Lines.Line1, FormatMinMax(min, max), colorEls);

                    //Eaux
                    min = linePres.Min(p => -p.UInt.ValueForChartControl);
                    // Water pressures follow the same sign rule on a second text line in the water
                    // color.
                    max = linePres.Max(p => p.UExt.ValueForChartControl);
                    resultGraphWithMinMax4.MinMax.SetTextLine(MinMaxPresenter.Lines.Line2, FormatMinMax(min, max), resultGraphWithMinMax4.ColorWaterEls);
                }
            }
        }

        /// <summary>
        /// Panel two's ELS color is reused for panel three as well.
        /// </summary>
        private void UpdateMinMaxStrut(List<EffortsSectionPoutre> results)
        {
            //Steels charts are colored ELS in 2D we still do not distinguish between ELS and ELU
            var colorEls = resultGraphWithMinMax2.ColorEls;
            
            resultGraphWithMinMax2.MinMax.Clear();
            if (results?.Count > 0)
            {
                double min, max;
                // My reads My; any other moment selection reads Mz.
                if (CurrentMoment == EnumMomentEffortDeVoute.My)
                {
                    min = results.Min(p => p.My.ValueForChartControl);
                    max = results.Max(p => p.My.ValueForChartControl);
                }
                else
                {
                    min = results.Min(p => p.Mz.ValueForChartControl);
                    max = results.Max(p => p.Mz.ValueForChartControl);
                }
                resultGraphWithMinMax2.MinMax.SetTextLine(MinMaxPresenter.Lines.Line1, FormatMinMax(min, max), colorEls);
            }

            resultGraphWithMinMax3.MinMax.Clear();
            if (results?.Count > 0)
            {
                double min, max;
                // N and Vy have their own cases; Vz and any other value fall to the default.
                switch (CurrentEffort)
                {
                    case EnumEffortTranchantEffortNormal.N:
                        min = results.Min(p => p.N.ValueForChartControl);
                        max = results.Max(p => p.N.ValueForChartControl);
                        break;
                    case EnumEffortTranchantEffortNormal.Vy:
                        min = results.Min(p => p.Vy.ValueForChartControl);
                        max = results.Max(p => p.Vy.ValueForChartControl);
                        break;
                    default:
                        min = results.Min(p => p.Vz.ValueForChartControl);
                        max = results.Max(p => p.Vz.ValueForChartControl);
                        break;
                }

                resultGraphWithMinMax3.MinMax.SetTextLine(MinMaxPresenter.Lines.Line1, FormatMinMax(min, max), colorEls);
            }
        }

        /// <summary>
        /// Both bounds use two decimals, for example -1.234 and 5.6 become "-1.23" and "5.60",
        /// between localized Min and Max labels.
        /// </summary>
        private static string FormatMinMax(double min, double max)
        {
            return $"{Project.Localizer["Resultats2DForm.Control.Min", LocalizedGroup.Gui]} {min:F2}  -  {Project.Localizer["Resultats2DForm.Control.Max", LocalizedGroup.Gui]} {max:F2}";
        }

        /// <summary>
        /// The ratio is looked up by the given coordinates key only when the phase has 3D results,
        /// and is shown with three decimals, for example 1.5 as "1.500".
        /// </summary>
        private void UpdateLabelRapportButees(Phase phase, int selectedWall, Coordinates coordinatesKeyButees)
        {
            if (phase == null)
                return;

            if (phase.Resultats3D.HasData)
            {
                var rapportButees = phase.Resultats3D.EcransButee[coordinatesKeyButees];

                txtRapportButees.Visible = true;
                txtRapportButees.Text = $"{Project.Localizer["Resultats3DForm.Control.txtRapportButees", LocalizedGroup.Gui]} {rapportButees:f3}";
            }
            else
                txtRapportButees.Visible = false;
        }

        /// <summary>
        /// Not guarded by _isInitializing, so programmatic changes to the checkbox also fire
        /// OnDataChanged.
        /// </summary>
        private void chkLimitPressions_CheckedChanged(object sender, EventArgs e)
        {
            OnDataChanged?.Invoke();
        }

        internal void SetChkLimitPressionsVisible(bool value)
        {
            chkLimitPressions.Visible = value;
        }

        /// <summary>
        /// Panels two and three only signal the change; redrawing is left to whoever handles
        /// OnDataChanged.
        /// </summary>
        private void resultGraphWithMinMax2_SelectionChanged(object sender, EventArgs e)
        {
            if (_isInitializing) return;
            OnDataChanged?.Invoke();
        }

        private void resultGraphWithMinMax3_SelectionChanged(object sender, EventArgs e)
        {
            if (_isInitializing) return;
            OnDataChanged?.Invoke();
        }

        /// <summary>
        /// Reads EditValue rather than SelectedItem, then shows the limit checkbox only in
        /// Decomposee mode, since limits are ignored in the other mode.
        /// </summary>
        private void resultGraphWithMinMax4_SelectionChanged(object sender, EventArgs e)
        {
            if (_isInitializing) return;
            _currentMode = (EnumPressionTerreEau)resultGraphWithMinMax4.RadioSelector.EditValue;
            chkLimitPressions.Visible = _currentMode == EnumPressionTerreEau.Decomposee;
            OnDataChanged?.Invoke();
        }

        /// <summary>
        /// The top view sits in the split container's collapsible second panel, so nothing is
        /// redrawn while that panel is collapsed.
        /// </summary>
        internal void RefreshTopView(Project project, Phase currentPhase, CoordinatesKey? coordinates = null, int? currentWall = null)
        {
            if (kReaSplitContainer1.IsPanelCollapsed) return;
            topViewGraphicControl1.RefreshTopView(
                project, project.Structure3D,
                currentPhase,
                coordinates,
                currentWall);
        }

        /// <summary>
        /// Follows the designer pattern: components is only disposed when non-null and disposal is
        /// explicit, then the base control disposes its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
