/*
 * Converts measurement values between the base unit and the unit system that is currently active,
 * by choosing a scale factor from the pair (unit system, data type). Convert goes from base to
 * display values and ConvertBack goes the other way, and for every supported pair each one undoes
 * the other. Convert always looks up the system through ActiveUnitSystem. ConvertBack can do the
 * same or take the system as an argument. The active system is read again on every call, so
 * switching the active project or the program options changes later results without resetting
 * anything. A data type that a given system does not handle is returned unchanged.
 */
#region using directives

using System;
using KReaBusinessLibrary.DonneesInitiales;


#endregion

namespace KReaBusinessLibrary.ConvertibleData
{
    /// <summary>
    /// Sealed holder for the imperial scale factors and the two conversion directions, reached
    /// through the shared Instance. The factors are public const, so C# copies their values into
    /// any assembly that references them at compile time, and changing one means recompiling those
    /// callers as well. Pression, PoidsSurfacique, Cohesion and Rigidite have equal values but are
    /// kept as separate constants, so any one of them can change without affecting the others.
    /// Rotation and Angle are 1.0, so in the imperial branch they return their input unchanged.
    /// </summary>
    public sealed class UnitConverter
    {
        /// <summary>
        /// calcul uniquement
        /// </summary>
        public const double DistanceCoteConversionFactor = 3.2808398950131235d;
        //calcul uniquement
        public const double PetiteDistanceConversionFactor = 0.03937007874015748d;
        //calcul uniquement
        public const double PetiteAireConversionFactor = 0.0015500031000062d;
        //calcul uniquement
        public const double EffortConversionFactor = 0.0685217660915761d;
        //calcul uniquement
        public const double PressionConversionFactor = 0.020885434273d;
        //calcul uniquement
        public const double LimiteElastiqueConversionFactor = 0.145038;
        //calcul uniquement
        public const double PoidsSurfaciqueConversionFactor = 0.020885434273d;
        //calcul uniquement
        public const double CohesionConversionFactor = 0.020885434273d;
        //calcul uniquement
        public const double IncrementCohesionConversionFactor = 0.006365880376076329d;
        //calcul uniquement
        public const double PoidsVolumiqueConversionFactor = 0.006365880376076329d;
        //calcul uniquement
        public const double RigiditeConversionFactor = 0.020885434273d;
        //calcul uniquement
        public const double RigiditeCylindriqueConversionFactor = 0.006365880376076329d;
        //calcul uniquement
        public const double CoefficientReactionConversionFactor = 0.006365880376076329d;
        //calcul uniquement
        public const double IncrementCoefficientReactionConversionFactor = 0.001940320338628065d;
        //calcul uniquement
        public const double ProduitInertieConversionFactor = 0.73756215200000003d;
        //calcul uniquement
        public const double RaideurConversionFactor = 0.020885434d;
        //calcul uniquement
        public const double MomentConversionFactor = 0.224808944d;
        //calcul uniquement
        public const double RaideurEnRotationConversionFactor = 0.224808944d;
        //calcul uniquement
        public const double RotationConversionFactor = 1.0d;
        //calcul uniquement
        public const double AngleConversionFactor = 1.0d;
        //calcul uniquement
        public const double InertieConversionFactor = 0.0073228492913678745d;
        //calcul uniquement
        public const double ModulePileConversionFactor = 0.01860004873212768d;
        //calcul uniquement
        public const double PoidsPileConversionFactor = 0.20474182056426846d;//calcul uniquement

        //---------------------------------------------------------------------------------------------


        private static UnitConverter _Instance = new UnitConverter();
        //singleton
        public static UnitConverter Instance
        {
            // The static field is set by its initializer when the type is first used, so this
            // getter normally returns that same object. The null branch builds a new instance only
            // if the field is found to be null.
            get
            {
                if (_Instance == null)
                    _Instance = new UnitConverter();
                return _Instance;
            }
        }

