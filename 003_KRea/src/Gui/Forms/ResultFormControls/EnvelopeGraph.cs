/*
 * Base user control that plots a results envelope with optional lines for each phase.
 * FillForElsWith or FillForEluWith stores the envelope, its phase list and the state colour, then
 * calls the subclass Draw method, which calls AddLines. AddLines rebuilds every series and records
 * the min/max values and presenter line, and the fill method then passes these to the min/max text
 * and ExtendZoom. The chosen Draw method is kept in _draw so the two check boxes can redraw the
 * same state; a fill call must come before any toggle once loading ends, since _draw starts unset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using KRea.Gui.Forms.ResultsForm.Results2DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KRea.ChartTools;
using KReaBusinessLibrary.ConvertibleData;
using KRea.Gui.Common.StyleProviders;
using KReaBusinessLibrary.DonneesInitiales;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Forms.KReaMainForm;
using KReaBusinessLibrary.Resultats;
using ClosedXML.Excel;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;

namespace KRea.Gui.Forms.ResultFormControls
{
    public abstract partial class EnvelopeGraph : UserControl, IFillableWithEnveloppe
    {
        /// <summary>
        /// Set by each fill call; the subclass Draw methods read its global extremes, and AddLines
        /// and ExtendZoom read its rows.
        /// </summary>
        protected ResultatsEnveloppe Enveloppe;
        private IEnumerable<IChartable> _resultats;
        private Color _currentColor;
        private bool _isLoading;
        /// <summary>
        /// Redraw entry chosen by the last fill call, either DrawEls or DrawElu; the check-box
        /// handlers invoke it.
        /// </summary>
        private Action _draw;
        /// <summary>
        /// Line colours in the order lines are added; AddLines applies them after EndInit, so their
        /// order must match the AddLine calls.
        /// </summary>
        private List<Color> _colors;
        private string _resultCrossHairFormat;
        private EnumColonnesResultats[] _resultCols;
        private Color ColorEls => chart.ColorEls;
        private Color ColorElu => chart.ColorElu;
        /// <summary>
        /// Recorded by AddLines and read back by the fill methods for the min/max text and zoom
        /// bounds.
        /// </summary>
        private Data _minValue, _maxValue;
        private MinMaxPresenter.Lines _line;

        protected abstract void DrawEls();

        protected abstract void DrawElu();

        protected EnvelopeGraph()
        {
            InitializeComponent();
            // Keeps the check-box setup below from triggering a redraw; only the Load handler
            // clears this flag.
            _isLoading = true;
            chkShowEnv.Checked = true;
            chkShowPhases.Checked = false;
            chart.RadioSelector.Visible = false;
            chart.Chart.EnableZoomingAndScrolling(true);
            chart.Chart.TooltipStickNearestLine(true);
        }

        public void FillForElsWith(ResultatsEnveloppe enveloppe)
        {
            Enveloppe = enveloppe;
            _resultats = enveloppe.GetPhasesELSResultList();
            _currentColor = ColorEls;
            DrawEls();
            // Must follow DrawEls, because AddLines is what sets _minValue, _maxValue and _line.
            chart.SetMinMaxText(_minValue, _maxValue, _line, _currentColor);
            ExtendZoom(Enveloppe, _minValue, _maxValue);
            // Stored last so that later check-box toggles redraw ELS with this envelope and
            // colour.
            _draw = DrawEls;
        }

        public void FillForEluWith(ResultatsEnveloppe enveloppe)
        {
            Enveloppe = enveloppe;
            _resultats = enveloppe.GetPhasesELUResultList();
            _currentColor = ColorElu;
            DrawElu();
            chart.SetMinMaxText(_minValue, _maxValue, _line, _currentColor);
            ExtendZoom(Enveloppe, _minValue, _maxValue);
            _draw = DrawElu;
        }

        protected void AddLines(string titleLocalisationName,
            EnumDataType dataType, bool isPerUnit,
            LigneResultatsEnveloppe.EnumColonnesResultats minEnvColumn, LigneResultatsEnveloppe.EnumColonnesResultats maxEnvColumn, 
            EnumColonnesResultats[] resultCols,
            Data minValue, Data maxValue, MinMaxPresenter.Lines line)
        {
            //title
            chart.Chart.SetTitle($"{Project.Localizer[titleLocalisationName, LocalizedGroup.Forms]} [{ProgramDataTypes.Instance.GetUnitLabel(dataType, UnitConverter.ActiveUnitSystem, isPerUnit)}]");
            chart.Chart.BeginInit();
            chart.Chart.ClearLine();
            _colors = new List<Color>();
            _maxValue = maxValue;
            _minValue = minValue;
            _line = line;

            //env data
            if (chkShowEnv.Checked)
            {
                // One colour for each envelope line, min then max, added first so they line up
                // with the first two series.
                _colors.Add(_currentColor);
                _colors.Add(_currentColor);
                AddEnvDatas(Enveloppe, minEnvColumn, maxEnvColumn, dataType, isPerUnit);
            }
            //Result data
            if (chkShowPhases.Checked)
            {
                _resultCrossHairFormat = ChartHelper.GetCrosshairLabelForTypes(dataType, isPerUnit);
                _resultCols = resultCols;
                AddResultLines();
            }
            chart.Chart.EndInit();
            //Apply colors table to chart
            chart.Chart.SetLineColors(_colors.ToArray());
        }

        internal ResultGraphWithMinMax GetChart()
        {
            return chart;
        }

        private void AddResultLines()
        {
            // With no phases there are no lines to add, and the division below would divide by
            // zero.
            if (_resultats.ToList().Count == 0) return;
            var gradColorStep = 200;
            // Each phase gets a darker grey: with 3 phases the step is 100/3 = 33, giving greys
            // 200, 167 and 134. All columns of one phase share its grey.
            var gradTransparency = 100 / _resultats.ToList().Count;
            var phaseNames = Enveloppe.GetEnveloppePhaseName();
            int cptPhase = 0;
            foreach (IChartable result in _resultats)
            {
                var cpt = 0;
                foreach (var resultCol in _resultCols)
                {
                    //Gradual grey shade of phases
                    _colors.Add(Color.FromArgb(255, gradColorStep, gradColorStep, gradColorStep));
                    var value = result.StartValue;
                    var serie = ChartHelper.GetSerieFromResults(result, resultCol, value);
                    // The phase name is taken at the phase's index, so GetEnveloppePhaseName must
                    // return at least as many names as there are phases.
                    serie.CrosshairLabelPattern = phaseNames[cptPhase] + GetResultColSuffix(resultCol, _resultCols.Count() > 0) + " " + _resultCrossHairFormat;
                    chart.Chart.AddLine(serie, cpt > 0, 1);
                    cpt++;
                }
                gradColorStep -= gradTransparency;
                cptPhase++;
            }
        }

        /// <summary>
        /// The MISS suffix is added for both dynamic induced columns, and the MEL suffix for the
        /// MAJOREE columns only when isMel is true; any other column gets an empty suffix.
        /// </summary>
        private string GetResultColSuffix(EnumColonnesResultats resultCol, bool isMel)
        {
            switch (resultCol)
            {
                case EnumColonnesResultats.RESULTAT_FONDATION_VALEUR_MAX_DYNAMIQUE_INDUITE:
                    return " (" + Project.Localizer["EnumTypeResultatELU.MISS"] + ")";
                case EnumColonnesResultats.RESULTAT_VALEUR_RESULTAT_MAX_MAJOREE:
                    return isMel ? " (" + Project.Localizer["EnumTypeResultatELU.MEL"] + ")" : "";
                case EnumColonnesResultats.RESULTAT_FONDATION_VALEUR_MIN_DYNAMIQUE_INDUITE:
                    return " (" + Project.Localizer["EnumTypeResultatELU.MISS"] + ")";
                case EnumColonnesResultats.RESULTAT_VALEUR_RESULTAT_MIN_MAJOREE:
                    return isMel ? " (" + Project.Localizer["EnumTypeResultatELU.MEL"] + ")" : "";
            }
            return "";
        }

        private void AddEnvDatas(ResultatsEnveloppe fromEnv, LigneResultatsEnveloppe.EnumColonnesResultats minColumn, LigneResultatsEnveloppe.EnumColonnesResultats maxColumn, EnumDataType resDataType, bool isPerUnit)
        {
            var min = GetSerieFromResults(fromEnv, minColumn, "Min: ", resDataType, isPerUnit);
            chart.Chart.AddLine(min, false, 2);
            chart.Chart.AddLine(GetSerieFromResults(fromEnv, maxColumn, "Max: ", resDataType, isPerUnit), false, 2);
        }

        private void ExtendZoom(ResultatsEnveloppe fromEnv, Data minValue, Data maxValue)
        {
            // The value axis spans -val to val around zero; when val is 0 the axis limits are left
            // as they were.
            var val = ChartHelper.GetChartBoundsFromMinMaxData(minValue, maxValue);
            bool isCote = Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Cotes;
            // An envelope with no rows leaves the zoom untouched, since First and Last would
            // throw.
            if (fromEnv.LignesResultatsEnveloppe.Count == 0) return;
            // The level axis runs from the first row to the last when the project uses Cotes, and
            // from the last row to the first otherwise.
            double first = isCote ? fromEnv.LignesResultatsEnveloppe.First().Niveau.ValueForChartControl : fromEnv.LignesResultatsEnveloppe.Last().Niveau.ValueForChartControl;
            double last = isCote ? fromEnv.LignesResultatsEnveloppe.Last().Niveau.ValueForChartControl : fromEnv.LignesResultatsEnveloppe.First().Niveau.ValueForChartControl;
            if(val!=0)
                chart.Chart.SetAxisMinMaxValues(-val, val, first, last, isCote, false);
        }

        private static Series GetSerieFromResults(ResultatsEnveloppe enveloppe, LigneResultatsEnveloppe.EnumColonnesResultats dataToReturn, string lineTitle, EnumDataType resDataType, bool isPerUnit)
        {
            var datDictionary = enveloppe.GetDataDictionaryForchart(dataToReturn);
            
            var serie = new Series()
            {
                CrosshairLabelPattern = lineTitle + ChartHelper.GetCrosshairLabelForTypes(resDataType, isPerUnit)
            };
            foreach (var element in datDictionary)
            {
                // Each dictionary entry is a pair: index 1 becomes the point argument and index 0
                // its value.
                serie.Points.Add(new SeriesPoint(element[1], new[] { element[0] }));
            }
            return serie;
        }


        private void ChkShowEnv_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored during setup; otherwise redraws the last mode, which rebuilds all lines from
            // the current check-box states.
            if(!_isLoading)
                _draw();
        }

        private void ChkshowPhases_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
                _draw();
        }

        private void EnvelopeGraph_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            _isLoading = true;
            chkShowEnv.Checked = true;
            // Once loaded, phases are shown by default, replacing the constructor's unchecked
            // state; clearing _isLoading afterwards lets user toggles redraw.
            chkShowPhases.Checked = true;
            _isLoading = false;
        }
    }
}
