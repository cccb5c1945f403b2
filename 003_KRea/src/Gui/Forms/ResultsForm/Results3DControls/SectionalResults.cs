/*
 * Shows sectional results of a 3D calculation for one phase, either along a wall section or along
 * a strut, as a graph or as a table. CreateMenu fills a host TableLayoutPanel with selectors for
 * view mode, phase, result type, wall, strut, section and a snapshot button. It sets their
 * defaults and only then hooks the event handlers. Selector changes flow through
 * UpdateCoordinates, which rebuilds the section list, and end in RefreshSectionalResults, which
 * reads the project's results service or the phase's beam efforts and passes them to whichever
 * child view is visible. The selected phase, kept in _phase, keys every one of these lookups.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Resultats.Services;
using KReaBusinessLibrary.Snapshots;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    /// <summary>
    /// Hosts a graph view and a table view that both fill the control; only one is visible at a
    /// time, and the selectors built by CreateMenu drive both.
    /// </summary>
    public class SectionalResults : UserControl
    {
        #region Attributes
        /// <summary>
        /// Phase whose results are shown. It is set by CreateMenu and replaced when the phase combo
        /// changes, and every refresh returns early while it is null.
        /// </summary>
        private Phase _phase;
        /// <summary>
        /// Assigned only when the phase combo changes, from the new phase's parent project.
        /// </summary>
        private Project _project;
        private SectionalGraphResults sectionalGraphResults1;
        private SectionalTableResults sectionalTableResults1;
        #endregion

        public SectionalResults()
        {
            InitializeComponent();
            // Changes made inside the graph view call back here, so the data is queried again with
            // the current selectors.
            this.sectionalGraphResults1.OnDataChanged = this.RefreshSectionalResults;
        }

        //Public methods
        public SectionalGraphResults GraphResults
        {
            get { return this.sectionalGraphResults1; }
        }

        /// <summary>
        /// Loads the data for the current selectors and sends it to the table or the graph. Walls
        /// are read through the results service at the selected section; struts are filtered from
        /// the phase's beam efforts.
        /// </summary>
        internal void RefreshSectionalResults()
        {
            //Calcul des efforts
            if (_phase == null || (_cmbCoordinates.SelectedItemValue == null && _cmbStrut.SelectedItemValue == null)) return;
            bool isTableResult = (EnumTableGraphResultType)_radioGraphTable.SelectedItem == EnumTableGraphResultType.Table;

            if ((EnumWallStrutResultsType)_cmbTypeResults.SelectedItemValue == EnumWallStrutResultsType.Wall)
            {
                // The results service is indexed by the phase's position in branch-hierarchy
                // order. UpdateCoordinates and the phase handler compute the same index, so the
                // three stay consistent.
                int currentIndexPhase = this._phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(this._phase);
                int wallNumber = (this._cmbWalls.SelectedItemValue as WallStructure).Number;
                // Needed because the first guard passes when only a strut is selected while the
                // result type is Wall.
                if (_cmbCoordinates.SelectedItemValue == null) return;
                var sectionCoordinates = (CoordinatesKey)_cmbCoordinates.SelectedItemValue;

                var resultService = this._phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService;
                // The key pairs the wall number with the section's X and Y; displacements, plate
                // forces and spring pressures are each read with it for the same phase index.
                var resultKey = new ResultatKey(wallNumber, sectionCoordinates.X, sectionCoordinates.Y);
                var displacements = resultService.GetDeplacementPlaque(resultKey, currentIndexPhase);
                var planeForces = resultService.GetEffortsPointsPlaques(resultKey, currentIndexPhase);
                var springsForces = resultService.GetRessortsPression(resultKey, currentIndexPhase);
                var coordinates = new Coordinates(resultKey.X, resultKey.Y); 
                
                if (isTableResult)
                {
                    this.sectionalTableResults1.RefreshResultsWall(this._phase, wallNumber, displacements, planeForces, springsForces);
                }
                else
                {
                    // The graph also gets the section as Coordinates, which the table does not;
                    // the top view then shows where the section lies on the wall.
                    this.sectionalGraphResults1.RefreshResultsWall(this._phase, wallNumber, displacements, planeForces, springsForces, coordinates);
                    if (this._phase != null)
                    {
                        this.sectionalGraphResults1.RefreshTopView(this._phase.ParentPhasage.ParentDonneesProjet.ParentProject, this._phase, sectionCoordinates, wallNumber);
                    }
                }
            }
            // strut
            else
            {
                var meshResults = this._phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.MeshResults;
                var selectedStrut = this._cmbStrut.SelectedItemValue as KReaAction;
                // Finds the mesh edges that make up the selected strut action. Their indices are
                // then matched against NumPoutre to keep only that strut's beam efforts.
                var strutEdges = MainForm.ActiveProject.Structure3D.MeshResults.ActionGeometries.GetActionMeshEdges(selectedStrut, meshResults);
                List<int> edgesIds = strutEdges.Select(n => n.Index).ToList();
                List<EffortsSectionPoutre> strutEfforts = this._phase.Resultats3D.EffortsPoutres.Where(n => edgesIds.Contains(n.NumPoutre)).ToList();

                if (isTableResult)
                {
                    this.sectionalTableResults1.RefreshResultsStrut(strutEfforts);
                }
                else
                {
                    this.sectionalGraphResults1.RefreshResultsStrut(strutEfforts);
                    this.sectionalGraphResults1.RefreshTopView(this._phase.ParentPhasage.ParentDonneesProjet.ParentProject, this._phase);
                }
            }
        }

        /// <summary>
        /// The view to show is read from the radio button's current selection. Both children are
        /// docked to fill, so hiding one reveals the other; the refresh then loads data into the
        /// view that just became visible.
        /// </summary>
        internal void UpdateGraphTableResultsType(EnumTableGraphResultType currentTypeResult)
        {
            bool isTableResult = (EnumTableGraphResultType)_radioGraphTable.SelectedItem == EnumTableGraphResultType.Table;
            this.sectionalGraphResults1.Visible = !isTableResult;
            this.sectionalTableResults1.Visible = isTableResult;
            this.RefreshSectionalResults();
        }

        #region Autogenerated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both child views get the same size and fill docking. The graph is added first, so it is
        /// the one created at index 0 of Controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.sectionalTableResults1 = new SectionalTableResults();
            this.sectionalGraphResults1 = new SectionalGraphResults();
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
        #region Barre de menu

        private KReaGroupBox _grpCoordinates;
        private KReaComboBox _cmbPhases;
        private KReaComboBox _cmbCoordinates;
        private KReaComboBox _cmbTypeResults;
        private KReaComboBox _cmbWalls;
        private KReaGroupBox _grpWall;
        private KReaComboBox _cmbStrut;
        private KReaGroupBox _grpStrut;
        private KReaRadioButton _radioGraphTable;
        private KReaButton _btnSnapshot;
        private KReaGroupBox _grpSnapshot;
        private IContainer components = null;
        /// <summary>
        /// Makes CreateMenu run once; later calls return at once, so the menu is not built twice
        /// and handlers are not subscribed again.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// Builds seven group boxes in columns 0 to 6 of a one-row menu, plus a last percent column
        /// that takes the remaining width. The phase is stored before the wall loop because that
        /// loop reads the walls from the phase's project. Defaults are set before AddEvents, so
        /// setting them fires none of this control's handlers; the final UpdateCoordinates call
        /// does the one refresh.
        /// </summary>
        public void CreateMenu(TableLayoutPanel menu, Phase currentPhase)
        {
            if (this._isInitialized) return;
            menu.SuspendLayout();
            menu.ColumnStyles.Clear();
            menu.RowStyles.Clear();
            menu.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            menu.ColumnCount = 8;
            menu.RowCount = 1;
            this._phase = currentPhase;

            //switch tableau / graphe
            var groupBox = MenuHelper.CreateKreaGroupBox("grpSwitchVisual", 0);
            var subMenu = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub1");
            this._radioGraphTable = MenuHelper.CreateKreaRadioButton(typeof(EnumTableGraphResultType), "rdxGraphTable", false);
            MenuHelper.StartInit(groupBox, subMenu, this._radioGraphTable);
            groupBox.Controls.Add(subMenu);
            subMenu.Controls.Add(this._radioGraphTable, 0, 0);
            // Graph is the default view, so the snapshot group starts visible.
            this._radioGraphTable.SelectedItem = EnumTableGraphResultType.Graph;
            MenuHelper.EndInit(groupBox, subMenu, this._radioGraphTable);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(groupBox, 0, 0);

            //cmb phases
            List<Phase> phases = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            // The first phase in branch-hierarchy order is left out of the phase list.
            phases.RemoveAt(0);            
            groupBox = MenuHelper.CreateKreaGroupBox("grpPhase", 1);
            subMenu = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");
            this._cmbPhases = MenuHelper.CreateKreaComboBox("cmbPhases");
            MenuHelper.StartInit(groupBox, subMenu, this._cmbPhases);
            groupBox.Controls.Add(subMenu);
            subMenu.Controls.Add(this._cmbPhases, 0, 0);
            // Each entry shows the phase's tab name followed by its name, while the Phase object
            // is the stored value.
            GuiTools.CreateComboBoxFromArray(this._cmbPhases, phases.ToArray(), phases.Select(p => p.NomPhasePourOnglet + " " + p.NomPhase).ToArray());
            this._cmbPhases.SelectedItem = currentPhase;
            MenuHelper.EndInit(groupBox, subMenu, this._cmbPhases);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(groupBox, 1, 0);

            //cmb résultats
            groupBox = MenuHelper.CreateKreaGroupBox("grpResultats", 2);
            subMenu = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub3");
            this._cmbTypeResults = MenuHelper.CreateKreaComboBox("cmbTypeResults");
            GuiTools.CreateComboBoxFromEnum(typeof(EnumWallStrutResultsType), this._cmbTypeResults);
            MenuHelper.StartInit(groupBox, subMenu, this._cmbTypeResults);
            groupBox.Controls.Add(subMenu);
            subMenu.Controls.Add(this._cmbTypeResults, 0, 0);
            // Wall is the starting result type, so the wall and section selectors are what the
            // user sees first.
            this._cmbTypeResults.SelectedItemValue = EnumWallStrutResultsType.Wall;
            MenuHelper.EndInit(groupBox, subMenu, this._cmbTypeResults);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(groupBox, 2, 0);

            //cmb mur
            this._grpWall = MenuHelper.CreateKreaGroupBox("grpEcran", 3);
            subMenu = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub4");
            this._cmbWalls = MenuHelper.CreateKreaComboBox("cmbWall");
            // Walls come from the project of the phase passed in, one entry per wall, with its
            // localized name as the label.
            foreach (WallStructure wall in _phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.GetWalls())
            {
                this._cmbWalls.AddItem(wall, wall.LocalizedName);
            }
            MenuHelper.StartInit(this._grpWall, subMenu, this._cmbWalls);
            this._grpWall.Controls.Add(subMenu);
            subMenu.Controls.Add(this._cmbWalls, 0, 0);
            MenuHelper.EndInit(this._grpWall, subMenu, this._cmbWalls);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(this._grpWall, 3, 0);
            
            //cmb strut
            this._grpStrut = MenuHelper.CreateKreaGroupBox("grpStrut", 4);
            subMenu = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub5");
            // The strut combo starts empty; InitMenuDefaultValues and the phase handler fill it
            // with the struts active at the phase.
            this._cmbStrut = MenuHelper.CreateKreaComboBox("cmbStrut");
            MenuHelper.StartInit(this._grpStrut, subMenu, this._cmbStrut);
            this._grpStrut.Controls.Add(subMenu);
            subMenu.Controls.Add(this._cmbStrut, 0, 0);
            MenuHelper.EndInit(this._grpStrut, subMenu, this._cmbStrut);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(this._grpStrut, 4, 0);

            //coordonnées
            this._grpCoordinates = MenuHelper.CreateKreaGroupBox("grpCoordonnees", 5);
            subMenu = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub6");
            this._cmbCoordinates = MenuHelper.CreateKreaComboBox("cmbCoordinates");       
            MenuHelper.StartInit(this._grpCoordinates, subMenu, this._cmbCoordinates);
            this._grpCoordinates.Controls.Add(subMenu);
            subMenu.Controls.Add(this._cmbCoordinates, 0, 0);
            MenuHelper.EndInit(this._grpCoordinates, subMenu, this._cmbCoordinates);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(this._grpCoordinates, 5, 0);

            //créée un snapshot
            this._grpSnapshot = MenuHelper.CreateKreaGroupBox("grpSnapshot", 6);
            subMenu = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub7");
            this._btnSnapshot = MenuHelper.CreateKreaButton("btnExportToSnapshot");
            MenuHelper.StartInit(this._grpSnapshot, subMenu, this._btnSnapshot);
            // The snapshot group is docked left with a minimum width of 275 so the button keeps a
            // usable size inside the auto-sized column.
            this._grpSnapshot.Dock = DockStyle.Left;
            subMenu.Dock = DockStyle.Top;
            this._btnSnapshot.Dock = DockStyle.Top;
            this._grpSnapshot.MinimumSize = new System.Drawing.Size(275, 0);
            this._grpSnapshot.Controls.Add(subMenu);
            subMenu.Controls.Add(this._btnSnapshot, 0, 0);
            MenuHelper.EndInit(this._grpSnapshot, subMenu, this._btnSnapshot);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(this._grpSnapshot, 6, 0);
            
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            menu.ResumeLayout();
            this.InitMenuDefaultValues();
            this.AddEvents();
            this._isInitialized = true;
        }

        /// <summary>
        /// Sets the first wall, shows the wall or strut group to match the result type, and loads
        /// the struts active at the phase. When there are no struts, the result type is locked to
        /// Wall. It ends with UpdateCoordinates, which fills the sections and refreshes.
        /// </summary>
        private void InitMenuDefaultValues()
        {
            this._cmbPhases.SelectedItemValue = this._phase;
            this._cmbWalls.SelectedItemValue = 1;
            EnumWallStrutResultsType resultType = (EnumWallStrutResultsType)this._cmbTypeResults.SelectedItemValue;
            this._grpWall.Visible = resultType == EnumWallStrutResultsType.Wall;
            this._grpStrut.Visible = resultType == EnumWallStrutResultsType.Strut;
            // Selecting by index picks the first wall in the list built by CreateMenu.
            this._cmbWalls.SelectedIndex = 0;
            List<KReaAction> strutActions = this.GetStrutActions(this._phase);
            // With at least one strut the user may switch to strut results, and the first strut is
            // preselected. With none the type combo is disabled and forced to Wall.
            if (strutActions.Count > 0)
            {
                this._cmbTypeResults.Enabled = true;

                _cmbStrut.Properties.Items.Clear();

                foreach (KReaAction action in strutActions)
                {
                    this._cmbStrut.AddItem(action, action.DisplayName);
                }
                this._cmbStrut.SelectedIndex = 0;
            }
            else
            {
                this._cmbTypeResults.Enabled = false;
                this._cmbTypeResults.SelectedItem = EnumWallStrutResultsType.Wall;
            }
            UpdateCoordinates();                
        }

        private List<KReaAction> GetStrutActions(Phase phase)
        {
            // Struts are the 3D struts and Gallery actions active at the phase.
            List<KReaAction> strutActions = ActionHelper.GetActionsActivesAtPhase(EnumActions.Buton3D, phase, true, null);
            // Gallery actions are appended after the 3D struts, so a 3D strut, when present, comes
            // first and is what index 0 selects.
            strutActions.AddRange(ActionHelper.GetActionsActivesAtPhase(EnumActions.Gallery, phase, true, null));
            return strutActions;
        }
        #endregion

        #region Events

        /// <summary>
        /// Attaches a handler to every selector and to the snapshot button. Each call adds another
        /// subscription, so it relies on CreateMenu calling it only once.
        /// </summary>
        public void AddEvents()
        {
            this._radioGraphTable.SelectedIndexChanged += RadioGraphTable_SelectedIndexChanged;
            this._cmbPhases.SelectedValueChanged += this.CmbPhases_SelectedValueChanged;
            this._cmbTypeResults.SelectedValueChanged += this.CmbTypeResults_SelectedValueChanged;
            this._cmbWalls.SelectedValueChanged += this.CmbWalls_SelectedValueChanged;
            this._cmbCoordinates.SelectedValueChanged += this.CmbCoordinates_SelectedValueChanged;
            this._cmbStrut.SelectedValueChanged += this.CmbStrut_SelectedValueChanged;
            this._btnSnapshot.Click += BtnSnapshot_Click;
        }

        /// <summary>
        /// Collects the current selectors and the graph's display options into a snapshot and
        /// appends it to the project's print snapshots. For walls it takes the section and wall
        /// number; for struts the section stays a default key and the wall number stays -1. The
        /// button's group is shown only in Graph mode.
        /// </summary>
        private void BtnSnapshot_Click(object sender, EventArgs e)
        {
            //récupération des paramètres    
            CoordinatesKey currentCoordinates = new();
            KReaAction currentStrut = null;           
            EnumWallStrutResultsType currentTypeResults = (EnumWallStrutResultsType)this._cmbTypeResults.SelectedItemValue;
            int wallNumber = -1;
            if (currentTypeResults == EnumWallStrutResultsType.Wall)
            {
                currentCoordinates = (CoordinatesKey)this._cmbCoordinates.SelectedItemValue;
                wallNumber = (this._cmbWalls.SelectedItemValue as WallStructure).Number;
            }
            else
            {
                currentStrut = this._cmbStrut.SelectedItemValue as KReaAction;
            }
            Phase phase = this._cmbPhases.SelectedItemValue as Phase;
            Snapshot snapshot = SnapshotFactory.CreateSectionalResultsSnapshot(phase, currentCoordinates, currentTypeResults, currentStrut, wallNumber, this.sectionalGraphResults1.CurrentMoment, this.sectionalGraphResults1.CurrentEffort, this.sectionalGraphResults1.CurrentPression, this.sectionalGraphResults1.ShowLimitPressions);
            MainForm.ActiveProject.PrintSnapshots.Add(snapshot);
        }

        private void CmbStrut_SelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshSectionalResults();
        }

        private void CmbCoordinates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshSectionalResults();
        }

        /// <summary>
        /// Sections differ from wall to wall, so the list is rebuilt; UpdateCoordinates ends with
        /// the refresh.
        /// </summary>
        private void CmbWalls_SelectedValueChanged(object sender, EventArgs e)
        {
            this.UpdateCoordinates();
        }

        private void CmbTypeResults_SelectedValueChanged(object sender, EventArgs e)
        {
            EnumWallStrutResultsType resultType = (EnumWallStrutResultsType)this._cmbTypeResults.SelectedItemValue;
            this._grpWall.Visible = resultType == EnumWallStrutResultsType.Wall;
            this._grpStrut.Visible = resultType == EnumWallStrutResultsType.Strut;
            // Strut results are not read per section, so the section selector is hidden with the
            // wall selector.
            this._grpCoordinates.Visible = resultType == EnumWallStrutResultsType.Wall;
            this.RefreshSectionalResults();
        }

        /// <summary>
        /// The new phase's results are computed first, because both the strut filter and the
        /// section list read them. The strut list is then rebuilt, keeping the previous strut if an
        /// action with the same Identifiant is active in the new phase and otherwise taking the
        /// first. With no struts the type is forced back to Wall.
        /// </summary>
        private void CmbPhases_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this._cmbPhases.SelectedItemValue != null)
            {
                this._phase = this._cmbPhases.SelectedItemValue as Phase;
                this._project = this._phase.ParentPhasage.ParentDonneesProjet.ParentProject;
                int currentIndexPhase = this._phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(this._phase);
                // Computes the phase's 3D results for its branch-hierarchy index, which
                // UpdateCoordinates then uses to ask for the wall's sections.
                this._project.ResultsService.ComputeResultats(this._phase.Resultats3D, this._project.Structure3D, currentIndexPhase);
                List<KReaAction> strutActions = this.GetStrutActions(this._phase);
                if (strutActions.Count > 0)
                {
                    this._cmbTypeResults.Enabled = true;

                    // Read before the list is cleared, since clearing drops the current selection.
                    KReaAction currentAction = this._cmbStrut.SelectedItemValue as KReaAction;

                    _cmbStrut.Properties.Items.Clear();

                    bool actionIsFound = false;
                    foreach (KReaAction action in strutActions)
                    {
                        if (currentAction != null && action.Identifiant == currentAction.Identifiant)
                        {
                            actionIsFound = true;
                        }
                        this._cmbStrut.AddItem(action, action.DisplayName);
                    }

                    if (actionIsFound)
                    {
                        this._cmbStrut.SelectedItemValue = currentAction;
                    }
                    else
                    {
                        this._cmbStrut.SelectedIndex = 0;
                    }
                }
                else
                {
                    this._cmbTypeResults.Enabled = false;
                    this._cmbTypeResults.SelectedItemValue = EnumWallStrutResultsType.Wall;
                }
            }
            // The sections depend on the phase's results, so the section list is rebuilt for the
            // new phase; UpdateCoordinates also refreshes.
            this.UpdateCoordinates();
        }

        /// <summary>
        /// In Wall mode it fetches the sections of the selected wall for the current phase and
        /// refills the combo. It keeps the previous section if it is still present and otherwise
        /// picks the middle one. In either mode it ends with a refresh.
        /// </summary>
        private void UpdateCoordinates()
        {
            if ((EnumWallStrutResultsType)this._cmbTypeResults.SelectedItemValue == EnumWallStrutResultsType.Wall)
            {
                if (this._cmbWalls.SelectedItemValue != null)
                {
                    WallStructure currentWall = (WallStructure)this._cmbWalls.SelectedItemValue;
                    int currentIndexPhase = this._phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(this._phase);
                    List<CoordinatesKey> sectionsCoordinates = this._phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService.GetScreenCoordinateDeplacement(currentWall.Number, currentIndexPhase);
                    // Nullable so that "nothing was selected" stays apart from any real key value,
                    // which a default CoordinatesKey could be.
                    CoordinatesKey? currentSection = null;
                    if (this._cmbCoordinates.SelectedItemValue != null)
                    {
                        currentSection = (CoordinatesKey)this._cmbCoordinates.SelectedItemValue;
                    }

                    bool currentSectionIsFound = false;
                    this._cmbCoordinates.Properties.Items.Clear();
                    foreach (var section in sectionsCoordinates)
                    {
                        this._cmbCoordinates.AddItem(section, section.ToString());
                        // Sections are compared with ==; the match is then reselected by its
                        // ToString text, the same text used as its label.
                        if (currentSection.HasValue && currentSection.Value == section) 
                        {
                            currentSectionIsFound = true;                        
                        }
                    }
                    
                    if (currentSectionIsFound)
                    {
                        this._cmbCoordinates.SelectItemByDescription(currentSection.Value.ToString());
                    }
                    else
                    {
                        // Falls back to the middle entry: with 7 sections 7 / 2 = 3 selects the
                        // fourth; with 6 it selects index 3, the later of the two middle ones.
                        int index = this._cmbCoordinates.Properties.Items.Count / 2;
                        this._cmbCoordinates.SelectedIndex = index;
                    }
                }
            }           
            this.RefreshSectionalResults();
        }

        /// <summary>
        /// Switches the visible view and shows the snapshot button only in Graph mode, since the
        /// snapshot takes its settings from the graph view.
        /// </summary>
        private void RadioGraphTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateGraphTableResultsType((EnumTableGraphResultType)this._radioGraphTable.SelectedItem);
            this._grpSnapshot.Visible = (EnumTableGraphResultType)this._radioGraphTable.SelectedItem == EnumTableGraphResultType.Graph;
            this.RefreshSectionalResults();
        }
		#endregion
	}
}
