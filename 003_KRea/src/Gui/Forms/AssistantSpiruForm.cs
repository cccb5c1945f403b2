/*
 * Runs a spiral-surface earth-pressure calculation for the wall side and phase of an
 * imposed-pressure action, then shows and hands back its results. The constructor copies the
 * encoder passed in and seeds it from the soil geometry. The user edits calculation points and
 * seismic coefficients, which OnSaveToData writes back into the encoder. BtnCalcul_Click then
 * encodes an input file, runs an external executable and waits for it. The text result files it
 * leaves in the calculation directory are parsed into the spiral grids, the pressure grid and the
 * chart, and GetResults copies the same pressure diagram into a target action. IsFormLoading is
 * shared by the event handlers so that control updates made by code are not echoed back into the
 * encoder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Customization;
using KRea.Files;
using KRea.Gui.Common.Forms;
using KRea.Gui.Forms.SpiruFormControls;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using KRea.Gui.Common.Controls;
using Series = System.Windows.Forms.DataVisualization.Charting.Series;
using Timer = System.Windows.Forms.Timer;

namespace KRea.Gui.Forms
{
    public partial class AssistantSpiruForm : AssistantForm, IEventSink<Assistant>, IEventSinkBase
    {
        /// <summary>
        /// Private copy of the encoder passed to the constructor, with both active and passive
        /// calculations switched on. All edits and encoding go through this copy.
        /// </summary>
        private readonly SpiruEncoder _spiruEncoder;
        /// <summary>
        /// Action whose side (CoteApplication), phase and project data drive the soil geometry, the
        /// filtered loads and the calculation.
        /// </summary>
        private readonly ActionPousseeButeeImposee _parentAction;
        /// <summary>
        /// Set only by LoadResultSpiralesOk once both spiral grids are filled. UpdateChart then
        /// passes the calculation directory to the chart instead of an empty string.
        /// </summary>
        private bool _hasResults = false;

        public AssistantSpiruForm(SpiruEncoder spiruEncoder, ActionPousseeButeeImposee parentAction)
        {
            // Set before InitializeComponent so that handlers fired while controls are built
            // (SizeChanged, OnSaveToData) return early.
            IsFormLoading = true;
            InitializeComponent();

            // The radio items are rebuilt from EnumPaPb, and they replace the two designer items.
            // Item order follows the enum values 0 and 1, which BtnCopyToClipboard relies on when
            // it casts SelectedIndex.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumPaPb), ctlVisualisationRadio);
            ctlVisualisationRadio.SelectedItem = EnumPaPb.VoirPa;
            ctlVisualisationRadio.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
            ctlVisualisationRadio.ForeColor = Customizer.ChartLineElsColor;

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            _parentAction = parentAction;
            // A copy is made so that edits made in this form stay out of the caller's encoder.
            _spiruEncoder = new SpiruEncoder(spiruEncoder) {CalculPa = true, CalculPb = true};
            // Seeds the encoder from the soil geometry at this action's side and phase, in the
            // project's elevation or depth convention.
            _spiruEncoder.InitOrUpdateFromSols(
                _parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(
                    _parentAction.CoteApplication, _parentAction.ParentPhase.NumeroPhase, true, true, true, false, false, false, true), 
                    _parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions
                        .TypeProjetCotesProfondeurs);

            // Transfer buttons and the results box stay disabled until BtnCalcul_Click finishes a
            // run without errors.
            btnTransferer.Enabled = false;
            btnTransfertToTalren.Enabled = false;
            gbxResults.Enabled = false;

            // Subscribes before InitGridNbPoints and the final OnDataUpdated, so that later
            // encoder changes reach OnDataUpdated.
            KReaBusinessLibrary.Tools.SubscribeSinkToSource(this, _spiruEncoder);
            InitGridNbPoints();

            IsFormLoading = false;

            btnTransferer.Enabled = false;
            btnTransfertToTalren.Enabled = false;

            // The spiral tabs stay hidden until LoadResults has results to show.
            tabSurfacesPa.PageVisible = false;
            tabSurfacesPb.PageVisible = false;

            // Called after IsFormLoading is reset, so its guarded block really copies the seismic
            // values into the controls.
            OnDataUpdated(_spiruEncoder);
        }

        #region Chart

        /// <summary>
        /// Called from the Shown handler. It sets up the axes and the fixed inputs the chart draws:
        /// Tn points, active loads, slopes, water loads, seismic flag and soil geometry.
        /// </summary>
        private void InitChart()
        {
            // On side 0 the X axis is reversed, so that side's geometry is drawn mirrored.
            if (_parentAction.CoteApplication == 0)
            {
                // Face 1
                chart.ChartAreas[0].AxisX.IsReversed = true;
            }

            // In depth projects Y grows downward, so the axis is reversed so that larger depths
            // appear lower.
            if (_parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs == ProjectOptions.EnumTypeProjetCotesProfondeurs.Profondeurs)
                chart.ChartAreas[0].AxisY.IsReversed = true;

            chart.SetOrientation(Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs);

            var maximunXSpiralePa = new Data("Xmax", 1e6, EnumDataType.Int, false);

            chart.SetTnPoints(_spiruEncoder.GetPointsTn(_parentAction.CoteApplication, _parentAction, maximunXSpiralePa));

            // Each list of actions active at this phase is filtered with IsDeactivateLoad. That
            // removes actions on the other side and those at or before the last wall installation.
            var newActiveLoads = _parentAction.ParentPhase.ParentPhasage.GetActionsActivesAtPhase(KReaAction.EnumActions.Charge, _parentAction.ParentPhase, _parentAction.ParentPhase.ParentPhasage, true);
            newActiveLoads.RemoveAll(IsDeactivateLoad);
            var newActiveSlopes = _parentAction.ParentPhase.ParentPhasage.GetActionsActivesAtPhase(KReaAction.EnumActions.Pente, _parentAction.ParentPhase, _parentAction.ParentPhase.ParentPhasage, true);
            newActiveSlopes.RemoveAll(IsDeactivateLoad);
            var newActiveWaterloads = _parentAction.ParentPhase.ParentPhasage.GetActionsActivesAtPhase(KReaAction.EnumActions.ChargeHydraulique, _parentAction.ParentPhase, _parentAction.ParentPhase.ParentPhasage, true);
            newActiveWaterloads.RemoveAll(IsDeactivateLoad);

            chart.SetActiveLoads(newActiveLoads, newActiveSlopes, newActiveWaterloads);
            chart.SeismeEnable = _parentAction.ParentPhase.EstDynamique;

            chart.SetGeom(_parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(_parentAction.CoteApplication, _parentAction.ParentPhase.NumeroPhase, true, true, false, false, false, false, true));
        }

        /// <summary>
        /// Redraws the chart for the pressure chosen in the radio group. The calculation directory
        /// is passed only once results exist; otherwise an empty path is passed.
        /// </summary>
        private void UpdateChart()
        {
            if (chart == null) return;

            string calculationPath = _hasResults ? KReaBusinessLibrary.Tools.GetCalculationDirectoryPath(Project.ActiveProject.ProjectFilePath) : string.Empty;
            chart.SetSelectedPressure((EnumPaPb)ctlVisualisationRadio.SelectedItem);
            chart.DrawChart(calculationPath);
        }
        
        #endregion

        #region Load Action

        /// <summary>
        /// Returns true for actions to drop. That covers an action on the other side, or one whose
        /// phase number is at or below the latest phase holding a concrete or metal wall
        /// installation. Example: with a wall installed at phase 3, loads from phases 1 to 3 are
        /// dropped and one from phase 4 is kept. With no such installation the limit stays 0.
        /// </summary>
        private bool IsDeactivateLoad(KReaAction load)
        {
            if (load.CoteApplication != _parentAction.CoteApplication) return true;
            int phaseLimit = 0;
            phaseLimit = GetLimitPhase(phaseLimit, KReaAction.EnumActions.InstallationVoileBeton);
            phaseLimit = GetLimitPhase(phaseLimit, KReaAction.EnumActions.InstallationVoileMetallique);
            return load.ParentPhase.NumeroPhase <= phaseLimit;
        }

        /// <summary>
        /// Returns the larger of phaseLimit and the phase number of the last action of the given
        /// type on this side. If no such action is found, phaseLimit comes back unchanged.
        /// </summary>
        private int GetLimitPhase(int phaseLimit, KReaAction.EnumActions actionLimit)
        {
            var action =_parentAction.ParentPhase.ParentPhasage.GetDerniereAction(actionLimit, _parentAction.CoteApplication, _parentAction.NumeroAction);
            if (action!=null)
                phaseLimit = action.ParentPhase.NumeroPhase > phaseLimit ? action.ParentPhase.NumeroPhase : phaseLimit;
            return phaseLimit;
        }
        #endregion

        /// <summary>
        /// Runs after localization and appends units to the headers of the calculation-point grid,
        /// taken from a SpiruPointUnitProvider.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            var unitProvider = new SpiruPointUnitProvider();
            ctlGridList.AddDataColumnsHeaderUnit(unitProvider);
        }

        /// <summary>
        /// Sample object for AddDataColumnsHeaderUnit. Each property returns the matching Data of a
        /// default Soil, which carries the unit to show. The members are not read directly in this
        /// file, hence the suppressed unused-member warning.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private class SpiruPointUnitProvider
        {
            private readonly Soil _soil;

            public Data Zt { get { return _soil.NiveauToitCouche; } }
            public Data Y { get { return _soil.PoidsVolumiqueHumide; } }
            public Data Yd { get { return _soil.PoidsVolumiqueDejauge; } }
            public Data C { get { return _soil.Cohesion; } }
            public Data Phi { get { return _soil.AngleFrottement; } }
            public Data DeltaPa { get { return _soil.ObliquiteContraintePoussee; } }
            public Data DeltaPb { get { return _soil.ObliquiteContrainteButee; } }


            public SpiruPointUnitProvider()
            {
                _soil = new Soil();
            }
        }

        /// <summary>
        /// Values 0 and 1 match the positions of the radio items, so SelectedIndex can be cast to
        /// this enum.
        /// </summary>
        public enum EnumPaPb
        {
            VoirPa = 0,
            VoirPb = 1
        }

        /// <summary>
        /// Replaces the contents of bindingSource with one SpiraleSpiru per line of a Windows-1252
        /// text file. Lines parsed into 11 or fewer numbers are skipped, since the mapping reads
        /// indices 0 to 11, and numbers past index 11 are ignored.
        /// </summary>
        private void LoadResultSpirales(string filePath, BindingSource bindingSource)
        {

            bindingSource.DataSource = typeof (SpiraleSpiru);
            bindingSource.Clear();

            using (StreamReader streamReader = new StreamReader(filePath, System.Text.Encoding.GetEncoding("Windows-1252")))
            {
                while (!streamReader.EndOfStream)
                {
                    double[] doubles = k0Tools.GetNextArrayFromStreamReader(streamReader);

                    if (doubles.Length <= 11)
                        continue;

                    var spirale = new SpiraleSpiru
                    {
                        NumSpirale = { Value = doubles[0] },
                        X0 = { Value = doubles[1] },
                        Y0 = { Value = doubles[2] },
                        Xa = { Value = doubles[3] },
                        Ya = { Value = doubles[4] },
                        Xb = { Value = doubles[5] },
                        Yb = { Value = doubles[6] },
                        ThMax = { Value = doubles[7] },
                        Mw = { Value = doubles[8] },
                        Mc = { Value = doubles[9] },
                        Ms = { Value = doubles[10] },
                        P = { Value = doubles[11] },
                    };

                    bindingSource.Add(spirale);
                }
            }
        }


        /// <summary>
        /// Fills the active and passive spiral grids from their result files in the calculation
        /// directory. _hasResults is set only if neither fill throws. An exception is logged and
        /// leaves _hasResults unchanged.
        /// </summary>
        private void LoadResultSpiralesOk(string filePath)
        {
            try
            {
                string resultfile = filePath + "\\out_pa_spi_ret_prop.txt";
                FillGridWithSpiralInFile(ctlGridListSpiralePaControl, ctlGridListSpiralePa, resultfile);

                resultfile = filePath + "\\out_pb_spi_ret_prop.txt";
                FillGridWithSpiralInFile(ctlGridListSpiralePbControl, ctlGridListSpiralePb, resultfile);
                _hasResults = true;
            }

            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Does nothing when the file is absent, so the grid keeps whatever it showed before.
        /// Otherwise it binds a new BindingSource, localizes the grid and adds units to the column
        /// headers from a sample SpiraleSpiru.
        /// </summary>
        private void FillGridWithSpiralInFile(KReaGridControl gridControl, GridView gridView, string resultfile)
        {
            if (File.Exists(resultfile))
            {
                BindingSource bindingSourceSpirale = new BindingSource();
                LoadResultSpirales(resultfile, bindingSourceSpirale);

                gridControl.DataSource = bindingSourceSpirale;
                gridView.HideFilters();
                gridControl.CustomLocalize(kReaToolTip, Name);

                gridView.AddDataColumnsHeaderUnit(new SpiraleSpiru());
            }
        }

        /// <summary>
        /// Binds one view model per encoder calculation point to the points grid. Column 1 is left
        /// editable, while column 0 and columns 2 onward are made read-only and greyed.
        /// </summary>
        private void InitGridNbPoints()
        {
            ctlGridControl.InitGrid(DrawFocusRectStyle.RowFocus);

            // On vide la liste des points de calcul et on la reconstruit les points renseignés brut dans le grid
            bindingSourcePointsCalcul.DataSource = typeof(PointsCalculSpiruVm);
            foreach (PointsCalculSpiru pointSpiru in _spiruEncoder.PointsCalcul)
            {
                bindingSourcePointsCalcul.Add(new PointsCalculSpiruVm(pointSpiru));
            }
            
            ctlGridControl.DataSource = bindingSourcePointsCalcul;
            ctlGridList.HideFilters();

            // Overrides the designer's Bottom setting, so the grid shows no new-item row and
            // points can only be edited, not added.
            ctlGridList.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            // The error provider shares the binding source with the grid, so errors reported by
            // the view models appear on the bound cells.
            dxErrorProviderPointsCalcul.DataSource = bindingSourcePointsCalcul;

            ctlGridList.ColumnPanelRowHeight = 50;

            ctlGridList.Columns[0].OptionsColumn.AllowEdit = false;
            ctlGridList.Columns[0].AppearanceCell.BackColor = Color.FromArgb(255, 230, 230, 230);
            ctlGridList.Columns[0].AppearanceCell.ForeColor = Color.FromArgb(255, 110, 110, 110);

            for (int i = 2; i < ctlGridList.Columns.Count; i++)
            {
                ctlGridList.Columns[i].OptionsColumn.AllowEdit = false;
                ctlGridList.Columns[i].AppearanceCell.BackColor = Color.FromArgb(255, 230, 230, 230);
                ctlGridList.Columns[i].AppearanceCell.ForeColor = Color.FromArgb(255, 110, 110, 110);
            }
        }

        public SpiruEncoder GetAssistant()
        {
            return _spiruEncoder;
        }

        /// <summary>
        /// Sets both limit flags on targetAction and replaces its imposed pressure points with the
        /// diagram read from resultPath. If no result file exists, the list is cleared and left
        /// empty.
        /// </summary>
        public void GetResults(ActionPousseeButeeImposee targetAction, string resultPath)
        {
            var diagram = GetPressureDiagram(resultPath);
            targetAction.IsPousseeLimiteImposee = true;
            targetAction.IsButeeLimiteImposee = true;

            targetAction.PointsPressionImposees.Clear();
            targetAction.PointsPressionImposees.AddRange(diagram);
        }

        /// <summary>
        /// Reads out_pa.txt and out_pb.txt line by line in step and returns one point per usable
        /// line. A line is used only if it parses to exactly 4 numbers: index 2 gives the elevation
        /// and index 3 the pressure. Example: an active line "1 0 -2.5 30" yields a point at -2.5
        /// with active limit 30. The matching passive line's value is added only when that line
        /// also has 4 numbers. Any exception is logged and the points read so far are returned.
        /// </summary>
        private List<PointPressionsImposees> GetPressureDiagram(string resultPath)
        {
            string resultFilePa = resultPath + "\\out_pa.txt";
            string resultFilePb = resultPath + "\\out_pb.txt";

            var pressionsImposees = new List<PointPressionsImposees>();

            try
            {
                StreamReader streamReaderPa = File.Exists(resultFilePa) ? new StreamReader(resultFilePa, System.Text.Encoding.GetEncoding("Windows-1252")) : null;
                StreamReader streamReaderPb = File.Exists(resultFilePb) ? new StreamReader(resultFilePb, System.Text.Encoding.GetEncoding("Windows-1252")) : null;

                if (streamReaderPa == null && streamReaderPb == null) return pressionsImposees;

                // The loop runs until the active file ends when it exists, otherwise until the
                // passive file ends.
                StreamReader curentStream = streamReaderPa ?? streamReaderPb;
                while (!curentStream.EndOfStream)
                {
                    double[] diagrammePousseeInCurrentLine = streamReaderPa == null ? new double[0] : k0Tools.GetNextArrayFromStreamReader(streamReaderPa);
                    double[] diagrammeButeeInCurrentLine = streamReaderPb == null ? new double[0] : k0Tools.GetNextArrayFromStreamReader(streamReaderPb);

                    // When the active file exists, points come only from its 4-number lines. A
                    // passive value on a line whose active line is unusable is not kept.
                    if (streamReaderPa != null)
                    {
                        if (diagrammePousseeInCurrentLine.Length == 4)
                        {
                            var cote = diagrammePousseeInCurrentLine[2];
                            // The three -1 arguments fill the remaining constructor values; only
                            // the limit pressures are set from the files.
                            var pressionImposee = new PointPressionsImposees(cote, -1, -1, -1)
                            {
                                PousseeLimiteImposee = { Value = diagrammePousseeInCurrentLine[3] }
                            };

                            if (streamReaderPb != null && diagrammeButeeInCurrentLine.Length == 4)
                                pressionImposee.ButeeLimiteImposee.Value = diagrammeButeeInCurrentLine[3];

                            pressionsImposees.Add(pressionImposee);
                        }
                    }
                    else if (diagrammeButeeInCurrentLine.Length == 4)
                    {
                        var cote = diagrammeButeeInCurrentLine[2];
                        var pressionImposee = new PointPressionsImposees(cote, -1, -1, -1)
                        {
                            ButeeLimiteImposee = { Value = diagrammeButeeInCurrentLine[3] }
                        };
                        pressionsImposees.Add(pressionImposee);
                    }
                }

                streamReaderPa?.Close();
                streamReaderPa?.Dispose();

                streamReaderPb?.Close();
                streamReaderPb?.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }

            return pressionsImposees;
        }

        #region Event

        /// <summary>
        /// Sink callback, also called by the constructor. It picks the sketch for active or passive
        /// pressure and for slope or berm, and copies the seismic values into the controls. It then
        /// redraws the chart.
        /// </summary>
        public void OnDataUpdated(Assistant assistantSource)
        {
            var lastTalusRisberme = _parentAction.ParentPhase.ParentPhasage.GetDerniereOptionTalusRisberme(_parentAction.ParentPhase.NumeroPhase, _parentAction.CoteApplication);
            // With no slope/berm option recorded up to this phase, the slope sketch is used.
            bool estTalus = lastTalusRisberme == null || lastTalusRisberme.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.TalusMur;
            bool estPa = ctlVisualisationRadio.SelectedItem.Equals(EnumPaPb.VoirPa);

            if (estPa)
                pbxImage.Image = estTalus ? Resources.Action_Spiru_Pa_Talus_Droite : Resources.Action_Spiru_Pa_Risberme_Droite;
            else
                pbxImage.Image = estTalus ? Resources.Action_Spiru_Pb_Talus_Droite : Resources.Action_Spiru_Pb_Risberme_Droite;

            var spiru = (SpiruEncoder) assistantSource;
            if (!IsFormLoading)
            {
                // IsFormLoading is raised while controls are set, so that OnSaveToData ignores the
                // change events this triggers and does not write the same values back.
                IsFormLoading = true;
                spiru.CheckIntegrity();

                

                chkSeisme.Checked = spiru.SeismeEnable;

                txtKh.SetValueFromSource(spiru.Kh, false);
                txtKv.SetValueFromSource(spiru.Kv, false);

                IsFormLoading = false;
            }

            UpdateChart();
            GuiTools.UpdateControlsIfFormEmpty(this);
        }

        /// <summary>
        /// Copies the seismic checkbox and the Kh and Kv text into the encoder, parsed by
        /// SaveInputValue. It is skipped while the form is loading or OnDataUpdated is filling
        /// controls.
        /// </summary>
        public void OnSaveToData(Assistant assistantSource)
        {
            if (IsFormLoading) return;

            var spiru = (SpiruEncoder) assistantSource;
            spiru.SeismeEnable = chkSeisme.Checked;

            spiru.Kh.SaveInputValue(txtKh.Text);
            spiru.Kv.SaveInputValue(txtKv.Text);
        }

        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            KReaBusinessLibrary.Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }

        #endregion

        /// <summary>
        /// Clears the calculation directory, runs the calculation, then reads the stats file to
        /// decide success. Results are loaded only when the stats have at least 4 tokens and
        /// contain no "Erreur".
        /// </summary>
        private void BtnCalcul_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            string directoryInputFilePath = KReaBusinessLibrary.Tools.GetCalculationDirectoryPath(Project.ActiveProject.ProjectFilePath);

            try
            {
                DirectoryInfo calculationDirectory = new DirectoryInfo(directoryInputFilePath);
                // Old result files are removed first, so results from an earlier run are never
                // read as new ones. Errors while deleting, such as a locked file, are ignored.
                foreach (FileInfo fileToDelete in calculationDirectory.GetFiles())
                    fileToDelete.Delete();
            }
            catch 
            {
                // ignored
            }

            _spiruEncoder.CalculPa = true;
            _spiruEncoder.CalculPb = true;
            bool calculateOk = LanceCalculSpiru(directoryInputFilePath);

            if (calculateOk)
            {
                // Line feeds are removed and carriage returns become spaces before splitting on
                // spaces. Empty tokens are then dropped.
                string statContent = (File.Exists(directoryInputFilePath + @"\stats_timer_spiru.txt") ? File.ReadAllText(directoryInputFilePath + @"\stats_timer_spiru.txt", System.Text.Encoding.GetEncoding("Windows-1252")) : string.Empty).Replace("\n","").Replace("\r", " ");
                string footerTemplate = Project.Localizer["AssistantSpiruForm.Control.footer", LocalizedGroup.Dialog];
                var statList = statContent.Split(' ').ToList();
                statList.RemoveAll(n => n == string.Empty);

                bool statHasError = statContent.Contains("Erreur");
                // Tokens 1 and 3 are parsed with the current culture and divided by 1000 for the
                // footer. Example: "12 4500 8 3000" shows 12, 4.5, 8 and 3. With fewer than 4
                // tokens the run is treated as failed.
                if (statList.Count > 3)
                    toolStripStatusLabel1.Text = string.Format(footerTemplate, 
                        statList[0], Convert.ToDouble(statList[1])/1000, statList[2], Convert.ToDouble(statList[3])/1000);
                else
                {
                    statHasError = true;
                }

                // A red status and disabled transfer buttons mark a failed run; green enables both
                // transfers.
                toolStripStatusLabel1.ForeColor = statHasError ? Color.Red : Color.Green;

                statusStrip1.Refresh();
                btnTransferer.Enabled = !statHasError;
                btnTransfertToTalren.Enabled = !statHasError;

                if (!statHasError)
                {
                    // Results go to the grids first. The chart then gets the pressure diagram and
                    // is redrawn, now with _hasResults set.
                    LoadResults(directoryInputFilePath);

                    gbxResults.Enabled = true;
                    chart.SetPressures(GetPressureDiagram(directoryInputFilePath)); 
                    UpdateChart();
                }
            }

            Cursor = Cursors.Default;
        }

        private void LoadResults(string calculationPath)
        {
            LoadResultSpiralesOk(calculationPath);
            LoadPressureGrid(calculationPath);
            tabSurfacesPa.PageVisible = true;
            tabSurfacesPb.PageVisible = true;
        }

        /// <summary>
        /// Fills the results grid with one view model per point of the pressure diagram, read again
        /// from the result files. The binding source here is a local variable, separate from the
        /// designer field bound to the points grid.
        /// </summary>
        private void LoadPressureGrid(string calculationPath)
        {
            ctlGridControlResults.InitGrid(DrawFocusRectStyle.RowFocus, false);

            var bindingSourcePointsCalcul = new BindingSource
            { DataSource = typeof(PointPressionsImposeesVm)
            };

            foreach (var pointPressionsImposees in GetPressureDiagram(calculationPath))
            {
                bindingSourcePointsCalcul.Add(new PointPressionsImposeesVm(pointPressionsImposees));
            }

            ctlGridControlResults.DataSource = bindingSourcePointsCalcul;
            cltGridViewResults.HideFilters();
            cltGridViewResults.ColumnPanelRowHeight = 50;

            ctlGridControlResults.CustomLocalize(kReaToolTip, Name);

            var sampleObject = new PointPressionsImposees();
            cltGridViewResults.AddDataColumnsHeaderUnit(sampleObject);
        }

        /// <summary>
        /// Centres the first visible column of both spiral grids and right-aligns every other
        /// column.
        /// </summary>
        private void CtlGridListSpirale_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.VisibleIndex == 0)
                e.HorzAlignment =  DevExpress.Utils.HorzAlignment.Center;
            else
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
        }

        /// <summary>
        /// Writes the encoded input and a commented copy into the calculation directory. It records
        /// the input path in spiru_input.txt in the executable folder and in fort.40 in the
        /// calculation directory, both in code page 1252. It then starts the executable matching
        /// the protection mode. Returns false only if the process is still running after the wait,
        /// in which case it is killed and an error is shown.
        /// </summary>
        private bool LanceCalculSpiru(string calculationPath)
        {
            string inputFilePath = calculationPath + @"spi_input.spi";
            _spiruEncoder.Encode(inputFilePath, false, _parentAction);
            _spiruEncoder.Encode(calculationPath + @"spi_input_comment.spi" , true, _parentAction);

            // The folder is derived from the assembly CodeBase URI; Substring(6) strips the first
            // six characters of that string so the rest is used as a plain directory path.
            string spiruInputPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase)?.Substring(6) + @"\spiru";
            File.WriteAllText(spiruInputPath + @"\spiru_input.txt", inputFilePath, System.Text.Encoding.GetEncoding(1252));
            File.WriteAllText(calculationPath + @"\fort.40", inputFilePath, System.Text.Encoding.GetEncoding(1252));

            // Relative default, used only when the connection mode matches none of the cases
            // below.
            string filePath = "spiru_ldk.exe";

            switch (KRea.Protection.ProtectionHelper.Protection.ModeDeConnexion)
            {
                case Hasp4KRea.Connectors.ModeConnexion.Avion:
                    filePath = spiruInputPath + @"\\spiru_am.exe";
                    break;
                case Hasp4KRea.Connectors.ModeConnexion.Hardware:
                    filePath = spiruInputPath + @"\\spiru_m_hl.exe";
                    break;
                case Hasp4KRea.Connectors.ModeConnexion.Network:
                    filePath = spiruInputPath + @"\\spiru_n_hl.exe";
                    break;
                case Hasp4KRea.Connectors.ModeConnexion.Software:
                    filePath = spiruInputPath + @"\\spiru_ldk.exe";
                    break;
                case Hasp4KRea.Connectors.ModeConnexion.Universitaire:
                    filePath = spiruInputPath + @"\\spiru_edu.exe";
                    break;
            }

            // Changes the current directory of the whole application process, not only of the
            // child process.
            Directory.SetCurrentDirectory(spiruInputPath);

            var startInfo = new ProcessStartInfo
            {
                FileName = filePath,
                Arguments = @"",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            // Standard output is redirected and read asynchronously so the child keeps writing.
            // BeginOutputReadLine is reached only when Start returned a process.
            Process newProcess = Process.Start(startInfo);
            newProcess?.BeginOutputReadLine();
            // The wait form runs the delegate, which blocks for up to 30000 ms (30 s) for the
            // process to exit, while the dialog is shown modally.
            using (var waitForm = new SpiruWaitForm(() => { newProcess?.WaitForExit(30000); }, calculationPath)) 
            {
                waitForm.ShowDialog(this);
            }

            if (newProcess != null && !newProcess.HasExited)
            {
                newProcess.Kill();
                MessageBox.Show(Project.Localizer["MainForm.CalculError", LocalizedGroup.Error], Project.ActiveProject.ProgramVersion, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A row is valid only when the view model's GetError leaves ErrorText empty.
        /// </summary>
        private void CtlGridList_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            var info = new ErrorInfo();

            var pointCalcul = e.Row as PointsCalculSpiruVm;
            pointCalcul?.GetError(info);

            e.Valid = info.ErrorText == @"";
        }

        /// <summary>
        /// NoAction stops the grid from showing its own message for an invalid row; the error
        /// provider shows the errors instead.
        /// </summary>
        private void CtlGridList_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {    
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Closing with OK leaves the results to be read from the form through GetAssistant and
        /// GetResults.
        /// </summary>
        private void BtnTransfert_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The chart is set up here rather than in the constructor, once the form is displayed.
        /// </summary>
        private void AssistantSpiruForm_Shown(object sender, EventArgs e)
        {
            InitChart();
            UpdateChart();
        }

        /// <summary>
        /// Copies to the clipboard the recap text file of the pressure selected in the radio group.
        /// Nothing happens if that file does not exist.
        /// </summary>
        private void BtnTransfertToTalren_Click(object sender, EventArgs e)
        {
            string calculationPath = KReaBusinessLibrary.Tools.GetCalculationDirectoryPath(Project.ActiveProject.ProjectFilePath);

            string outputFile;
            if ((EnumPaPb)ctlVisualisationRadio.SelectedItem == EnumPaPb.VoirPa)
                outputFile = calculationPath + @"\out_recap_pa_talren.txt";
            else
                outputFile = calculationPath + @"\out_recap_pb_talren.txt";

            if (File.Exists(outputFile))
                Clipboard.SetText(File.ReadAllText(outputFile));
        }

        /// <summary>
        /// Highlights the focused result point on the chart, but only once a pressure series has
        /// been drawn.
        /// </summary>
        private void CltGridViewResults_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!chart.HasPressureSerie()) return;
            var point = (IPointPressionsImposees)cltGridViewResults.GetRow(e.FocusedRowHandle);
            chart.ShowSelectedResult(point);
        }

        private void BtnCopyToClipboard_Click(object sender, EventArgs e)
        {
            //http://stackoverflow.com/questions/26585313/adding-text-to-an-image-in-c-sharp?answertab=votes#tab-top
            // on le met dans le presse papier
            try
            {
                using (var bm = new Bitmap(chart.Width, chart.Height))
                {
                    // on dessine notre chart dans un bitmap
                    chart.DrawToBitmap(bm, new Rectangle(0, 0, bm.Width, bm.Height));

                    WriteText(bm, 10, bm.Height - 60, 400, 30, 
                        ((EnumPaPb)ctlVisualisationRadio.SelectedIndex).LocalizedString(), 
                        new Font("Tahoma", 11.25f, FontStyle.Bold),
                        new SolidBrush(Customizer.ChartLineElsColor));

                    string programVersion = Project.Localizer["SplashScreenKReaForm.Control.SplashScreenKReaForm", LocalizedGroup.Dialog] + @" " + Project.Localizer["SplashScreenKReaForm.Control.lblVersionLogiciel", LocalizedGroup.Dialog] + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Remove(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Length - 2);

                    WriteText(bm, 10, bm.Height - 30, 400, 30, 
                        programVersion,
                        new Font("Tahoma", 11.25f, FontStyle.Bold),
                        new SolidBrush(Customizer.ChartLineElsColor));

                    WriteText(bm, bm.Width - 170, bm.Height - 30, 170, 25,
                        "Copyright © Solnerex",
                        new Font("Tahoma", 11.25f, FontStyle.Bold),
                        new SolidBrush(Customizer.ChartLineElsColor));

                    Clipboard.SetImage(bm);
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Draws text into the rectangle at (x, y) with anti-aliasing and high-quality offsets. The
        /// string wraps to the rectangle width.
        /// </summary>
        private void WriteText(Bitmap bm, float x, float y, float width, float heigh, string text, Font font, Brush brush)
        {
            var rectf = new RectangleF(x, y, width, heigh);

            Graphics g = Graphics.FromImage(bm);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.DrawString(text, font, brush, rectf);
        }

        /// <summary>
        /// Redraws the chart on resize, except while the form is being built.
        /// </summary>
        private void AssistantSpiruForm_SizeChanged(object sender, EventArgs e)
        {
            if (IsFormLoading) return;
            UpdateChart();
        }

        /// <summary>
        /// Copies every row of the pressure results grid to the clipboard.
        /// </summary>
        private void BtnCopyTable_Click(object sender, EventArgs e)
        {
            ctlGridControlResults.ExportAllToClipboard();
        }
    }
}
