/*
 * Options of a double-wall project: the parameterless constructor marks the project as DoubleEcran
 * and creates the distance between the walls as an empty DistanceCote value named Lu, and the
 * other constructor adds unit system and output language on top of that.
 */
using System;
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
    public class ProjectOptionsDoubleEcran : ProjectOptions
    {
        /// <summary>
        /// Neither obsolete value is created by the constructors here, so both stay null unless
        /// assigned elsewhere.
        /// </summary>
        [Obsolete("Ce paramètres n'est plus utilisé par le nouveau moteur de calcul")]
        public Data NbIterationMax { get; set; }
        [Obsolete("Ce paramètres n'est plus utilisé par le nouveau moteur de calcul")]
        public Data ToleranceConvergence { get; set; }
        public Data DistanceEntreEcrans { get; set; }

        public ProjectOptionsDoubleEcran()
        {
            TypeProjet = EnumTypeProjet.DoubleEcran;
            DistanceEntreEcrans = new Data("Lu", EnumDataType.DistanceCote);
        }

        public ProjectOptionsDoubleEcran(EnumUnitSystem unitSystem, EnumProgramLanguage langueSorties)
            : this()
        {
            UnitSystem = unitSystem;
            LangueSorties = langueSorties;
        }
    }
}
