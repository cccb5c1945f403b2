/*
 * Shows the iso-value results of one phase either as a graph or as a table, and builds a one-time
 * menu strip in a caller-supplied TableLayoutPanel that drives the view. A change of phase
 * rebuilds the walls combobox, which rebuilds the grandeur combobox, which then pushes the phase,
 * grandeur and wall or action to the graph control. _currentPhase is state shared by all paths; it
 * is set by UpdateFromPhase, CreateMenu and the phase combobox. The radio button switches between
 * graph and table and hides the wall, grandeur and snapshot groups in table mode. The snapshot
 * button turns the current selection into a snapshot in the project's print list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Snapshots;
using KRea.Gui.Common.Controls;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public class IsoValuesControl : UserControl
    {
        /// <summary>
        /// Phase whose results are shown and whose parent chain leads to the project.
        /// UpdateIsoValues and the mode switches check it for null, but UpdateWallsCombobox,
        /// UpdateGrandeur and BtnSnapshot_Click read through it, so they need it set.
        /// </summary>
        KReaBusinessLibrary.Phase _currentPhase;

        /// <summary>
        /// The graph and table controls are both docked Fill over the same area. ShowGraphicMode
        /// and ShowTableMode keep exactly one of them visible.
        /// </summary>
        private IsoValuesGraphControl isoValuesGraphControl1;
        private IsoValuesTableControl isoValuesTableControl1;

        /// <summary>
        /// Starts true to match the constructor's ShowGraphicMode call. The Switch methods compare
        /// against it, so asking for the mode already active does nothing.
        /// </summary>
        private bool _isGraphMode = true;

        // Fields to prevent multiple initialization of the menu
        private bool _isInitialized = false;

        // Guard flag to prevent a re-entrant UpdateGrandeur() call triggered by
        // UpdateWallsCombobox() when cmbWalls is a flat list that doesn't contain
        // cmbGrandeur's previously-stored EnumTypeResultIso value.  Without this guard
        // the inner UpdateGrandeur() disables the plot, and when the outer call
        // reverts cmbGrandeur to its old value the plot is never re-enabled.
        private bool _isUpdatingWalls = false;

        /// <summary>
        /// The menu controls exist only after CreateMenu has run, so the handlers, UpdateIsoValues
        /// and SwitchToTableMode all rely on the menu having been built first. Index 0 of this
        /// radio is treated as graph mode when choosing which groups to show.
        /// </summary>
        private KReaRadioButton _radioGraphTable;
        private KReaComboBox _cmbPhases;
        private KReaButton _btnSnapshot;
        private KReaComboBox _cmbWalls;
        private KReaComboBox _cmbGrandeur;
        private KReaGroupBox _grpSnapshot;
        private KReaGroupBox _grpResultats;
        private KReaGroupBox _grpGrandeur;

        /// <summary>
        /// Builds the two child views only. The menu is not created here but later by CreateMenu.
        /// </summary>
        public IsoValuesControl()
        {
            InitializeComponent();
            // Ensure graphic mode is shown by default
            ShowGraphicMode();
        }

        /// <summary>
        /// The table is refreshed at once only while it is the visible view. In graph mode nothing
        /// is redrawn here; the graph catches up through the menu events or a later mode switch.
        /// </summary>
        public void UpdateFromPhase(KReaBusinessLibrary.Phase phase)
        {
            _currentPhase = phase; // Update the current phase
            if (!_isGraphMode)
            {
                isoValuesTableControl1.UpdateFromPhase(phase);
            }
        }

        public void SwitchToGraphMode()
        {
            // The graph is redrawn from the current combobox selections, not from any stored
            // result.
            if (_isGraphMode == false)
            {
                _isGraphMode = true;
                ShowGraphicMode();
                // Mettre à jour le graphique si la phase est disponible
                if (_currentPhase != null)
                {
                    UpdateIsoValues();
                }
            }
        }

        public void SwitchToTableMode()
        {
            // Unboxing _cmbGrandeur.SelectedItemValue to the enum needs a selected grandeur, so
            // this path requires the menu to be built. The table gets the same grandeur and wall
            // or action as the graph. The graph is then refreshed as well, even though it is
            // hidden.
            if (_isGraphMode == true)
            {
                _isGraphMode = false;
                ShowTableMode();

                if (_currentPhase != null)
                {
                    isoValuesTableControl1.UpdateIsoValue(_currentPhase, (EnumTypeResultIso)_cmbGrandeur.SelectedItemValue, _cmbWalls.SelectedItemValue);
                    UpdateIsoValues();
                }
            }
        }

        private void ShowGraphicMode()
        {
            isoValuesGraphControl1.Visible = true;
            // Both views share one docked area, so BringToFront keeps the shown view on top of the
            // z-order.
            isoValuesGraphControl1.BringToFront();
            isoValuesTableControl1.Visible = false;
        }
        private void ShowTableMode()
        {
            isoValuesTableControl1.Visible = true;
            isoValuesTableControl1.BringToFront();
            isoValuesGraphControl1.Visible = false;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Runs the standard WinForms dispose pattern: designer components are released only on
            // an explicit Dispose, then the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.isoValuesGraphControl1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.IsoValuesGraphControl();
            this.isoValuesTableControl1 = new KRea.Gui.Forms.ResultsForm.Results3DControls.IsoValuesTableControl();
            this.SuspendLayout();
            // 
            // isoValuesGraphControl1
            // 
            this.isoValuesGraphControl1.AutoSize = true;
            this.isoValuesGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.isoValuesGraphControl1.IsoData = null;
            this.isoValuesGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.isoValuesGraphControl1.Name = "isoValuesGraphControl1";
            this.isoValuesGraphControl1.Size = new System.Drawing.Size(544, 400);
            this.isoValuesGraphControl1.TabIndex = 0;
            // 
            // isoValuesTableControl1
            // 
            this.isoValuesTableControl1.AutoSize = true;
            this.isoValuesTableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.isoValuesTableControl1.Location = new System.Drawing.Point(0, 0);
            this.isoValuesTableControl1.Name = "isoValuesTableControl1";
            this.isoValuesTableControl1.Size = new System.Drawing.Size(544, 400);
            this.isoValuesTableControl1.TabIndex = 1;
            // 
            // IsoValuesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.isoValuesTableControl1);
            this.Controls.Add(this.isoValuesGraphControl1);
            this.Name = "IsoValuesControl";
            this.Size = new System.Drawing.Size(544, 400);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Menu

        public void CreateMenu(TableLayoutPanel menu, Phase currentPhase)
        {
            // The menu is built only once. Later calls return at once, without changing the menu
            // or _currentPhase, even when a different phase is passed.
            if (!_isInitialized)
            {
                _currentPhase = currentPhase;

                // Layout stays suspended while the groups are added, and resumes only after the
                // default values are set.
                menu.SuspendLayout();

                menu.ColumnStyles.Clear();
                menu.RowStyles.Clear();
                menu.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                menu.ColumnCount = 5;
                menu.RowCount = 1;

                // GroupBox 1 - radio
                KReaGroupBox groupbox = MenuHelper.CreateKreaGroupBox("grpSwitchVisual", 0);
                TableLayoutPanel tableLayoutSubGroup1 = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub1");
                _radioGraphTable = MenuHelper.CreateKreaRadioButton(typeof(EnumTableGraphResultType), "rdxGraphTable", false);
                MenuHelper.StartInit(groupbox, tableLayoutSubGroup1, _radioGraphTable);
                groupbox.Controls.Add(tableLayoutSubGroup1);
                tableLayoutSubGroup1.Controls.Add(_radioGraphTable, 0, 0);
                // Graph is preselected before AddEvents runs, so no handler fires for it.
                _radioGraphTable.SelectedItem = EnumTableGraphResultType.Graph;
                menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                menu.Controls.Add(groupbox, 0, 0);
                MenuHelper.EndInit(groupbox, tableLayoutSubGroup1, _radioGraphTable);

                // GroupBox 2 - cmbPhases
                List<Phase> phases = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
                // The first phase of the branch-ordered list is removed, so it is never offered in
                // the combobox. This needs at least one phase, because RemoveAt(0) on an empty
                // list throws.
                phases.RemoveAt(0);

                KReaGroupBox groupboxPhase = MenuHelper.CreateKreaGroupBox("grpPhase", 1);
                tableLayoutSubGroup1 = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");
                _cmbPhases = MenuHelper.CreateKreaComboBox("cmbPhases");
                MenuHelper.StartInit(groupboxPhase, tableLayoutSubGroup1, _cmbPhases);

                groupboxPhase.Controls.Add(tableLayoutSubGroup1);
                tableLayoutSubGroup1.Controls.Add(_cmbPhases, 0, 0);

                // The item values are the Phase objects themselves and the texts join the tab name
                // and the phase name. CmbPhases_SelectedValueChanged can therefore cast
                // SelectedItemValue straight back to Phase.
                GuiTools.CreateComboBoxFromArray(_cmbPhases, phases.ToArray(), phases.Select(p => p.NomPhasePourOnglet + " " + p.NomPhase).ToArray());

                MenuHelper.EndInit(groupboxPhase, tableLayoutSubGroup1, _cmbPhases);

                menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                menu.Controls.Add(groupboxPhase, 1, 0);

                // GroupBox - Results (walls)
                _grpResultats = MenuHelper.CreateKreaGroupBox("grpResultats", 1);
                tableLayoutSubGroup1 = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");
                _cmbWalls = MenuHelper.CreateKreaComboBox("cmbWalls");
                MenuHelper.StartInit(_grpResultats, tableLayoutSubGroup1, _cmbWalls);
                _grpResultats.Controls.Add(tableLayoutSubGroup1);
                tableLayoutSubGroup1.Controls.Add(_cmbWalls, 0, 0);
                MenuHelper.EndInit(_grpResultats, tableLayoutSubGroup1, _cmbWalls);

                menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                menu.Controls.Add(_grpResultats, 2, 0);

                // GroupBox - Grandeur
                _grpGrandeur = MenuHelper.CreateKreaGroupBox("grpGrandeur", 1);
                tableLayoutSubGroup1 = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");
                _cmbGrandeur = MenuHelper.CreateKreaComboBox("cmbGrandeur");
                MenuHelper.StartInit(_grpGrandeur, tableLayoutSubGroup1, _cmbGrandeur);
                _grpGrandeur.Controls.Add(tableLayoutSubGroup1);
                tableLayoutSubGroup1.Controls.Add(_cmbGrandeur, 0, 0);
                MenuHelper.EndInit(_grpGrandeur, tableLayoutSubGroup1, _cmbGrandeur);

                menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                menu.Controls.Add(_grpGrandeur, 3, 0);

                // GroupBox4 - Snapshot button
                _grpSnapshot = MenuHelper.CreateKreaGroupBox("grpSnapshot", 4);
                tableLayoutSubGroup1 = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub4");
                _btnSnapshot = MenuHelper.CreateKreaButton("btnExportToSnapshot");
                MenuHelper.StartInit(_grpSnapshot, tableLayoutSubGroup1, _btnSnapshot);
                _grpSnapshot.Dock = DockStyle.Left;
                tableLayoutSubGroup1.Dock = DockStyle.Top;
                _btnSnapshot.Dock = DockStyle.Top;
                _grpSnapshot.MinimumSize = new Size(275, 0);
                _grpSnapshot.Controls.Add(tableLayoutSubGroup1);
                tableLayoutSubGroup1.Controls.Add(_btnSnapshot, 0, 0);
                MenuHelper.EndInit(_grpSnapshot, tableLayoutSubGroup1, _btnSnapshot);

                menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                menu.Controls.Add(_grpSnapshot, 4, 0);

                // Add an empty column for better management of interval
                menu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));

                // Defaults are set while no handlers are attached yet, so the combos are filled by
                // direct calls. AddEvents comes afterwards, so these initial selections trigger no
                // extra updates.
                InitMenuDefaultValues();
                menu.ResumeLayout();
                AddEvents();

                _isInitialized = true;
            }
        }
        private void InitMenuDefaultValues()
        {
            // Order matters here. The walls list must exist before the grandeur list, because
            // UpdateGrandeur picks its list from the kind of wall selection. UpdateWallsCombobox
            // already ends in UpdateGrandeur, so the grandeur list is built twice. The second
            // build keeps the first one's selection.
            _radioGraphTable.SelectedItem = EnumTableGraphResultType.Graph;
            _cmbPhases.SelectedItemValue = _currentPhase;
            UpdateWallsCombobox();
            UpdateGrandeur();
        }
        public void AddEvents()
        {
            // Control events
            _radioGraphTable.SelectedIndexChanged += new EventHandler(RadioGraphTable_SelectedIndexChanged);
            _cmbPhases.SelectedValueChanged += new EventHandler(CmbPhases_SelectedValueChanged);
            _cmbWalls.SelectedValueChanged += new EventHandler(CmbWalls_SelectedValueChanged);
            _cmbGrandeur.SelectedValueChanged += new EventHandler(CmbGrandeur_SelectedValueChanged);
            _btnSnapshot.Click += new EventHandler(BtnSnapshot_Click);
        }

        private void BtnSnapshot_Click(object sender, EventArgs e)
        {
            // The walls combobox holds either an int wall number or a KReaAction, so at most one
            // of the two locals below is non-null. For example, wall 3 gives wallNumber 3 and
            // action null. An action gives wallNumber null, which is passed on as 0.
            object obj = _cmbWalls.SelectedItemValue;
            KReaAction action = obj as KReaAction;
            int? wallNumber = obj is int i ? i : null;

            Snapshot snap = SnapshotFactory.CreateIsoValuesSnapshot(_currentPhase, wallNumber ?? 0, action,
                (EnumTypeResultIso)_cmbGrandeur.SelectedItemValue
            );
            // The snapshot is added to the project reached through the phase's parent chain, not
            // to this control.
            _currentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.PrintSnapshots.Add(snap);
        }
        private void CmbGrandeur_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateIsoValues();
        }
        /// <summary>
        /// Returns without any change unless grandeur, wall and phase are all set. Only the graph
        /// control is updated here; the table is refreshed by the mode switch and phase paths.
        /// </summary>
        private void UpdateIsoValues()
        {
            if (_cmbGrandeur.SelectedItemValue == null || _cmbWalls.SelectedItemValue == null || _currentPhase == null)
            {
                return; // Skip update if any required value is null
            }

            // Update ISO values in the graphique chart
            EnumTypeResultIso selectedGrandeur = (EnumTypeResultIso)_cmbGrandeur.SelectedItemValue;

            isoValuesGraphControl1.UpdateIsoValue(_currentPhase, selectedGrandeur, _cmbWalls.SelectedItemValue);
        }

        private void CmbWalls_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_isUpdatingWalls) return; // suppress until UpdateWallsCombobox() has finished
            UpdateGrandeur();
        }
        /// <summary>
        /// Rebuilds the walls list and keeps the previous selection when it is still in the list.
        /// Every wall of the 3D structure comes first, with its number as value and its localized
        /// name as text. Then come the moving-structure and attach/detach actions active at the
        /// phase, with the action as value and "type number" as text.
        /// </summary>
        private void UpdateWallsCombobox()
        {
            object currentSelected = _cmbWalls.SelectedItemValue;

            List<WallStructure> wallStructureList = _currentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.GetWalls();
            List<string> wallsStrings = new List<string>();
            List<object> wallsValues = new List<object>();
            foreach (WallStructure wall in wallStructureList)
            {
                wallsStrings.Add(wall.LocalizedName);
                wallsValues.Add(wall.Number);
            }

            if (_currentPhase != null)
            {
                // In phase graph, move actions
                List<KReaAction> phaseMoveActions = new List<KReaAction>();
                phaseMoveActions.AddRange(ActionHelper.GetActionsActivesAtPhase(EnumActions.PhaseMovingStructures, _currentPhase, true, null));
                phaseMoveActions.AddRange(ActionHelper.GetActionsActivesAtPhase(EnumActions.AttachingDetachingSetting, _currentPhase, true, null));
                wallsStrings.AddRange(phaseMoveActions.Select(a => $"{a.TypeAction.LocalizedString()} {a.NumeroAction}"));
                wallsValues.AddRange(phaseMoveActions);
            }

            // Guard: UpdateGrandeur() fires UpdateIsoValues() which reads cmbWalls.SelectedItemValue.
            // At that point the new items are loaded but SelectedIndex is still -1, so
            // SelectedItemValue returns null, causing the plot to be disabled while
            // the guard still blocks the outer re-entrant call from re-enabling it.
            _isUpdatingWalls = true;
            try
            {
                GuiTools.CreateComboBoxFromArray(_cmbWalls, wallsValues.ToArray(), wallsStrings.ToArray());
                // Clears any selection left over from the rebuild, so that only the branch below
                // decides the selected item.
                _cmbWalls.SelectedIndex = -1;

                // The previous value is kept only if it is still present. For example, with wall 2
                // selected, a new list containing 2 keeps it. Otherwise the first item is taken,
                // or -1 when both walls and actions are empty.
                if (currentSelected != null && wallsValues.Contains(currentSelected))
                {
                    _cmbWalls.SelectedItemValue = currentSelected;
                }
                else
                {
                    _cmbWalls.SelectedIndex = wallsValues.Count > 0 ? 0 : -1;
                }
            }
            finally
            {
                // Clearing the flag in finally means a throw while filling the combobox cannot
                // leave all later wall changes ignored.
                _isUpdatingWalls = false;
            }

            // This runs once, after the guard is released, so the grandeur list is built from the
            // final wall selection and not from an intermediate one.
            UpdateGrandeur();
        }
        /// <summary>
        /// Both lists have ten entries and share the first four (MT, PF, Shear, Efforts1); the
        /// other six differ. A selection of Shear survives a switch from a wall to an action. Hmax
        /// does not, because it is missing from the action list, so the selection falls back to MT
        /// at index 0.
        /// </summary>
        private void UpdateGrandeur()
        {
            // Store the currently selected value before clearing the combobox.
            // This allows UpdateIsoValues() to restore the graph correctly when
            // switching between a wall and a phase-action selection, whose lists
            // contain different EnumTypeResultIso values.
            EnumTypeResultIso? currentGrandeur = _cmbGrandeur?.SelectedItemValue as EnumTypeResultIso?;

            List<string> grandeurStrings;
            List<object> grandeurValues;
            Project project=_currentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;

            // An int value means a wall is selected. Anything else, including an action or no
            // selection, gets the phase-action list.
            if (_cmbWalls.SelectedItemValue is int)
            {
                grandeurStrings = new List<string>()
                {
                    EnumTypeResultIso.MT.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.PF.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.Shear.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.Efforts1.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.UtilisationRelle.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.Hmax.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.UtilisationVarianteBarre.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.KminuA.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.Fd.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.HminusPrimary.GetLocalizedStringWithUnit(project)
                };
                grandeurValues = new List<object>()
                {
                    EnumTypeResultIso.MT,
                    EnumTypeResultIso.PF,
                    EnumTypeResultIso.Shear,
                    EnumTypeResultIso.Efforts1,
                    EnumTypeResultIso.UtilisationRelle,
                    EnumTypeResultIso.Hmax,
                    EnumTypeResultIso.UtilisationVarianteBarre,
                    EnumTypeResultIso.KminuA,
                    EnumTypeResultIso.Fd,
                    EnumTypeResultIso.HminusPrimary
                };
            }
            else
            {
                grandeurStrings = new List<string>()
                {
                    EnumTypeResultIso.MT.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.PF.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.Shear.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.Efforts1.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.KminuActionPhase.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.KplusActionPhase.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.FhActionPhase.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.FsActionPhase.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.FrPhase.GetLocalizedStringWithUnit(project),
                    EnumTypeResultIso.FvPhase.GetLocalizedStringWithUnit(project)
                };
                grandeurValues = new List<object>()
                {
                    EnumTypeResultIso.MT,
                    EnumTypeResultIso.PF,
                    EnumTypeResultIso.Shear,
                    EnumTypeResultIso.Efforts1,
                    EnumTypeResultIso.KminuActionPhase,
                    EnumTypeResultIso.KplusActionPhase,
                    EnumTypeResultIso.FhActionPhase,
                    EnumTypeResultIso.FsActionPhase,
                    EnumTypeResultIso.FrPhase,
                    EnumTypeResultIso.FvPhase
                };
            }
            // The text and value lists are kept in the same order, so each label lines up with its
            // enum value.
            GuiTools.CreateComboBoxFromArray(_cmbGrandeur, grandeurValues.ToArray(), grandeurStrings.ToArray());

            _cmbGrandeur.SelectedIndex = -1;

            // Restore the previously selected value if it exists in the new list,
            // otherwise fall back to the first item (0).
            if (currentGrandeur.HasValue && grandeurValues.Contains(currentGrandeur.Value))
            {
                _cmbGrandeur.SelectedItemValue = currentGrandeur.Value;
            }

            // This also catches a restore that left nothing selected. Index 0 exists because both
            // lists are non-empty.
            if (_cmbGrandeur.SelectedIndex < 0)
            {
                _cmbGrandeur.SelectedIndex = 0; // default to fallback
            }

            UpdateIsoValues();
        }
        /// <summary>
        /// The mode is read from the radio's index rather than from _isGraphMode. In graph mode the
        /// walls are rebuilt, because the active actions depend on the phase, and the rebuild
        /// cascades to grandeur and the graph. In table mode only the table is refreshed, and the
        /// walls list is left as it was.
        /// </summary>
        private void CmbPhases_SelectedValueChanged(object sender, EventArgs e)
        {
            _currentPhase = _cmbPhases.SelectedItemValue as KReaBusinessLibrary.Phase;
            EnumTableGraphResultType selectedOption = (EnumTableGraphResultType)_radioGraphTable.SelectedIndex;
            if (selectedOption == EnumTableGraphResultType.Graph)
            {
                UpdateWallsCombobox();
            }
            else
            {
                isoValuesTableControl1.UpdateFromPhase(_currentPhase);
            }
        }

        private void RadioGraphTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnumTableGraphResultType selectedOption = (EnumTableGraphResultType)_radioGraphTable.SelectedIndex;

            // Wall, grandeur and snapshot groups are shown only for index 0, the graph view. The
            // matching Switch method then does the view change and the data refresh.
            _grpSnapshot.Visible = _radioGraphTable.SelectedIndex == 0;
            _grpResultats.Visible = _radioGraphTable.SelectedIndex == 0;
            _grpGrandeur.Visible = _radioGraphTable.SelectedIndex == 0;

            if (selectedOption == EnumTableGraphResultType.Graph)
            {
                SwitchToGraphMode();
            }
            else
            {
                SwitchToTableMode();
            }
        }

        #endregion
    }
}
