using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Calculations;

namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Options of a project with one wall; ULS checks and anchor sealing length are off by default.
    /// </summary>
    public class ProjectOptionsSimpleEcran : ProjectOptions
    {
        public ActionCoefficientMEL.EnumCalculMEL CalculMEL { get; set; }
        public bool PriseCompteLongueurScellementTirants { get; set; }

        public ProjectOptionsSimpleEcran()
        {
            TypeProjet = EnumTypeProjet.SimpleEcran;
            EffectuerVerificationsELU = false;
            PriseCompteLongueurScellementTirants = false;
        }

    }
}
