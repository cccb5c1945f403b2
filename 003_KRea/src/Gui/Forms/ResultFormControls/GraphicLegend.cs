/*
 * Styles the legend labels once on Load, making the water and design-value labels bold and the
 * water label blue. SetUlsVisible then sets which legend rows are shown and which localized text
 * the design-value label carries.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Forms.ResultFormControls;

public partial class GraphicLegend : UserControl
{
    public GraphicLegend()
    {
        InitializeComponent();
    }

    private void GraphicLegend_Load(object sender, EventArgs e)
    {
        lblLegendeEau.Font = new Font(Font, FontStyle.Bold);
        lblLegendeEau.Appearance.ForeColor = System.Drawing.Color.Blue;

        lblLegendeValeurCalcul.Font = new Font(Font, FontStyle.Bold);
    }

    public void SetUlsVisible(bool visible, bool isMelPhaseWithMissResults)
    {
        lblLegendeValeurCaracteristique.Visible = visible;
        lblLegendeValeurCalcul.Visible = visible;
        // The MISS row needs both flags true; a call with (true, false) hides it.
        lblValeurCalculMiss.Visible = visible && isMelPhaseWithMissResults;
        lblValeurCalculMiss.ForeColor = System.Drawing.Color.Orange;

        // The label text is set even when visible is false, so it is already correct if the row is
        // shown later.
        if (isMelPhaseWithMissResults)
            lblLegendeValeurCalcul.Text =
                KReaBusinessLibrary.Project.Localizer[
                    "Resultats2DForm.Control.lblValeurCalculMel", LocalizedGroup.Forms];
        else
            lblLegendeValeurCalcul.Text =
                KReaBusinessLibrary.Project.Localizer[
                    "Resultats2DForm.Control.lblLegendeValeurCalcul", LocalizedGroup.Forms];
    }
}
