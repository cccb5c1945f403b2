/*
 * Builds a table that gives, for each numeric data kind and each of four unit systems, the unit
 * label to show and the number of decimals to use, and shares one copy of it through a static
 * instance. The constructor fills the table in a fixed pattern. Each kind gets a details map keyed
 * by MetricSystem1_KN, MetricSystem2_MN, MetricSystem3_t and Imperial, and each label is read
 * through the localizer as the entry is built. The label and precision requests both go through
 * one lookup, which maps the requested kind to a stored kind and then indexes by unit system. A
 * kind missing from the table gives an empty label or a precision of zero, and a label can get a
 * per-length suffix taken from a dedicated entry of the same table.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.ConvertibleData
{
    /// <summary>
    ///     Classe singleton permettant d'avoir une seule instance du paramétrage
    /// </summary>
    public sealed class ProgramDataTypes
    {
        #region Attributs de classe
        /// <summary>
        ///     Instance de la classe  
        /// </summary>
        private static ProgramDataTypes _Instance = new ProgramDataTypes();

        /// <summary>
        ///     Propriété d'accès  à l'instatiation
        /// </summary>
        public static ProgramDataTypes Instance
        {
            // Returns the object made by the static field initializer, which runs before the type
            // is first used; a new one is built here only if the field is null at the time of the
            // call. Because the field initializer calls the constructor, an exception raised while
            // the table is built, such as a repeated key passed to Dictionary.Add, surfaces as a
            // type initialization failure the first time the class is touched.
            get {
                    if (_Instance == null)
                        _Instance = new ProgramDataTypes();
                    return _Instance; 
            }
        }
        #endregion

        #region Propriétés de classe

        /// <summary>
        /// Dictionnaire des dataType avec leurs descriptions
        /// </summary>
        public Dictionary<EnumDataType, DataType> DataTypes { get; set; }

        #endregion
        #region Méthodes 
        /// <summary>
        ///     Preparer le dictionnaire des types data
        /// </summary>
        public ProgramDataTypes()
        {
            #region creating data types
            // Every constructed object builds its own full table of thirty kinds. Each block below
            // follows the same steps: create a DataType for the kind, add one detail for each of
            // the four unit systems, then store the DataType under that kind. Dictionary.Add
            // throws on a repeated key, so listing a kind twice, or adding a unit system twice to
            // one DataType, stops construction. Every kind here gets all four unit systems, which
            // is what lets the later indexer by unit system find a detail for any of them.
            this.DataTypes = new Dictionary<EnumDataType, DataType>();
            // Sans Unite double peu precis 
            DataType dt = new DataType(EnumDataType.SansUnite);
            // Unitless kind with an empty label and 3 decimals in every system.
            // GetPrecision(SansUnite, Imperial) gives 3, and GetUnitLabel gives an empty string,
            // which also blocks the per-length suffix even when it is asked for.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, string.Empty, 3));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, string.Empty, 3));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, string.Empty, 3));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, string.Empty, 3));

            // The dictionary key must be the same kind that was passed to the DataType
            // constructor. Lookups go only by this key, so a mismatch would file the entry under
            // the wrong kind without any error.
            this.DataTypes.Add(EnumDataType.SansUnite, dt);
            // Sans Unite double peu precis non formate sans arrondi
            dt = new DataType(EnumDataType.SansUniteNonFormate);
            // Same empty label as SansUnite but 9 decimals in every system. This is the largest
            // precision in the table, shared only with DistanceNonFormate.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, string.Empty, 9));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, string.Empty, 9));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, string.Empty, 9));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, string.Empty, 9));

            this.DataTypes.Add(EnumDataType.SansUniteNonFormate, dt);

            // Sans Unite float bien precis
            dt = new DataType(EnumDataType.SansUnite2Decimales);
            // No label and 2 decimals everywhere; this kind and SansUnite differ only in
            // precision, 2 against 3.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, string.Empty, 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, string.Empty, 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, string.Empty, 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, string.Empty, 2));

            this.DataTypes.Add(EnumDataType.SansUnite2Decimales, dt);

            // Entier
            dt = new DataType(EnumDataType.Entier);
            // Integer kind with precision 0 in all four systems. A caller of GetPrecision gets 0
            // both when it hits this entry and when the kind is missing from the table, so the
            // returned number alone can't tell those two cases apart.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, string.Empty, 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, string.Empty, 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, string.Empty, 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, string.Empty, 0));

            this.DataTypes.Add(EnumDataType.Entier, dt);

            // Distance non formate sans arrondi
            dt = new DataType(EnumDataType.DistanceNonFormate);
            // First kind with a label. Each label is whatever the localizer returns for the key
            // while this constructor runs, and that string is handed to the detail. The three
            // metric systems share the meter key; only Imperial switches to the foot key.
            // Precision is 9 everywhere, matching SansUniteNonFormate.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelMeter", LocalizedGroup.Messages], 9));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMeter", LocalizedGroup.Messages], 9));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelMeter", LocalizedGroup.Messages], 9));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelFoot", LocalizedGroup.Messages], 9));

            this.DataTypes.Add(EnumDataType.DistanceNonFormate, dt);

            // Distance arrondie a 0.01m(eme) pour les cotes
            dt = new DataType(EnumDataType.DistanceCote);
            // Uses the same meter and foot keys as DistanceNonFormate but with 2 decimals in every
            // system. GetPrecision(DistanceCote, MetricSystem1_KN) therefore gives 2, while the
            // same call for DistanceNonFormate gives 9.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelFoot", LocalizedGroup.Messages], 2));

            this.DataTypes.Add(EnumDataType.DistanceCote, dt);
            // Petite distance
            dt = new DataType(EnumDataType.PetiteDistance);
            // Millimeter key with 2 decimals in the metric systems, and the inch key with 3
            // decimals in Imperial. The precision for one kind can thus depend on the unit system
            // passed: GetPrecision(PetiteDistance, MetricSystem1_KN) gives 2, while Imperial gives
            // 3.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelMilimeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMilimeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelMilimeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelInch", LocalizedGroup.Messages], 3));

            this.DataTypes.Add(EnumDataType.PetiteDistance, dt);
            // Petite Aire
            dt = new DataType(EnumDataType.PetiteAire);
            // Square millimeter key with 2 decimals in the metric systems, and square inch key
            // with 4 decimals in Imperial.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelSquareMilimeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelSquareMilimeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelSquareMilimeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelSquareInch", LocalizedGroup.Messages], 4));

            this.DataTypes.Add(EnumDataType.PetiteAire, dt);

            // Effort
            dt = new DataType(EnumDataType.Effort);
            // From here the three metric systems stop sharing a label: kilonewton with 2 decimals,
            // meganewton with 4, tonne with 2, and kips with 3 for Imperial. From Effort through
            // RaideurEnRotation, the MetricSystem2_MN precision is always the MetricSystem1_KN
            // precision plus two, and MetricSystem3_t always equals MetricSystem1_KN.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewton", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewton", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonne", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKips", LocalizedGroup.Messages], 3));
            this.DataTypes.Add(EnumDataType.Effort, dt);

            // Pression
            dt = new DataType(EnumDataType.Pression);
            // Per-meter keys for each system (kN, MN and tonne per meter, kips per foot), with 2,
            // 4, 2 and 3 decimals.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerMeter", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKipsPerFoot", LocalizedGroup.Messages], 3));
            this.DataTypes.Add(EnumDataType.Pression, dt);

            // Poids par unite de surface
            dt = new DataType(EnumDataType.PoidsSurfacique);
            // Reuses exactly the Pression keys and the first three Pression precisions. Only
            // Imperial differs, with 4 decimals instead of 3, so GetPrecision(PoidsSurfacique,
            // Imperial) gives 4 where Pression gives 3.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerMeter", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKipsPerFoot", LocalizedGroup.Messages], 4));
            this.DataTypes.Add(EnumDataType.PoidsSurfacique, dt);

            // Cohesion 
            dt = new DataType(EnumDataType.Cohesion);
            // Per-square-meter keys in the metric systems and the KsF key in Imperial, with 2, 4,
            // 2 and 3 decimals.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerSquareMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerSquareMeter", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerSquareMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKsF", LocalizedGroup.Messages], 3));
            this.DataTypes.Add(EnumDataType.Cohesion, dt);

            // IncrementCohesion 
            dt = new DataType(EnumDataType.IncrementCohesion);
            // Adds a per-meter (per-foot in Imperial) part to each Cohesion label and one more
            // decimal in every system. The precisions are 3, 5, 3 and 4, against Cohesion's 2, 4,
            // 2 and 3.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerSquareMeterPerMeter", LocalizedGroup.Messages], 3));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerSquareMeterPerMeter", LocalizedGroup.Messages], 5));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerSquareMeterPerMeter", LocalizedGroup.Messages], 3));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKsFPerFoot", LocalizedGroup.Messages], 4));
            this.DataTypes.Add(EnumDataType.IncrementCohesion, dt);

            // PoidsVolumique
            dt = new DataType(EnumDataType.PoidsVolumique);
            // Per-cube-meter keys in the metric systems and the KcF key in Imperial, with 2, 4, 2
            // and 3 decimals.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerCubeMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerCubeMeter", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerCubeMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKcF", LocalizedGroup.Messages], 3));
            this.DataTypes.Add(EnumDataType.PoidsVolumique, dt);
            // Rigidite
            dt = new DataType(EnumDataType.Rigidite);
            // Same keys as Cohesion but with 0, 2, 0 and 0 decimals. GetPrecision(Rigidite,
            // Imperial) gives 0 while GetPrecision(Cohesion, Imperial) gives 3, even though both
            // return the same KsF label.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerSquareMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerSquareMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerSquareMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKsF", LocalizedGroup.Messages], 0));
            this.DataTypes.Add(EnumDataType.Rigidite, dt);

            // RigiditeCylindrique
            dt = new DataType(EnumDataType.RigiditeCylindrique);
            // An exact copy of Rigidite's labels and precisions. It is still a separate key with
            // its own DataType object, so editing one block leaves the other unchanged.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerSquareMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerSquareMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerSquareMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKsF", LocalizedGroup.Messages], 0));
            this.DataTypes.Add(EnumDataType.RigiditeCylindrique, dt);

            // CoefficientReaction
            dt = new DataType(EnumDataType.CoefficientReaction);
            // Matches Rigidite in every system except Imperial, where the precision is 3 instead
            // of 0.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerSquareMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerSquareMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerSquareMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKsF", LocalizedGroup.Messages], 3));
            this.DataTypes.Add(EnumDataType.CoefficientReaction, dt);

            // IncrementCoefficientReaction
            dt = new DataType(EnumDataType.IncrementCoefficientReaction);
            // Takes IncrementCohesion's keys but uses the precisions 0, 2, 0 and 3, the same
            // numbers as CoefficientReaction.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerSquareMeterPerMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerSquareMeterPerMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerSquareMeterPerMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKsFPerFoot", LocalizedGroup.Messages], 3));
            this.DataTypes.Add(EnumDataType.IncrementCoefficientReaction, dt);

            // Produit inertie
            dt = new DataType(EnumDataType.ProduitInertie);
            // Product keys (kN, MN and tonne times square meter) with 0, 2 and 0 decimals;
            // Imperial uses the kip-square-foot key with 2.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonSquareMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonSquareMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonneSquareMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKipSquareFoot", LocalizedGroup.Messages], 2));
            this.DataTypes.Add(EnumDataType.ProduitInertie, dt);

            // Raideur de pile
            dt = new DataType(EnumDataType.Raideur);
            // Same keys as Pression but with 0, 2, 0 and 0 decimals. The same label can therefore
            // come back with a different precision depending on which kind is asked for.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonPerMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonnePerMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKipsPerFoot", LocalizedGroup.Messages], 0));
            this.DataTypes.Add(EnumDataType.Raideur, dt);

            // Moment de pile
            dt = new DataType(EnumDataType.Moment);
            // Force-times-length keys for each system, with 2, 4, 2 and 3 decimals.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonMeter", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonneMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKipsFoot", LocalizedGroup.Messages], 3));
            this.DataTypes.Add(EnumDataType.Moment, dt);

            // Raideur en rotation de pile
            dt = new DataType(EnumDataType.RaideurEnRotation);
            // Per-radian versions of the Moment keys, with 0, 2, 0 and 0 decimals.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonMeterPerRadian", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelMegaNewtonMeterPerRadian", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelTonneMeterPerRadian", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKipsFootPerRadian", LocalizedGroup.Messages], 0));
            this.DataTypes.Add(EnumDataType.RaideurEnRotation, dt);

            // Rotation
            dt = new DataType(EnumDataType.Rotation);
            // Radian key and 5 decimals in every system, so label and precision come out the same
            // whatever unit system is passed.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelRadian", LocalizedGroup.Messages], 5));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelRadian", LocalizedGroup.Messages], 5));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelRadian", LocalizedGroup.Messages], 5));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelRadian", LocalizedGroup.Messages], 5));
            this.DataTypes.Add(EnumDataType.Rotation, dt);

            // Angle
            dt = new DataType(EnumDataType.Angle);
            // Degree key with 2 decimals in all four systems; like Rotation, the result does not
            // vary with the unit system.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelDegree", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelDegree", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelDegree", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelDegree", LocalizedGroup.Messages], 2));
            this.DataTypes.Add(EnumDataType.Angle, dt);

            // Pourcentage
            dt = new DataType(EnumDataType.Pourcentage);
            // Percent key with 2 decimals in all four systems.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelPourcent", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelPourcent", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelPourcent", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelPourcent", LocalizedGroup.Messages], 2));
            this.DataTypes.Add(EnumDataType.Pourcentage, dt);

            // inertie
            dt = new DataType(EnumDataType.Inertie);
            // The metric systems share the centimeter-to-the-fourth key but not the precision: 2,
            // 4 and 2. Imperial uses the inch-to-the-fourth key with 4 decimals.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelCentimeterPowerFour", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelCentimeterPowerFour", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelCentimeterPowerFour", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelInchPowerFour", LocalizedGroup.Messages], 4));
            this.DataTypes.Add(EnumDataType.Inertie, dt);

            // ModulePile
            dt = new DataType(EnumDataType.ModulePile);
            // The only kind where MetricSystem2_MN differs from MetricSystem1_KN by one decimal
            // rather than two or none: 0 against 1. Imperial uses the InchCubePerMeter key with 1
            // decimal.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelCentimeterCubePerMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelCentimeterCubePerMeter", LocalizedGroup.Messages], 1));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelCentimeterCubePerMeter", LocalizedGroup.Messages], 0));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelInchCubePerMeter", LocalizedGroup.Messages], 1));
            this.DataTypes.Add(EnumDataType.ModulePile, dt);

            // poidsPile
            dt = new DataType(EnumDataType.PoidsPile);
            // One key, kilograms per square meter, for all three metric systems, with 2, 4 and 2
            // decimals. Imperial uses pounds per square foot with 2.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelKgPerSquareMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelKgPerSquareMeter", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelKgPerSquareMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelLbPerSquareFoot", LocalizedGroup.Messages], 2));
            this.DataTypes.Add(EnumDataType.PoidsPile, dt);

            // LimiteElastique
            dt = new DataType(EnumDataType.LimiteElastique);
            // Each system has its own key (N/mm², kN/mm², kg/mm², and kilo-pounds per square
            // inch), with 2, 4, 2 and 3 decimals.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelNewtonPerSquareMilimeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelKiloNewtonPerSquareMilimeter", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelKilogramPerSquareMilimeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelKiloPoundsPerSquareInch", LocalizedGroup.Messages], 3));
            this.DataTypes.Add(EnumDataType.LimiteElastique, dt);

            // LongueurUnitaireEcran utilisé pour le contrôle des unites des poids surfacique et poids sous dm3u , assemblage de caleri
            dt = new DataType(EnumDataType.LongueurUnitaireEcran);
            // This entry is the one GetUnitLabel fetches for the per-length suffix. Its labels are
            // the text appended when isPerLinearUnit is true: the per-linear-meter key for all
            // metric systems and the per-linear-foot key for Imperial.
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem1_KN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem1_KN, Localizer.Instance["CommonMessages.UnitLabelLbPerLinearMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem2_MN, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem2_MN, Localizer.Instance["CommonMessages.UnitLabelLbPerLinearMeter", LocalizedGroup.Messages], 4));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.MetricSystem3_t, new DataTypeUnitSystemDetail(EnumUnitSystem.MetricSystem3_t, Localizer.Instance["CommonMessages.UnitLabelLbPerLinearMeter", LocalizedGroup.Messages], 2));
            dt.DataTypeUnitSystemDetails.Add(EnumUnitSystem.Imperial, new DataTypeUnitSystemDetail(EnumUnitSystem.Imperial, Localizer.Instance["CommonMessages.UnitLabelLbPerLinearFoot", LocalizedGroup.Messages], 3));
            this.DataTypes.Add(EnumDataType.LongueurUnitaireEcran, dt);

            #endregion

        }

        /// <summary>
        ///     Retourner l'objet DataTypeUnitSystemDetail associé au systeme d'unite actif 
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public DataTypeUnitSystemDetail GetDataTypeUnitSystemDetail(EnumDataType dataType, EnumUnitSystem unitSystemName)
        {
            // The lookup goes through the shared Instance, not this, so a separately constructed
            // ProgramDataTypes still answers from the singleton's table.
            // Other names of a kind (e.g. Elevation for DistanceCote) are looked up as that kind; the
            // names that stand for no kind (None, STRING, String, ...: text without unit) find none.
            DataType tempDataType;
            // The kind is first passed through Data.GetUnitDataTypeName, and the result is looked
            // up in the shared table. If the key is missing, TryGetValue leaves the out variable
            // null, and the code tests that variable rather than the method's bool result. When
            // the kind maps to Effort, for example, asking for MetricSystem2_MN returns the detail
            // built with the meganewton key and precision 4.
            ProgramDataTypes.Instance.DataTypes.TryGetValue(Data.GetUnitDataTypeName(dataType), out tempDataType);
            // A null return here is what lets GetUnitLabel fall back to an empty string and
            // GetPrecision fall back to 0 instead of failing.
            if (tempDataType != null)
                return tempDataType.DataTypeUnitSystemDetails[unitSystemName];
            return null;
        }

        /// <summary>
        ///     Retourner le libelle associé au dataType pour le systeme d'unite actif
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public string GetUnitLabel(EnumDataType dataType, EnumUnitSystem unitSystemName, bool isPerLinearUnit = false)
        {
            // This can throw for an unknown unit system before any fallback applies,
            // because the lookup underneath uses dictionary indexers.
            DataTypeUnitSystemDetail dTUSD = GetDataTypeUnitSystemDetail(dataType, unitSystemName);
            // A missing detail becomes an empty string. A found detail with an empty label, as for
            // the SansUnite kinds, looks exactly the same to the suffix check that follows.
            string res = (dTUSD == null) ? string.Empty : dTUSD.UnitLabel;
            // Si la data est en type per surface alors il faut ajouter le libelle per Length
            DataTypeUnitSystemDetail dTUSDPerLength = GetDataTypeUnitSystemDetail(EnumDataType.LongueurUnitaireEcran, unitSystemName);
            // The suffix is added only when all three hold: a non-empty base label, a detail found
            // for LongueurUnitaireEcran, and the flag set. The two labels are joined directly,
            // with no separator added here. For example, GetUnitLabel(Pression, Imperial, true)
            // yields the KipsPerFoot text followed by the LbPerLinearFoot text, while
            // GetUnitLabel(SansUnite, Imperial, true) yields an empty string.
            if ((res != string.Empty && dTUSDPerLength != null) & isPerLinearUnit)
                res += dTUSDPerLength.UnitLabel;
            return res;
        }

        /// <summary>
        ///     retourner la précision du datatype pour le système d'unite actif
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public int GetPrecision(EnumDataType dataType, EnumUnitSystem unitSystemName)
        {
            // Uses the same lookup as GetUnitLabel, so the same kind and unit system always give a
            // matching label and precision. For example, Effort gives 4 under MetricSystem2_MN and
            // 3 under Imperial.
            DataTypeUnitSystemDetail dTUSD = GetDataTypeUnitSystemDetail(dataType, unitSystemName);
            // A kind missing from the table gives 0, the same value Entier and several stiffness
            // kinds return on purpose, so callers can't use 0 to detect a missing kind.
            return (dTUSD == null) ? 0 : dTUSD.Precision;
        }

        #endregion

    }
}
