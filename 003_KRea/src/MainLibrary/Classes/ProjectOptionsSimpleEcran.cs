/*
 * Options of a single-wall project: the parameterless constructor marks it as SimpleEcran, turns
 * ELU verifications off and leaves the anchor sealing length out of account, and the other
 * constructor adds unit system and output language.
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
    public class ProjectOptionsSimpleEcran : ProjectOptions
    {
        /// <summary>
        /// Not set by the constructors, so it starts at the enum's default value.
        /// </summary>
        public ActionCoefficientMEL.EnumCalculMEL CalculMEL { get; set; }
        public bool PriseCompteLongueurScellementTirants { get; set; }

        public ProjectOptionsSimpleEcran()
        {
            TypeProjet = EnumTypeProjet.SimpleEcran;
            EffectuerVerificationsELU = false;
            PriseCompteLongueurScellementTirants = false;
        }

        public ProjectOptionsSimpleEcran(EnumUnitSystem unitSystem, EnumProgramLanguage langueSorties)
            : this()
        {
            UnitSystem = unitSystem;
            LangueSorties = langueSorties;
        }

    }
}
