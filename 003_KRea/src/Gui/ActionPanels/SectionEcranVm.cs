using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.Forms
{
    /// <summary>
    /// One row of a wall-section grid: shows the section it wraps (number, level, EI, weight per
    /// area, cylindrical stiffness, radius) without letting the grid replace the section's values.
    /// </summary>
    public class SectionEcranVm : ISectionEcran
    {
        private readonly ISectionEcran _section;

        public SectionEcranVm(ISectionEcran section)
        {
            _section = section;
        }

        public int Numero => _section.Numero;

        public Data CoteSection => _section.CoteSection;

        public Data ProduitInertieSection => _section.ProduitInertieSection;

        public Data PoidsSurfaciqueSection => _section.PoidsSurfaciqueSection;

        public Data RigiditeCylindriqueSection => _section.RigiditeCylindriqueSection;

        public Data RayonSection => _section.RayonSection;
    }
}
