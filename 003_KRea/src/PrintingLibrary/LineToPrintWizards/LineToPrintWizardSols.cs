/*
 * Base class for soil-layer print rows, holding their Action and layer-name text.
 */
using System;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public abstract class LineToPrintWizardSols : LineToPrintWizard
    {
        public string Action { get; set; }
        public string NomCouche { get; set; }

    }
}
