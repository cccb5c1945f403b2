/*
 * Shows a table of earth-pressure coefficients and an input assistant side by side, for one of
 * three media chosen in cmbMilieu: passive or active with soil weight, or weightless. The
 * constructor copies the caller's assistant into its own AssistantKayKpy and fills empty inputs
 * from the soil. It then pushes the values to the controls through OnDataUpdated, which rebuilds
 * the panels through UpdatePanel while _TypeMilieuChanged is set. UpdatePanel refills the two
 * filter combos and loads a table page with LoadPageData; the grid's unbound columns take their
 * cells from that page. OnSaveToData writes the inputs back and notes whether the medium changed,
 * and the transfer button hands the assistant to the caller's delegate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.GUI;
using KRea.MainLibrary.Classes;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

namespace KRea.MainLibrary.GUI
{
    public partial class TablePousseeButeeTerresForm : AssistantForm, IEventSink<Assistant>, IEventSink_Base
    {
        #region Fields

        /// <summary>
        /// The form's own assistant, subscribed to in the constructor. The caller's values arrive
        /// through CopyFrom. ClearDependencies sets it to null, after which no handler may use it.
        /// </summary>
        AssistantKayKpy _AssistantKayKpy = new AssistantKayKpy();
        /// <summary>
        /// When set, this δ/Φ' ratio is copied into both the Ka and the Kp sub-assistants, and it
        /// takes precedence over the soil's obliquity.
        /// </summary>
        Data _DeltaSurPhiMEL = null;

        /// <summary>
        /// Rows of the page on screen. Each inner list is one grid row, and a cell's position in it
        /// matches the numeric field name of its column.
        /// </summary>
        List<List<Data>> _CurrentDisplayedTable = null;
        /// <summary>
        /// When false, the medium is locked to passive with soil weight, and a transfer also sets
        /// DialogResult to OK.
        /// </summary>
        private bool _CalculKayKpy;
        /// <summary>
        /// Starts true so the first OnDataUpdated builds the panels. After that, OnSaveToData sets
        /// it only when the medium actually changes.
        /// </summary>
        private bool _TypeMilieuChanged = true;
        /// <summary>
        /// Kept so that UpdatePanel never shows a transfer button the caller asked to hide.
        /// </summary>
        private bool _ShowTransfertButton = true;

        /// <summary>
        /// Called by btnTransferer_Click with the assistant, so it must be non-null whenever the
        /// transfer button can be clicked.
        /// </summary>
        private AssistantKayKpyForm.DelegateUpdateKaKpFromAssistant _DelegateUpdateKaKpFromAssistant = null;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Constructeur.
        /// </summary>
        public TablePousseeButeeTerresForm(AssistantKayKpyForm.DelegateUpdateKaKpFromAssistant delegateUpdateKaKpFromAssistant, AssistantKayKpy assistantKayKpy, Soil selectedSoil = null, bool calculKayKpy = true, Data deltaSurPhiMEL = null, bool showTransfertButton = true)
        {
            // Must run first, because every later step reads or changes the designer's controls.
            InitializeComponent();

            _ShowTransfertButton = showTransfertButton;
            if (!showTransfertButton)
                btnTransferer.Visible = false;

            _DelegateUpdateKaKpFromAssistant = delegateUpdateKaKpFromAssistant;

            // InitPanel selects a medium in cmbMilieu, and UpdatePanel later unboxes that
            // selection, so this call must come before it.
            InitPanel();

            // S'enregistre en tant qu'auditeur aupres de l'assistant
            Tools.SubscribeSinkToSource(this, _AssistantKayKpy);

            // The grid columns are created unbound, so every cell value comes from this handler.
            ctlTableList.CustomUnboundColumnData += ctlTableList_CustomUnboundColumnData;

            // All four filters share one handler, which does nothing while a combo is flagged as
            // loading by ChargeComboFromArrayOfDoubles.
            cmbPhi.SelectedIndexChanged += cmbFiltre_SelectedIndexChanged;
            cmbOmega.SelectedIndexChanged += cmbFiltre_SelectedIndexChanged;
            cmbBetaPhi.SelectedIndexChanged += cmbFiltre_SelectedIndexChanged;
            cmbDeltaPhi.SelectedIndexChanged += cmbFiltre_SelectedIndexChanged;

            this.AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // Stored before OnDataUpdated runs, because that path can reach the transfer button's
            // state.
            _CalculKayKpy = calculKayKpy;
            if (deltaSurPhiMEL != null)
            {
                // A separate Data instance receives the ratio, so the field holds its own copy
                // through CopyFrom.
                _DeltaSurPhiMEL = new Data("d/Phi", EnumDataType.SansUnite, false);
                _DeltaSurPhiMEL.CopyFrom(deltaSurPhiMEL);
            }

            // With a null argument the freshly created default assistant is kept.
            if (assistantKayKpy != null)
                _AssistantKayKpy.CopyFrom(assistantKayKpy);

            // Defaults run after the copy, so they only fill fields that are still void in the
            // copied data.
            UpdateSourceDefaultValues(_AssistantKayKpy.AssistantKeriselAbsi.AssistantKa, selectedSoil, AssistantCoulomb.EnumAssistantCoulombType.Poussee);
            UpdateSourceDefaultValues(_AssistantKayKpy.AssistantKeriselAbsi.AssistantKp, selectedSoil, AssistantCoulomb.EnumAssistantCoulombType.Butee);
            UpdateSourceDefaultValues(_AssistantKayKpy.AssistantKeriselAbsi.AssistantNonPesant, selectedSoil);

            // Envoi toutes les infos a la forme
            OnDataUpdated(_AssistantKayKpy);

            // Without the Ka/Kp calculation, the medium is forced to passive with soil weight and
            // the combo is disabled. UpdatePanel then runs again for this forced choice.
            if (!_CalculKayKpy)
            {
                cmbMilieu.Enabled = false;
                cmbMilieu.SelectedItemValue = AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant;
            }

            // Met a jour les choix de pages dans les combobox
            UpdatePanel();

            // Both selections are reset, so only btnTransferer_Click can mark Kerisel-Absi as the
            // chosen method.
            _AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
            _AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
        }

        /// <summary>
        /// Met à jour les données de l'assistant avec la source de donné courante.
        /// </summary>
        /// <param name="assistantKerisel"></param>
        /// <param name="selectedSoil"></param>
        /// <param name="type"></param>
        private void UpdateSourceDefaultValues(AssistantKeriselAbsiButeePoussee assistantKerisel, Soil selectedSoil, AssistantCoulomb.EnumAssistantCoulombType type)
        {
            // Screen angle defaults to 0 when void, for both the active and the passive cases.
            if (Data.IsNullOrVoid(assistantKerisel.AngleEcranVerticale))
                assistantKerisel.AngleEcranVerticale.SetValue("0");

            // Copied before the void checks below, so when a ratio is given the soil's obliquity
            // is never used for δ/Φ'.
            if (_DeltaSurPhiMEL != null)
                assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.CopyFrom(_DeltaSurPhiMEL);

            // Cas de la poussee
            if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
            {
                // Active case: β/Φ' defaults to 0. The soil supplies the active obliquity and the
                // friction angle only for fields still void.
                if (Data.IsNullOrVoid(assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul))
                    assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.SetValue("0");
                if (selectedSoil != null)
                {
                    if (Data.IsNullOrVoid(assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul))
                        assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.CopyFrom(selectedSoil.ObliquiteContraintePoussee);
                    if (Data.IsNullOrVoid(assistantKerisel.AngleFrottementSol))
                        assistantKerisel.AngleFrottementSol.CopyFrom(selectedSoil.AngleFrottement);
                }
            }
            // Cas de la butee
            else if (type == AssistantCoulomb.EnumAssistantCoulombType.Butee)
            {
                // Passive case: same steps as the active case, but δ/Φ' comes from the soil's
                // passive obliquity.
                if (Data.IsNullOrVoid(assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul))
                    assistantKerisel.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.SetValue("0");
                if (selectedSoil != null)
                {
                    if (Data.IsNullOrVoid(assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul))
                        assistantKerisel.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.CopyFrom(selectedSoil.ObliquiteContrainteButee);
                    if (Data.IsNullOrVoid(assistantKerisel.AngleFrottementSol))
                        assistantKerisel.AngleFrottementSol.CopyFrom(selectedSoil.AngleFrottement);
                }
            }
        }

        /// <summary>
        /// Met à jour les données de l'assistant avec la source de donné courante.
        /// </summary>
        /// <param name="assistantNonPesant"></param>
        /// <param name="selectedSoil"></param>
        private void UpdateSourceDefaultValues(AssistantKeriselAbsiNonPesant assistantNonPesant, Soil selectedSoil)
        {
            // Friction angle is taken from the soil only when a soil is given and the field is
            // void.
            if (selectedSoil != null)
            {
                if (Data.IsNullOrVoid(assistantNonPesant.AngleFrottementSolCalcul))
                    assistantNonPesant.AngleFrottementSolCalcul.CopyFrom(selectedSoil.AngleFrottement);
            }
            // Ω and the obliquity of q default to 0 whether or not a soil is given.
            if (Data.IsNullOrVoid(assistantNonPesant.AngleSurfaceLibreEcranCalcul))
                assistantNonPesant.AngleSurfaceLibreEcranCalcul.SetValue("0");

            if (Data.IsNullOrVoid(assistantNonPesant.ObliquiteChargeQ))
                assistantNonPesant.ObliquiteChargeQ.SetValue("0");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Init les panels (contenu et aspect graphique)
        /// </summary>
        public void InitPanel() 
        {
            // Initialise la liste des milieux
            Tools.CreateComboBoxFromEnum(typeof(AssistantKeriselAbsi.EnumTypeMilieu), cmbMilieu);

            // Selection initiale
            cmbMilieu.SelectedItemValue = AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant;

            // Configure la grid view
            ctlTableListControl.InitGrid();
            // Turned off so that the fixed widths (70 for the head column, 45 for the others) set
            // in CreateTableGridColumn take effect.
            ctlTableList.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// Retire la forme des abonnes a l'assistant.
        /// </summary>
        public void ClearDependencies()
        {
            // Retire les abonnes a l'assistant
            OnShallUnsubscribe(_AssistantKayKpy);
            // Must be the last call on this form, because most handlers read this field.
            _AssistantKayKpy = null;
        }

        /// <summary>
        /// Met a jour les panneaux generiques suite au changement de type
        /// </summary>
        private void UpdatePanel()
        {
            // Unboxing needs cmbMilieu to hold an EnumTypeMilieu. InitPanel guarantees this.
            AssistantKeriselAbsi.EnumTypeMilieu filtreType = (AssistantKeriselAbsi.EnumTypeMilieu)cmbMilieu.SelectedItemValue;

            // Both assistant panels sit at the same location, so exactly one of them is visible.
            ctlPanelNonPesant.Visible = filtreType == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant;
            ctlPanelPousseeButee.Visible = filtreType != AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant;

            // Each branch fills the combos before LoadPageData, because it reads their selected
            // values. The combos select index 0, so the first page shown uses the first default
            // values.
            if(filtreType == AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant)
            {
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesButee, cmbBetaPhi);
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesButee, cmbDeltaPhi);
                LoadPageData(filtreType);
            }
            else if (filtreType == AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant)
            {
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesPoussee, cmbBetaPhi);
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesPoussee, cmbDeltaPhi);
                LoadPageData(filtreType);
            }
            else if (filtreType == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant)
            {
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiNonPesant.GetPhiPrimeDefaultValues(), cmbPhi);
                ChargeComboFromArrayOfDoubles(AssistantKeriselAbsiNonPesant.GetOmegaDefaultValues(), cmbOmega);
                LoadPageData(filtreType);
            }

            // Transfer only sets Ka or Kp for media with soil weight, so the button is hidden for
            // the weightless medium.
            if(_ShowTransfertButton)
                btnTransferer.Visible = filtreType != AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant;
            // The filter panels also overlap, and only the one matching the medium is shown.
            milieuPesantPanel.Visible = filtreType != AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant;
            milieuNonPesantPanel.Visible = filtreType == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant;
        }

        /// <summary>
        /// Remplit la combobox avec les valeurs du tableau et selectionne la premiere.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="combo"></param>
        private void ChargeComboFromArrayOfDoubles(double[] array, KReaComboBox combo)
        {
            // The flag stops the SelectedIndexChanged events raised by Clear and by SelectedIndex
            // = 0 from reloading the page; the caller loads the page once afterwards.
            combo.IsControlLoading = true;
            combo.Properties.Items.Clear();

            combo.Properties.Items.BeginUpdate();
            try
            {
                // LoadPageData unboxes SelectedItemValue as double, so each array needs at least
                // one value.
                for (int i = 0; i < array.Length; i++)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item.Value = array[i];
                    // Description uses double.ToString, so the text follows the current culture.
                    item.Description = array[i].ToString();
                    combo.Properties.Items.Add(item);
                }
            }
            finally
            {
                // The finally block makes sure EndUpdate always follows BeginUpdate, even if
                // adding an item throws.
                combo.Properties.Items.EndUpdate();
            }
            combo.SelectedIndex = 0;
            combo.IsControlLoading = false;
        }

        /// <summary>
        /// Charge et affiche la page de table correspondant aux filtres selectionnes.
        /// </summary>
        /// <param name="typeMilieu"></param>
        private void LoadPageData(AssistantKeriselAbsi.EnumTypeMilieu typeMilieu)
        {
            // phiPrime receives Φ or β/Φ', and grandeurPHI receives Ω or δ/Φ', depending on the
            // medium.
            double phiPrime, grandeurPHI;
            if(typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant)
            {
                phiPrime = (double)cmbPhi.SelectedItemValue;
                grandeurPHI = (double)cmbOmega.SelectedItemValue;
            }
            else
            {
                phiPrime = (double)cmbBetaPhi.SelectedItemValue;
                grandeurPHI = (double)cmbDeltaPhi.SelectedItemValue;
            }

            // The page for this medium and pair of values. A null page leaves the grid without
            // columns, because InitTableGridFromData returns early.
            List<List<Data>> table = KeriselAbsiReader.Instance.GetPage(typeMilieu, phiPrime, grandeurPHI);
            // The source is set to null and the columns are rebuilt before the list is attached
            // again. Without this the grid would keep the column set of the previous page.
            _CurrentDisplayedTable = table;

            // Lie la datasource a nul afin de permettre la reinit (la source n'est pas datatable, on force la reinit)
            ctlTableListControl.DataSource = null;

            // Init les colonnes de la table
            InitTableGridFromData(typeMilieu);

            // Fixe la liste comme datasource
            ctlTableListControl.DataSource = _CurrentDisplayedTable;
        }

        /// <summary>
        /// Cree les colonnes de la grille a partir de la page courante.
        /// </summary>
        private void InitTableGridFromData(AssistantKeriselAbsi.EnumTypeMilieu typeMilieu)
        {
            // Supprime les colonnes precedentes
            ctlTableList.Columns.Clear();

            // Columns are already cleared, so a missing page shows an empty grid.
            if (_CurrentDisplayedTable == null)
                return;

            // Column captions start at lambdaColValue and step by lambdaColIndex. For example,
            // cell index 3 reads 10 + 3×5 = 25° with soil weight and −45 + 3×5 = −30° without it.
            double lambdaColIndex = 0;
            double lambdaColValue = 0;
            string captionKeyForLambda = string.Empty;
            if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant)
            {
                lambdaColIndex = 5;
                lambdaColValue = -45;
                captionKeyForLambda = "HeaderTableNonPesant";
            }
            else
            {
                lambdaColIndex = 5;
                lambdaColValue = 10;
                captionKeyForLambda = "HeaderTablePesant";
            }

            // Cree la premiere colonne
            CreateTableGridColumn("Head", TSLocalizer.Instance[string.Format("TablePousseeButeeTerresForm.{0}", captionKeyForLambda), LocalizedGroup.Messages], 70, DevExpress.XtraGrid.Columns.FixedStyle.Left);

            // Cree les autres
            foreach (List<Data> row in _CurrentDisplayedTable)
            {
                // Only the first row sets the number of columns, and every row's cells are read at
                // those same indices.
                int index = 0;
                foreach (Data data in row)
                {
                    // The field name is the cell index as text, which
                    // ctlTableList_CustomUnboundColumnData parses back to an int.
                    CreateTableGridColumn(index.ToString(), string.Format("{0}°", lambdaColValue + index * lambdaColIndex), 45);
                    index++;
                }

                // La premiere est suffisante
                break;
            }

            // Redessine la grid
            ctlTableListControl.UpdateGrid(ctlTableList);
        }

        /// <summary>
        /// Ajoute une colonne non liee a la grille.
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="caption"></param>
        /// <param name="colWitdh"></param>
        /// <param name="fixedType"></param>
        /// <returns></returns>
        private GridColumn CreateTableGridColumn(string fieldName, string caption, int colWitdh = 0, DevExpress.XtraGrid.Columns.FixedStyle fixedType = DevExpress.XtraGrid.Columns.FixedStyle.None)
        {
            // VisibleIndex is set to the column count after the add, which places the new column
            // after the existing ones.
            GridColumn col = ctlTableList.Columns.AddField(fieldName);
            col.Caption = caption;
            col.VisibleIndex = ctlTableList.Columns.Count;
            col.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col.OptionsColumn.ReadOnly = true;
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.DisplayFormat.FormatString = "g";
            col.Fixed = fixedType;
            if(fixedType != DevExpress.XtraGrid.Columns.FixedStyle.None)
                col.OptionsColumn.AllowEdit = false;

            // A width of 0 keeps the grid's default width.
            if (colWitdh != 0)
                col.Width = colWitdh;

            return col;
        }

        /// <summary>
        /// Retourne le message a affiche en bas de l'assistant suivant la valeur du type d'interpolation
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private string GetMessageInterpolationFromValue(KeriselAbsiReader.EnumTypeResultat type)
        {
            // NonInterpole, and any value without a case, yields an empty message.
            string retour = string.Empty;
            switch (type)
            {
                case KeriselAbsiReader.EnumTypeResultat.NonInterpole:
                    break;
                case KeriselAbsiReader.EnumTypeResultat.InterpoleDansPage:
                    retour = TSLocalizer.Instance["TablePousseeButeeTerresForm.MessageInterpolationDansUnePage", LocalizedGroup.Messages];
                    break;
                case KeriselAbsiReader.EnumTypeResultat.InterpoleEntrePlusieursPage:
                    retour = TSLocalizer.Instance["TablePousseeButeeTerresForm.MessageInterpolationEntrePages", LocalizedGroup.Messages];
                    break;
            }
            return retour;
        }
        #endregion

        #region Events

        /// <summary>
        /// Valeur modifie suite a un changement de filtre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFiltre_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A filter change reloads the page for the current medium with all combo selections,
            // unless the combo is being refilled.
            if (sender is KReaComboBox && !((KReaComboBox)sender).IsControlLoading)
                LoadPageData((AssistantKeriselAbsi.EnumTypeMilieu)cmbMilieu.SelectedItemValue);
        }

        private void ctlTableList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Columns are read-only, so only reads are handled and set requests are ignored.
            if (e.IsGetData)
            {
                // Cas de la premiere colonne 
                if (e.Column.FieldName == "Head")
                {
                    // The row label depends on the row index. With soil weight it steps by −5 from
                    // 50 (passive) or 80 (active); without weight it steps by +5 from −45. For
                    // example, active row 2 reads 80 + 2×(−5) = 70°.
                    double lambdaColIndex = 0;
                    double lambdaColValue = 0;
                    AssistantKeriselAbsi.EnumTypeMilieu typeMilieu = (AssistantKeriselAbsi.EnumTypeMilieu)cmbMilieu.SelectedItemValue;
                    if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant)
                    {
                        lambdaColIndex = -5;
                        lambdaColValue = 50;
                    }
                    else if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant)
                    {
                        lambdaColIndex = -5;
                        lambdaColValue = 80;
                    }
                    else
                    {
                        lambdaColIndex = 5;
                        lambdaColValue = -45;
                    }

                    e.Value = string.Format("{0}°", lambdaColValue + e.ListSourceRowIndex * lambdaColIndex);
                }
                // Les autres colonnes
                else
                {
                    int index;
                    // Only the head column has a non-numeric field name, so every other column
                    // parses to its cell index.
                    if (int.TryParse(e.Column.FieldName, out index))
                    {
                        // A void cell leaves e.Value unset, so the cell shows blank.
                        Data valueData = ((List<Data>)e.Row)[index];
                        if (!Data.IsNullOrVoid(valueData))
                            e.Value = valueData.DisplayValue;
                    }
                }
            }
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTransferer_Click(object sender, EventArgs e)
        {
            // Active marks Kerisel-Absi for Ka and passive marks it for Kp. The weightless medium
            // changes neither, since the button is hidden for it.
            AssistantKeriselAbsi.EnumTypeMilieu milieu = (AssistantKeriselAbsi.EnumTypeMilieu)cmbMilieu.SelectedItemValue;

            if (milieu == AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant)
                _AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
            else if (milieu == AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant)
                _AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;

            _DelegateUpdateKaKpFromAssistant(_AssistantKayKpy);

            // Setting DialogResult closes a form shown with ShowDialog, so in non-calculation mode
            // a transfer also ends the dialog.
            if (!_CalculKayKpy)
                DialogResult = DialogResult.OK;
        }

        #endregion

        #region IEventSink_Base Members

        /// <summary>
        /// Met a jour la forme a partir des donnees de l'assistant.
        /// </summary>
        public void OnDataUpdated(Assistant assistantSource)
        {
            // The cast requires an AssistantKayKpy source.
            AssistantKayKpy assistant = (AssistantKayKpy)assistantSource;

            assistant.AssistantKeriselAbsi.CheckIntegrity();

            // The medium is read from the assistant, not from the combo. OnSaveToData keeps the
            // two in step.
            AssistantKeriselAbsi.EnumTypeMilieu type = assistant.AssistantKeriselAbsi.TypeMilieuSelectionne;
            if(type == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant)
            {
                txtObliquiteCharge.SetValueFromSource(assistant.AssistantKeriselAbsi.AssistantNonPesant.ObliquiteChargeQ);
                txtObliquiteContrainte.SetValueFromSource(assistant.AssistantKeriselAbsi.AssistantNonPesant.ObliquiteContraintesPousseeButee);
                txtAssistantPhi.SetValueFromSource(assistant.AssistantKeriselAbsi.AssistantNonPesant.AngleFrottementSolCalcul);
                txtAssistantOmega.SetValueFromSource(assistant.AssistantKeriselAbsi.AssistantNonPesant.AngleSurfaceLibreEcranCalcul);
            }
            else
            {
                // Active reads Ka. Any other medium with weight reads Kp.
                AssistantKeriselAbsiButeePoussee pousseeButee;
                if (type == AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant)
                    pousseeButee = assistant.AssistantKeriselAbsi.AssistantKa;
                else
                    pousseeButee = assistant.AssistantKeriselAbsi.AssistantKp;

                // Les parametres modifiables du pesant
                txtAngleEcranOB.SetValueFromSource(pousseeButee.AngleEcranVerticale);
                txtAngleFrottement.SetValueFromSource(pousseeButee.AngleFrottementSol);
                txtAssistantBetaPhi.SetValueFromSource(pousseeButee.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul);
                txtAssistantDeltaPhi.SetValueFromSource(pousseeButee.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul);

                // Les parametres calcules du pesant
                txtInclinaison.SetValueFromSource(pousseeButee.InclinaisonSurfaceLibreOA);
                // Calculated values go to controls the designer made disabled and read-only.
                txtObliquiteContrainte2.SetValueFromSource(pousseeButee.ObliquiteContraintesPousseeButee);
            }

            // Partage entre le non pesant et pesant
            Data valeurRetenueInclinee = assistant.AssistantKeriselAbsi.GetValeurRetenueInclinee(type);
            // Both retained values depend on the medium, and a void inclined value means the
            // inputs fall outside the table.
            lblValeurHorizontaleValeur.SetValueFromSource(assistant.AssistantKeriselAbsi.GetValeurRetenueHorizontale(type));
            lblValeurInclineeValeur.SetValueFromSource(valeurRetenueInclinee);

            // En fonction de si on a recup une valeur
            if(Data.IsNullOrVoid(valeurRetenueInclinee))
            {
                // Outside the table the transfer is disabled. Otherwise the message depends on
                // whether the last result was interpolated within one page or across several.
                lblMessageInterpolation.Text = TSLocalizer.Instance["TablePousseeButeeTerresForm.MessageInterpolationHorsTable", LocalizedGroup.Messages];
                btnTransferer.Enabled = false;
            }
            else
            {
                lblMessageInterpolation.Text = GetMessageInterpolationFromValue(assistant.AssistantKeriselAbsi.LastResultCalculationType);
                btnTransferer.Enabled = true;
            }

            // Met a jour le panneau suivant le type de milieu si celui ci a change
            if (_TypeMilieuChanged)
                UpdatePanel();

            Tools.UpdateControlsIfFormEmpty(this);
        }

        /// <summary>
        /// Enregistre les saisies de la forme dans l'assistant.
        /// </summary>
        /// <param name="assistantSource"></param>
        public void OnSaveToData(Assistant assistantSource)
        {
            // type holds the medium before this save, so the inputs go to the sub-assistant whose
            // panel was on screen, even when the combo now names another medium.
            AssistantKayKpy assistant = (AssistantKayKpy)assistantSource;
            AssistantKeriselAbsi.EnumTypeMilieu type = assistant.AssistantKeriselAbsi.TypeMilieuSelectionne;

            AssistantKeriselAbsi.EnumTypeMilieu typeMilieuChoisi = (AssistantKeriselAbsi.EnumTypeMilieu)cmbMilieu.SelectedItemValue;

            // Memorise si le type de milieu a change
            _TypeMilieuChanged = !(assistant.AssistantKeriselAbsi.TypeMilieuSelectionne == typeMilieuChoisi);
            // The combo's medium is stored only after the comparison, so _TypeMilieuChanged
            // reflects the change and the next OnDataUpdated calls UpdatePanel.
            assistant.AssistantKeriselAbsi.TypeMilieuSelectionne = typeMilieuChoisi;

            if (type == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant)
            {
                // A new sub-assistant replaces the old one. Only the four input fields shown here
                // are written into it, and any other state it held is dropped.
                assistant.AssistantKeriselAbsi.AssistantNonPesant = new AssistantKeriselAbsiNonPesant();

                assistant.AssistantKeriselAbsi.AssistantNonPesant.ObliquiteChargeQ.SaveInputValue(txtObliquiteCharge.Text);
                assistant.AssistantKeriselAbsi.AssistantNonPesant.ObliquiteContraintesPousseeButee.SaveInputValue(txtObliquiteContrainte.Text);
                assistant.AssistantKeriselAbsi.AssistantNonPesant.AngleFrottementSolCalcul.SaveInputValue(txtAssistantPhi.Text);
                assistant.AssistantKeriselAbsi.AssistantNonPesant.AngleSurfaceLibreEcranCalcul.SaveInputValue(txtAssistantOmega.Text);
            }
            else
            {
                AssistantKeriselAbsiButeePoussee pousseeButee;
                if (type == AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant)
                {
                    // Same replacement for the active or passive sub-assistant. The calculated
                    // inclination and obliquity are not saved from the form.
                    assistant.AssistantKeriselAbsi.AssistantKa = new AssistantKeriselAbsiButeePoussee();
                    pousseeButee = assistant.AssistantKeriselAbsi.AssistantKa;
                }
                else
                {
                    assistant.AssistantKeriselAbsi.AssistantKp = new AssistantKeriselAbsiButeePoussee();
                    pousseeButee = assistant.AssistantKeriselAbsi.AssistantKp;
                }

                // Les parametres modifiables du pesant
                pousseeButee.AngleEcranVerticale.SaveInputValue(txtAngleEcranOB.Text);
                pousseeButee.AngleFrottementSol.SaveInputValue(txtAngleFrottement.Text);
                pousseeButee.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.SaveInputValue(txtAssistantBetaPhi.Text);
                pousseeButee.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.SaveInputValue(txtAssistantDeltaPhi.Text);
            }
        }

        /// <summary>
        /// Oublie les sources de donnees.
        /// </summary>
        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            // Removes this form from the assistant's listeners; ClearDependencies calls this for
            // the form's own assistant.
            Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }

        #endregion
    }
}