        // methode qui donne le systeme d'unite actif pour l'application (dans le projet ou dans le programme ou par defaut)
        public static EnumUnitSystem ActiveUnitSystem
        {
            // Nothing is cached here: each read walks the fallback chain again, so Convert and the
            // one-argument ConvertBack follow whatever project or program options are current at
            // the moment they are called.
            get
            {
                // The order of precedence is: the unit system of the active project, then the
                // program's default unit system when no project is open, then MetricSystem1_KN
                // when neither exists.
                if (Project.ActiveProject != null)
                    return Project.ActiveProject.ProjectOptions.UnitSystem;
                else
                    if (ProgramOptions.CurrentProgramOptions != null)
                    return ProgramOptions.CurrentProgramOptions.DefaultUnitSystem;
                else
                    return EnumUnitSystem.MetricSystem1_KN;
            }
        }
        /// <summary>
        /// Convert specified measurement value from base unit to unit based on active unit system.
        /// </summary>
        /// <param name="dataValue">Measurement value.</param>
        /// <param name="dataTypeName">Type of measurement.</param>
        /// <returns></returns>
        public double Convert(double dataValue, EnumDataType dataTypeName)
        {
            // The result starts as the input value, so any unit system or data type that no case
            // below matches falls through and comes back unchanged.
            double result = dataValue;

            // The active system is read once per call, so a single conversion uses one system from
            // start to finish.
            switch (ActiveUnitSystem)
            {
                // In this system every data type passes through unchanged, so the value shown is
                // the same as the value stored.
                case EnumUnitSystem.MetricSystem1_KN: //ne rien faire
                    break;

                // Only the fifteen force-related types listed here are scaled, by dividing by
                // 1000. For example, Effort 2500 becomes 2.5. Length, area, angle, rotation,
                // inertia and pile types keep their base value in this system.
                case EnumUnitSystem.MetricSystem2_MN:
                    switch (dataTypeName)
                    {
                        case EnumDataType.Effort:
                        case EnumDataType.Pression:
                        case EnumDataType.PoidsSurfacique:
                        case EnumDataType.Cohesion:
                        case EnumDataType.IncrementCohesion:
                        case EnumDataType.PoidsVolumique:
                        case EnumDataType.Rigidite:
                        case EnumDataType.RigiditeCylindrique:
                        case EnumDataType.CoefficientReaction:
                        case EnumDataType.IncrementCoefficientReaction:
                        case EnumDataType.ProduitInertie:
                        case EnumDataType.Raideur:
                        case EnumDataType.Moment:
                        case EnumDataType.RaideurEnRotation:
                        case EnumDataType.LimiteElastique:
                            result = dataValue / 1000;
                            break;
                    }
                    break;

                // The case list is the same fifteen types as in MetricSystem2_MN, but the value is
                // divided by 9.80665. For example, Effort 98.0665 becomes 10. Every other type
                // passes through unchanged.
                case EnumUnitSystem.MetricSystem3_t:
                    switch (dataTypeName)
                    {
                        case EnumDataType.Effort:
                        case EnumDataType.Pression:
                        case EnumDataType.PoidsSurfacique:
                        case EnumDataType.Cohesion:
                        case EnumDataType.IncrementCohesion:
                        case EnumDataType.PoidsVolumique:
                        case EnumDataType.Rigidite:
                        case EnumDataType.RigiditeCylindrique:
                        case EnumDataType.CoefficientReaction:
                        case EnumDataType.IncrementCoefficientReaction:
                        case EnumDataType.ProduitInertie:
                        case EnumDataType.Raideur:
                        case EnumDataType.Moment:
                        case EnumDataType.RaideurEnRotation:
                        case EnumDataType.LimiteElastique:
                            result = dataValue / 9.80665;
                            break;
                    }
                    break;

                // Each type that has its own factor is multiplied by it. For example, DistanceCote
                // 2 gives 2 × 3.2808398950131235 ≈ 6.56168. This is the only system that scales
                // DistanceCote, PetiteDistance, PetiteAire, Inertie, ModulePile and PoidsPile.
                case EnumUnitSystem.Imperial:
                    switch (dataTypeName)
                    {
                        case EnumDataType.DistanceCote:
                            result = dataValue * DistanceCoteConversionFactor;
                            break;
                        case EnumDataType.PetiteDistance:
                            result = dataValue * PetiteDistanceConversionFactor;
                            break;
                        case EnumDataType.PetiteAire:
                            result = dataValue * PetiteAireConversionFactor;
                            break;
                        case EnumDataType.Effort:
                            result = dataValue * EffortConversionFactor;
                            break;
                        case EnumDataType.Pression:
                            result = dataValue * PressionConversionFactor;
                            break;
                        case EnumDataType.LimiteElastique:
                            result = dataValue * LimiteElastiqueConversionFactor;
                            break;
                        case EnumDataType.PoidsSurfacique:
                            result = dataValue * PoidsSurfaciqueConversionFactor;
                            break;
                        case EnumDataType.Cohesion:
                            result = dataValue * CohesionConversionFactor;
                            break;
                        case EnumDataType.IncrementCohesion:
                            result = dataValue * IncrementCohesionConversionFactor; ;
                            break;
                        case EnumDataType.PoidsVolumique:
                            result = dataValue * PoidsVolumiqueConversionFactor;
                            break;
                        // Rigidite and Raideur use different constants, and the Raideur literal
                        // has fewer digits. For the same input, their two results agree only up to
                        // about the ninth significant digit.
                        case EnumDataType.Rigidite:
                            result = dataValue * RigiditeConversionFactor;
                            break;
                        case EnumDataType.RigiditeCylindrique:
                            result = dataValue * RigiditeCylindriqueConversionFactor;
                            break;
                        case EnumDataType.CoefficientReaction:
                            result = dataValue * CoefficientReactionConversionFactor;
                            break;
                        case EnumDataType.IncrementCoefficientReaction:
                            result = dataValue * IncrementCoefficientReactionConversionFactor;
                            break;
                        case EnumDataType.ProduitInertie:
                            result = dataValue * ProduitInertieConversionFactor;
                            break;
                        case EnumDataType.Raideur:
                            result = dataValue * RaideurConversionFactor;
                            break;
                        case EnumDataType.Moment:
                            result = dataValue * MomentConversionFactor;
                            break;
                        case EnumDataType.RaideurEnRotation:
                            result = dataValue * RaideurEnRotationConversionFactor;
                            break;
                        // Rotation and Angle are multiplied by 1.0, so the imperial value equals
                        // the base value. They are still routed through their own constants so
                        // that each factor can be changed in one place.
                        case EnumDataType.Rotation:
                            result = dataValue * RotationConversionFactor;
                            break;
                        case EnumDataType.Angle:
                            result = dataValue * AngleConversionFactor;
                            break;
                        case EnumDataType.Inertie:
                            result = dataValue * InertieConversionFactor;
                            break;
                        case EnumDataType.ModulePile:
                            result = dataValue * ModulePileConversionFactor;
                            break;
                        case EnumDataType.PoidsPile:
                            result = dataValue * PoidsPileConversionFactor;
                            break;
                    }
                    break;
            }
            // A type that none of the cases above handled is returned exactly as it was passed in.
            return result;
        }

