/*
 * Holds one row of envelope results: a level plus the minimum and maximum of displacement, bending
 * moment and shear force, with moment and shear given both as characteristic and as design values.
 * The constructor gives every column an initialized Data with its symbol and data type.
 * GetDataColonne maps a value of the nested column enumeration to the matching property, so
 * callers can read any column of the row through one switch.
 */
#region USING_DIRECTIVES

using System;
using KReaBusinessLibrary.ConvertibleData;

#endregion

namespace KReaBusinessLibrary.Resultats
{
    public class LigneResultatsEnveloppe
    {
        #region type
        /// <summary>
        /// Eleven columns, numbered 0 (Niveau) to 10 (ValeurCalculEffortTranchantMax) in
        /// declaration order; every later name is an alias that shares one of those numbers, so it
        /// selects the same column in GetDataColonne.
        /// </summary>
        public enum EnumColonnesResultats
        {
            Niveau,
            ValeurCaracteristiqueDeplacementMin,
            ValeurCaracteristiqueDeplacementMax,
            ValeurCaracteristiqueMomentFlechissantMin,
            ValeurCaracteristiqueMomentFlechissantMax,
            ValeurCaracteristiqueEffortTranchantMin,
            ValeurCaracteristiqueEffortTranchantMax,
            ValeurCalculMomentFlechissantMin,
            ValeurCalculMomentFlechissantMax,
            ValeurCalculEffortTranchantMin,
            ValeurCalculEffortTranchantMax,
            // The names the envelope charts give them (ELS: characteristic values; ELU: design values).
            EnvDeplMin = ValeurCaracteristiqueDeplacementMin, EnvDeplMax = ValeurCaracteristiqueDeplacementMax,
            EnvMEffInstMin = ValeurCaracteristiqueMomentFlechissantMin, EnvMEffInstMax = ValeurCaracteristiqueMomentFlechissantMax,
            VEffInstMin = ValeurCaracteristiqueEffortTranchantMin, VEffInstMax = ValeurCaracteristiqueEffortTranchantMax,
            EnvAfissureMin = ValeurCalculMomentFlechissantMin, EnvAfissureMax = ValeurCalculMomentFlechissantMax,
            EnvVAffissureMin = ValeurCalculEffortTranchantMin, EnvVAffissureMax = ValeurCalculEffortTranchantMax
        }

        #endregion

        public Data Niveau { get; set; }

        public Data ValeurCaracteristiqueDeplacementMin { get; set; }

        public Data ValeurCaracteristiqueDeplacementMax { get; set; }

        public Data ValeurCaracteristiqueMomentFlechissantMin { get; set; }

        public Data ValeurCaracteristiqueMomentFlechissantMax { get; set; }

        public Data ValeurCaracteristiqueEffortTranchantMin { get; set; }

        public Data ValeurCaracteristiqueEffortTranchantMax { get; set; }

        public Data ValeurCalculMomentFlechissantMin { get; set; }

        public Data ValeurCalculMomentFlechissantMax { get; set; }

        public Data ValeurCalculEffortTranchantMin { get; set; }

        public Data ValeurCalculEffortTranchantMax { get; set; }

