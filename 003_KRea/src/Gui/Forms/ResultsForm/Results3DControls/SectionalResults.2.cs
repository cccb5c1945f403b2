/*
 * Shows sectional results for one phase, as a graph or a table, either for a wall at a chosen plan
 * coordinate or for a chosen strut. CreateMenu builds a one-row toolbar of selectors in a
 * caller-supplied panel, sets defaults and only then attaches change handlers. Every handler ends
 * in RefreshSectionalResults, which reads the selectors, fetches or filters results and passes
 * them to the visible child view. The graph's data-change callback re-enters that refresh, and the
 * snapshot button records the current selection with the graph's display options.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Markers.MarkersStructures;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Resultats.Services;
using KReaBusinessLibrary.Snapshots;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KRea.Gui.Forms.ResultsForm.Results3DControls;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public class SectionalResults : UserControl
    {
        /// <summary>
        /// Phase whose results are shown. It is first set by CreateMenu and then replaced whenever
        /// the phase selector changes.
        /// </summary>
        private Phase _phase;
        /// <summary>
        /// Project owning the selected phase. It is assigned when the phase changes and used there
        /// to recompute results.
        /// </summary>
        private Project _project;

        /// <summary>
        /// Exposes the graph child so callers can reach its display settings directly.
        /// </summary>
        public SectionalGraphResults GraphResults { get => this.sectionalGraphResults1; }

        public SectionalResults()
        {
            InitializeComponent();
            // Lets the graph view ask for a full reload, for example after its display options
            // change, through the same path the selectors use.
            this.sectionalGraphResults1.OnDataChanged = RefreshSectionalResults;
        }

        /// <summary>
        /// Reloads the visible child view from the current selector values. Wall mode looks up one
        /// point's results by wall number, coordinate and phase index. Strut mode filters the
        /// phase's beam forces down to the strut's mesh edges.
        /// </summary>
        internal void RefreshSectionalResults()
        {
            // _phase is only assigned inside CreateMenu, so this check also keeps the method off
            // the menu controls when it is called before the menu exists. It also returns when
            // neither a coordinate nor a strut is selected.
            if (_phase == null || (this._cmbCoordinates.SelectedItemValue == null && this._cmbStrut.SelectedItemValue == null)) 
                return;
            
            bool isTable = (EnumTableGraphResultType)this._radioGraphTable.SelectedItem == EnumTableGraphResultType.Table;
            
            if (((EnumWallStrutResultsType)this._cmbTypeResults.SelectedItemValue) == EnumWallStrutResultsType.tsEcran)
            {
                if (this._cmbCoordinates.SelectedItemValue == null)
                    return;
                // The phase's position in the full branch-ordered list is the index ResultsService
                // expects. It comes from the untrimmed list, not from the phase combo, which
                // leaves out the first phase.
                int indexPhase = _phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phase);
                int idEcran = ((this._cmbWalls.SelectedItemValue as WallStructure).Number);
                CoordinatesKey selectedCoord = (CoordinatesKey)this._cmbCoordinates.SelectedItemValue;
                var deplacements = _phase.Resultats3D?.DeplacementsPlaques?.ToList() ?? new List<DeplacementsNoeudPlaque>();
                var effortsPlaques = _phase.Resultats3D?.EffortsPlaques?.ToList() ?? new List<EffortsPointPlaque>();
                
                ResultsService results = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService;
                // Results are keyed by wall number plus the selected X and Y, so each coordinate
                // entry picks one vertical section of the wall.
                ResultatKey resKey = new ResultatKey(idEcran, selectedCoord.X, selectedCoord.Y);
                var deplacementPlaque = results.GetDeplacementPlaque(resKey, indexPhase);
                var effortsPointsPlaques = results.GetEffortsPointsPlaques(resKey, indexPhase);
                var ressortPression = results.GetRessortsPression(resKey, indexPhase);
                Coordinates coord = new Coordinates(resKey.X, resKey.Y);
                // Only the visible view is fed. Switching view type therefore has to trigger
                // another refresh, which UpdateGraphTableResultsType does.
                if (isTable)
                {
                    this.sectionalTableResults1.RefreshResultsWall(_phase, idEcran, deplacementPlaque, effortsPointsPlaques, ressortPression);
                }
                else
                {
                    this.sectionalGraphResults1.RefreshResultsWall(_phase, idEcran, deplacementPlaque, effortsPointsPlaques, ressortPression, coord);
                    // The graph also draws a plan view marking the selected wall and coordinate,
                    // which the table has no counterpart for.
                    if (_phase != null) this.sectionalGraphResults1.RefreshTopView(_phase.ParentPhasage.ParentDonneesProjet.ParentProject, _phase, selectedCoord, idEcran);
                } 
            }
            else
            {
                MesherResults mesherResults = this._phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.MeshResults;
                KReaAction action = this._cmbStrut.SelectedItemValue as KReaAction;
                // Finds the mesh edges generated for the selected strut action. Their indexes are
                // beam numbers in the phase results.
                var segments = Project.ActiveProject.Structure3D.MeshResults.ActionGeometries.GetActionMeshEdges(action, mesherResults);
                var segmentsIds = segments.Select(n => n.Index).ToList();
                // Keeps only the beam forces on the strut's edges. For example, edges with indexes
                // 12 and 13 keep just the efforts whose NumPoutre is 12 or 13.
                var efforts = this._phase.Resultats3D.EffortsPoutres.Where(n => segmentsIds.Contains(n.NumPoutre)).ToList();
                if (isTable)
                {
                    this.sectionalTableResults1.RefreshResultsStrut(efforts);
                }
                else
                {
                    this.sectionalGraphResults1.RefreshResultsStrut(efforts);
                }
            }
        }

        /// <summary>
        /// Shows exactly one of the two overlapping views, following the radio's current selection,
        /// and then reloads so the newly shown view gets data.
        /// </summary>
        internal void UpdateGraphTableResultsType(EnumTableGraphResultType currentTypeResult)
        {
            bool isTable = (EnumTableGraphResultType)this._radioGraphTable.SelectedItem == EnumTableGraphResultType.Table;
            this.sectionalGraphResults1.Visible = !isTable;
            this.sectionalTableResults1.Visible = isTable;
            RefreshSectionalResults();
        }

        /// <summary>
        /// Standard designer dispose. The container exists only if designer-added components need
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Both child views are docked to fill the same area and overlap. Only their Visible flags
        /// decide which one is seen.
        /// </summary>
        private void InitializeComponent()
        {
            this.sectionalTableResults1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.SectionalTableResults();
            this.sectionalGraphResults1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.SectionalGraphResults();
            this.SuspendLayout();
            // 
            // sectionalTableResults1
            // 
            this.sectionalTableResults1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sectionalTableResults1.Location = new System.Drawing.Point(0, 0);
            this.sectionalTableResults1.Name = "sectionalTableResults1";
            this.sectionalTableResults1.Size = new System.Drawing.Size(680, 476);
            this.sectionalTableResults1.TabIndex = 2;
            // 
            // sectionalGraphResults1
            // 
            this.sectionalGraphResults1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sectionalGraphResults1.Location = new System.Drawing.Point(0, 0);
            this.sectionalGraphResults1.Name = "sectionalGraphResults1";
            this.sectionalGraphResults1.Size = new System.Drawing.Size(680, 476);
            this.sectionalGraphResults1.TabIndex = 3;
            // 
            // SectionalResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.sectionalGraphResults1);
            this.Controls.Add(this.sectionalTableResults1);
            this.Name = "SectionalResults";
            this.Size = new System.Drawing.Size(680, 476);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Builds the toolbar once per control: seven group boxes in columns 0 to 6 plus a
        /// stretching eighth column. A repeat call returns at once, so the toolbar is never
        /// duplicated.
        /// </summary>
        public void CreateMenu(TableLayoutPanel menu, Phase currentPhase)
        {
            // Without this guard a second call would rebuild the menu and attach every handler a
            // second time.
            if (_isInitialized) return;

            // Layout is suspended while the groups are added, so the panel lays out once at
            // ResumeLayout.
            menu.SuspendLayout();
            menu.ColumnStyles.Clear();
            menu.RowStyles.Clear();
            menu.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // Seven selector groups plus one filler column.
            menu.ColumnCount = 8;
            menu.RowCount = 1;

            // Stored before the wall list is built below, because that list reads the project
            // through this phase.
            _phase = currentPhase;

            // Vue type
            var groupDisplay = MenuHelper.CreateKreaGroupBox("grpSwitchVisual", 0);
            var subPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub1");
            // Radio choosing between graph and table. It starts on Graph, which matches the
            // snapshot group being visible at first.
            this._radioGraphTable = MenuHelper.CreateKreaRadioButton(typeof(EnumTableGraphResultType), "rdxGraphTable", false);
            MenuHelper.StartInit(groupDisplay, subPanel, this._radioGraphTable);
            groupDisplay.Controls.Add(subPanel);
            subPanel.Controls.Add(this._radioGraphTable, 0, 0);
            this._radioGraphTable.SelectedItem = EnumTableGraphResultType.Graph;
            MenuHelper.EndInit(groupDisplay, subPanel, this._radioGraphTable);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(groupDisplay, 0, 0);

            // Phases
            var allPhases = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            // The first phase in branch order is left out of the selectable phases.
            allPhases.RemoveAt(0);
            var groupPhases = MenuHelper.CreateKreaGroupBox("grpPhase", 1);
            subPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");
            this._cmbPhases = MenuHelper.CreateKreaComboBox("cmbPhases");
            MenuHelper.StartInit(groupPhases, subPanel, this._cmbPhases);
            groupPhases.Controls.Add(subPanel);
            subPanel.Controls.Add(this._cmbPhases, 0, 0);
            // Each phase is listed by its tab label followed by its name, with the Phase object as
            // the item value.
            GuiTools.CreateComboBoxFromArray(this._cmbPhases, allPhases.ToArray(), allPhases.Select(p => p.NomPhasePourOnglet + " " + p.NomPhase).ToArray());
            this._cmbPhases.SelectedItem = currentPhase;
            MenuHelper.EndInit(groupPhases, subPanel, this._cmbPhases);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(groupPhases, 1, 0);

            // Result Type
            var groupType = MenuHelper.CreateKreaGroupBox("grpResultats", 2);
            subPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub3");
            this._cmbTypeResults = MenuHelper.CreateKreaComboBox("cmbTypeResults");
            GuiTools.CreateComboBoxFromEnum(typeof(EnumWallStrutResultsType), this._cmbTypeResults, null, null);
            MenuHelper.StartInit(groupType, subPanel, this._cmbTypeResults);
            groupType.Controls.Add(subPanel);
            subPanel.Controls.Add(this._cmbTypeResults, 0, 0);
            // Wall results are the default type. They are also forced back when the phase has no
            // struts.
            this._cmbTypeResults.SelectedItemValue = EnumWallStrutResultsType.tsEcran;
            MenuHelper.EndInit(groupType, subPanel, this._cmbTypeResults);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(groupType, 2, 0);

            // Wall
            _grpWall = MenuHelper.CreateKreaGroupBox("grpEcran", 3);
            subPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub4");
            this._cmbWalls = MenuHelper.CreateKreaComboBox("cmbWall");
            // Walls come from the project's 3D structure and are stored as WallStructure values.
            // RefreshSectionalResults reads their Number.
            foreach (var wall in Structure3DHelper.GetStructureWalls(_phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D))
            {
                this._cmbWalls.AddItem(wall, wall.LocalizedName);
            }
            MenuHelper.StartInit(_grpWall, subPanel, this._cmbWalls);
            _grpWall.Controls.Add(subPanel);
            subPanel.Controls.Add(this._cmbWalls, 0, 0);
            MenuHelper.EndInit(_grpWall, subPanel, this._cmbWalls);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(_grpWall, 3, 0);

            // Strut
            _grpStrut = MenuHelper.CreateKreaGroupBox("grpStrut", 4);
            subPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub5");
            // The strut combo is left empty here. InitMenuDefaultValues and the phase handler fill
            // it with the struts active at the phase.
            this._cmbStrut = MenuHelper.CreateKreaComboBox("cmbStrut");
            MenuHelper.StartInit(_grpStrut, subPanel, this._cmbStrut);
            _grpStrut.Controls.Add(subPanel);
            subPanel.Controls.Add(this._cmbStrut, 0, 0);
            MenuHelper.EndInit(_grpStrut, subPanel, this._cmbStrut);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(_grpStrut, 4, 0);

            // Coordinates
            _grpCoordinates = MenuHelper.CreateKreaGroupBox("grpCoordonnees", 5);
            subPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub6");
            // The coordinate combo is also left empty. UpdateCoordinates fills it for the selected
            // wall and phase.
            this._cmbCoordinates = MenuHelper.CreateKreaComboBox("cmbCoordinates");
            MenuHelper.StartInit(_grpCoordinates, subPanel, this._cmbCoordinates);
            _grpCoordinates.Controls.Add(subPanel);
            subPanel.Controls.Add(this._cmbCoordinates, 0, 0);
            MenuHelper.EndInit(_grpCoordinates, subPanel, this._cmbCoordinates);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(_grpCoordinates, 5, 0);

            // Snapshot
            _grpSnapshot = MenuHelper.CreateKreaGroupBox("grpSnapshot", 6);
            subPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub7");
            this._btnSnapshot = MenuHelper.CreateKreaButton("btnExportToSnapshot");
            MenuHelper.StartInit(_grpSnapshot, subPanel, this._btnSnapshot);
            _grpSnapshot.Dock = DockStyle.Left;
            subPanel.Dock = DockStyle.Top;
            this._btnSnapshot.Dock = DockStyle.Top;
            // Docking plus a minimum width keeps the snapshot button from collapsing in an
            // auto-sized column.
            _grpSnapshot.MinimumSize = new System.Drawing.Size(275, 0);
            _grpSnapshot.Controls.Add(subPanel);
            subPanel.Controls.Add(this._btnSnapshot, 0, 0);
            MenuHelper.EndInit(_grpSnapshot, subPanel, this._btnSnapshot);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(_grpSnapshot, 6, 0);

            // Filler
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));

            menu.ResumeLayout();
            // Defaults are set before AddEvents, so these programmatic selections fire no
            // handlers. The single refresh comes from UpdateCoordinates at the end of
            // InitMenuDefaultValues.
            InitMenuDefaultValues();
            AddEvents();
            // Set last, so a partly built menu is never marked as done.
            _isInitialized = true;
        }

        /// <summary>
        /// Sets the first selections, shows the wall or strut group to match the result type, and
        /// fills the strut list. It finishes through UpdateCoordinates, which loads the coordinates
        /// and triggers the first refresh.
        /// </summary>
        private void InitMenuDefaultValues()
        {
            this._cmbPhases.SelectedItemValue = _phase;
            this._cmbWalls.SelectedItemValue = 1;
            var strucResults = ((EnumWallStrutResultsType)this._cmbTypeResults.SelectedItemValue);
            this._grpWall.Visible = strucResults == EnumWallStrutResultsType.tsEcran;
            this._grpStrut.Visible = strucResults == EnumWallStrutResultsType.tsBuse;
            // Whatever was set above, the first wall in the list ends up selected.
            this._cmbWalls.SelectedIndex = 0;

            // Buses
            var strutsAvailable = ActionHelper.GetActionsActivesAtPhase(_phase.ParentPhasage, EnumActions.KAAjoutBuseEA, _phase, true, null);
            if (strutsAvailable.Count > 0)
            {
                this._cmbTypeResults.Enabled = true;
                this._cmbStrut.Properties.Items.Clear();
                foreach (var strut in strutsAvailable)
                {
                    this._cmbStrut.AddItem(strut, strut.DisplayName);
                }
                this._cmbStrut.SelectedIndex = 0;
            }
            else
            {
                // With no struts at this phase, the type selector is locked on wall results,
                // because strut mode would have nothing to show.
                this._cmbTypeResults.Enabled = false;
                this._cmbTypeResults.SelectedItem = EnumWallStrutResultsType.tsEcran;
            }

            UpdateCoordinates();
        }

        /// <summary>
        /// Wiring: the phase change recomputes results and reloads struts and coordinates. A wall
        /// change reloads the coordinates. A coordinate or strut change refreshes directly. A type
        /// change also toggles the groups, and the radio swaps views.
        /// </summary>
        public void AddEvents()
        {
            this._radioGraphTable.SelectedIndexChanged += new System.EventHandler(RadioGraphTable_SelectedIndexChanged);
            this._cmbPhases.SelectedValueChanged += new System.EventHandler(this._cmbPhases_SelectedValueChanged);
            this._cmbTypeResults.SelectedValueChanged += new System.EventHandler(this._cmbTypeResults_SelectedValueChanged);
            this._cmbWalls.SelectedValueChanged += new System.EventHandler(this._cmbWalls_SelectedValueChanged);
            this._cmbCoordinates.SelectedValueChanged += new System.EventHandler(this._cmbCoordinates_SelectedValueChanged);
            this._cmbStrut.SelectedValueChanged += new System.EventHandler(this._cmbStrut_SelectedValueChanged);
            this._btnSnapshot.Click += new System.EventHandler(this._btnSnapshot_Click);
        }

        /// <summary>
        /// Builds a print snapshot from the current selection and adds it to the active project.
        /// Unused fields stay at neutral values: wall number -1 and a default coordinate in strut
        /// mode, and a null strut in wall mode.
        /// </summary>
        private void _btnSnapshot_Click(object sender, EventArgs e)
        {
            CoordinatesKey selectedCoord = default(CoordinatesKey);
            KReaAction selectedStrut = null;
            var strucResults = ((EnumWallStrutResultsType)this._cmbTypeResults.SelectedItemValue);
            int idEcran = -1;
            if (strucResults == EnumWallStrutResultsType.tsEcran)
            {
                selectedCoord = (CoordinatesKey)this._cmbCoordinates.SelectedItemValue;
                idEcran = (this._cmbWalls.SelectedItemValue as WallStructure).Number;
            }
            else
            {
                selectedStrut = this._cmbStrut.SelectedItemValue as KReaAction;
            }

            // The phase comes from the combo rather than _phase. The phase handler keeps the two
            // equal.
            Phase phase = this._cmbPhases.SelectedItemValue as Phase;
            // The graph's current moment, effort, pressure and limit-pressure settings are
            // captured, so the snapshot reproduces what the graph shows.
            Snapshot snapshot = SnapshotFactory.CreateSectionalResultsSnapshot(phase, selectedCoord, strucResults, selectedStrut, idEcran,
                            this.sectionalGraphResults1.CurrentMoment, this.sectionalGraphResults1.CurrentEffort, this.sectionalGraphResults1.CurrentPression, this.sectionalGraphResults1.ShowLimitPressions);
            Project.ActiveProject.PrintSnapshots.Add(snapshot);
        }

        private void _cmbStrut_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshSectionalResults();
        }

        private void _cmbCoordinates_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshSectionalResults();
        }

        private void _cmbWalls_SelectedValueChanged(object sender, EventArgs e)
        {
            // A different wall has a different set of section coordinates, so the list is rebuilt
            // before refreshing.
            UpdateCoordinates();
        }

        private void _cmbTypeResults_SelectedValueChanged(object sender, EventArgs e)
        {
            var strucResults = ((EnumWallStrutResultsType)this._cmbTypeResults.SelectedItemValue);
            // Wall mode shows the wall and coordinate groups. Strut mode shows only the strut
            // group.
            this._grpWall.Visible = strucResults == EnumWallStrutResultsType.tsEcran;
            this._grpStrut.Visible = strucResults == EnumWallStrutResultsType.tsBuse;
            this._grpCoordinates.Visible = strucResults == EnumWallStrutResultsType.tsEcran; 
            RefreshSectionalResults();
        }

        /// <summary>
        /// Switches to the selected phase, recomputes its 3D results, reloads the strut list while
        /// keeping the previous strut where possible, and then rebuilds the coordinates.
        /// </summary>
        private void _cmbPhases_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this._cmbPhases.SelectedItemValue != null)
            {
                this._phase = this._cmbPhases.SelectedItemValue as Phase;
                this._project = this._phase.ParentPhasage.ParentDonneesProjet.ParentProject;
                int indexPhase = this._phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phase);
                // Results are computed here for the phase's index, ahead of the lookups that
                // UpdateCoordinates and RefreshSectionalResults make for that same index.
                this._project.ResultsService.ComputeResultats(this._phase.Resultats3D, this._project.Structure3D, indexPhase);

                // Actualise lists of struts
                var strutsAvailable = ActionHelper.GetActionsActivesAtPhase(_phase.ParentPhasage, EnumActions.KAAjoutBuseEA, _phase, true, null);
                if (strutsAvailable.Count > 0)
                {
                    this._cmbTypeResults.Enabled = true;
                    var previousSelectedItem = this._cmbStrut.SelectedItemValue as KReaAction;
                    this._cmbStrut.Properties.Items.Clear();
                    var isPreviousSelectExist = false;
                    foreach (var strut in strutsAvailable)
                    {
                        // Struts are matched by Identifiant rather than by reference, so the same
                        // strut is recognised in the new phase's list.
                        if (previousSelectedItem != null && strut.Identifiant == previousSelectedItem.Identifiant)
                        {
                            isPreviousSelectExist = true;
                        }
                        this._cmbStrut.AddItem(strut, strut.DisplayName);
                    }
                    if (isPreviousSelectExist)
                    {
                        this._cmbStrut.SelectedItemValue = previousSelectedItem;
                    }
                    else
                    {
                        // When the previous strut is no longer active at this phase, the first
                        // available strut is selected.
                        this._cmbStrut.SelectedIndex = 0;
                    }
                }
                else
                {
                    this._cmbTypeResults.Enabled = false;
                    this._cmbTypeResults.SelectedItemValue= EnumWallStrutResultsType.tsEcran;
                }
            }

            UpdateCoordinates();
        }

        /// <summary>
        /// In wall mode, rebuilds the coordinate list for the selected wall and phase, keeping the
        /// previous coordinate if it still exists. It always ends with a refresh, in strut mode
        /// too.
        /// </summary>
        private void UpdateCoordinates()
        {
            if (((EnumWallStrutResultsType)this._cmbTypeResults.SelectedItemValue) == EnumWallStrutResultsType.tsEcran)
            {
                if (this._cmbWalls.SelectedItemValue != null)
                {
                    WallStructure Wall = (WallStructure)this._cmbWalls.SelectedItemValue;
                    int indexPhase = _phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phase);
                    // The coordinates come from the ResultsService for this wall number and phase
                    // index, so the results must already be computed for this phase.
                    var coordScreen = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService.GetScreenCoordinateDeplacement(Wall.Number, indexPhase,
                        _phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D);

                    // The previous coordinate is captured before the list is cleared, because
                    // clearing loses the selection.
                    CoordinatesKey? previousSelectItem = null;
                    if (this._cmbCoordinates.SelectedItemValue != null)
                    {
                        previousSelectItem = (CoordinatesKey)this._cmbCoordinates.SelectedItemValue;
                    }

                    bool isPreviousSelectExist = false;
                    this._cmbCoordinates.Properties.Items.Clear();
                    foreach (CoordinatesKey coord in coordScreen)
                    {
                        this._cmbCoordinates.AddItem(coord, coord.ToString());
                        if (previousSelectItem != null && previousSelectItem == coord)
                        {
                            isPreviousSelectExist = true;
                        }
                    }
                    if (isPreviousSelectExist)
                    {
                        // Reselection goes by display text, the same coordinate ToString used as
                        // each item's description.
                        this._cmbCoordinates.SelectItemByDescription(previousSelectItem.ToString());
                    }
                    else
                    {
                        // With no match, the middle entry is chosen. For example, 7 coordinates
                        // give index 3, and 6 give index 3 as well.
                        int index = this._cmbCoordinates.Properties.Items.Count / 2;
                        this._cmbCoordinates.SelectedIndex = index;
                    }
                }
            }
            RefreshSectionalResults();
            
        }

        private void RadioGraphTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateGraphTableResultsType((EnumTableGraphResultType)this._radioGraphTable.SelectedItem);
            // The snapshot group shows only in graph mode, because a snapshot stores the graph's
            // display settings.
            this._grpSnapshot.Visible = ((EnumTableGraphResultType)this._radioGraphTable.SelectedItem) == EnumTableGraphResultType.Graph;
            RefreshSectionalResults();
        }

        #region Controls
        /// <summary>
        /// Set once CreateMenu finishes, so the toolbar is built only once.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Designer container released in Dispose. It stays null unless components are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SectionalGraphResults sectionalGraphResults1;
        private SectionalTableResults sectionalTableResults1;
        private KRea.Gui.Common.Controls.KReaComboBox _cmbPhases;
        private KRea.Gui.Common.Controls.KReaGroupBox _grpCoordinates;
        private KRea.Gui.Common.Controls.KReaComboBox _cmbCoordinates;
        private KRea.Gui.Common.Controls.KReaComboBox _cmbTypeResults;
        private KRea.Gui.Common.Controls.KReaComboBox _cmbWalls;
        private KRea.Gui.Common.Controls.KReaGroupBox _grpWall;
        private KRea.Gui.Common.Controls.KReaComboBox _cmbStrut;
        private KRea.Gui.Common.Controls.KReaGroupBox _grpStrut;
        /// <summary>
        /// Graph or table selector. Its SelectedItem is read as EnumTableGraphResultType
        /// throughout.
        /// </summary>
        private KRea.Gui.Common.Controls.KReaRadioButton _radioGraphTable;
        /// <summary>
        /// Exports the current sectional view to the project's print snapshots.
        /// </summary>
        private KRea.Gui.Common.Controls.KReaButton _btnSnapshot;
        private KRea.Gui.Common.Controls.KReaGroupBox _grpSnapshot;
        #endregion
    }
}