        /// <summary>
        /// Convert specified measurement value to base unit from unit based on active unit system.
        /// </summary>
        /// <param name="dataValue">Measurement value.</param>
        /// <param name="dataTypeName">Type of measurement.</param>
        /// <returns></returns>
        public double ConvertBack(double dataValue, EnumDataType dataTypeName)
        {
            // Reads ActiveUnitSystem at call time and hands off to the three-argument overload.
            // Any change to the conversion rules therefore only needs to be made in that overload.
            return ConvertBack(dataValue, dataTypeName, ActiveUnitSystem);
        }
        /// <summary>
        /// Convert specified measurement value to base unit from unit based on active unit system.
        /// </summary>
        /// <param name="dataValue">Measurement value.</param>
        /// <param name="dataTypeName">Type of measurement.</param>
        /// <returns></returns>
        public double ConvertBack(double dataValue, EnumDataType dataTypeName, EnumUnitSystem activeUnitSystem)
        {
            // The unit system comes in as a parameter, so a value can be turned back into base
            // units from any system, whichever one is active at the moment. The one-argument
            // overload passes in ActiveUnitSystem.
            double result = dataValue;

            // This switches on the parameter, not on ActiveUnitSystem. The two-argument path and
            // the three-argument path agree only when the caller passes in the active system.
            switch (activeUnitSystem)
            {
                case EnumUnitSystem.MetricSystem1_KN: //ne rien faire
                    break;

                // This is the inverse of the matching branch in Convert: the same fifteen types
                // are multiplied by 1000. For example, Effort 2.5 comes back as 2500. Any type
                // added to or removed from one list must be changed in the other, or round trips
                // will stop returning the original value.
                case EnumUnitSystem.MetricSystem2_MN:
                    switch (dataTypeName)
                    {
                        case EnumDataType.Effort:
                        case EnumDataType.Pression:
                        case EnumDataType.PoidsSurfacique:
                        case EnumDataType.Cohesion:
                        case EnumDataType.IncrementCohesion:
                        case EnumDataType.PoidsVolumique:
                        case EnumDataType.Rigidite:
                        case EnumDataType.RigiditeCylindrique:
                        case EnumDataType.CoefficientReaction:
                        case EnumDataType.IncrementCoefficientReaction:
                        case EnumDataType.ProduitInertie:
                        case EnumDataType.Raideur:
                        case EnumDataType.Moment:
                        case EnumDataType.RaideurEnRotation:
                        case EnumDataType.LimiteElastique:
                            result = dataValue * 1000;
                            break;
                    }
                    break;

                // This is the inverse of the MetricSystem3_t branch in Convert: the same fifteen
                // types are multiplied by 9.80665. For example, 10 comes back as 98.0665.
                case EnumUnitSystem.MetricSystem3_t:
                    switch (dataTypeName)
                    {
                        case EnumDataType.Effort:
                        case EnumDataType.Pression:
                        case EnumDataType.PoidsSurfacique:
                        case EnumDataType.Cohesion:
                        case EnumDataType.IncrementCohesion:
                        case EnumDataType.PoidsVolumique:
                        case EnumDataType.Rigidite:
                        case EnumDataType.RigiditeCylindrique:
                        case EnumDataType.CoefficientReaction:
                        case EnumDataType.IncrementCoefficientReaction:
                        case EnumDataType.ProduitInertie:
                        case EnumDataType.Raideur:
                        case EnumDataType.Moment:
                        case EnumDataType.RaideurEnRotation:
                        case EnumDataType.LimiteElastique:
                            result = dataValue * 9.80665;
                            break;
                    }
                    break;

                // Each case divides by the same constant that Convert multiplies by. For example,
                // 6.561679790026247 / 3.2808398950131235 gives back 2, give or take floating-point
                // rounding in the last bits. Every factor is a nonzero constant, so none of these
                // divisions can divide by zero. The case labels are listed in a different order
                // from Convert, but since each label is distinct, the order does not change the
                // result.
                case EnumUnitSystem.Imperial:
                    switch (dataTypeName)
                    {
                        case EnumDataType.LimiteElastique:
                            result = dataValue / LimiteElastiqueConversionFactor;
                            break;
                        case EnumDataType.DistanceCote:
                            result = dataValue / DistanceCoteConversionFactor;
                            break;
                        case EnumDataType.PetiteDistance:
                            result = dataValue / PetiteDistanceConversionFactor;
                            break;
                        case EnumDataType.PetiteAire:
                            result = dataValue / PetiteAireConversionFactor;
                            break;
                        case EnumDataType.Effort:
                            result = dataValue / EffortConversionFactor;
                            break;
                        case EnumDataType.Pression:
                            result = dataValue / PressionConversionFactor;
                            break;
                        case EnumDataType.PoidsSurfacique:
                            result = dataValue / PoidsSurfaciqueConversionFactor;
                            break;
                        case EnumDataType.Cohesion:
                            result = dataValue / CohesionConversionFactor;
                            break;
                        case EnumDataType.IncrementCohesion:
                            result = dataValue / IncrementCohesionConversionFactor;
                            break;
                        case EnumDataType.PoidsVolumique:
                            result = dataValue / PoidsVolumiqueConversionFactor;
                            break;
                        case EnumDataType.Rigidite:
                            result = dataValue / RigiditeConversionFactor;
                            break;
                        case EnumDataType.RigiditeCylindrique:
                            result = dataValue / RigiditeCylindriqueConversionFactor;
                            break;
                        case EnumDataType.CoefficientReaction:
                            result = dataValue / CoefficientReactionConversionFactor;
                            break;
                        case EnumDataType.IncrementCoefficientReaction:
                            result = dataValue / IncrementCoefficientReactionConversionFactor;
                            break;
                        case EnumDataType.ProduitInertie:
                            result = dataValue / ProduitInertieConversionFactor;
                            break;
                        case EnumDataType.Raideur:
                            result = dataValue / RaideurConversionFactor;
                            break;
                        case EnumDataType.Moment:
                            result = dataValue / MomentConversionFactor;
                            break;
                        case EnumDataType.RaideurEnRotation:
                            result = dataValue / RaideurEnRotationConversionFactor;
                            break;
                        // Dividing by 1.0 leaves Rotation and Angle values unchanged, which
                        // mirrors Convert.
                        case EnumDataType.Rotation:
                            result = dataValue / RotationConversionFactor;
                            break;
                        case EnumDataType.Angle:
                            result = dataValue / AngleConversionFactor;
                            break;
                        case EnumDataType.Inertie:
                            result = dataValue / InertieConversionFactor;
                            break;
                        case EnumDataType.ModulePile:
                            result = dataValue / ModulePileConversionFactor;
                            break;
                        case EnumDataType.PoidsPile:
                            result = dataValue / PoidsPileConversionFactor;
                            break;
                    }
                    break;
            }
            // A unit system or data type with no matching case returns the input unchanged, just
            // as Convert does, so round trips through unsupported pairs are identity operations.
            return result;
        }
    }
}