        public LigneResultatsEnveloppe()
        {
            // Each property is still null here, so GetInitializedData receives null as its first
            // argument. Displacements use PetiteDistance, moments Moment and shears Effort, and
            // the moment and shear columns pass an extra true that the level and displacement
            // columns leave out.
            Niveau = Data.GetInitializedData(Niveau, @"z", EnumDataType.DistanceCote);
            ValeurCaracteristiqueDeplacementMin = Data.GetInitializedData(ValeurCaracteristiqueDeplacementMin, @"d", EnumDataType.PetiteDistance);
            ValeurCaracteristiqueDeplacementMax = Data.GetInitializedData(ValeurCaracteristiqueDeplacementMax, @"d", EnumDataType.PetiteDistance);
            // Characteristic and design columns of the same quantity differ only in their symbol's
            // suffix (M,k versus M,d) and share the same data type.
            ValeurCaracteristiqueMomentFlechissantMin = Data.GetInitializedData(ValeurCaracteristiqueMomentFlechissantMin, @"M,k", EnumDataType.Moment, true);
            ValeurCaracteristiqueMomentFlechissantMax = Data.GetInitializedData(ValeurCaracteristiqueMomentFlechissantMax, @"M,k", EnumDataType.Moment, true);
            ValeurCaracteristiqueEffortTranchantMin = Data.GetInitializedData(ValeurCaracteristiqueEffortTranchantMin, @"V,k", EnumDataType.Effort, true);
            ValeurCaracteristiqueEffortTranchantMax = Data.GetInitializedData(ValeurCaracteristiqueEffortTranchantMax, @"V,k", EnumDataType.Effort, true);
            ValeurCalculMomentFlechissantMin = Data.GetInitializedData(ValeurCalculMomentFlechissantMin, @"M,d", EnumDataType.Moment, true);
            ValeurCalculMomentFlechissantMax = Data.GetInitializedData(ValeurCalculMomentFlechissantMax, @"M,d", EnumDataType.Moment, true);
            ValeurCalculEffortTranchantMin = Data.GetInitializedData(ValeurCalculEffortTranchantMin, @"V,d", EnumDataType.Effort, true);
            ValeurCalculEffortTranchantMax = Data.GetInitializedData(ValeurCalculEffortTranchantMax, @"V,d", EnumDataType.Effort, true);
        }

        /// <summary>
        /// Cette méthode permet de récuperer une Data en fonction du type de colonne séléctionné
        /// </summary>
        public virtual Data GetDataColonne(EnumColonnesResultats colonne)
        {
            Data data;
            // Alias values land on the same case: EnvAfissureMax has the value of
            // ValeurCalculMomentFlechissantMax, so it returns that property.
            switch (colonne)
            {
                case EnumColonnesResultats.Niveau: data = this.Niveau;
                    break;
                case EnumColonnesResultats.ValeurCaracteristiqueDeplacementMin: data = this.ValeurCaracteristiqueDeplacementMin;
                    break;
                case EnumColonnesResultats.ValeurCaracteristiqueDeplacementMax: data = this.ValeurCaracteristiqueDeplacementMax;
                    break;
                case EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissantMin: data = this.ValeurCaracteristiqueMomentFlechissantMin;
                    break;
                case EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissantMax: data = this.ValeurCaracteristiqueMomentFlechissantMax;
                    break;
                case EnumColonnesResultats.ValeurCaracteristiqueEffortTranchantMin: data = this.ValeurCaracteristiqueEffortTranchantMin;
                    break;
                case EnumColonnesResultats.ValeurCaracteristiqueEffortTranchantMax: data = this.ValeurCaracteristiqueEffortTranchantMax;
                    break;
                case EnumColonnesResultats.ValeurCalculMomentFlechissantMin: data = this.ValeurCalculMomentFlechissantMin;
                    break;
                case EnumColonnesResultats.ValeurCalculMomentFlechissantMax: data = this.ValeurCalculMomentFlechissantMax;
                    break;
                case EnumColonnesResultats.ValeurCalculEffortTranchantMin: data = this.ValeurCalculEffortTranchantMin;
                    break;
                case EnumColonnesResultats.ValeurCalculEffortTranchantMax: data = this.ValeurCalculEffortTranchantMax;
                    break;
                // Reached only by a value outside 0 to 10, such as (EnumColonnesResultats)11 cast
                // from an integer.
                default: throw new ArgumentException(colonne.ToString() + " : cette colonne n'existe pas.");
            }

            // A new Data is built from the selected property and returned, so the caller gets a
            // different instance from the one the row holds.
            return new Data(data);
        }
    }
}
