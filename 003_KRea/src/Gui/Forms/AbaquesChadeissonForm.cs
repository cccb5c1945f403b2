/*
 * Shows a read-only window with the Chadeisson abacus chart built from an AssistantChadeisson and
 * the resulting kh value. The constructor creates the designer controls, draws twenty curves from
 * the assistant, writes the kh text, attaches the chart's popup menu and hides the print button,
 * so the window only displays data.
 */
using DevExpress.XtraCharts;
using KRea.ChartTools;
using KRea.Customization;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using System;
using System.Windows.Forms;

namespace KRea.Gui.Forms
{
    public class AbaquesChadeissonForm : Common.Forms.DialogForm
    {
        private Common.Controls.KReaGroupBox gbxAbaquesChadeisson;
        private Common.Controls.KReaButton btnImprimer;
        private KRea.ChartTools.KReaChart ctlAbaques;
        private Common.Controls.KReaLabelValue txtAbaquesChadeisson;

        public AbaquesChadeissonForm(AssistantChadeisson assistant)
        {
            InitializeComponent();

            // Runs after InitializeComponent because it draws into ctlAbaques, which only exists
            // once the designer code has created it.
            DrawAbaques(assistant);
            // DisplayValueAndUnit supplies both the number and its unit, so the label reads "kh =
            // " followed by that text.
            txtAbaquesChadeisson.Text = "kh = " + assistant.CoefficientReaction.DisplayValueAndUnit;

            //ajout menue contextuel pour le choix des options
            ctlAbaques.SetPopupAction(GuiTools.ChartPopupAction);

            //mettre le bouton imprimer invisible
            btnImprimer.Visible = false;

        }

        /// <summary>
        /// Tracer les abaques de Chadeisson
        /// </summary>
        /// <param name="assistant"></param>
        private void DrawAbaques(AssistantChadeisson assistant)
        {
            // Titles and existing lines are cleared first so that drawing again does not stack a
            // second set of curves on the first.
            ctlAbaques.ClearTitles();
            ctlAbaques.SetAxisMinMaxValues(0, 90, 0, 50, false, false);
            ctlAbaques.SetSideMarginsValue(0d);
            ctlAbaques.ClearLine();

            // Loop bounds give indices 1 to 20, so exactly twenty series are requested from the
            // assistant, each titled by getTitreCourbe with the same index. Each is drawn solid
            // with width 2.
            for (int i = 1; i < 21; i++)
                ctlAbaques.AddLine(EnumDataType.Y_Axis, EnumDataType.Y_Axis, assistant.getTitreCourbe(i),
                assistant.getAbaqueSerieForChart(i), DashStyle.Solid, Convert.ToInt32(2));
            
            // The mouse-over readout is hidden, and the legend is what tells the twenty curves
            // apart.
            ctlAbaques.HideMouseOverInfo();
            ctlAbaques.ShowLegend();
        }

        #region Code généré par le concepteur Windows Forms

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The chart is docked to fill the group box, and the kh label and print
        /// button sit below it. BeginInit and SuspendLayout are paired with EndInit and
        /// ResumeLayout at the end so layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxAbaquesChadeisson = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlAbaques = new KRea.ChartTools.KReaChart();
            this.btnImprimer = new KRea.Gui.Common.Controls.KReaButton();
            this.txtAbaquesChadeisson = new KRea.Gui.Common.Controls.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAbaquesChadeisson)).BeginInit();
            this.gbxAbaquesChadeisson.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // gbxAbaquesChadeisson
            // 
            this.gbxAbaquesChadeisson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAbaquesChadeisson.Controls.Add(this.ctlAbaques);
            this.gbxAbaquesChadeisson.IsLocalized = true;
            this.gbxAbaquesChadeisson.Location = new System.Drawing.Point(12, 12);
            this.gbxAbaquesChadeisson.Name = "gbxAbaquesChadeisson";
            this.gbxAbaquesChadeisson.Size = new System.Drawing.Size(638, 503);
            this.gbxAbaquesChadeisson.TabIndex = 0;
            this.gbxAbaquesChadeisson.Text = "Abaques de Chadeisson_";
            // 
            // ctlAbaques
            // 
            this.ctlAbaques.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAbaques.Location = new System.Drawing.Point(2, 21);
            this.ctlAbaques.Name = "ctlAbaques";
            this.ctlAbaques.Size = new System.Drawing.Size(634, 480);
            this.ctlAbaques.TabIndex = 0;
            // 
            // btnImprimer
            // 
            this.btnImprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimer.IsLocalized = true;
            this.btnImprimer.Location = new System.Drawing.Point(575, 521);
            this.btnImprimer.Name = "btnImprimer";
            this.btnImprimer.Size = new System.Drawing.Size(75, 23);
            this.btnImprimer.TabIndex = 2;
            this.btnImprimer.Text = "Imprimer_";
            // 
            // txtAbaquesChadeisson
            // 
            this.txtAbaquesChadeisson.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAbaquesChadeisson.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAbaquesChadeisson.IsKeyUpManaged = false;
            this.txtAbaquesChadeisson.IsLocalized = true;
            this.txtAbaquesChadeisson.IsReadOnly = true;
            this.txtAbaquesChadeisson.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAbaquesChadeisson.LabelText = "";
            this.txtAbaquesChadeisson.LabelUnitWidth = 55;
            this.txtAbaquesChadeisson.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAbaquesChadeisson.LabelWidth = 0;
            this.txtAbaquesChadeisson.Location = new System.Drawing.Point(14, 525);
            this.txtAbaquesChadeisson.Margin = new System.Windows.Forms.Padding(2);
            this.txtAbaquesChadeisson.MinimumSize = new System.Drawing.Size(140, 20);
            this.txtAbaquesChadeisson.Name = "txtAbaquesChadeisson";
            this.txtAbaquesChadeisson.Size = new System.Drawing.Size(225, 20);
            this.txtAbaquesChadeisson.TabIndex = 3;
            this.txtAbaquesChadeisson.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAbaquesChadeisson.TextBoxWidth = 70;
            // 
            // AbaquesChadeissonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(662, 556);
            this.Controls.Add(this.txtAbaquesChadeisson);
            this.Controls.Add(this.btnImprimer);
            this.Controls.Add(this.gbxAbaquesChadeisson);
            this.Name = "AbaquesChadeissonForm";
            this.Text = "Abaques de Chadeisson_";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAbaquesChadeisson)).EndInit();
            this.gbxAbaquesChadeisson.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
