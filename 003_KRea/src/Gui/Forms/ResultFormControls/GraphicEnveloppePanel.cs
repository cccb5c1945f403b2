/*
 * Feeds one envelope result to three side-by-side graphs (displacements, moments, shear) and to
 * the legend under them. FillForElsWith fills all three graphs, and FillForEluWith hides the
 * displacement graph and fills only the other two. The Get accessors hand each graph's chart to
 * callers.
 */
using System.Windows.Forms;
using KRea.Gui.Forms.ResultsForm.Results2DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.Forms.ResultFormControls;

public partial class GraphicEnveloppePanel : UserControl, IFillableWithEnveloppe
{
    public GraphicEnveloppePanel()
    {
        InitializeComponent();
    }

    public void FillForElsWith(ResultatsEnveloppe enveloppe)
    {
        envGraphDeplacements1.Visible = true;
        envGraphDeplacements1.FillForElsWith(enveloppe);
        envGraphMoments1.FillForElsWith(enveloppe);
        envGraphTranchant1.FillForElsWith(enveloppe);

        // Shows the characteristic and design-value legend rows first; the Octra check below can
        // hide them again. The second argument is always false here, so the MISS row stays hidden.
        graphicLegend1.SetUlsVisible(true,false);

        if (Configuration.ProgramName == Configuration.EnumProgram.Octra &&
            !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            graphicLegend1.SetUlsVisible(false,false);
    }

    public void FillForEluWith(ResultatsEnveloppe enveloppe)
    {
        // The displacement graph is hidden but not refilled, so it keeps whatever it last showed.
        envGraphDeplacements1.Visible = false;
       envGraphMoments1.FillForEluWith(enveloppe);
       envGraphTranchant1.FillForEluWith(enveloppe);
       graphicLegend1.SetUlsVisible(true,false);
    }

    internal ResultGraphWithMinMax GetChartDeplacement()
    {
        return envGraphDeplacements1.GetChart();
    }

    internal ResultGraphWithMinMax GetChartMoment()
    {
        return envGraphMoments1.GetChart();
    }

    internal ResultGraphWithMinMax GetChartEffortTranchant()
    {
        return envGraphTranchant1.GetChart();
    }
}
