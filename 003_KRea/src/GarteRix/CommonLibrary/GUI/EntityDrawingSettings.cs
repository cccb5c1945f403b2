/*
 * Builds a settings panel for one entity that shows, for each data item DrawingSettings lists for
 * that entity, a label and a combo box for choosing where its value is drawn. Initialisation
 * creates the pairs and records each combo, with its data item in Tag, in _DataToDrawCombos.
 * LoadData and SaveData then walk that list to copy placements from and to a DrawingSettings
 * object. The constructor has to build the designer controls and store the entity before
 * Initialisation runs, because Initialisation reads both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GarteRix.CommonLibrary.Classes;
using GarteRix.DrawingLibrary;


namespace GarteRix.CommonLibrary.GUI
{
    public class EntityDrawingSettings : UserControl
    {
        // Nombre de Rubrique à dessiner par rangée
        private const Int32 NbDataToDrawPerLine = 3;

        // Entité pour lequelle on dessine les rubriques
        private DrawingSettings.EnumEntityToDraw _EntityToDraw;

        // Liste des GarteRixComboBox permettant de sélectionner l'emplacement de la valeur de la rubrique
        private List<GarteRixComboBox> _DataToDrawCombos;

        private GarteRixGroupBox gbxEntity_;
        private TableLayoutPanel tlpDataToDraw_;
        private System.ComponentModel.IContainer components = null;



        /************************************************ CONSTRUCTOR ********************************************************/

        public EntityDrawingSettings(DrawingSettings.EnumEntityToDraw entityToDraw)
        {
            // Must come first: Initialisation renames gbxEntity_ and adds cells to tlpDataToDraw_,
            // which exist only after this call.
            InitializeComponent();

            // Set before Initialisation, since EntityToDrawName and GetDatasToDraw4Entity both
            // read EntityToDraw.
            _EntityToDraw = entityToDraw;

            // Initialisation du control
            Initialisation();
        }


        /******************************************** PRIVATE METHODS *********************************************************/

        private void Initialisation()
        {
            // Initialisation de la liste des combobox
            _DataToDrawCombos = new List<GarteRixComboBox>();

            // On change le nom du GroupBox
            gbxEntity_.Name = String.Format("gbx{0}", EntityToDrawName);

            // Récupération de la liste des rubriques à dessiner
            List<DrawingSettings.EnumDataToDraw> datasToDraw = DrawingSettings.GetDatasToDraw4Entity(this.EntityToDraw);

            // Items go on even columns, with the label in row 0 and the combo in row 1; the odd
            // columns are the 30-pixel spacers from InitializeComponent. For example, the third
            // item lands in column 4.
            Int32 col = 0;

            // On place les labels et les combobox
            foreach (DrawingSettings.EnumDataToDraw dataToDraw in datasToDraw)
            {
                // Affichage de labels
                GarteRixLabel currentLabel = new GarteRixLabel();
                // Gives the label the name "lbl" followed by the enum member name; its text is not
                // set here.
                currentLabel.Name = String.Format("lbl{0}", DataToDrawName(dataToDraw));

                tlpDataToDraw_.Controls.Add(currentLabel);
                tlpDataToDraw_.SetCellPosition(currentLabel, new TableLayoutPanelCellPosition(col, 0));

                // Affichage des GarteRixComboBox
                GarteRixComboBox currentComboBox = new GarteRixComboBox();
                currentComboBox.Name = this.ComboName(dataToDraw);

                // Liste des emplacements à afficher
                List<object> emplacementDenied = DrawingSettings.GetEmplacementToDraw4EntityData(this.EntityToDraw, dataToDraw);

                // On crée la liste des combobox en tenant compte des emplacement interdit
                SingletonClasses.Tools.CreateComboBoxFromEnum(typeof(DrawingSettings.EnumEmplacementToDraw), currentComboBox, emplacementDenied);

                // On associe à la combobox la rubrique demandée pour l'emplacement sélectionné
                currentComboBox.Tag = dataToDraw;

                // On no souhaite pas traduire la combo (Elle doit rester en langue source parce que la langue de l'utilisateur sera traduite à l'affichage)
                currentComboBox.IsLocalized = false;

                tlpDataToDraw_.Controls.Add(currentComboBox);
                tlpDataToDraw_.SetCellPosition(currentComboBox, new TableLayoutPanelCellPosition(col, 1));

                // List order follows datasToDraw, so LoadData and SaveData visit the combos in
                // that same order.
                _DataToDrawCombos.Add(currentComboBox);

                // Steps over a spacer column, giving columns 0, 2, 4 and so on.
                col += 2;
            }
        }

        /******************************************** PROPERTIES **************************************************************/

        public DrawingSettings.EnumEntityToDraw EntityToDraw
        {
            get
            {
                return _EntityToDraw;
            }
        }

        private String EntityToDrawName
        {
            get
            {
                // Returns the enum member name, for example "X" for member X. Enum.GetName gives
                // null for a value with no named member.
                return Enum.GetName(typeof(DrawingSettings.EnumEntityToDraw), this.EntityToDraw);
            }
        }


        /*********************************************** PUBLIC METHODS *******************************************************/
        private String ComboName(DrawingSettings.EnumDataToDraw dataToDraw)
        {
            // For entity member A and data member B, this gives "cmbAB".
            return String.Format("cmb{0}{1}", EntityToDrawName, DataToDrawName(dataToDraw));
        }

        private String DataToDrawName(DrawingSettings.EnumDataToDraw dataToDraw)
        {
            return System.Enum.GetName(typeof(DrawingSettings.EnumDataToDraw), dataToDraw);
        }

        /// <summary>
        /// Writes every combo into ds: with no selection the entity/data pair is removed, otherwise
        /// it is added with the chosen placement. EditValue must hold an EnumEmplacementToDraw or
        /// the cast throws.
        /// </summary>
        public void SaveData(DrawingSettings ds)
        {
            foreach (GarteRixComboBox combo in _DataToDrawCombos)
            {
                DrawingSettings.EnumDataToDraw currentDataToDraw = (DrawingSettings.EnumDataToDraw)combo.Tag;

                if (combo.EditValue == null)
                    ds.RemoveParametre(_EntityToDraw, currentDataToDraw);
                else
                    ds.AddParametre(_EntityToDraw, currentDataToDraw, (DrawingSettings.EnumEmplacementToDraw)combo.EditValue);
            }
        }

        /// <summary>
        /// For each combo, scans the entity's parameters for the combo's data item and selects the
        /// stored placement. A combo with no matching entry is left as it is, not cleared.
        /// </summary>
        public void LoadData(DrawingSettings ds)
        {
            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> parametres = ds.GetParametre4Entity(_EntityToDraw);

            // On sélectionne pour chaque combobox la valeur de l'enum de l'emplacement de la valeur si on a pour chaque rubrique un emplacement d'affiché
            foreach (GarteRixComboBox combo in _DataToDrawCombos)
            {
                DrawingSettings.EnumDataToDraw currentDataToDraw = (DrawingSettings.EnumDataToDraw)combo.Tag;

                foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> p in parametres)
                {
                    if (p.Key == currentDataToDraw)
                    {
                        combo.SelectedItemValue = p.Value;
                        // Keys come from a dictionary, so only one entry can match.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a five-column table with auto-sized columns 0, 2 and 4 and fixed
        /// 30-pixel columns 1 and 3, docked to fill the group box, which in turn fills the
        /// auto-sizing control.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxEntity_ = new GarteRixGroupBox();
            this.tlpDataToDraw_ = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEntity_)).BeginInit();
            this.gbxEntity_.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxEntity_
            // 
            this.gbxEntity_.AutoSize = true;
            this.gbxEntity_.Controls.Add(this.tlpDataToDraw_);
            this.gbxEntity_.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.tlpDataToDraw_.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpDataToDraw_.ColumnCount = 5;
            this.tlpDataToDraw_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDataToDraw_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDataToDraw_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDataToDraw_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDataToDraw_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDataToDraw_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDataToDraw_.Location = new System.Drawing.Point(2, 21);
            this.tlpDataToDraw_.Name = "tlpDataToDraw_";
            this.tlpDataToDraw_.RowCount = 1;
            this.tlpDataToDraw_.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDataToDraw_.Size = new System.Drawing.Size(60, 0);
            this.tlpDataToDraw_.TabIndex = 1;
            // 
            // EntityDrawingSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.gbxEntity_);
            this.Name = "EntityDrawingSettings";
            this.Size = new System.Drawing.Size(64, 23);
            ((System.ComponentModel.ISupportInitialize)(this.gbxEntity_)).EndInit();
            this.gbxEntity_.ResumeLayout(false);
            this.gbxEntity_.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
