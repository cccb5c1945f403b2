using System.Windows.Forms;
using KRea.DrawingLibrary;
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats.Resultats3D;

namespace KRea.PrintingLibrary.Components.Synthesis
{
    /// <summary>
    /// Classe pour imprimer une phase en mode 3D avec ses graphiques
    /// </summary>
    internal class PhasePrinting3D
    {
        /// <summary>
        /// Holds no state and does no work; constructing it has no effect.
        /// </summary>
        public PhasePrinting3D()
        {
            
        }
    }
}
