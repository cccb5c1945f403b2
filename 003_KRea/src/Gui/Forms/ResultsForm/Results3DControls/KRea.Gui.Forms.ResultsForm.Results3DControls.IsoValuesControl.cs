/*
 * Shows iso-value results for a phase either as a graph or as a table, by stacking two child
 * controls that both fill the control and toggling which one is visible. CreateMenu builds, once,
 * a one-row menu inside a caller-supplied TableLayoutPanel, with groups for the graph/table
 * switch, the phase, the wall or action, the result quantity and snapshot export. Selection
 * changes cascade: a phase change rebuilds the wall/action list in graph mode, which rebuilds the
 * quantity list, which redraws the graph. All handlers share _currentPhase. It must be set before
 * the menu defaults are applied, because building the wall list reads the project through it.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Effosol;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Mohr;
using KReaBusinessLibrary.Snapshots;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public class IsoValuesControl : UserControl
    {
        /// <summary>
        /// Set by UpdateFromPhase, CreateMenu and the phase combo. It can become null when the
        /// phase combo's value is not a Phase, and the graph refresh skips drawing in that case.
        /// </summary>
        KReaBusinessLibrary.Phase _currentPhase;
        private IsoValuesGraphControl isoValuesGraphControl1;
        private IsoValuesTableControl isoValuesTableControl1;
        /// <summary>
        /// Guards CreateMenu so the menu is built and the handlers are subscribed only once per
        /// control.
        /// </summary>
        private bool _isInitialized = false;
        private Common.Controls.KReaRadioButton _radioGraphTable;
        private Common.Controls.KReaComboBox _cmbPhases;
        private Common.Controls.KReaButton _btnSnapshot;
        private Common.Controls.KReaComboBox _cmbWalls;
        private Common.Controls.KReaComboBox _cmbGrandeur;
        private Common.Controls.KReaGroupBox _grpSnapshot;
        private Common.Controls.KReaGroupBox _grpResultats;
        private Common.Controls.KReaGroupBox _grpGrandeur;

        // mode flag
        private bool _isGraphMode = true;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, since ShowGraphicMode touches the child controls it
        /// creates.
        /// </summary>
        public IsoValuesControl()
        {
            InitializeComponent();

            ShowGraphicMode(); // default view
        }

        /// <summary>
        /// Only the table is refreshed immediately. In graph mode the stored phase reaches the
        /// graph at the next UpdateIsoValues call.
        /// </summary>
        public void UpdateFromPhase(KReaBusinessLibrary.Phase phase)
        {
            _currentPhase = phase;
            if (!_isGraphMode)
            {
                isoValuesTableControl1.UpdateFromPhase(phase);
            }
        }

        /// <summary>
        /// The early return makes repeated calls do nothing. Leaving table mode redraws the graph
        /// with the current wall and quantity selections.
        /// </summary>
        public void SwitchToGraphMode()
        {
            if (_isGraphMode) return;
            _isGraphMode = true;

            ShowGraphicMode();

            if (_currentPhase != null)
            {
                UpdateIsoValues();
            }

        }

        /// <summary>
        /// Requires CreateMenu to have run, because the wall and quantity combo boxes read below
        /// are created there.
        /// </summary>
        public void SwitchToTableMode()
        {
            if (!_isGraphMode) return;
            _isGraphMode = false;

            ShowTableMode();

            if (_currentPhase != null)
            {
                // Hands the table the current quantity and wall/action selection. The cast
                // requires a quantity to be selected.
                isoValuesTableControl1.UpdateIsoValue(_currentPhase, (EnumTypeResultIso)_cmbGrandeur.SelectedItemValue, _cmbWalls.SelectedItemValue);
                // Also refreshes the now hidden graph, so it is current when the view switches
                // back.
                UpdateIsoValues();
            }

        }

        // Helper: configure visibility of the two visual controls
        private void ShowGraphicMode()
        {
            // Graph visible
            isoValuesGraphControl1.Visible = true;
            // Both children are docked Fill at the same place, so the z-order decides which one is
            // on top.
            isoValuesGraphControl1.BringToFront();

            // Table hidden
            isoValuesTableControl1.Visible = false;
        }

        /// <summary>
        /// Mirror of ShowGraphicMode, putting the table on top and hiding the graph.
        /// </summary>
        private void ShowTableMode()
        {
            // Table visible
            isoValuesTableControl1.Visible = true;
            isoValuesTableControl1.BringToFront();

            // Graph hide
            isoValuesGraphControl1.Visible = false;
        }

        /// <summary>
        /// Standard designer disposal: the components container is disposed only on an explicit
        /// dispose, then the base control cleans up.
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
        /// Designer layout: both children have identical size and position and fill the control.
        /// The table is added before the graph.
        /// </summary>
        private void InitializeComponent()
        {
            isoValuesGraphControl1 = new IsoValuesGraphControl();
            isoValuesTableControl1 = new IsoValuesTableControl();
            SuspendLayout();
            // 
            // isoValuesGraphControl1
            // 
            isoValuesGraphControl1.AutoSize = true;
            isoValuesGraphControl1.Dock = DockStyle.Fill;
            isoValuesGraphControl1.IsoData = null;
            isoValuesGraphControl1.Location = new System.Drawing.Point(0, 0);
            isoValuesGraphControl1.Name = "isoValuesGraphControl1";
            isoValuesGraphControl1.Size = new System.Drawing.Size(544, 400);
            isoValuesGraphControl1.TabIndex = 0;
            // 
            // isoValuesTableControl1
            // 
            isoValuesTableControl1.AutoSize = true;
            isoValuesTableControl1.Dock = DockStyle.Fill;
            isoValuesTableControl1.Location = new System.Drawing.Point(0, 0);
            isoValuesTableControl1.Name = "isoValuesTableControl1";
            isoValuesTableControl1.Size = new System.Drawing.Size(544, 400);
            isoValuesTableControl1.TabIndex = 1;
            // 
            // IsoValuesControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(isoValuesTableControl1);
            Controls.Add(isoValuesGraphControl1);
            Name = "IsoValuesControl";
            Size = new System.Drawing.Size(544, 400);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        #region menu
        /// <summary>
        /// Fills the given panel with the menu groups and wires their events. It reads
        /// KReaBusinessLibrary.Project.ActiveProject, so an active project must exist.
        /// </summary>
        public void CreateMenu(TableLayoutPanel menu, Phase currentPhase)
        {
            if (_isInitialized)
                return;
            
            // Stored before InitMenuDefaultValues, which builds the wall list from this phase.
            _currentPhase = currentPhase;

            menu.SuspendLayout();

            menu.ColumnStyles.Clear();
            menu.RowStyles.Clear();
            menu.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // Six column styles follow: five AutoSize ones, one per group, and a final 100 percent
            // style that takes the spare width.
            menu.ColumnCount = 5;
            menu.RowCount = 1;

#region GrpVisuel
            var grpVisual = MenuHelper.CreateKreaGroupBox("grpSwitchVisual", 0);
            var tableLayoutSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub1");

            _radioGraphTable = MenuHelper.CreateKreaRadioButton(typeof(EnumTableGraphResultType), "rdxGraphTable", false);
            MenuHelper.StartInit(grpVisual, tableLayoutSub, _radioGraphTable);
            grpVisual.Controls.Add(tableLayoutSub);

            tableLayoutSub.Controls.Add(_radioGraphTable, 0, 0);
            // Set before AddEvents runs, so choosing the default raises no handler.
            _radioGraphTable.SelectedItem = EnumTableGraphResultType.Graph;

            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(grpVisual, 0, 0);
            MenuHelper.EndInit(grpVisual, tableLayoutSub, _radioGraphTable);

            #endregion

            #region GrpPhase
            var phases = KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            // The first phase in branch-hierarchy order is left out of the phase combo.
            phases.RemoveAt(0);

            var grpPhase = MenuHelper.CreateKreaGroupBox("grpPhase", 1);
            tableLayoutSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");

            _cmbPhases = MenuHelper.CreateKreaComboBox("cmbPhases");
            MenuHelper.StartInit(grpPhase, tableLayoutSub, _cmbPhases);
            grpPhase.Controls.Add(tableLayoutSub);            

            tableLayoutSub.Controls.Add(_cmbPhases, 0, 0);
            // Item values are the Phase objects themselves. Labels join NomPhasePourOnglet and
            // NomPhase with a space.
            GuiTools.CreateComboBoxFromArray(_cmbPhases, phases.ToArray(), phases.Select(p => p.NomPhasePourOnglet + " " + p.NomPhase).ToArray());

            MenuHelper.EndInit(grpPhase, tableLayoutSub, _cmbPhases);

            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(grpPhase, 1, 0);

            #endregion

            _grpResultats = MenuHelper.CreateKreaGroupBox("grpResultats", 1);
            tableLayoutSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");

            // The wall/action combo is filled later by UpdateWallsCombobox, not here.
            _cmbWalls = MenuHelper.CreateKreaComboBox("cmbWalls");
            MenuHelper.StartInit(_grpResultats, tableLayoutSub, _cmbWalls);
            _grpResultats.Controls.Add(tableLayoutSub);

            tableLayoutSub.Controls.Add(_cmbWalls, 0, 0);

            MenuHelper.EndInit(_grpResultats, tableLayoutSub, _cmbWalls);

            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(_grpResultats, 2, 0);
            
            _grpGrandeur = MenuHelper.CreateKreaGroupBox("grpGrandeur", 1);

            tableLayoutSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");

            // The quantity combo is filled later by UpdateGrandeur, depending on the wall/action
            // choice.
            _cmbGrandeur = MenuHelper.CreateKreaComboBox("cmbGrandeur");
            MenuHelper.StartInit(_grpGrandeur, tableLayoutSub, _cmbGrandeur);
            _grpGrandeur.Controls.Add(tableLayoutSub);

            tableLayoutSub.Controls.Add(_cmbGrandeur, 0, 0);

            MenuHelper.EndInit(_grpGrandeur, tableLayoutSub, _cmbGrandeur);

            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(_grpGrandeur, 3, 0);


            _grpSnapshot = MenuHelper.CreateKreaGroupBox("grpSnapshot", 4);

            tableLayoutSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub4");

            _btnSnapshot = MenuHelper.CreateKreaButton("btnExportToSnapshot");
            MenuHelper.StartInit(_grpSnapshot, tableLayoutSub, _btnSnapshot);

            // Docking plus a 275-pixel minimum width keeps the snapshot button group from
            // collapsing when the menu is autosized.
            _grpSnapshot.Dock = DockStyle.Left;
            tableLayoutSub.Dock = DockStyle.Top;
            _btnSnapshot.Dock = DockStyle.Top;

            _grpSnapshot.MinimumSize = new System.Drawing.Size(275, 0);

            _grpSnapshot.Controls.Add(tableLayoutSub);
            tableLayoutSub.Controls.Add(_btnSnapshot, 0, 0);


            MenuHelper.EndInit(_grpSnapshot, tableLayoutSub, _btnSnapshot);
            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(_grpSnapshot, 4, 0);

            menu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));


            // Defaults are applied while handlers are still detached. UpdateGrandeur draws the
            // graph directly, so the initial view is drawn without any events.
            InitMenuDefaultValues();

            menu.ResumeLayout();

            // Subscribed after defaults and layout so building the menu does not trigger cascades.
            AddEvents();

            _isInitialized = true;
        }

        /// <summary>
        /// UpdateWallsCombobox already ends by calling UpdateGrandeur, so the quantity list is
        /// built twice. The second pass keeps the selection made by the first.
        /// </summary>
        private void InitMenuDefaultValues()
        {
            _radioGraphTable.SelectedItem = EnumTableGraphResultType.Graph;

            _cmbPhases.SelectedItemValue = _currentPhase;

            UpdateWallsCombobox();
            UpdateGrandeur();

        }
        #endregion

        #region events
        /// <summary>
        /// Each call adds another subscription, so the handlers run once per call made. CreateMenu
        /// calls it once.
        /// </summary>
        public void AddEvents()
        {
            _radioGraphTable.SelectedIndexChanged += RadioGraphTable_SelectedIndexChanged;
            _cmbPhases.SelectedValueChanged += _cmbPhases_SelectedValueChanged;
            _cmbWalls.SelectedValueChanged += _cmbWalls_SelectedValueChanged;
            _cmbGrandeur.SelectedValueChanged += _cmbGrandeur_SelectedValueChanged;

            _btnSnapshot.Click += _btnSnapshot_Click;
        }

        private void _btnSnapshot_Click(object sender, EventArgs e)
        {
            // The wall argument is the one-based position in the combo, not the item value.
            // Example: the first wall at index 0 is passed as 1, and actions listed after N walls
            // are passed as N+1 and up.
            var snap = SnapshotFactory.CreateIsoValuesSnapshot(_currentPhase, _cmbWalls.SelectedIndex + 1, (EnumTypeResultIso)_cmbGrandeur.SelectedItemValue);
            // The snapshot is appended to the project's print list, reached through the phase's
            // parents, so a current phase is needed.
            _currentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.PrintSnapshots.Add(snap);
        }

        private void _cmbGrandeur_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateIsoValues();
        }

        /// <summary>
        /// Redraws only the graph control. Nothing happens until a quantity, a wall/action and a
        /// phase are all present.
        /// </summary>
        private void UpdateIsoValues()
        {
            if (_cmbGrandeur.SelectedItemValue != null && _cmbWalls.SelectedItemValue != null && _currentPhase != null)
            {
                var grandeur = (EnumTypeResultIso)_cmbGrandeur.SelectedItemValue;
                isoValuesGraphControl1.UpdateIsoValue(_currentPhase, grandeur, _cmbWalls.SelectedItemValue);
            }
        }

        /// <summary>
        /// Changing the wall or action can change which quantities apply, so the quantity list is
        /// rebuilt. That rebuild then redraws the graph.
        /// </summary>
        private void _cmbWalls_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateGrandeur();
        }

        /// <summary>
        /// update the walls and actions list
        /// </summary>
        private void UpdateWallsCombobox()
        {

            //store old selected item
            var currentSelectedItem = _cmbWalls.SelectedItemValue;

            // Wall labels are their localized names and values are their Number. Both lists are
            // kept index-aligned for the combo.
            var walls = KReaBusinessLibrary.Helpers.Structure3DHelper.GetStructureWalls(_currentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D);
            List<string> itemNames = new();
            List<object> valuesItems = new();
            foreach (var item in walls)
            {
                itemNames.Add(item.LocalizedName);
                valuesItems.Add(item.Number);
            }

            if (_currentPhase != null)
            {
                List<KReaAction> actionsToUpdate = new();
                // Adds the PoseBlindage and Tirant actions active at the current phase after the
                // walls, so walls always come first.
                actionsToUpdate.AddRange(ActionHelper.GetActionsActivesAtPhase(_currentPhase.ParentPhasage, EnumActions.PoseBlindage, _currentPhase, true));
                actionsToUpdate.AddRange(ActionHelper.GetActionsActivesAtPhase(_currentPhase.ParentPhasage, EnumActions.Tirant, _currentPhase, true));


                // Each label is the localized action type followed by its action number.
                itemNames.AddRange(actionsToUpdate.Select(a => $"{a.TypeAction.LocalizedString()} {a.NumeroAction}"));
                // The values here are the action objects, not numbers. UpdateGrandeur relies on
                // this to tell actions from walls.
                valuesItems.AddRange(actionsToUpdate);
            }


            GuiTools.CreateComboBoxFromArray(_cmbWalls, valuesItems.ToArray(), itemNames.ToArray());
            // Clears the selection so the restore below starts from a known state.
            _cmbWalls.SelectedIndex = -1;

            // Contains uses Equals, so a boxed wall number matches the same number after a
            // rebuild. Example: if wall 3 was selected and still exists, it stays selected;
            // otherwise the first entry is chosen, or none if the list is empty.
            if (currentSelectedItem != null && valuesItems.Contains(currentSelectedItem))
                _cmbWalls.SelectedItemValue = currentSelectedItem;
            else
                _cmbWalls.SelectedIndex = valuesItems.Count > 0 ? 0 : -1;

            // Rebuilds the quantity list to match the wall or action now selected.
            UpdateGrandeur();
        }

        /// <summary>
        /// update the grandeur combobox based on the selected wall index
        /// </summary>
        private void UpdateGrandeur()
        {

            // The nullable cast yields null when nothing is selected, so an empty combo simply
            // restores nothing.
            EnumTypeResultIso? currentGrandeur = _cmbGrandeur?.SelectedItemValue as EnumTypeResultIso?;
            List<string> itemNames;
            List<object> valuesItems;
            // An int value is a wall number. Any other value, such as an action or no selection,
            // gets the second list. Both lists share their first four quantities.
            if (_cmbWalls.SelectedItemValue is int walls)
            {
                itemNames = new()
                {
                    EnumTypeResultIso.PressionHydrostatic.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionTotale.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionEffective.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFluagePression.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFunction.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFunctionER.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFunctionFluage.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFunctionFPressionF.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFunctionFPressionFF.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFunctionFPressionFGroundwater.GetLocalizedStringWithUnit()
                };
                // Must stay in the same order as itemNames, since the combo pairs labels and
                // values by position.
                valuesItems = new()
                {
                    EnumTypeResultIso.PressionHydrostatic,
                    EnumTypeResultIso.PressionTotale,
                    EnumTypeResultIso.PressionEffective,
                    EnumTypeResultIso.PressionFluagePression,
                    EnumTypeResultIso.PressionFunction,
                    EnumTypeResultIso.PressionFunctionER,
                    EnumTypeResultIso.PressionFunctionFluage,
                    EnumTypeResultIso.PressionFunctionFPressionF,
                    EnumTypeResultIso.PressionFunctionFPressionFF,
                    EnumTypeResultIso.PressionFunctionFPressionFGroundwater
                };
            }
            else
            {
                itemNames = new()
                {
                    EnumTypeResultIso.PressionHydrostatic.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionTotale.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionEffective.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFluagePression.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFonctionFPressionFF.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFonctionFF.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFluageForce.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFonction.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFunctionRF.GetLocalizedStringWithUnit(),
                    EnumTypeResultIso.PressionFonctionFluage.GetLocalizedStringWithUnit()
                };
                // Same position pairing with the labels above, for the non-wall case.
                valuesItems = new()
                {
                    EnumTypeResultIso.PressionHydrostatic,
                    EnumTypeResultIso.PressionTotale,
                    EnumTypeResultIso.PressionEffective,
                    EnumTypeResultIso.PressionFluagePression,
                    EnumTypeResultIso.PressionFonctionFPressionFF,
                    EnumTypeResultIso.PressionFonctionFF,
                    EnumTypeResultIso.PressionFluageForce,
                    EnumTypeResultIso.PressionFonction,
                    EnumTypeResultIso.PressionFunctionRF,
                    EnumTypeResultIso.PressionFonctionFluage
                };
            }

            GuiTools.CreateComboBoxFromArray(_cmbGrandeur, valuesItems.ToArray(), itemNames.ToArray());
            _cmbGrandeur.SelectedIndex = -1;

            // Keeps the previous quantity when the new list offers it. Example: PressionEffective
            // survives a switch from a wall to an action, while PressionFunctionER does not and
            // falls back to index 0, PressionHydrostatic.
            if (currentGrandeur.HasValue && valuesItems.Contains(currentGrandeur.Value))
            {
                _cmbGrandeur.SelectedItemValue = currentGrandeur.Value;
            } 
            // Guarantees a selection whenever the list is non-empty, so UpdateIsoValues below can
            // draw.
            if (_cmbGrandeur.SelectedIndex < 0) _cmbGrandeur.SelectedIndex = 0;

            UpdateIsoValues();
        }

        private void _cmbPhases_SelectedValueChanged(object sender, EventArgs e)
        {

            // The as cast leaves _currentPhase null when the selected value is not a Phase.
            _currentPhase = _cmbPhases.SelectedItemValue as Phase;
            // The radio index is cast straight to the enum. Index 0 is treated as graph, matching
            // the visibility checks in the radio handler.
            var visualResult = (EnumTableGraphResultType)(_radioGraphTable.SelectedIndex);
            // The wall/action list is rebuilt only in graph mode. Table mode sends the new phase
            // straight to the table.
            if (visualResult == EnumTableGraphResultType.Graph)
                UpdateWallsCombobox();
            else
                isoValuesTableControl1.UpdateFromPhase(_currentPhase);
        }

        private void RadioGraphTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            var visualResult = (EnumTableGraphResultType)(_radioGraphTable.SelectedIndex);

            // The snapshot, wall/action and quantity groups apply only to the graph view, so they
            // are hidden when the table is chosen.
            _grpSnapshot.Visible = _radioGraphTable.SelectedIndex == 0;
            _grpResultats.Visible = _radioGraphTable.SelectedIndex == 0;
            _grpGrandeur.Visible = _radioGraphTable.SelectedIndex == 0;


            // The switch methods ignore a repeat of the current mode, so reselecting the same view
            // does nothing.
            if (visualResult == EnumTableGraphResultType.Graph)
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
