/*
 * Builds one group box per drawing entity that holds a two-row table: each data item the entity
 * can draw gets a label above a combo box listing the placements allowed for it, with fixed-width
 * spacer columns between items. The constructor must run InitializeComponent before
 * Initialisation, because Initialisation fills the table that InitializeComponent creates. The
 * combos are kept in a list that SaveData and LoadData walk to copy the chosen placements to and
 * from a DrawingSettings instance.
 */
namespace KRea.Gui.Common.Controls
{
    using KReaBusinessLibrary;
    using KReaBusinessLibrary.DrawingSettings;
    using KReaBusinessLibrary.Serialization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

    public class EntityDrawingSettings : UserControl
    {
        /// <summary>
        /// Width in pixels of each absolute spacer column placed between two data items in the
        /// table.
        /// </summary>
        private const int EcartEntreDonnees = 30;
        private readonly DrawingSettings.EnumEntityToDraw _entityToDraw;
        /// <summary>
        /// Filled only by Initialisation, in the order of GetDatasToDraw4Entity; SaveData and
        /// LoadData go through this list rather than the table's controls.
        /// </summary>
        private List<KReaComboBox> _dataToDrawCombos;
        private KReaGroupBox gbxEntity_;
        private TableLayoutPanel tlpDataToDraw_;
        private IContainer components = null;

        /// <summary>
        /// Constructeur
        /// </summary>
        public EntityDrawingSettings(DrawingSettings.EnumEntityToDraw entityToDraw)
        {
            InitializeComponent();

            _entityToDraw = entityToDraw;

            Initialisation();
        }

        private void Initialisation()
        {
            _dataToDrawCombos = new List<KReaComboBox>();

            this.gbxEntity_.Name = string.Format("gbx{0}", EntityToDrawName);

            // The number of data items decides the table's column count, so the columns are built
            // before any control is added.
            List<DrawingSettings.EnumDataToDraw> datasToDraw = GetDatasToDraw4Entity(EntityToDraw);
            this.BuildDataToDrawColumns(datasToDraw.Count);

            // Column index of the current item: data sits in even columns and spacers in odd ones,
            // so with three items the label/combo pairs go to columns 0, 2 and 4.
            int i = 0;
            foreach (DrawingSettings.EnumDataToDraw dataToDraw in datasToDraw)
            {
                KReaLabel label = new KReaLabel();
                label.Name = string.Format("lbl{0}", DataToDrawName(dataToDraw));
                this.tlpDataToDraw_.Controls.Add(label);
                // Row 0 holds the label and row 1 the combo of the same item.
                this.tlpDataToDraw_.SetCellPosition(label, new TableLayoutPanelCellPosition(i, 0));

                KReaComboBox comboBoxDataToDraw = new KReaComboBox();
                comboBoxDataToDraw.Name = ComboName(dataToDraw);
                var emplacements = GetEmplacementToDraw4EntityData(EntityToDraw, dataToDraw);
                GuiTools.CreateComboBoxFromEnum(typeof(DrawingSettings.EnumEmplacementToDraw), comboBoxDataToDraw, null, emplacements);
                // The Tag stores the data item so that SaveData and LoadData can map each combo
                // back to its settings key.
                comboBoxDataToDraw.Tag = dataToDraw;
                comboBoxDataToDraw.IsLocalized = false;
                this.tlpDataToDraw_.Controls.Add(comboBoxDataToDraw);
                this.tlpDataToDraw_.SetCellPosition(comboBoxDataToDraw, new TableLayoutPanelCellPosition(i, 1));

                this._dataToDrawCombos.Add(comboBoxDataToDraw);

                i += 2;
            }
        }

        private void BuildDataToDrawColumns(int datasToDrawCount)
        {
            this.tlpDataToDraw_.ColumnStyles.Clear();
            // Three items give 3 * 2 - 1 = 5 columns; with zero items Math.Max keeps one column
            // instead of -1.
            this.tlpDataToDraw_.ColumnCount = Math.Max(1, datasToDrawCount * 2 - 1);
            for (int i = 0; i < this.tlpDataToDraw_.ColumnCount; i++)
            {
                // Even columns keep the default style, odd columns become spacers of
                // EcartEntreDonnees pixels.
                this.tlpDataToDraw_.ColumnStyles.Add((i % 2 == 0) ? new ColumnStyle() : new ColumnStyle(SizeType.Absolute, EcartEntreDonnees));
            }

            // Replaces the designer's single row so that labels and combos each get their own row.
            this.tlpDataToDraw_.RowCount = 2;
        }

