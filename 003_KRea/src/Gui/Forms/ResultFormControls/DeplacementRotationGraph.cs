/*
 * Shows one result curve whose min/max readout switches between displacement and rotation through
 * the radio selector inherited from ResultGraphWithMinMax. The Load handler fills that selector
 * from EnumDeplacementRotation and preselects Deplacement. The two extrema methods then read the
 * current selection to pick which pair of values to show, in the ELS or ELU colour.
 */
using System;
using DevExpress.XtraEditors;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KRea.ChartTools;
using KRea.Gui.Common;
using KRea.Gui.Forms.ResultFormControls;

namespace KRea.Gui.Forms.ResultFormControls
{
    /// <summary>
    /// Graphique qui contient 1 courbe
    /// Pour les deplacements horizontaux et rotations
    /// </summary>
    public class DeplacementRotationGraph : ResultGraphWithMinMax, KRea.Gui.Forms.ResultsForm.Results2DControls.IFillableFromResults
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public DeplacementRotationGraph()
        {
            InitializeComponent();
        }
        #endregion

        #region Interface implantation

        /// <summary>
        /// Writes the ELS min/max text on the given line. Deplacement selected gives the
        /// characteristic displacement pair, and any other enum value gives the rotation pair.
        /// Nothing is written while no item is selected.
        /// </summary>
        public void SetElsExtremas(ResultatsELS resultats, MinMaxPresenter.Lines line)
        {
            if (RadioSelector.SelectedItem == null)
            { }
            else if ((LigneResultatsELS.EnumDeplacementRotation)RadioSelector.SelectedItem ==
                LigneResultatsELS.EnumDeplacementRotation.Deplacement)
            {
                SetMinMaxText(resultats.ValeurCaracteristiqueDeplacementMin, resultats.ValeurCaracteristiqueDeplacementMax, line, ColorEls);
            }
            else
            {
                SetMinMaxText(resultats.ValeurRotationMin, resultats.ValeurRotationMax, line, ColorEls);
            }
        }

        /// <summary>
        /// Makes the same choice as SetElsExtremas, reading the same-named properties from the ELU
        /// results and drawing in the ELU colour.
        /// </summary>
        public void SetEluExtremas(ResultatsELU resultats, MinMaxPresenter.Lines line)
        {
            if (RadioSelector.SelectedItem == null)
            { }
            else if ((LigneResultatsELS.EnumDeplacementRotation)RadioSelector.SelectedItem ==
                LigneResultatsELS.EnumDeplacementRotation.Deplacement)
            {
                SetMinMaxText(resultats.ValeurCaracteristiqueDeplacementMin, resultats.ValeurCaracteristiqueDeplacementMax, line, ColorElu);
            }
            else
            {
                SetMinMaxText(resultats.ValeurRotationMin, resultats.ValeurRotationMax, line, ColorElu);
            }
        }

        #endregion

        #region MainEvents
        /// <summary>
        /// Construction du selecteur deplacement / rotation
        /// </summary>
        private void DeplacementRotationGraph_Load(object sender, EventArgs e)
        {
            // Skipped at design time, so the radio group is built only when the control runs.
            if (DesignMode) return;
            // IsLoading stays true while the items and the default selection are set, which marks
            // these changes as initialisation and not a user choice.
            IsLoading = true;
            GuiTools.CreateRadioGroupFromEnum(typeof(LigneResultatsELS.EnumDeplacementRotation), RadioSelector);
            RadioSelector.SelectedItem = LigneResultatsELS.EnumDeplacementRotation.Deplacement;
            IsLoading = false;
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // DeplacementRotationGraph
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Name = "DeplacementRotationGraph";
            Load += new System.EventHandler(DeplacementRotationGraph_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
