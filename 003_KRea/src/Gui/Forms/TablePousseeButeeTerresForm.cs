/*
 * Shows pages of a two-entry table in a grid and computes a retained value from an
 * AssistantKayKpy. The caller's values, if given, are copied into a private AssistantKayKpy, and
 * the result goes back through a delegate. The form is an event sink of that assistant:
 * OnSaveToData writes control text into it, and OnDataUpdated pushes its values and the computed
 * inclined and horizontal results back into the controls. The medium combo chooses which input
 * panel and which pair of filter combos is shown. Each filter change asks the reader for one page
 * and rebuilds the grid's unbound columns, whose captions and row headers are angles computed from
 * fixed starts and steps.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Files;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using static KReaBusinessLibrary.Assistants.AssistantKayKpy;
using static KReaBusinessLibrary.Assistants.AssistantKeriselAbsi;

namespace KRea.Gui.Forms
{
    public partial class TablePousseeButeeTerresForm : AssistantForm, IEventSink<Assistant>
    {
        #region Constructor

        /// <summary>
        /// Cosntructor called by the DATA FORM for determining Ka et Kp or called by the CALCUL FORM for displaying tables
        /// </summary>
        public TablePousseeButeeTerresForm(Action<AssistantKayKpy> delegateUpdateKaKpFromAssistant, AssistantKayKpy assistantKayKpy, Soil selectedSoil = null, bool calculKayKpy = true, Data deltaSurPhiMel = null)
        {
            // InitPanel below uses cmbMilieu, the grid and the filter combos, so the designer
            // controls must exist first.
            InitializeComponent();
            _DelegateUpdateKaKpFromAssistant = delegateUpdateKaKpFromAssistant;
            // Defaults to shown; SetTransfertButtonVisible can later hide it, and UpdatePanel
            // respects that choice.
            _showTransfertButton = true;
            _reader = new KeriselAbsiReader();
            InitPanel();
            // _assistantKayKpy already holds the instance created by its field initializer, so the
            // subscription is made before CopyFrom fills it; the same object is kept.
            Tools.SubscribeSinkToSource(this, _assistantKayKpy);
            _CalculKayKpy = calculKayKpy;

            // Copied into a new Data before the default-value pass. That pass writes this ratio
            // over the δ/φ' field of both the Ka and Kp sub-assistants, so it wins over the soil's
            // obliquities.
            if (deltaSurPhiMel != null) {
                _DeltaSurPhiMEL = new Data("d/Phi");
                _DeltaSurPhiMEL.CopyFrom(deltaSurPhiMel);
            }

            // With a null assistant, the form keeps working on the fresh instance and its
            // defaults.
            if (assistantKayKpy != null)
                _assistantKayKpy.CopyFrom(assistantKayKpy);
            // Only empty fields are filled, so values copied from the caller are kept; the soil
            // only feeds fields that are still void.
            UpdateSourceDefaultValues(_assistantKayKpy.AssistantKeriselAbsi.AssistantKa, selectedSoil, AssistantCoulomb.EnumAssistantCoulombType.Poussee);
            UpdateSourceDefaultValues(_assistantKayKpy.AssistantKeriselAbsi.AssistantKp, selectedSoil, AssistantCoulomb.EnumAssistantCoulombType.Butee);
            UpdateSourceDefaultValues(_assistantKayKpy.AssistantKeriselAbsi.AssistantNonPesant, selectedSoil);

            // First refresh of the controls from the assistant; _typeMilieuChanged starts true, so
            // this call also runs UpdatePanel.
            OnDataUpdated(_assistantKayKpy);

            // In table-consultation mode the medium is fixed to Butée in a heavy medium and cannot
            // be changed.
            if (!_CalculKayKpy) {
                cmbMilieu.Enabled = false;
                cmbMilieu.SelectedItemValue = EnumTypeMilieu.ButeeMilieuPesant;
            }

            // Rebuilds panels, filter combos and the grid for the medium now in cmbMilieu, which
            // may have just been forced above.
            UpdatePanel();

            // Both selections are cleared, so only a later transfer marks Ka or Kp as coming from
            // this assistant.
            _assistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
            _assistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
        }

        /// <summary>
        /// Also stores the flag, so later UpdatePanel calls do not show the button again for the
        /// pesant media.
        /// </summary>
        public void SetTransfertButtonVisible(bool visible)
        {
            _showTransfertButton = visible;
            btnTransferer.Visible = visible;
        }

        /// <summary>
        /// Fills void inputs of one Ka or Kp sub-assistant: screen angle and β/φ' default to "0",
        /// then δ/φ' and φ come from the soil when given. The type picks which soil obliquity is
        /// used: Poussee takes ObliquiteContraintePoussee, Butee takes ObliquiteContrainteButee.
        /// </summary>
        private void UpdateSourceDefaultValues(AssistantKeriselAbsiButeePoussee assistantKerisel, KReaBusinessLibrary.DonneesInitiales.Soil selectedSoil, AssistantCoulomb.EnumAssistantCoulombType type)
        {
            if (DataHelper.IsNullOrVoid(assistantKerisel.AngleEcranVerticale))
                assistantKerisel.AngleEcranVerticale.SetValue("0");
            // Runs before the soil checks below; once copied, δ/φ' is no longer void, so the soil
            // obliquity is skipped.
            if (_DeltaSurPhiMEL != null)
                assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.CopyFrom(_DeltaSurPhiMEL);

            if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee) {
                if (DataHelper.IsNullOrVoid(assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul))
                    assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.SetValue("0");
                if (selectedSoil != null) {
                    if (DataHelper.IsNullOrVoid(assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul))
                        assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.CopyFrom(selectedSoil.ObliquiteContraintePoussee);
                    if (DataHelper.IsNullOrVoid(assistantKerisel.AngleFrottementSol))
                        assistantKerisel.AngleFrottementSol.CopyFrom(selectedSoil.AngleFrottement);
                }
            }
            else if (type == AssistantCoulomb.EnumAssistantCoulombType.Butee) {
                if (DataHelper.IsNullOrVoid(assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul))
                    assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.SetValue("0");
                if (selectedSoil != null) {
                    if (DataHelper.IsNullOrVoid(assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul))
                        assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.CopyFrom(selectedSoil.ObliquiteContrainteButee);
                    if (DataHelper.IsNullOrVoid(assistantKerisel.AngleFrottementSol))
                        assistantKerisel.AngleFrottementSol.CopyFrom(selectedSoil.AngleFrottement);
                }
            }
        }

        /// <summary>
        /// Non-heavy counterpart: φ comes from the soil only if void, and the screen–free-surface
        /// angle and the load obliquity default to "0".
        /// </summary>
        private static void UpdateSourceDefaultValues(AssistantKeriselAbsiNonPesant assistantNonPesant, Soil selectedSoil)
        {
            if (selectedSoil != null) {
                if (DataHelper.IsNullOrVoid(assistantNonPesant.AngleFrottementSolCalcul))
                    assistantNonPesant.AngleFrottementSolCalcul.CopyFrom(selectedSoil.AngleFrottement);
            }
            if (DataHelper.IsNullOrVoid(assistantNonPesant.AngleSurfaceLibreEcranCalcul))
                assistantNonPesant.AngleSurfaceLibreEcranCalcul.SetValue("0");
            if (DataHelper.IsNullOrVoid(assistantNonPesant.ObliquiteChargeQ))
                assistantNonPesant.ObliquiteChargeQ.SetValue("0");
        }

        #endregion Constructor

        #region Members

        /// <summary>
        /// Caller-supplied δ/φ' ratio; stays null when none was passed, and then the soil value or
        /// the existing value is used.
        /// </summary>
        private Data _DeltaSurPhiMEL;
        /// <summary>
        /// Current page as rows of cells; the unbound-column handler indexes into each row by the
        /// column's field name.
        /// </summary>
        private List<List<Data>> _currentDisplayedTable;
        private AssistantKayKpy _assistantKayKpy = new AssistantKayKpy();
        /// <summary>
        /// False means table-consultation mode: fixed medium, and a transfer closes the dialog with
        /// OK.
        /// </summary>
        private bool _CalculKayKpy;
        /// <summary>
        /// Starts true so the first OnDataUpdated builds the panels; after that OnSaveToData sets
        /// it only when the medium actually changes.
        /// </summary>
        private bool _typeMilieuChanged = true;
        private bool _showTransfertButton;
        private Action<AssistantKayKpy> _DelegateUpdateKaKpFromAssistant;
        /// <summary>
        /// Source of the table pages; also passed to the retained-value calculations, so the grid
        /// and the results read the same data.
        /// </summary>
        private IKeriselAbsiReader _reader;

        #endregion Members

        #region Form primitives

        /// <summary>
        /// Wires controls once. The grid gets its values through CustomUnboundColumnData, and all
        /// four filter combos share one handler.
        /// </summary>
        private void InitPanel()
        {
            GuiTools.CreateComboBoxFromEnum(typeof(EnumTypeMilieu), cmbMilieu, null, null);
            cmbMilieu.SelectedItemValue = EnumTypeMilieu.ButeeMilieuPesant;

            ctlTableListControl.InitGrid(DrawFocusRectStyle.CellFocus);
            ctlTableList.OptionsView.ColumnAutoWidth = false;
            ctlTableList.CustomUnboundColumnData += ctlTableList_CustomUnboundColumnData;

            cmbPhi.SelectedIndexChanged += cmbFiltre_SelectedIndexChanged;
            cmbOmega.SelectedIndexChanged += cmbFiltre_SelectedIndexChanged;
            cmbBetaPhi.SelectedIndexChanged += cmbFiltre_SelectedIndexChanged;
            cmbDeltaPhi.SelectedIndexChanged += cmbFiltre_SelectedIndexChanged;

            // For this program the φ and δ/φ' inputs are disabled and only display the assistant's
            // values.
            if (Configuration.ProgramName == Configuration.EnumProgram.OBSpiral) {
                txtAssistantPhi.Enabled = false;
                txtAssistantDeltaPhi.Enabled = false;
                txtAngleFrottement.Enabled = false;
            }

            AddValueUpdatedHandler(this, ValueUpdatedEvent);
        }

        /// <summary>
        /// Unsubscribes and drops the reference; the form no longer holds the assistant after this.
        /// </summary>
        public void ClearDependencies()
        {
            OnShallUnsubscribe(_assistantKayKpy);
            _assistantKayKpy = null;
        }

        /// <summary>
        /// Shows either the heavy (Ka/Kp) or the non-heavy panel, refills that medium's two filter
        /// combos, and loads the page at their first entries. Butée and poussée use different
        /// default ratio lists.
        /// </summary>
        private void UpdatePanel()
        {
            EnumTypeMilieu milieuSelectionne = (EnumTypeMilieu)cmbMilieu.SelectedItemValue;
            ctlPanelNonPesant.Visible = (milieuSelectionne == EnumTypeMilieu.MilieuNonPesant);
            ctlPanelPousseeButee.Visible = (milieuSelectionne != EnumTypeMilieu.MilieuNonPesant);

            if (milieuSelectionne == EnumTypeMilieu.ButeeMilieuPesant) {
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesButee, cmbBetaPhi);
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesButee, cmbDeltaPhi);
                LoadPageData(milieuSelectionne);
            }
            else if (milieuSelectionne == EnumTypeMilieu.PousseeMilieuPesant) {
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesPoussee, cmbBetaPhi);
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesPoussee, cmbDeltaPhi);
                LoadPageData(milieuSelectionne);
            }
            else if (milieuSelectionne == EnumTypeMilieu.MilieuNonPesant) {
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiNonPesant.GetPhiPrimeDefaultValues(), cmbPhi);
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiNonPesant.GetOmegaDefaultValues(), cmbOmega);
                LoadPageData(milieuSelectionne);
            }
            // The transfer is offered only for the two heavy media, since only they map onto Ka or
            // Kp.
            if (_showTransfertButton)
                btnTransferer.Visible = (milieuSelectionne != EnumTypeMilieu.MilieuNonPesant);
            milieuPesantPanel.Visible = (milieuSelectionne != EnumTypeMilieu.MilieuNonPesant);
            milieuNonPesantPanel.Visible = (milieuSelectionne == EnumTypeMilieu.MilieuNonPesant);
        }

        /// <summary>
        /// Replaces the combo items with the given doubles and selects the first one.
        /// IsControlLoading stays true meanwhile, so the SelectedIndex change does not trigger
        /// cmbFiltre_SelectedIndexChanged and reload a page mid-fill.
        /// </summary>
        private static void ChargeComboFromArrayOfDoubles(double[] array, KReaComboBox combo)
        {
            combo.IsControlLoading = true;
            combo.Properties.Items.Clear();

            combo.Properties.Items.BeginUpdate();
            try {
                for (int i = 0; i < array.Length; i++) {
                    ImageComboBoxItem comboItem = new();
                    comboItem.Value = array[i];
                    // Invariant culture keeps the decimal point whatever the UI culture, e.g. 0.5
                    // is listed as "0.5".
                    comboItem.Description = array[i].ToString(CultureInfo.InvariantCulture);
                    combo.Properties.Items.Add(comboItem);
                }
            }
            finally {
                combo.Properties.Items.EndUpdate();
            }

            combo.SelectedIndex = 0;
            combo.IsControlLoading = false;
        }

        /// <summary>
        /// Takes the two page keys from the filter combos (φ and Ω for the non-heavy medium, β/φ'
        /// and δ/φ' otherwise), fetches that page and rebinds the grid.
        /// </summary>
        private void LoadPageData(EnumTypeMilieu typeMilieu)
        {
            double x, y;
            if (typeMilieu == EnumTypeMilieu.MilieuNonPesant) {
                x = (double)cmbPhi.SelectedItemValue;
                y = (double)cmbOmega.SelectedItemValue;
            }
            else {
                x = (double)cmbBetaPhi.SelectedItemValue;
                y = (double)cmbDeltaPhi.SelectedItemValue;
            }

            List<List<Data>> page = _reader.GetPage(typeMilieu, x, y);

            _currentDisplayedTable = page;

            // Unbinds first so the column rebuild below does not run against the old rows.
            ctlTableListControl.DataSource = null;

            InitTableGridFromData(typeMilieu);

            ctlTableListControl.DataSource = _currentDisplayedTable;
            ctlTableList.BestFitColumns();
        }

        /// <summary>
        /// With no page, the grid is left without columns; otherwise it gets a fixed header column
        /// followed by one column per cell of the first row.
        /// </summary>
        private void InitTableGridFromData(EnumTypeMilieu typeMilieu)
        {
            ctlTableList.Columns.Clear();
            if (_currentDisplayedTable == null)
                return;

            InitTableGridHeaderTitle(typeMilieu);
            InitTableGridColumnStep(typeMilieu);
            ctlTableListControl.UpdateGrid(ctlTableList);
        }

        /// <summary>
        /// Captions are firstAngle + i × step. For a heavy medium with three cells per row this
        /// gives "10°", "15°" and "20°"; for the non-heavy medium it starts at "-45°". The field
        /// names "0", "1", … are later parsed back into cell indexes.
        /// </summary>
        private void InitTableGridColumnStep(EnumTypeMilieu typeMilieu)
        {
            double step;
            double firstAngle;

            if (typeMilieu == EnumTypeMilieu.MilieuNonPesant) {
                step = 5.0;
                firstAngle = -45.0;
            }
            else {
                step = 5.0;
                firstAngle = +10.0;
            }

            if (_currentDisplayedTable != null && _currentDisplayedTable.Count > 0) {
                int count = _currentDisplayedTable[0].Count;

                for (int i = 0; i < count; i++) {
                    double angle = firstAngle + (i * step);
                    // A width of 0 makes CreateTableGridColumn leave the grid's default width;
                    // BestFitColumns resizes the columns after binding anyway.
                    int width = 0;
                    CreateTableGridColumn(i.ToString(), $"{angle}°", width);
                }
            }
        }

        private void InitTableGridHeaderTitle(EnumTypeMilieu typeMilieu)
        {
            // Caption text comes from the localizer, keyed by whether the medium is heavy.
            string symbol = typeMilieu == EnumTypeMilieu.MilieuNonPesant ? "HeaderTableNonPesant" : "HeaderTablePesant";
            CreateTableGridColumn("Head", Project.Localizer["TablePousseeButeeTerresForm." + symbol], 0, FixedStyle.Left);
        }

        /// <summary>
        /// Adds an unbound, read-only string column. VisibleIndex is set to the column count after
        /// adding, so columns show in creation order.
        /// </summary>
        private void CreateTableGridColumn(string fieldName, string caption, int colWidth = 0, FixedStyle fixedType = FixedStyle.None)
        {
            GridColumn gc = ctlTableList.Columns.AddField(fieldName);
            gc.Caption = caption;
            gc.VisibleIndex = ctlTableList.Columns.Count;
            gc.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc.OptionsColumn.ReadOnly = true;
            gc.DisplayFormat.FormatType = FormatType.None;
            gc.DisplayFormat.FormatString = "c";
            gc.Fixed = fixedType;
            // Fixed (frozen) columns are also made non-editable.
            if (fixedType != FixedStyle.None)
                gc.OptionsColumn.AllowEdit = false;
            if (colWidth != 0)
                gc.Width = colWidth;
        }

        /// <summary>
        /// An exact lookup gives an empty message; interpolation within one page and interpolation
        /// between pages each get their own localized text.
        /// </summary>
        private static string GetMessageInterpolationFromValue(EnumTypeResultatKerisel type)
        {
            string message = string.Empty;
            switch (type) {
                case EnumTypeResultatKerisel.Exact:
                    break;

                case EnumTypeResultatKerisel.Interpole:
                    message = Project.Localizer["TablePousseeButeeTerresForm.MessageInterpolationDansUnePage"];
                    break;

                case EnumTypeResultatKerisel.DoubleInterpole:
                    message = Project.Localizer["TablePousseeButeeTerresForm.MessageInterpolationEntrePages"];
                    break;
            }

            return message;
        }

        #endregion Form primitives

        #region Event Handlers

        /// <summary>
        /// Ignores changes made while a combo is being refilled; any user change reloads the page
        /// for the current medium.
        /// </summary>
        private void cmbFiltre_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is KReaComboBox box && !box.IsControlLoading)
                LoadPageData((EnumTypeMilieu)cmbMilieu.SelectedItemValue);
        }

        /// <summary>
        /// Fills cells only on read. The "Head" column gets the row's angle; the other columns
        /// index into the row's Data list by their numeric field name, and void cells stay blank.
        /// </summary>
        private void ctlTableList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData)
                return;

            if (e.Column.FieldName == "Head") {
                e.Value = GetCustomHeadColumnValue(e.ListSourceRowIndex);
            }
            else {
                if (int.TryParse(e.Column.FieldName, out int index)) {
                    Data valeur = ((List<Data>)e.Row)[index];
                    if (!DataHelper.IsNullOrVoid(valeur))
                        e.Value = valeur.DisplayValue;
                }
            }
        }

        /// <summary>
        /// Row label is firstAngle + index × step and depends on the medium in cmbMilieu. Butée
        /// starts at 50° and goes down, so row 2 is "40°"; poussée starts at 80° and goes down; the
        /// non-heavy medium goes up from -45°.
        /// </summary>
        private string GetCustomHeadColumnValue(int index)
        {
            double step;
            double firstAngle;
            EnumTypeMilieu typeMilieu = (EnumTypeMilieu)cmbMilieu.SelectedItemValue;

            if (typeMilieu == EnumTypeMilieu.ButeeMilieuPesant) {
                step = -5.0;
                firstAngle = 50.0;
            }
            else if (typeMilieu == EnumTypeMilieu.PousseeMilieuPesant) {
                step = -5.0;
                firstAngle = 80.0;
            }
            else {
                step = 5.0;
                firstAngle = -45.0;
            }

            double angle = firstAngle + (index * step);
            return $"{angle}°";
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Marks Ka for poussée or Kp for butée as taken from this assistant, then hands the whole
        /// assistant to the caller's delegate.
        /// </summary>
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            EnumTypeMilieu milieuSelectionne = (EnumTypeMilieu)cmbMilieu.SelectedItemValue;
            if (milieuSelectionne == EnumTypeMilieu.PousseeMilieuPesant)
                _assistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
            else if (milieuSelectionne == EnumTypeMilieu.ButeeMilieuPesant)
                _assistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
            _DelegateUpdateKaKpFromAssistant.Invoke(_assistantKayKpy);
            // Setting DialogResult closes the form when it is shown as a modal dialog.
            if (!_CalculKayKpy)
                DialogResult = DialogResult.OK;
        }

        #endregion Event Handlers

        #region IEventSink implementation

        /// <summary>
        /// Reads the medium from the assistant rather than from the combo, then refreshes only that
        /// medium's inputs. It also recomputes both retained values through the reader and enables
        /// the transfer only when the inclined value exists.
        /// </summary>
        public void OnDataUpdated(Assistant assistantSource)
        {
            AssistantKayKpy assistant = (AssistantKayKpy)assistantSource;
            // Run before any value is read, so the fields shown and used in the calculations below
            // are the checked ones.
            assistant.AssistantKeriselAbsi.CheckIntegrity();
            EnumTypeMilieu milieuSelectionne = assistant.AssistantKeriselAbsi.TypeMilieuSelectionne;
            Data interpoleInclinee;
            if (milieuSelectionne == EnumTypeMilieu.MilieuNonPesant) {
                txtObliquiteCharge.SetValueFromSource(assistant.AssistantKeriselAbsi.AssistantNonPesant.ObliquiteChargeQ);
                txtObliquiteContrainte.SetValueFromSource(assistant.AssistantKeriselAbsi.AssistantNonPesant.ObliquiteContraintesPousseeButee);
                txtAssistantPhi.SetValueFromSource(assistant.AssistantKeriselAbsi.AssistantNonPesant.AngleFrottementSolCalcul);
                txtAssistantOmega.SetValueFromSource(assistant.AssistantKeriselAbsi.AssistantNonPesant.AngleSurfaceLibreEcranCalcul);
            }
            else {
                AssistantKeriselAbsiButeePoussee assistantKerisel;
                if (milieuSelectionne == EnumTypeMilieu.PousseeMilieuPesant)
                    assistantKerisel = assistant.AssistantKeriselAbsi.AssistantKa;
                else
                    assistantKerisel = assistant.AssistantKeriselAbsi.AssistantKp;
                txtAngleEcranOB.SetValueFromSource(assistantKerisel.AngleEcranVerticale);
                txtAngleFrottement.SetValueFromSource(assistantKerisel.AngleFrottementSol);
                txtAssistantBetaPhi.SetValueFromSource(assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul);
                txtAssistantDeltaPhi.SetValueFromSource(assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul);
                txtInclinaison.SetValueFromSource(assistantKerisel.InclinaisonSurfaceLibreOA);
                txtObliquiteContrainte2.SetValueFromSource(assistantKerisel.ObliquiteContraintesPousseeButee);
            }

            // Both retained-value calls run before LastResultCalculationType is read below, so the
            // message describes this calculation.
            interpoleInclinee = assistant.AssistantKeriselAbsi.GetValeurRetenueInclinee(milieuSelectionne, _reader);
            lblValeurHorizontaleValeur.SetValueFromSource(assistant.AssistantKeriselAbsi.GetValeurRetenueHorizontale(milieuSelectionne, _reader));
            lblValeurInclineeValeur.SetValueFromSource(interpoleInclinee);
            // A void inclined value means the inputs fall outside the table, so the out-of-table
            // message is shown and nothing can be transferred.
            if (DataHelper.IsNullOrVoid(interpoleInclinee)) {
                lblMessageInterpolation.Text = Project.Localizer["TablePousseeButeeTerresForm.MessageInterpolationHorsTable"];
                btnTransferer.Enabled = false;
            }
            else {
                lblMessageInterpolation.Text = GetMessageInterpolationFromValue(assistant.AssistantKeriselAbsi.LastResultCalculationType);
                btnTransferer.Enabled = true;
            }
            // The panels and grid are rebuilt only when the medium changed, so editing a value
            // keeps the filter combos and page as the user left them.
            if (_typeMilieuChanged)
                UpdatePanel();

            GuiTools.UpdateControlsIfFormEmpty(this);
        }

        /// <summary>
        /// Saves the text of the previous medium's controls into a fresh sub-assistant, then
        /// records the medium now chosen in the combo. Fields not saved here, such as the read-only
        /// inclination and obliquity, start from the new object's defaults.
        /// </summary>
        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantKayKpy assistant = (AssistantKayKpy)assistantSource;
            EnumTypeMilieu milieuPrecedemment = assistant.AssistantKeriselAbsi.TypeMilieuSelectionne;
            EnumTypeMilieu milieuSelectionne = (EnumTypeMilieu)cmbMilieu.SelectedItemValue;
            // Read by the next OnDataUpdated to decide whether UpdatePanel must run.
            _typeMilieuChanged = !(assistant.AssistantKeriselAbsi.TypeMilieuSelectionne == milieuSelectionne);

            assistant.AssistantKeriselAbsi.TypeMilieuSelectionne = milieuSelectionne;
            // Branches on the previous medium because the controls still hold that medium's
            // values.
            if (milieuPrecedemment == EnumTypeMilieu.MilieuNonPesant) {
                assistant.AssistantKeriselAbsi.AssistantNonPesant = new AssistantKeriselAbsiNonPesant();
                assistant.AssistantKeriselAbsi.AssistantNonPesant.ObliquiteChargeQ.SaveInputValue(txtObliquiteCharge.Text);
                assistant.AssistantKeriselAbsi.AssistantNonPesant.ObliquiteContraintesPousseeButee.SaveInputValue(txtObliquiteContrainte.Text);
                assistant.AssistantKeriselAbsi.AssistantNonPesant.AngleFrottementSolCalcul.SaveInputValue(txtAssistantPhi.Text);
                assistant.AssistantKeriselAbsi.AssistantNonPesant.AngleSurfaceLibreEcranCalcul.SaveInputValue(txtAssistantOmega.Text);
            }
            else {
                AssistantKeriselAbsiButeePoussee assistantKerisel;
                if (milieuPrecedemment == EnumTypeMilieu.PousseeMilieuPesant) {
                    assistant.AssistantKeriselAbsi.AssistantKa = new AssistantKeriselAbsiButeePoussee();
                    assistantKerisel = assistant.AssistantKeriselAbsi.AssistantKa;
                }
                else {
                    assistant.AssistantKeriselAbsi.AssistantKp = new AssistantKeriselAbsiButeePoussee();
                    assistantKerisel = assistant.AssistantKeriselAbsi.AssistantKp;
                }
                assistantKerisel.AngleEcranVerticale.SaveInputValue(txtAngleEcranOB.Text);
                assistantKerisel.AngleFrottementSol.SaveInputValue(txtAngleFrottement.Text);
                assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.SaveInputValue(txtAssistantBetaPhi.Text);
                assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.SaveInputValue(txtAssistantDeltaPhi.Text);
            }
        }

        /// <summary>
        /// Detaches the form from the given source so it no longer gets its updates.
        /// </summary>
        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }

        #endregion IEventSink implementation

        #region Disposing

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes its
            // controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Disposing
    }
}
