/*
 * Shows, for the moment/arch-force graph, the minimum and maximum of either bending moment or arch
 * force, chosen by the radio selector filled on Load. ELS uses characteristic values drawn in the
 * ELS color; ELU uses design values in the ELU color. Both go to the requested line.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KRea.Gui.Forms.ResultsForm.Results2DControls;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;

namespace KRea.Gui.Forms.ResultFormControls;
public class MomentEffortVouteGraph : ResultGraphWithMinMax, IFillableFromResults
{
    public MomentEffortVouteGraph()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Returns without writing if no radio item is selected yet, for example when called before
    /// Load has filled the selector, so that line keeps its previous text.
    /// </summary>
    public void SetElsExtremas(ResultatsELS resultats, MinMaxPresenter.Lines line)
    {
        if (RadioSelector.SelectedItem == null) return;

        if ((EnumMomentEffortDeVoute)RadioSelector.SelectedItem == EnumMomentEffortDeVoute.Moment)
            SetMinMaxText(resultats.ValeurCaracteristiqueMomentFlechissantMin, resultats.ValeurCaracteristiqueMomentFlechissantMax, line, ColorEls);
        else
            SetMinMaxText(resultats.ValeurCaracteristiqueEffortDeVouteMin, resultats.ValeurCaracteristiqueEffortDeVouteMax, line, ColorEls);
    }

    /// <summary>
    /// Same selection rule as the ELS method, but reads the design (ValeurCalcul) extremas and
    /// draws them in the ULS color.
    /// </summary>
    public void SetEluExtremas(ResultatsELU resultats, MinMaxPresenter.Lines line)
    {
        if (RadioSelector.SelectedItem == null) return;

        if ((EnumMomentEffortDeVoute)RadioSelector.SelectedItem == EnumMomentEffortDeVoute.Moment)
            SetMinMaxText(resultats.ValeurCalculMomentFlechissantMin, resultats.ValeurCalculMomentFlechissantMax, line, ColorElu);
        else
            SetMinMaxText(resultats.ValeurCalculEffortDeVouteMin, resultats.ValeurCalculEffortDeVouteMax, line, ColorElu);
    }

    private void MomentEffortVouteGraph_Load(object sender, EventArgs e)
    {
        if (DesignMode) return;

        IsLoading = true;
        // PressionTrianglaire and the 3D values (Mxx, My, Mz) are excluded from the radio choices. IsLoading is set around filling
        // and selecting so those changes are flagged as initialization.
        GuiTools.CreateRadioGroupFromEnum(typeof(EnumMomentEffortDeVoute), RadioSelector, new List<Enum> { EnumMomentEffortDeVoute.PressionTrianglaire, EnumMomentEffortDeVoute.Mxx, EnumMomentEffortDeVoute.My, EnumMomentEffortDeVoute.Mz });
        // Moment is the initial choice, so after Load both extrema methods pass their null check
        // and write moment values until the user switches to arch force.
        RadioSelector.SelectedItem = EnumMomentEffortDeVoute.Moment;
        IsLoading = false;
    }
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Frees the designer component container when one exists, then lets the base class release its
    /// resources.
    /// </summary>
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
            this.SuspendLayout();
            // 
            // MomentEffortVouteGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "MomentEffortVouteGraph";
            this.Load += new System.EventHandler(this.MomentEffortVouteGraph_Load);
            this.ResumeLayout(false);

    }
}
