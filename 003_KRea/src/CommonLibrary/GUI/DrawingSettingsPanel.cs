/*
 * Builds a drawing-settings editor with one EntityDrawingSettings row for each entity that
 * DrawingSettings.GetEntitiesToDraw returns, skipping EmptyEntity, and ties it as an event sink to
 * a DrawingSettings source. SuscribeToSource registers the panel with the source through Tools,
 * hooks ValueUpdatedEvent into every nested INotifyValueChanged control, then loads the source
 * values into the rows. While loading, IsPanelLoading is set, so change notifications raised by
 * the fill are ignored. A user edit records the edited control and calls FireNeedSaveTo, which
 * raises NeedSaveTo and asks the main form to redraw. OnSaveToData writes every row back into the
 * given source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KRea.DrawingLibrary;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.DrawingLibrary.DrawingComputationData;
using KRea.CommonLibrary.Classes;

using KRea.DrawingLibrary.DrawingPath;
using KRea.MainLibrary.Classes.Project;
using KRea.MainLibrary.Classes;

namespace KRea.CommonLibrary.GUI
{
    public class DrawingSettingsPanel : UserControl, IEventSink<DrawingSettings>
    {
        #region Variables

        /// <summary>
        /// Rows in the order they were added to the table; both loading and saving walk this list.
        /// </summary>
        private List<EntityDrawingSettings> _EntitiesDrawingSettings;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Evenements

        public event SinkEventHandlerWithType Dies;

        public event SinkEventHandler NeedSaveTo;

        public void FireDies()
        {
            // Dies is raised with a null second argument.
            if (Dies != null)
                Dies(this, null);
        }

        public virtual void FireNeedSaveTo()
        {
            // When set, the method returns before both NeedSaveTo and the main form redraw.
            if (DisableNeedSaveToEventOnClosing)
                return;
            if (NeedSaveTo != null)
                NeedSaveTo(this);
            // The redraw happens even when nobody handles NeedSaveTo.
            Program.MainForm.UpdateDrawingPanel();
        }
        #endregion

        #region Proprietes

        public TSErrorProvider ErrorProvider { get; set; }

        /// <summary>
        /// Permet d'indiquer que le panel est en cours de chargement.
        /// </summary>
        public bool IsPanelLoading
        {
            get;
            set;
        }
        /// <summary>
        /// Permet d'indiquer que le panel est fermé, forçant une sauvegarde vers les données sources, mais il ne faut pas lancer l'evenement "NeedSaveTo"
        /// </summary>
        public bool DisableNeedSaveToEventOnClosing
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Single-column table holding one EntityDrawingSettings control per row.
        /// </summary>
        private TableLayoutPanel tlpEntity_;

        #region Constructeurs

        public DrawingSettingsPanel()
        {
            InitializeComponent();
            Initialisation();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// index starts at 1 and advances only when a row is added, so a skipped EmptyEntity leaves
        /// no gap: for [EmptyEntity, A, B], A goes to row 1 and B to row 2, and RowCount, first set
        /// to the full entity count, ends at 2.
        /// </summary>
        private void Initialisation()
        {
            _EntitiesDrawingSettings = new List<EntityDrawingSettings>();
            var entities = DrawingSettings.GetEntitiesToDraw();
            tlpEntity_.RowCount = entities.Count;
            tlpEntity_.ColumnCount = 1;
            int index=1;
            foreach (var entity in entities)
            {
                if (entity == DrawingSettings.EnumEntityToDraw.EmptyEntity)
                    continue;
                tlpEntity_.RowCount = index;
                EntityDrawingSettings eds=new EntityDrawingSettings(entity);
                var namesub = Enum.GetName(typeof(DrawingSettings.EnumEntityToDraw), entity);
                // A control for an enum member A gets the name "edsA".
                eds.Name = string.Format("eds{0}",namesub);
                eds.Dock = DockStyle.Fill;
                tlpEntity_.Controls.Add(eds);
                tlpEntity_.SetRow(eds, index);
                _EntitiesDrawingSettings.Add(eds);
                index++;
            }
        }

        ///<summary>
        /// Pour mettre à jour les valeurs du panel quand on modifie la source extérieure.
        ///</summary>
        public void OnDataUpdated(DrawingSettings drawingSettingsSource)
        {
            // Keeps ValueUpdatedEvent from treating the values written by LoadData as user edits.
            IsPanelLoading = true;
            foreach (var eds in _EntitiesDrawingSettings)
            {
                eds.LoadData(drawingSettingsSource);
            }
            IsPanelLoading = false;
        }

        /// <summary>
        /// Permet de sauvegarder toutes les données des onglets vers l'hiérarchie de données extérieure
        /// </summary>
        public void OnSaveToData(DrawingSettings drawingSettingsSource)
        {
            // Each row writes only its own entity's values into the source.
            foreach (var eds in _EntitiesDrawingSettings)
            {
                eds.SaveData(drawingSettingsSource);
            }
        }

        public void OnShallUnsubscribe(DrawingSettings drawingSettingsSource)
        {
            Tools.UnSubscribeSinkFromSource(this, drawingSettingsSource);
        }

        /// <summary>
        /// Abonne récursivement le délégué à l'evenement "ValueUpdated" du contrôle et de ses contrôles enfants.
        /// </summary>
        protected void AddValueUpdatedHandler(Control control, EventHandler delegue)
        {
            foreach (Control ctl in control.Controls)
            {
                // Walks children first, then the control itself, so controls at any depth are
                // hooked.
                AddValueUpdatedHandler(ctl, delegue);
            }
            if (control is KRea.CommonLibrary.Interfaces.INotifyValueChanged)
            {
                var newControl = control as KRea.CommonLibrary.Interfaces.INotifyValueChanged;
                newControl.ValueUpdated += delegue;
            }
        }

        /// <summary>
        /// Set to the sender of the latest user edit, for derived panels to read.
        /// </summary>
        protected Control _LastEditedControl = null;

        /// <summary>
        /// Pour enregistrer ensuite dans les données sources.
        /// </summary>
        protected virtual void ValueUpdatedEvent(object sender, EventArgs e)
        {
            // Changes raised while OnDataUpdated fills the rows end here without a save request.
            if (IsPanelLoading)
                return;
            // The sender is cast to Control because only controls found in the Controls tree were
            // hooked.
            _LastEditedControl = (Control)sender;
            FireNeedSaveTo();
        }   

        /// <summary>
        /// Permet d'arreter le souscription du panel à la source commune declarée via SuscribeToSource.
        /// </summary>
        public void UnsuscribeFromSource(DrawingSettings drawingSettingsSource)
        {
            Tools.UnSubscribeSinkFromSource(this, drawingSettingsSource);
        }

        /// <summary>
        /// Rend le panel sensible à toute modification via l'evenement "ValueUpdated".
        /// </summary>
        public void SuscribeToSource(DrawingSettings drawingSettingsSource)
        {
            // Order matters: handlers are attached before the first load, and that load runs under
            // IsPanelLoading, so it raises no NeedSaveTo.
            Tools.SubscribeSinkToSource(this, drawingSettingsSource);
            AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));
            OnDataUpdated(drawingSettingsSource);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the table fills the panel and grows or shrinks with its rows, scrolling
        /// when they overflow.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpEntity_ = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tlpEntity_
            // 
            this.tlpEntity_.AutoScroll = true;
            this.tlpEntity_.AutoSize = true;
            this.tlpEntity_.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpEntity_.ColumnCount = 1;
            this.tlpEntity_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpEntity_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEntity_.Location = new System.Drawing.Point(0, 0);
            this.tlpEntity_.Name = "tlpEntity_";
            this.tlpEntity_.RowCount = 1;
            this.tlpEntity_.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpEntity_.Size = new System.Drawing.Size(373, 158);
            this.tlpEntity_.TabIndex = 0;
            // 
            // DrawingSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tlpEntity_);
            this.Name = "DrawingSettings";
            this.Size = new System.Drawing.Size(373, 158);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
