/*
 * A user control that, for one entity kind, lays out a label and a combo box for each data item
 * that can be drawn, and moves the chosen placement of each item between these combos and a
 * DrawingSettings object. The constructor runs the designer layout first and then Initialisation.
 * Initialisation asks GetDatasToDraw4Entity for the items and fills each combo with only the
 * EnumEmplacementToDraw values allowed for that item. Each combo's Tag holds its EnumDataToDraw,
 * which LoadData and SaveData read back to match combos to settings entries.
 */
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.Gui.Common.Controls
{
    public class EntityDrawingSettings : UserControl
    {       
        private const int NbDataToDrawPerLine = 3;
        EnumEntityToDraw _EntityToDraw;
        /// <summary>
        /// Filled only by Initialisation, in the order the items are returned. SaveData and
        /// LoadData iterate over this list, not over the panel's controls.
        /// </summary>
        List<KReaComboBox> _DataToDrawCombos;
        private KReaGroupBox gbxEntity_;
        private TableLayoutPanel tlpDataToDraw_;
        private IContainer components = null;

        string EntityToDrawName { get { return Enum.GetName(typeof(EnumEntityToDraw), EntityToDraw); } }
        /// <summary>
        /// The name is "cmb" followed by the entity name and then the data item name, both taken
        /// from the enum member names.
        /// </summary>
        string ComboName(EnumDataToDraw dataToDraw) { return string.Format("cmb{0}{1}", EntityToDrawName, DataToDrawName(dataToDraw));  }
        static string DataToDrawName(EnumDataToDraw dataToDraw) { return Enum.GetName(typeof(EnumDataToDraw), dataToDraw); }

        public EnumEntityToDraw EntityToDraw { get { return _EntityToDraw; } }
        

        public EntityDrawingSettings(EnumEntityToDraw entityToDraw)
        {
            InitializeComponent();

            this._EntityToDraw = entityToDraw;

            Initialisation();
        }

        private void Initialisation()
        {
            this._DataToDrawCombos = new List<KReaComboBox>();

            gbxEntity_.Name = string.Format("gbx{0}", EntityToDrawName);

            List<EnumDataToDraw> dataToDraws = GetDatasToDraw4Entity(_EntityToDraw);
            int rowIndex = 0;
            foreach (EnumDataToDraw dataToDraw in dataToDraws)
            {
                KReaLabel lbl = new KReaLabel();
                lbl.Name = string.Format("lbl{0}", DataToDrawName(dataToDraw)) ;
                tlpDataToDraw_.Controls.Add(lbl);
                // The TableLayoutPanelCellPosition constructor takes the column first, so rowIndex
                // actually picks the column. Items go to columns 0, 2 and 4 around the 30-pixel
                // spacer columns, with the label in row 0 and its combo in row 1 beneath it.
                tlpDataToDraw_.SetCellPosition(lbl, new TableLayoutPanelCellPosition(rowIndex, 0)) ;

                KReaComboBox cmb = new KReaComboBox();
                cmb.Name = ComboName(dataToDraw) ;
                List<Enum> allowedEnumerators = GetEmplacementToDraw4EntityData(EntityToDraw, dataToDraw);
                GuiTools.CreateComboBoxFromEnum(typeof(EnumEmplacementToDraw), cmb, null, allowedEnumerators);
                // The Tag lets SaveData and LoadData recover the data item without parsing the
                // combo name.
                cmb.Tag = dataToDraw;
                cmb.IsLocalized = false;
                tlpDataToDraw_.Controls.Add(cmb);
                tlpDataToDraw_.SetCellPosition(cmb, new TableLayoutPanelCellPosition(rowIndex, 1));
                _DataToDrawCombos.Add(cmb);

                rowIndex += 2;
            }
        }

        public void SaveData(KReaBusinessLibrary.DrawingSettings.DrawingSettings ds)
        {
            foreach (KReaComboBox cmb in _DataToDrawCombos)
            {
                EnumDataToDraw dataToDraw = (EnumDataToDraw)cmb.Tag;

                // A combo with no value removes the entry from the settings instead of storing a
                // null placement.
                if (cmb.EditValue == null) ds.RemoveParametre(_EntityToDraw, dataToDraw);
                else ds.AddParametre(_EntityToDraw, dataToDraw, (EnumEmplacementToDraw)cmb.EditValue);
            }
        }

        public void LoadData(KReaBusinessLibrary.DrawingSettings.DrawingSettings ds)
        {
            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> dico = ds.GetParametre4Entity(_EntityToDraw);

            foreach (KReaComboBox cmb in _DataToDrawCombos)
            {                
                EnumDataToDraw dataToDraw = (EnumDataToDraw)cmb.Tag;

                // A combo whose item has no entry in the dictionary keeps whatever it was already
                // showing, because LoadData never clears a selection.
                foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> element in dico)
                {
                    if (element.Key == dataToDraw) 
                    {
                        cmb.SelectedItemValue = element.Value;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbxEntity_ = new KReaGroupBox();
            this.tlpDataToDraw_ = new TableLayoutPanel();
            ((ISupportInitialize)(this.gbxEntity_)).BeginInit();
            this.gbxEntity_.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxEntity_
            // 
            this.gbxEntity_.AutoSize = true;
            this.gbxEntity_.Controls.Add(this.tlpDataToDraw_);
            this.gbxEntity_.Dock = DockStyle.Fill;
            this.gbxEntity_.IsLocalized = true;
            this.gbxEntity_.Location = new Point(0, 0);
            this.gbxEntity_.Name = "gbxEntity_";
            this.gbxEntity_.Size = new Size(64, 23);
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
            this.tlpDataToDraw_.Location = new Point(2, 21);
            this.tlpDataToDraw_.Name = "tlpDataToDraw_";
            this.tlpDataToDraw_.RowCount = 1;
            this.tlpDataToDraw_.RowStyles.Add(new RowStyle());
            this.tlpDataToDraw_.Size = new Size(60, 0);
            this.tlpDataToDraw_.TabIndex = 1;
            // 
            // EntityDrawingSettings
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.gbxEntity_);
            this.Name = "EntityDrawingSettings";
            this.Size = new Size(64, 23);
            ((ISupportInitialize)(this.gbxEntity_)).EndInit();
            this.gbxEntity_.ResumeLayout(false);
            this.gbxEntity_.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
