/*
 * Holds one wall section's level, inertia product, surface weight, cylindrical stiffness and
 * radius as Data values, together with an AssistantParoi. The default constructor builds the
 * placeholder section (Numero -1) with zero values and a radius of 1. The copy constructor gives
 * the copy its own Data objects and assistant. CheckIntegrity re-initialises the Data settings,
 * parses every input and copies back only the values that pass. CompareSectionsByCote orders
 * sections by level for sorting, using the project's level or depth convention when one is
 * available.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;

namespace KReaBusinessLibrary.DonneesInitiales
{
    /// <summary>
    /// Classe représentant une section de l'écran (paroi ou tirant)
    /// </summary>
    /// <summary>
    /// A section of a wall as the screens list it.
    /// </summary>
    public interface ISectionEcran
    {
        int Numero { get; }
        Data CoteSection { get; }
        Data ProduitInertieSection { get; }
        Data PoidsSurfaciqueSection { get; }
        Data RigiditeCylindriqueSection { get; }
        Data RayonSection { get; }
    }

    public class SectionEcran : ISectionEcran
    {
        public int Numero { get; set; }

        public Data CoteSection { get; set; }
        public Data ProduitInertieSection { get; set; }
        public Data RigiditeCylindriqueSection { get; set; }
        public Data RayonSection { get; set; }
        public Data PoidsSurfaciqueSection { get; set; }

        public AssistantParoi AssistantParoi { get; set; }

        public SectionEcran()
        {
            Numero = -1; //on met -1 pour dire que c'est uniquement la section fictive utilisée pour indexer les valeurs.
            AssistantParoi = new AssistantParoi();
            // The Data properties are assigned inside InitDataMembers, so it has to run before
            // these Value assignments.
            InitDataMembers();
            CoteSection.Value = 0;
            ProduitInertieSection.Value = 0;
            RigiditeCylindriqueSection.Value = 0;
            PoidsSurfaciqueSection.Value = 0;
            // The radius defaults to 1 rather than 0, which matches CheckIntegrity turning an
            // entered 0 into 1.
            RayonSection.Value = 1;
        }

        /// <summary>
        /// Gives each Data its symbol, data type and flag through Data.GetInitializedData, passing
        /// in the current instance. CheckIntegrity calls it again before validating.
        /// </summary>
        private void InitDataMembers()
        {
            CoteSection = Data.GetInitializedData(CoteSection, "z", EnumDataType.DistanceCote, false);
            ProduitInertieSection = Data.GetInitializedData(ProduitInertieSection, "EI", EnumDataType.ProduitInertie, true);
            RigiditeCylindriqueSection = Data.GetInitializedData(RigiditeCylindriqueSection, "Rc", EnumDataType.RigiditeCylindrique, true);
            PoidsSurfaciqueSection = Data.GetInitializedData(PoidsSurfaciqueSection, "W", EnumDataType.PoidsSurfacique, true);
            RayonSection = Data.GetInitializedData(RayonSection, "rS", EnumDataType.DistanceCote, false);
        }

        /// <summary>
        /// Each Data is rebuilt with new Data(...) and the assistant is a fresh instance filled by
        /// CopyFrom, so the copy does not hold the source's references.
        /// </summary>
        public SectionEcran(SectionEcran sec)
        {
            Numero = sec.Numero;
            CoteSection = new Data(sec.CoteSection);
            ProduitInertieSection = new Data(sec.ProduitInertieSection);
            RigiditeCylindriqueSection = new Data(sec.RigiditeCylindriqueSection);
            PoidsSurfaciqueSection = new Data(sec.PoidsSurfaciqueSection);
            RayonSection = new Data(sec.RayonSection);

            AssistantParoi = new AssistantParoi();
            AssistantParoi.CopyFrom(sec.AssistantParoi);
        }

        /// <summary>
        /// Permet de vérifier l'intégrité d'une section
        /// </summary>
        /// <summary>
        /// As <see cref="CheckIntegrity()"/> (the project is the screens' context; the section's
        /// rules do not depend on it).
        /// </summary>
        public bool CheckIntegrity(Project project)
        {
            return CheckIntegrity();
        }

        /// <summary>
        /// Checks all five values even after one fails, so every faulty field gets its message or
        /// has its input cleared. It returns false if any value is missing or invalid.
        /// </summary>
        public bool CheckIntegrity()
        {
            bool result = true;
            InitDataMembers();
            // Validation works on the parsed copies. A property receives a parsed value through
            // CopyFrom only when that value passes its check.
            Data cote = Tools.CheckDataFormat(CoteSection, null);
            Data ei = Tools.CheckDataFormat(ProduitInertieSection, null);
            Data W = Tools.CheckDataFormat(PoidsSurfaciqueSection, null);
            Data Rc = Tools.CheckDataFormat(RigiditeCylindriqueSection, null);
            Data rayon = Tools.CheckDataFormat(RayonSection, null);

            if (!Data.IsNullOrVoid(cote))
            {
                string errorName;
                // CheckNiveau returns the message key that is added to the level's errors when the
                // level is rejected.
                if (!Tools.CheckNiveau(cote, out errorName))
                {
                    CoteSection.ErrorMessages.Add(errorName);
                    result = false; //la cote doit forcément être saisie, contrairement aux autres valeurs
                }
                else
                {
                    CoteSection.CopyFrom(cote);
                }
            }
            else
            {
                // A missing level clears its input and fails the check.
                CoteSection.InputString = null;
                result = false; //la cote doit forcément être saisie, contrairement aux autres valeurs
            }
            if (!Data.IsNullOrVoid(ei))
            {
                // EI must be strictly positive. Zero or a negative value adds EiInfZero, clears
                // the input and fails the check.
                if (ei.Value <= 0)
                {
                    ProduitInertieSection.ErrorMessages.Add("DefinitionEcranForm.EiInfZero");
                    ProduitInertieSection.InputString = null;
                    result = false;
                }
                else
                {
                    ProduitInertieSection.CopyFrom(ei);
                }
            }
            else //Data.IsNullOrVoid(ei) = true
            {
                ProduitInertieSection.InputString = null;
                result = false;
            }
            if (!Data.IsNullOrVoid(rayon))
            {
                // A zero radius is replaced by 1 before the sign test, so an input of 0 is stored
                // as 1, while an input of -2 gets RayonInfZero.
                if (rayon.Value == 0)
                {
                    rayon.Value = 1;
                }
                if (rayon.Value < 0)
                {
                    RayonSection.ErrorMessages.Add("DefinitionEcranForm.RayonInfZero");
                    RayonSection.InputString = null;
                    result = false;
                }
                else
                {
                    RayonSection.CopyFrom(rayon);
                }
            }
            else
            {
                RayonSection.InputString = null;
                result = false;
            }
            // W and Rc have no range check. Any parsed value is copied, and only an empty one
            // fails.
            if (!Data.IsNullOrVoid(W))
            {
                PoidsSurfaciqueSection.CopyFrom(W);
            }
            else
            {
                PoidsSurfaciqueSection.InputString = null;
                result = false;
            }
            if (!Data.IsNullOrVoid(Rc))
            {
                RigiditeCylindriqueSection.CopyFrom(Rc);
            }
            else
            {
                RigiditeCylindriqueSection.InputString = null;
                result = false;
            }

            return result;
        }
        /// <summary>
        /// retourne 0 si les deux sections sont null ou si elles ont une cote null; 1 si gauche null ou en dessous de droite, -1 sinon
        /// </summary>
        public static int CompareSectionsByCote(SectionEcran section1, SectionEcran section2)
        {
            // Reads the levels with the active project's convention.
            return CompareSectionsByCote(Project.ActiveProject, section1, section2);
        }

        /// <summary>
        /// As <see cref="CompareSectionsByCote(SectionEcran, SectionEcran)"/>, the levels read in
        /// <paramref name="project"/>'s convention (levels or depths; the active project's when
        /// null).
        /// </summary>
        public static int CompareSectionsByCote(Project project, SectionEcran section1, SectionEcran section2)
        {
            // Null sections, and sections without a level, sort after valid ones. For example, a
            // null section1 against a set section2 gives 1, which places the null one last in an
            // ascending sort.
            if (section1 == null && section2 == null) return 0;
            if (section1 == null || section2 == null) return (section1 == null) ? 1 : -1;
            if (Data.IsNullOrVoid(section1.CoteSection) && Data.IsNullOrVoid(section2.CoteSection)) return 0;
            if (Data.IsNullOrVoid(section1.CoteSection) || Data.IsNullOrVoid(section2.CoteSection)) return (Data.IsNullOrVoid(section1.CoteSection)) ? 1 : -1;
            // The same Data object on both sides counts as equal.
            if (ReferenceEquals(section1.CoteSection, section2.CoteSection)) return 0;
            // With project options, SoilHelper reads the levels according to
            // TypeProjetCotesProfondeurs; otherwise Tools compares them directly. A section lying
            // below the other returns 1, so an ascending sort lists sections from top to bottom.
            bool dessous = project?.ProjectOptions != null
                ? KReaBusinessLibrary.Helpers.SoilHelper.Point1EstEnDessousDePoint2(section1.CoteSection, section2.CoteSection, project.ProjectOptions.TypeProjetCotesProfondeurs)
                : Tools.Point1EstEnDessousDePoint2(section1.CoteSection, section2.CoteSection);
            return dessous ? 1 : -1;
        }
    }
}
