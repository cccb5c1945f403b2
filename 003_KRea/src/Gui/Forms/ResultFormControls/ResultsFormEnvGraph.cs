/*
 * Draws result envelopes on an embedded ResultGraphWithMinMax, with two check boxes that choose
 * whether the min/max envelope curves and the per-phase curves are shown. A caller passes a
 * ResultatsEnveloppe to FillForElsWith or FillForEluWith. That method stores it with the matching
 * phase result list and colour, calls the subclass DrawEls or DrawElu, then shows the global
 * min/max and widens the axes. Each subclass Draw method only picks columns, title and unit and
 * hands them to AddLines, which clears the chart and rebuilds every line and its colour. The
 * chosen Draw method is kept so that a check box toggle can rebuild the lines from the stored
 * state without a new envelope.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KRea.ChartTools;
using KRea.Gui.Common;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms.ResultFormControls;
using Environment = System.Environment;

namespace KRea.Gui.Forms.ResultFormControls
{
    /// <summary>
    /// user control d'affichage d'enveloppe
    /// </summary>
    public abstract class EnvelopeGraph : UserControl, KRea.Gui.Forms.ResultsForm.Results2DControls.IFillableWithEnveloppe
    {
        #region variables and properties

        /// <summary>
        /// enveloppe contenu dans le graphique
        /// </summary>
        protected ResultatsEnveloppe Enveloppe;

        /// <summary>
        /// resultats representes, doivent etre du memme type
        /// </summary>
        IEnumerable<IChartable> _resultats;

        /// <summary>
        /// couleur unique utilise pour tout le graphe
        /// </summary>
        private Color _currentColor;

        /// <summary>
        /// True while the check boxes are set in code, so their change handlers do not call _draw.
        /// The constructor sets it, and only the Load handler clears it.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// pour refresher sans recalculer ou recontacter l'enveloppe
        /// </summary>
        private Action _draw;

        /// <summary>
        /// couleurs des differents regroupements de courbes pour le graphique
        /// </summary>
        private List<Color> _colors;

        /// <summary>
        /// format pour l'affichage dans le tooltip
        /// </summary>
        private string _resultCrossHairFormat;

        /// <summary>
        /// collones de resultats representees
        /// </summary>
        private LigneResultatsELS.EnumColonnesResultats[] _resultCols;

        /// <summary>
        /// Global minimum passed in by the last AddLines call. The Fill methods read it after
        /// drawing, for SetMinMaxText and ExtendZoom.
        /// </summary>
        private Data _minValue;

        /// <summary>
        /// Global maximum, set and read together with _minValue.
        /// </summary>
        private Data _maxValue;

        /// <summary>
        /// Min/max readout line chosen by the subclass through AddLines.
        /// </summary>
        private MinMaxPresenter.Lines _line;

        private TableLayoutPanel tableLayoutPanel1;

        private TableLayoutPanel tableLayoutPanel2;

        private KReaCheckBox chkShowPhases;

        private KReaCheckBox chkShowEnv;

        /// <summary>
        /// Embedded chart that holds the drawing surface and the ELS/ELU colours. The constructor
        /// hides its own radio selector.
        /// </summary>
        private ResultGraphWithMinMax chart;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The ELS and ELU colours are read from the embedded chart, so this control uses the same
        /// colours as the chart.
        /// </summary>
        private Color ColorEls => chart.ColorEls;

        private Color ColorElu => chart.ColorElu;
        #endregion

        #region Abstract drawing

        /// <summary>
        /// Each subclass implements these by calling AddLines with its own columns. They rely on
        /// Enveloppe and _currentColor having been set already by the Fill methods.
        /// </summary>
        protected abstract void DrawEls();

        protected abstract void DrawElu();
        #endregion

        #region Interface implementation

        /// <summary>
        /// The order of steps matters. Enveloppe, _resultats and _currentColor must be set before
        /// DrawEls, because AddLines reads them. DrawEls must run before SetMinMaxText and
        /// ExtendZoom, because AddLines is what stores _minValue and _maxValue.
        /// </summary>
        public void FillForElsWith(ResultatsEnveloppe enveloppe)
        {
            Enveloppe = enveloppe;

            _resultats = enveloppe.GetPhasesELSResultList();
            _currentColor = ColorEls;
            DrawEls();
            chart.SetMinMaxText(_minValue, _maxValue, _line, _currentColor );
            ExtendZoom(Enveloppe, _minValue, _maxValue);
            // Kept so that a later check box toggle redraws the ELS lines. That redraw runs only
            // AddLines, so the min/max text and the zoom stay as set here.
            _draw = DrawEls;
        }

        /// <summary>
        /// ELU counterpart of FillForElsWith, with the same order of steps, the ELU phase list and
        /// the ELU colour.
        /// </summary>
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
        #endregion

        #region Constructor

        protected EnvelopeGraph()
        {
            InitializeComponent();

            // Set before the check boxes are changed so their handlers do not invoke _draw, which
            // has not been assigned yet. It stays true until the Load handler resets it.
            _isLoading = true;
            chkShowEnv.Checked = true;
            chkShowPhases.Checked = false;
            chart.RadioSelector.Visible = false;
            chart.Chart.EnableZoomingAndScrolling(true);
            chart.Chart.TooltipStickNearestLine(true);
        }
        #endregion

        #region Miscellaneous

        /// <summary>
        /// augmente les limites maximalles minimales et maximales des valeurs des axes du graphiques en fonction de certaines valeurs et quelles portions de l'enveloppe ?s t a ffichees
        /// </summary>
        /// <param name="fromEnv"></param>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        private void ExtendZoom(ResultatsEnveloppe fromEnv, Data minValue, Data maxValue)
        {
            // chartBound is a single magnitude, so the value axis is set symmetric from
            // -chartBound to +chartBound. A bound of 0 leaves the axes unchanged.
            var chartBound = ChartHelper.GetChartBoundsFromMinMaxData(minValue, maxValue);
            // For a Profondeurs project the level range runs from the first envelope line to the
            // last. For any other type the two ends are swapped. The same flag is also passed on
            // to SetAxisMinMaxValues.
            var envelopInSameSystem = MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs;
            // An envelope with no lines gives no level range, so the axes are left as they are.
            if (fromEnv.LignesResultatsEnveloppe.Count == 0) return;
            var niveauMin = envelopInSameSystem ? fromEnv.LignesResultatsEnveloppe.First().Niveau : fromEnv.LignesResultatsEnveloppe.Last().Niveau;
            var niveauMax = envelopInSameSystem ? fromEnv.LignesResultatsEnveloppe.Last().Niveau : fromEnv.LignesResultatsEnveloppe.First().Niveau;
            if (chartBound != 0)
                chart.Chart.SetAxisMinMaxValues(-chartBound, chartBound,
                    niveauMin.ValueForChartControl,
                    niveauMax.ValueForChartControl, envelopInSameSystem, false);
        }

        /// <summary>
        /// construit un graphique utilisable par le control de construction graphique
        /// </summary>
        /// <param name="enveloppe">enveloppe de resultats</param>
        /// <param name="dataToReturn">donnee visee par le graphique</param>
        /// <param name="lineTitle">titre de la courbe</param>
        /// <param name="resDataType">unite des valeurs de type enveloppe</param>
        /// <param name="isPerUnit">per-unit demande</param>
        /// <returns></returns>
        private static Series GetSerieFromResults(ResultatsEnveloppe enveloppe,
            LigneResultatsEnveloppe.EnumColonnesResultats dataToReturn,
            string lineTitle, EnumDataType resDataType, bool isPerUnit)
        {
            // Each row of the returned array is read as a pair: value[1] becomes the point
            // argument and value[0] its single value. For example, a row {12.5, 3.0} gives a point
            // at argument 3.0 with value 12.5.
            double[][] values = enveloppe.GetDataDictionaryForchart(dataToReturn);
            // The crosshair pattern is the given prefix, "Min: " or "Max: ", followed by the
            // unit-dependent label for resDataType.
            Series serie = new Series { CrosshairLabelPattern = lineTitle + ChartHelper.GetCrosshairLabelForTypes(resDataType, isPerUnit) };
            foreach (double[] value in values)
            {
                serie.Points.Add(new SeriesPoint(value[1], new double[1] { value[0] }));
            }
            return serie;
        }

        /// <summary>
        /// pour afficher ou non certaines raes de resultats en utilisant de la reflection
        /// </summary>
        /// <param name="titleLocalisationName"></param>
        /// <param name="dataType"></param>
        /// <param name="isPerUnit"></param>
        /// <param name="minEnvColumn"></param>
        /// <param name="maxEnvColumn"></param>
        /// <param name="resultCols"></param>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <param name="line"></param>
        protected void AddLines(string titleLocalisationName, EnumDataType dataType, bool isPerUnit,
            LigneResultatsEnveloppe.EnumColonnesResultats minEnvColumn, LigneResultatsEnveloppe.EnumColonnesResultats maxEnvColumn,
            LigneResultatsELS.EnumColonnesResultats[] resultCols, Data minValue, Data maxValue, MinMaxPresenter.Lines line)
        {
            // The title is the localised name from the EnumsMeta group, followed in brackets by
            // the unit label in the active unit system.
            chart.Chart.SetTitle(
                $"{Project.Localizer[titleLocalisationName, LocalizedGroup.EnumsMeta]} [{ProgramDataTypes.Instance.GetUnitLabel(dataType, UnitConverter.ActiveUnitSystem, isPerUnit)}]");

            // first we set linecolors
            chart.Chart.BeginInit();
            // The chart is rebuilt from scratch on every call, including check box redraws, so
            // lines never pile up. The colour list is rebuilt alongside it.
            chart.Chart.ClearLine();
            _colors = new List<Color>();
            // Stored here for the Fill methods, which read these values after the Draw call
            // returns.
            _maxValue = maxValue;
            _minValue = minValue;
            _line = line;
            // The envelope adds exactly two lines, min then max, so two entries of the current
            // colour are added first to match them.
            if (chkShowEnv.Checked)
            {
                _colors.Add(_currentColor);
                _colors.Add(_currentColor);
                AddEnvDatas(Enveloppe, minEnvColumn, maxEnvColumn, dataType, isPerUnit);
            }
            // Phase lines come after the envelope lines. AddResultLines appends one grey per line,
            // so colour indices keep matching the order of the lines.
            if (chkShowPhases.Checked)
            {
                _resultCrossHairFormat = ChartHelper.GetCrosshairLabelForTypes(dataType, isPerUnit);
                _resultCols = resultCols;
                AddResultLines();
            }
            chart.Chart.EndInit();
            // Colours are applied after EndInit as one array, in the order the lines were added.
            // With both boxes unchecked the array is empty.
            chart.Chart.SetLineColors(_colors.ToArray());
        }

        internal ResultGraphWithMinMax GetChart()
        {
            return chart;
        }

        /// <summary>
        /// construit toutes les courbes concernant des phases / resultats
        /// </summary>
        private void AddResultLines()
        {
            // No phase results means no phase lines. This check also keeps the step computation
            // below from dividing by zero.
            if (_resultats.ToList().Count == 0)
                return;
            // Each result gets one grey level, starting at 200 and darkening by step = 100 / count
            // with integer division. For example, 4 results give 200, 175, 150 and 125. With more
            // than 100 results the step is 0, and all lines stay at 200.
            var couleur = 200;
            var step = 100 / _resultats.ToList().Count;
            // Phase names are indexed by the result's position i in _resultats, so the two lists
            // are read side by side.
            var envLabels = Enveloppe.GetEnveloppePhaseName();
            var i = 0;
            foreach (var resultat in _resultats)
            {
                var j = 0;
                foreach (var resultCol in _resultCols)
                {
                    // All columns of one result share the same grey; only the crosshair suffix
                    // tells them apart.
                    _colors.Add(Color.FromArgb(255, couleur, couleur, couleur));
                    var value = resultat.StartValue;
                    var serieFromResults = ChartHelper.GetSerieFromResults(resultat, resultCol, value);
                    // The crosshair label is the phase name, then the column suffix, then the unit
                    // format prepared in AddLines.
                    serieFromResults.CrosshairLabelPattern = envLabels[i] + GetResultColSuffix(resultCol, _resultCols.Count() > 0) + " "
                                                             + _resultCrossHairFormat;
                    // The second argument is false only for the first column of each result and
                    // true for the columns after it. All phase lines pass 1 here, where the
                    // envelope lines pass 2.
                    chart.Chart.AddLine(serieFromResults, j > 0, 1);
                    j++;
                }
                couleur -= step;
                i++;
            }
        }

        /// <summary>
        /// donne le suffixe des titres de courbe en fonction du type de resultat represente
        /// </summary>
        /// <param name="resultCol"></param>
        /// <param name="isMel"></param>
        /// <returns></returns>
        private string GetResultColSuffix(LigneResultatsELS.EnumColonnesResultats resultCol, bool isMel)
        {
            // MAfissure and VAfissure always get the MISS label. The calculated moment and shear
            // columns get the MEL label only when isMel is true. Every other column gets no
            // suffix.
            switch (resultCol)
            {
                case LigneResultatsELS.EnumColonnesResultats.MAfissure:
                    return " (" + Project.Localizer["EnumTypeResultatELU.MISS"] + ")";
                case LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant:
                    return isMel ? " (" + Project.Localizer["EnumTypeResultatELU.MEL"] + ")" : "";
                case LigneResultatsELS.EnumColonnesResultats.VAfissure:
                    return " (" + Project.Localizer["EnumTypeResultatELU.MISS"] + ")";
                case LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant:
                    return isMel ? " (" + Project.Localizer["EnumTypeResultatELU.MEL"] + ")" : "";
                default:
                    return "";
            }
        }

        /// <summary>
        /// affiche les valeurs enveloppe relatives a 1 type de resultat
        /// </summary>
        /// <param name="fromEnv">enveloppe de resultats</param>
        /// <param name="minColumn">colone min de l'enveloppe</param>
        /// <param name="maxColumn">colone maxi de l'enveloppe</param>
        /// <param name="resDataType">unite type sur les valeurs d'enveloppe</param>
        /// <param name="isPerUnit">per-unit demande</param>
        private void AddEnvDatas(ResultatsEnveloppe fromEnv, LigneResultatsEnveloppe.EnumColonnesResultats minColumn, LigneResultatsEnveloppe.EnumColonnesResultats maxColumn, EnumDataType resDataType, bool isPerUnit)
        {
            // Min is added before max, matching the two colour entries that AddLines adds just
            // before this call.
            Series serie = GetSerieFromResults(fromEnv, minColumn, "Min: ", resDataType, isPerUnit);
            chart.Chart.AddLine(serie, false, 2);
            chart.Chart.AddLine(
                    GetSerieFromResults(fromEnv, maxColumn, "Max: ", resDataType, isPerUnit), false, 2);
        }
        #endregion

        #region EventHandling

        /// <summary>
        /// Both check box handlers replay the last Draw method, so the chart shows the new check
        /// state using the stored envelope.
        /// </summary>
        private void ChkShowEnv_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
                _draw();
        }

        private void ChkshowPhases_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
                _draw();
        }
        /// <summary>
        /// Initialisation des cases a cocher d'affichage
        /// </summary>
        private void EnvelopeGraph_Load(object sender, EventArgs e)
        {
            // Load shows both the envelope and the phase curves by default, overriding the phase
            // setting from the constructor. _isLoading keeps these changes from triggering a
            // redraw.
            if (DesignMode) return;
            _isLoading = true;
            chkShowEnv.Checked = true;
            chkShowPhases.Checked = true;
            _isLoading = false;
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            chart = new ResultGraphWithMinMax();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            chkShowPhases = new KReaCheckBox();
            chkShowEnv = new KReaCheckBox();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkShowPhases.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowEnv.Properties).BeginInit();
            SuspendLayout();
            // 
            // chart
            // 
            chart.Dock = System.Windows.Forms.DockStyle.Fill;
            chart.Location = new System.Drawing.Point(0, 26);
            chart.Margin = new System.Windows.Forms.Padding(0);
            chart.Name = "chart";
            chart.Size = new System.Drawing.Size(517, 701);
            chart.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(chart, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(517, 727);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(chkShowPhases, 0, 0);
            tableLayoutPanel2.Controls.Add(chkShowEnv, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(517, 26);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // chkShowPhases
            // 
            chkShowPhases.Dock = System.Windows.Forms.DockStyle.Top;
            chkShowPhases.Location = new System.Drawing.Point(262, 3);
            chkShowPhases.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkShowPhases.Name = "chkShowPhases";
            chkShowPhases.Properties.Caption = "Afficher phases_";
            chkShowPhases.Size = new System.Drawing.Size(251, 20);
            chkShowPhases.TabIndex = 2;
            chkShowPhases.CheckedChanged += new System.EventHandler(ChkshowPhases_CheckedChanged);
            // 
            // chkShowEnv
            // 
            chkShowEnv.Dock = System.Windows.Forms.DockStyle.Right;
            chkShowEnv.Location = new System.Drawing.Point(73, 3);
            chkShowEnv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkShowEnv.Name = "chkShowEnv";
            chkShowEnv.Properties.Caption = "Afficher enveloppes_";
            chkShowEnv.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkShowEnv.Size = new System.Drawing.Size(181, 20);
            chkShowEnv.TabIndex = 1;
            chkShowEnv.CheckedChanged += new System.EventHandler(ChkShowEnv_CheckedChanged);
            // 
            // EnvelopeGraph
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(tableLayoutPanel1);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "EnvelopeGraph";
            Size = new System.Drawing.Size(517, 727);
            Load += new System.EventHandler(EnvelopeGraph_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkShowPhases.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowEnv.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// graphique d'enveloppe pour les deplacements
    /// </summary>
    public class EnvGraphDeplacements : EnvelopeGraph
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// empty constructor
        /// </summary>
        public EnvGraphDeplacements()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the characteristic displacement columns, a length unit without per-unit, and one
        /// phase column per result.
        /// </summary>
        protected override void DrawEls()
        {
            AddLines("Resultats2DForm.Control.ctlChartDeplacementEnveloppe", EnumDataType.Length, false,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueDeplacementMin,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueDeplacementMax,
                    new[] { LigneResultatsELS.EnumColonnesResultats.Deplacement }, Enveloppe.GlobalValeurCaracteristiqueDeplacementMin, Enveloppe.GlobalValeurCaracteristiqueDeplacementMax, MinMaxPresenter.Lines.Line1);
        }

        /// <summary>
        /// ELU reuses the ELS displacement columns, so only the colour set by FillForEluWith
        /// differs.
        /// </summary>
        protected override void DrawElu()
        {
            DrawEls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only a component container and DPI scaling. The child controls come from the base
        /// constructor, which runs first.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }
    }

    /// <summary>
    /// graphique d'enveloppe pour les moments
    /// </summary>
    public class EnvGraphMoments : EnvelopeGraph
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// empty constructor
        /// </summary>
        public EnvGraphMoments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ELU draws the calculated moment envelope with two phase columns per result: the
        /// calculated moment and MAfissure. Each phase therefore gets two lines in the same grey.
        /// </summary>
        protected override void DrawElu()
        {
            AddLines("Resultats2DForm.Control.ctlChartMomentEnveloppe",
                    EnumDataType.Moment, true,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCalculMomentFlechissantMin,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCalculMomentFlechissantMax,
                    new[] { LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant, LigneResultatsELS.EnumColonnesResultats.MAfissure }, Enveloppe.GlobalValeurCalculMomentFlechissantMin, Enveloppe.GlobalValeurCalculMomentFlechissantMax, MinMaxPresenter.Lines.Line1);
        }

        /// <summary>
        /// ELS uses the characteristic moment columns with a single phase column per result.
        /// </summary>
        protected override void DrawEls()
        {
            AddLines("Resultats2DForm.Control.ctlChartMomentEnveloppe",
                    EnumDataType.Moment, true,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissantMin,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissantMax,
                    new[] { LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant }, Enveloppe.GlobalValeurCaracteristiqueMomentFlechissantMin, Enveloppe.GlobalValeurCaracteristiqueMomentFlechissantMax, MinMaxPresenter.Lines.Line1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }
    }

    /// <summary>
    /// graphique d'enveloppe pour les shear
    /// </summary>
    public class EnvGraphTranchant : EnvelopeGraph
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// empty constructor
        /// </summary>
        public EnvGraphTranchant()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shear counterpart of EnvGraphMoments.DrawElu: it uses the calculated columns plus
        /// VAfissure, giving two lines per phase.
        /// </summary>
        protected override void DrawElu()
        {
            AddLines("Resultats2DForm.Control.ctlChartEffortTranchantEnveloppe", EnumDataType.ShearForce, true,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCalculEffortTranchantMin,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCalculEffortTranchantMax,
                    new[] { LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant, LigneResultatsELS.EnumColonnesResultats.VAfissure }, Enveloppe.GlobalValeurCalculEffortTranchantMin, Enveloppe.GlobalValeurCalculEffortTranchantMax, MinMaxPresenter.Lines.Line1);
        }

        /// <summary>
        /// ELS shear uses the characteristic columns and one phase column per result.
        /// </summary>
        protected override void DrawEls()
        {
            AddLines("Resultats2DForm.Control.ctlChartEffortTranchantEnveloppe", EnumDataType.ShearForce, true,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchantMin,
                    LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchantMax,
                    new[] { LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant }, Enveloppe.GlobalValeurCaracteristiqueEffortTranchantMin, Enveloppe.GlobalValeurCaracteristiqueEffortTranchantMax, MinMaxPresenter.Lines.Line1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }
    }
}
