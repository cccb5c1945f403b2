/*
 * Stacks two read-only grids in a single-column table, one grid per row, with each row taking 50%
 * of the height. Init fills the grids from up to two gridable result sources and hides the grid of
 * any source that is null. The designer layout built in the constructor must exist before Init
 * runs, because Init reads the grid fields it creates.
 */
using KRea.Gui.Forms.ControlsManager;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using System.ComponentModel;
using System.Windows.Forms;
using static KReaBusinessLibrary.Project;

namespace KRea.Gui.Forms.ResultFormControls
{
    public class SynthesisResultPanel : System.Windows.Forms.UserControl
    {
        private TableLayoutPanel ctlTableLayoutPanelSynthese;

        private ReadOnlyGrid readOnlyGrid1;
        private ReadOnlyGrid readOnlyGrid2;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;


        public SynthesisResultPanel()
        {
            // Required to support the use of the control designer and must
            // be called before calls to other initialization methods.
            InitializeComponent();
        }

        public void Init(IGridable syntheseEcran1, IGridable syntheseEcran2)
        {

            // Titles are set only when both sources are present; with one source or none, both
            // titles are cleared, so a lone grid shows no title.
            if (syntheseEcran1 != null && syntheseEcran2 != null)
            {
                readOnlyGrid1.SetTitle(KReaBusinessLibrary.Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Default]);
                readOnlyGrid2.SetTitle(KReaBusinessLibrary.Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Default]);
            }
            else
            {
                // we do not display title
                readOnlyGrid1.SetTitle(string.Empty);
                readOnlyGrid2.SetTitle(string.Empty);
            }

            // A null source skips Init, so that grid keeps whatever it showed before; the
            // visibility step below hides it instead.
            if (syntheseEcran1 != null)
            {
                readOnlyGrid1.Init(syntheseEcran1);
            }

            if (syntheseEcran2 != null)
            {
                readOnlyGrid2.Init(syntheseEcran2);
            }

            // For example, Init(a, null) fills grid 1, shows it without a title and hides grid 2.
            readOnlyGrid1.Visible = (syntheseEcran1 != null);
            readOnlyGrid2.Visible = (syntheseEcran2 != null);
        }



        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            ctlTableLayoutPanelSynthese = new TableLayoutPanel();
            readOnlyGrid1 = new KRea.Gui.Forms.ControlsManager.ReadOnlyGrid();
            readOnlyGrid2 = new KRea.Gui.Forms.ControlsManager.ReadOnlyGrid();
            ctlTableLayoutPanelSynthese.SuspendLayout();
            SuspendLayout();
            // 
            // ctlTableLayoutPanelSynthese
            // 
            ctlTableLayoutPanelSynthese.ColumnCount = 1;
            ctlTableLayoutPanelSynthese.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            ctlTableLayoutPanelSynthese.Controls.Add(readOnlyGrid1, 0, 0);
            ctlTableLayoutPanelSynthese.Controls.Add(readOnlyGrid2, 0, 1);
            ctlTableLayoutPanelSynthese.Dock = DockStyle.Fill;
            ctlTableLayoutPanelSynthese.Location = new System.Drawing.Point(0, 0);
            ctlTableLayoutPanelSynthese.Name = "ctlTableLayoutPanelSynthese";
            ctlTableLayoutPanelSynthese.RowCount = 2;
            ctlTableLayoutPanelSynthese.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            ctlTableLayoutPanelSynthese.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            ctlTableLayoutPanelSynthese.Size = new System.Drawing.Size(882, 508);
            ctlTableLayoutPanelSynthese.TabIndex = 7;
            // 
            // readOnlyGrid1
            // 
            readOnlyGrid1.Dock = DockStyle.Fill;
            readOnlyGrid1.Location = new System.Drawing.Point(3, 257);
            readOnlyGrid1.Name = "readOnlyGrid1";
            readOnlyGrid1.Size = new System.Drawing.Size(876, 248);
            readOnlyGrid1.TabIndex = 0;
            // 
            // readOnlyGrid2
            // 
            readOnlyGrid2.Dock = DockStyle.Fill;
            readOnlyGrid2.Location = new System.Drawing.Point(3, 3);
            readOnlyGrid2.Name = "readOnlyGrid2";
            readOnlyGrid2.Size = new System.Drawing.Size(876, 248);
            readOnlyGrid2.TabIndex = 1;
            // 
            // SynthesisResultPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(ctlTableLayoutPanelSynthese);
            Name = "SynthesisResultPanel";
            Size = new System.Drawing.Size(882, 508);
            ctlTableLayoutPanelSynthese.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
