/*
 * Shows two read-only grids stacked in a two-row table, one per screen synthesis. Init fills,
 * titles, shows or hides each grid from the source passed for it.
 */
using System;
using System.Windows.Forms;
using KRea.Gui.Forms;
using KRea.Gui.Forms.ResultsForm;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.Forms.ResultFormControls
{
    /// <summary>
    /// synthese de resultats classés par ecran
    /// </summary>
    public partial class SynthesisResultPanel : UserControl
    {
        #region methode

        public SynthesisResultPanel()
        {
            InitializeComponent();
        }

        public void Init(IGridable syntheseEcran1, IGridable syntheseEcran2)
        {
            // Screen titles are set only when both syntheses exist. With one or none, both titles
            // are blanked, so a lone visible grid carries no screen label.
            if (syntheseEcran1 != null && syntheseEcran2 != null)
            {
                readOnlyGrid1.SetTitle(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enum]);
                readOnlyGrid2.SetTitle(Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enum]);
            }
            else
            {
                readOnlyGrid1.SetTitle(string.Empty);
                readOnlyGrid2.SetTitle(string.Empty);
            }

            if (syntheseEcran1 != null)
                readOnlyGrid1.Init(syntheseEcran1);

            if (syntheseEcran2 != null)
                readOnlyGrid2.Init(syntheseEcran2);

            // Visibility follows whether each source is null. A null source hides its grid without
            // re-initializing it, so the grid keeps whatever an earlier Init put in it.
            readOnlyGrid1.Visible = syntheseEcran1 != null;
            readOnlyGrid2.Visible = syntheseEcran2 != null;
        }
        #endregion
    }
}