        #region Propriétés
        public EnumEntityToDraw EntityToDraw
        {
            get { return _entityToDraw; }
        }

        private string EntityToDrawName
        {
            get { return Enum.GetName(typeof(EnumEntityToDraw), this.EntityToDraw); }
        }

        private string ComboName(EnumDataToDraw dataToDraw)
        {
            return string.Format("cmb{0}{1}", EntityToDrawName, DataToDrawName(dataToDraw));
        }

        private static string DataToDrawName(EnumDataToDraw dataToDraw)
        {
            return Enum.GetName(typeof(EnumDataToDraw), dataToDraw);
        }

        #endregion Propriétés

        #region Méthodes
        /// <summary>
        /// Sauvegarde les données des controls
        /// </summary>
        /// <param name="ds"></param>
        public void SaveData(DrawingSettings ds)
        {
            foreach (KReaComboBox comboBoxDataToDraw in _dataToDrawCombos)
            {
                var dataToDraw = (EnumDataToDraw)comboBoxDataToDraw.Tag;
                // A combo with no value removes the entity/data entry from the settings instead of
                // storing an empty placement.
                if (comboBoxDataToDraw.EditValue == null)
                {
                    ds.RemoveParametre(_entityToDraw, dataToDraw);
                }
                else
                {
                    ds.AddParametre(_entityToDraw, dataToDraw, (DrawingSettings.EnumEmplacementToDraw)comboBoxDataToDraw.EditValue);
                }
            }
        }

        /// <summary>
        /// Charge les données pour les mettre dans les controls
        /// </summary>
        /// <param name="ds"></param>
        public void LoadData(DrawingSettings ds)
        {
            // A combo whose data item has no entry here keeps its current selection.
            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> parametres = ds.GetParametre4Entity(_entityToDraw);
            foreach (var comboBoxDataToDraw in _dataToDrawCombos)
            {
                var dataToDraw = (EnumDataToDraw)comboBoxDataToDraw.Tag;
                foreach (var parametre in parametres)
                {
                    // Each key matching this combo's data item sets its selected value, so an
                    // entry missing from the dictionary leaves the combo unchanged.
                    if (parametre.Key == dataToDraw)
                    {
                        comboBoxDataToDraw.SelectedItemValue = parametre.Value;
                    }
                }
            }
        }
        #endregion Méthodes

        /// <summary>
        /// Libère les ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées.</param>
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
            this.gbxEntity_ = new KReaGroupBox();
            this.tlpDataToDraw_ = new TableLayoutPanel();
            ((ISupportInitialize)this.gbxEntity_).BeginInit();
            this.gbxEntity_.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxEntity_
            // 
            this.gbxEntity_.AutoSize = true;
            this.gbxEntity_.Controls.Add(this.tlpDataToDraw_);
            this.gbxEntity_.Dock = DockStyle.Fill;
            this.gbxEntity_.IsLocalized = true;
            this.gbxEntity_.Location = new System.Drawing.Point(0, 0);
            this.gbxEntity_.Name = "gbxEntity_";
            this.gbxEntity_.Size = new System.Drawing.Size(64, 23);
            this.gbxEntity_.TabIndex = 0;
            this.gbxEntity_.Text = "gbxEntity_";
            // 
            // tlpDataToDraw_
            // 
            this.tlpDataToDraw_.AutoSize = true;
            this.tlpDataToDraw_.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpDataToDraw_.ColumnCount = 5;
            this.tlpDataToDraw_.ColumnStyles.Add(new ColumnStyle());
            this.tlpDataToDraw_.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tlpDataToDraw_.ColumnStyles.Add(new ColumnStyle());
            this.tlpDataToDraw_.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tlpDataToDraw_.ColumnStyles.Add(new ColumnStyle());
            this.tlpDataToDraw_.Dock = DockStyle.Fill;
            this.tlpDataToDraw_.Location = new System.Drawing.Point(2, 21);
            this.tlpDataToDraw_.Name = "tlpDataToDraw_";
            this.tlpDataToDraw_.RowCount = 1;
            this.tlpDataToDraw_.RowStyles.Add(new RowStyle());
            this.tlpDataToDraw_.Size = new System.Drawing.Size(60, 0);
            this.tlpDataToDraw_.TabIndex = 1;
            // 
            // EntityDrawingSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.gbxEntity_);
            this.Name = "EntityDrawingSettings";
            this.Size = new System.Drawing.Size(64, 23);
            ((ISupportInitialize)this.gbxEntity_).EndInit();
            this.gbxEntity_.ResumeLayout(false);
            this.gbxEntity_.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
