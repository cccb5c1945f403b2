/*
 * Represents one row of ELU results that carries three extra effort values (Pcb, Pcda, Pcdb) on
 * top of what LigneResultatsELU already holds. The constructors create every Data object with a
 * label and a data type. Values are then read and written through GetDataColonne and
 * SetDataColonne, keyed by EnumColonnesResultats. Those two methods and CopyFrom handle the three
 * extra columns here and pass every other column, and the rest of the copy, to the base class.
 * Because SetDataColonne and CopyFrom write into Data objects that already exist, the constructors
 * must create those objects first.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// A result row that adds ValeurContreButeeMobilisable, ValeurContreButeeActiveDisponible and
    /// ValeurContreButeePassiveDisponible to an ELU row. Its column lookups fall back to the base
    /// row for any column it does not handle itself.
    /// </summary>
    public class LigneResultatsELUMEL : LigneResultatsELU
    {
        #region Propriétés

        /// <summary>
        /// These three Data objects must not be null when SetDataColonne or CopyFrom run, because
        /// both methods write into the existing objects rather than replacing them.
        /// </summary>
        public Data ValeurContreButeeMobilisable { get; set; }
        public Data ValeurContreButeeActiveDisponible { get; set; }
        public Data ValeurContreButeePassiveDisponible { get; set; }
        #endregion Properties
        
        #region Constructeurs

        /// <summary>
        /// Creates only the three extra Data objects, labelled Pcb, Pcda and Pcdb with type Effort,
        /// and gives them no value.
        /// </summary>
        public LigneResultatsELUMEL()
        {
            this.ValeurContreButeeMobilisable = Data.GetInitializedData(this.ValeurContreButeeMobilisable, "Pcb", EnumDataType.Effort, true);
            this.ValeurContreButeeActiveDisponible = Data.GetInitializedData(this.ValeurContreButeeActiveDisponible, "Pcda", EnumDataType.Effort, true);
            this.ValeurContreButeePassiveDisponible = Data.GetInitializedData(this.ValeurContreButeePassiveDisponible, "Pcdb", EnumDataType.Effort, true);
        }

        /// <summary>
        /// Builds a row from raw numbers. Each parameter pair ending in G and D goes to the
        /// matching Gauche and Droite property, and both sides of a pair get the same label, for
        /// example "ph,k" for phkG and phkD. The parameter pd_eff goes to
        /// ValeurCalculPressionDifferentielle.
        /// </summary>
        public LigneResultatsELUMEL(double Z, double Md, double Vd, double phkG, double phkD, double ukG, double ukD,
            double pakG, double pakD, double pbkG, double pbkD, double pd_eff, double sigvG, double sigvD, double pvte, double N)
        {
            this.Niveau = Data.GetInitializedData(this.Niveau, "z", Z, EnumDataType.DistanceCote, false);
            this.ValeurCalculMomentFlechissant = Data.GetInitializedData(this.ValeurCalculMomentFlechissant, "M,d", Md, EnumDataType.Moment, true);
            this.ValeurCalculEffortTranchant = Data.GetInitializedData(this.ValeurCalculEffortTranchant, "V,d", Vd, EnumDataType.Effort, true);
            this.ValeurCalculPressionDifferentielle = Data.GetInitializedData(this.ValeurCalculPressionDifferentielle, "P,d", pd_eff, EnumDataType.Pression, true);
            this.ValeurCaracteristiquePressionHorizontaleGauche = Data.GetInitializedData(this.ValeurCaracteristiquePressionHorizontaleGauche, "ph,k", phkG, EnumDataType.Pression, true);
            this.ValeurCaracteristiquePressionHorizontaleDroite = Data.GetInitializedData(this.ValeurCaracteristiquePressionHorizontaleDroite, "ph,k", phkD, EnumDataType.Pression, true);
            this.ValeurCaracteristiquePressionEauGauche = Data.GetInitializedData(this.ValeurCaracteristiquePressionEauGauche, "u,k", ukG, EnumDataType.Pression, true);
            this.ValeurCaracteristiquePressionEauDroite = Data.GetInitializedData(this.ValeurCaracteristiquePressionEauDroite, "u,k", ukD, EnumDataType.Pression, true);
            this.ValeurCaracteristiquePousseeMobilisableGauche = Data.GetInitializedData(this.ValeurCaracteristiquePousseeMobilisableGauche, "pa,k", pakG, EnumDataType.Pression, true);
            this.ValeurCaracteristiquePousseeMobilisableDroite = Data.GetInitializedData(this.ValeurCaracteristiquePousseeMobilisableDroite, "pa,k", pakD, EnumDataType.Pression, true);
            this.ValeurCaracteristiqueButeeMobilisableGauche = Data.GetInitializedData(this.ValeurCaracteristiqueButeeMobilisableGauche, "pb,k", pbkG, EnumDataType.Pression, true);
            this.ValeurCaracteristiqueButeeMobilisableDroite = Data.GetInitializedData(this.ValeurCaracteristiqueButeeMobilisableDroite, "pb,k", pbkD, EnumDataType.Pression, true);
            this.ValeurCaracteristiquePressionVerticaleGauche = Data.GetInitializedData(this.ValeurCaracteristiquePressionVerticaleGauche, "σv’,k", sigvG, EnumDataType.Pression, true);
            this.ValeurCaracteristiquePressionVerticaleDroite = Data.GetInitializedData(this.ValeurCaracteristiquePressionVerticaleDroite, "σv’,k", sigvD, EnumDataType.Pression, true);
            this.ValeurCaracteristiqueEffortDeVoute = Data.GetInitializedData(this.ValeurCaracteristiqueEffortDeVoute, "fv,d", pvte, EnumDataType.Pression, false);
            this.ValeurCalculEffortNormal = Data.GetInitializedData(this.ValeurCalculEffortNormal, "N,d", N, EnumDataType.Effort, true);
            // The extra columns receive no number here; they stay uninitialised until
            // SetDataColonne or CopyFrom assigns them.
            this.ValeurContreButeeMobilisable = Data.GetInitializedData(this.ValeurContreButeeMobilisable, "Pcb", EnumDataType.Effort, true);
            this.ValeurContreButeeActiveDisponible = Data.GetInitializedData(this.ValeurContreButeeActiveDisponible, "Pcda", EnumDataType.Effort, true);
            this.ValeurContreButeePassiveDisponible = Data.GetInitializedData(this.ValeurContreButeePassiveDisponible, "Pcdb", EnumDataType.Effort, true);
            this.ValeurCaracteristiqueEffortDeVoute = Data.GetInitializedData(this.ValeurCaracteristiqueEffortDeVoute, "fv,k", pvte, EnumDataType.Pression, false);

            // Quantities with no matching constructor parameter are still created with a label and
            // a type, so that later column writes find an object to update.
            this.PressionVerticaleTerresCotePoussee = Data.GetInitializedData(this.PressionVerticaleTerresCotePoussee, "pv1", EnumDataType.Pression, true);
            this.PressionVerticaleTerresCoteButee = Data.GetInitializedData(this.PressionVerticaleTerresCoteButee, "pv2", EnumDataType.Pression, true);
            this.EffortVerticalTirants = Data.GetInitializedData(this.EffortVerticalTirants, "Tv", EnumDataType.Effort, true);
            this.EffortVerticalForcesLineaires = Data.GetInitializedData(this.EffortVerticalForcesLineaires, "Fv", EnumDataType.Effort, true);

            this.Rotation = Data.GetInitializedData(this.Rotation, "r", EnumDataType.Rotation, false);
            this.Deplacement = Data.GetInitializedData(this.Deplacement, "d", EnumDataType.PetiteDistance, false);
            this.ValeurCaracteristiqueMomentFlechissant = Data.GetInitializedData(this.ValeurCaracteristiqueMomentFlechissant, "M,k", EnumDataType.Moment, true);
            this.ValeurCaracteristiqueEffortTranchant = Data.GetInitializedData(this.ValeurCaracteristiqueEffortTranchant, "V,k", EnumDataType.Effort, true);

            // The soil state on both sides starts as NotSet; the initial earth pressures p0 are
            // created beside them with no value.
            this.EtatSolGauche = EnumEtatSol.NotSet;
            this.PressionInitialeTerresGauche = Data.GetInitializedData(this.PressionInitialeTerresGauche, "p0", EnumDataType.Pression, true);
            this.EtatSolDroite = EnumEtatSol.NotSet;
            this.PressionInitialeTerresDroite = Data.GetInitializedData(this.PressionInitialeTerresDroite, "p0", EnumDataType.Pression, true);
            this.ValeurCaracteristiquePressionDifferentielle = Data.GetInitializedData(this.ValeurCaracteristiquePressionDifferentielle, "Pd,k", EnumDataType.Pression, true);
            this.ValeurCaracteristiqueEffortNormal = Data.GetInitializedData(this.ValeurCaracteristiqueEffortNormal, "N,k", EnumDataType.Effort, true);
        }

        #endregion Constructors

        #region Override

        /// <summary>
        /// Maps a column to the matching Data property. The three extra columns are resolved here,
        /// and every other column is delegated to the base implementation.
        /// </summary>
        public override Data GetDataColonne(EnumColonnesResultats colonne)
        {
            Data d;
            switch (colonne)
            {
                case EnumColonnesResultats.ValeurContreButeeMobilisable:
                    d = this.ValeurContreButeeMobilisable;
                    break;
                case EnumColonnesResultats.ValeurContreButeeActiveDisponible:
                    d = this.ValeurContreButeeActiveDisponible;
                    break;
                case EnumColonnesResultats.ValeurContreButeePassiveDisponible:
                    d = this.ValeurContreButeePassiveDisponible;
                    break;
                default:
                    d = base.GetDataColonne(colonne);
                    break;
            }

            // Returns a new Data object built from the selected one instead of the field itself,
            // so the caller never holds the row's own instance.
            return new Data(d);
        }

        /// <summary>
        /// Writes a column value into the row. For the three extra columns only the Value is
        /// copied, so the existing object keeps its label and data type. A null valeur for these
        /// columns throws a NullReferenceException.
        /// </summary>
        public override void SetDataColonne(EnumColonnesResultats colonne, Data valeur)
        {
            switch (colonne)
            {
                case EnumColonnesResultats.ValeurContreButeeMobilisable:
                    this.ValeurContreButeeMobilisable.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.ValeurContreButeeActiveDisponible:
                    this.ValeurContreButeeActiveDisponible.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.ValeurContreButeePassiveDisponible:
                    this.ValeurContreButeePassiveDisponible.Value = valeur.Value;
                    break;
                default:
                    // Any other column is handled by the base class, which decides what happens to
                    // columns it does not know.
                    base.SetDataColonne(colonne, valeur);
                    break;
            }
        }

        /// <summary>
        /// Copies a row's contents into this one. The parameter is typed as the more general
        /// LigneResultatsELS, so the source may lack the extra fields.
        /// </summary>
        public override void CopyFrom(LigneResultatsELS source)
        {
            // The base copy runs first, so the shared columns are filled even when the source is
            // not an ELUMEL row.
            base.CopyFrom(source);
            // The three extra values are copied only from another LigneResultatsELUMEL. From a
            // plain ELU row, for example, Pcb, Pcda and Pcdb keep whatever they held before.
            if (source is LigneResultatsELUMEL)
            {
                this.ValeurContreButeeMobilisable.CopyFrom(((LigneResultatsELUMEL)source).ValeurContreButeeMobilisable);
                this.ValeurContreButeeActiveDisponible.CopyFrom(((LigneResultatsELUMEL)source).ValeurContreButeeActiveDisponible);
                this.ValeurContreButeePassiveDisponible.CopyFrom(((LigneResultatsELUMEL)source).ValeurContreButeePassiveDisponible);
            }
        }
        #endregion Override
    }
}
