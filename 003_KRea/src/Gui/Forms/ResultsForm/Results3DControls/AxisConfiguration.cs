using System.Drawing;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    /// <summary>
    /// Default styling for AxisRenderer. FontSize and TickLength also set the title offsets there,
    /// so changing them moves the titles.
    /// </summary>
    public class AxisConfiguration
    {
        // Couleurs
        public Color AxisColor { get; set; } = Color.Black;
        public Color GridColor { get; set; } = Color.LightGray;
        public Color TextColor { get; set; } = Color.Black;

        // Epaisseurs
        public float AxisThickness { get; set; } = 1.5f;
        public float GridThickness { get; set; } = 0.5f;

        // Police
        public string FontFamily { get; set; } = "Arial";
        public float FontSize { get; set; } = 8.0f;
        public float TitleFontSize { get; set; } = 10.0f;

        // Graduations
        public int TargetGraduations { get; set; } = 8;
        public int TickLength { get; set; } = 5;
        public bool ShowGrid { get; set; } = true;
        /// <summary>
        /// It is used as a .NET numeric format string with the current culture.
        /// </summary>
        public string NumberFormat { get; set; } = "F1"; // Format F0, F1, F2, E2 pour notation scientifique

        // Titres
        public string XAxisTitle { get; set; } = "";  // Nom de l'axe X
        public string YAxisTitle { get; set; } = "";  // Nom de l'axe Y
    }
}
