/*
 * Shows a dialog for picking the program's default unit system: the constructor fills the radio
 * group from EnumUnitSystem and preselects the source's value, and GetResults copies the choice
 * back.
 */
using System;
using System.Windows.Forms;
using KRea.Gui.Common;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.Forms
{
    public partial class ProgramOptionsForm : Gui.Common.Forms.DialogForm
    {
        public ProgramOptionsForm(ProgramOptions source)
            : base()
        {
            InitializeComponent();
            // The items must exist before the removal and the selection below, which both look
            // them up by enum value.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumUnitSystem), ctlUnitesRadio, null);
            // For KReaCV, the kN metric option is not offered.
            if (KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.KReaCV)
                ctlUnitesRadio.RemoveItem(EnumUnitSystem.MetricSystem1_KN);
            OnDataUpdated(source);
        }

        /// <summary>
        /// récupère les résultats de la boite de dialogue dans l'instance de la source.
        /// </summary>
        /// <param name="source">Options du programme à mettre à jour</param>
        public void GetResults(ProgramOptions source)
        {
            // Only DefaultUnitSystem in source is overwritten.
            source.DefaultUnitSystem = (EnumUnitSystem)ctlUnitesRadio.SelectedItem;
        }

        private void OnDataUpdated(ProgramOptions source)
        {
            ctlUnitesRadio.SelectedItem = source.DefaultUnitSystem;
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, so the caller sees a
            // cancelled dialog.
            Close();
        }
    }
}
