using System;
using KRea.CommonLibrary.Languages;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Calculations;

namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Options of a project with two walls.
    /// </summary>
    public class ProjectOptionsDoubleEcran : ProjectOptions
    {
        [Obsolete("Ce paramètres n'est plus utilisé par le nouveau moteur de calcul")]
        public Data NbIterationMax { get; set; }
        [Obsolete("Ce paramètres n'est plus utilisé par le nouveau moteur de calcul")]
        public Data ToleranceConvergence { get; set; }
        /// <summary>
        /// Distance between the two walls.
        /// </summary>
        public Data DistanceEntreEcrans { get; set; }

        public ProjectOptionsDoubleEcran()
        {
            TypeProjet = EnumTypeProjet.DoubleEcran;
            DistanceEntreEcrans = new Data("Lu", EnumDataType.DistanceCote);
        }
    }
}
