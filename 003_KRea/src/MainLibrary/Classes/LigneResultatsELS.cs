/*
 * Holds one row of serviceability wall results at one level: position, rotation, displacement,
 * characteristic moment, shear and normal force, and the earth, water and limit pressures on the
 * left and right sides, each as a Data value with a symbol and a data type. The parameterless
 * constructor creates every Data instance that the other members write into, and the full
 * constructor chains to it and then fills the values from solver numbers. GetDataColonne and
 * SetDataColonne give column-indexed access through EnumColonnesResultats, and CopyFrom copies one
 * row into another; all three are virtual. The nested enums name the table columns and the choices
 * of the result charts, with many aliases sharing the same underlying values.
 */
using System;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary;
using DevExpress.XtraGrid.Columns;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// The XmlInclude lets XmlSerializer write and read LigneResultatsELU instances held in members
    /// or collections typed as this class.
    /// </summary>
    [XmlInclude(typeof(LigneResultatsELU))]
    public class LigneResultatsELS
    {
        #region Enumerations

        /// <summary>
        /// Members get numbers in declaration order (Niveau 0, Rotation 1, Deplacement 2, and so on
        /// up to VAfissure). Inserting a member shifts every later number, and the aliases below
        /// follow their targets. Only the first twenty columns are handled by this class's
        /// GetDataColonne and SetDataColonne; the design-value, earth-side, tie, line-force and
        /// counter-thrust columns have no field here.
        /// </summary>
        public enum EnumColonnesResultats
        {
            Niveau, Rotation, Deplacement,
            ValeurCaracteristiqueMomentFlechissant, ValeurCaracteristiqueEffortTranchant, 
            ValeurCaracteristiquePressionHorizontaleGauche, ValeurCaracteristiquePressionHorizontaleDroite,
            ValeurCaracteristiquePressionEauGauche, ValeurCaracteristiquePressionEauDroite,
            ValeurCaracteristiquePressionVerticaleGauche, ValeurCaracteristiquePressionVerticaleDroite,
            ValeurCaracteristiquePousseeMobilisableGauche, ValeurCaracteristiquePousseeMobilisableDroite,
            ValeurCaracteristiqueButeeMobilisableGauche, ValeurCaracteristiqueButeeMobilisableDroite,
            ValeurCaracteristiquePressionDifferentielle, ValeurCaracteristiqueEffortDeVoute, ValeurCaracteristiqueEffortNormal,
            PressionInitialeTerresGauche, PressionInitialeTerresDroite,
            ValeurCalculMomentFlechissant, ValeurCalculEffortTranchant,
            ValeurCalculPressionDifferentielle, PressionVerticaleTerresCotePoussee, PressionVerticaleTerresCoteButee,
            EffortVerticalTirants, EffortVerticalForcesLineaires, ValeurCalculEffortDeVoute, ValeurCalculEffortNormal,
            ValeurContreButeeMobilisable, ValeurContreButeeActiveDisponible, 
            ValeurContreButeePassiveDisponible,
            // The design moment and shear of the MISS check on an ELU line (LigneResultatsELU.MMiss,
            // V_Miss), drawn beside the MEL ones in the ELU envelopes.
            MAfissure, VAfissure,
            // The short names the envelope charts give the columns.
            ValeurCaracteristiqueDeplacement = Deplacement,
            /// <summary>
            /// An alias has the same value as its target, so a switch arm for
            /// ValeurCaracteristiqueMomentFlechissant also catches M. ToString on such a value may
            /// return either name, so messages built from colonne.ToString() can show an alias.
            /// </summary>
            M = ValeurCaracteristiqueMomentFlechissant, V = ValeurCaracteristiqueEffortTranchant,
            MEL = ValeurCalculMomentFlechissant, VEL = ValeurCalculEffortTranchant
        };

        // The choices of the result charts. The 2D charts use the first values; the 3D sectional
        // charts also use the values of the plates (Myy, Mxx, Nxx; Sy, Nyy) and of the beams (My, Mz;
        // N, Vy, Vz). A radio built from a whole enum shows every value: the screens list or exclude
        // the ones that are not theirs. The other names are those the newer screens give them.
        public enum EnumDeplacementRotation
        {
            /// <summary>
            /// Rotation is 1, and every alias on the next lines has the value of its target.
            /// Enum.Parse("U") therefore yields Deplacement (0), and a C# switch can list only one
            /// name per value, because two case labels with the same value do not compile.
            /// </summary>
            Deplacement, Rotation,
            Displacement = Deplacement, DEPLACEMENT = Deplacement, U = Deplacement, Un = Deplacement,
            Flexion = Rotation
        }

        /// <summary>
        /// The values are EffortTranchant 0, EffortNormal 1, the three stresses 2 to 4, and N 5, Vy
        /// 6, Vz 7. The beam force N is therefore a different value from EffortNormal, while the
        /// plate name Nyy below is EffortNormal itself.
        /// </summary>
        public enum EnumEffortTranchantEffortNormal
        {
            EffortTranchant, EffortNormal,
            // Soil stresses of the 2D chart, never offered as a choice there.
            AdvisedStressNormal, AdvisedStressTransverse, NoSoilStress,
            // Normal force and the two shears of a beam section.
            N, Vy, Vz,
            Effort_normal = EffortNormal, Normal = EffortNormal, Nyy = EffortNormal,
            Cisaillement = EffortTranchant, Shear = EffortTranchant, Tranchant = EffortTranchant,
            EffortsTranchants = EffortTranchant, Effort_tranchant = EffortTranchant, Sy = EffortTranchant, SY = EffortTranchant,
            EffortTranchantPrincipale2 = Vy, TranchantVy = Vy,
            EffortTranchantPrincipale3 = Vz, TranchantVz = Vz
        }

        /// <summary>
        /// The values are Moment 0, EffortDeVoute 1, PressionTrianglaire 2, Mxx 3, My 4, Mz 5.
        /// Flexion here is Moment (0), while EnumDeplacementRotation.Flexion is Rotation (1): the
        /// same name has different values in the two enums.
        /// </summary>
        public enum EnumMomentEffortDeVoute
        {
            Moment, EffortDeVoute,
            // Never offered as a choice by the 2D chart.
            PressionTrianglaire,
            // The second bending moment of a plate, the two bending moments of a beam section.
            Mxx, My, Mz,
            EffortPoussee = EffortDeVoute, EffortsDeVoute = EffortDeVoute, Nxx = EffortDeVoute,
            MomentFlechissant = Moment, Moments = Moment, Flexion = Moment, MAxial = Moment, Myy = Moment,
            PlaqueM2 = Moment, Moment_mYY = Moment,
            MFlexionPrincipale2 = My, PoutreM2 = My,
            MTorsionAxial = Mz, PoutreM3 = Mz,
            // The 3D wall chart's second moment choice (it plots Nxx, in the unit of the sliding force).
            Torseur = Mxx
        }

        // Differentielle: the net pressure on the wall; Decomposee: the earth and the water
        // pressures on each side apart (with the limit pressures in 3D).
        public enum EnumPressionTerreEau
        {
            /// <summary>
            /// Differentielle is 0 and Decomposee is 1, and each alias takes the value it is
            /// assigned as written; for example UnbalancedPressure is 0 and NetPressure is 1.
            /// </summary>
            Differentielle, Decomposee,
            PressionDifferentielle = Differentielle, DifferenceTerreEau = Differentielle, Differentielles = Differentielle,
            UnbalancedPressure = Differentielle, PressionUtile = Differentielle, DELTA = Differentielle, Joined = Differentielle,
            Terre = Decomposee, Eau = Decomposee, TerreEtEau = Decomposee, PressionTotale = Decomposee, Limites = Decomposee,
            NetPressure = Decomposee, Distinct = Decomposee, PressionSeparee = Decomposee, TOTAL_LABELISED = Decomposee
        }
        /// <summary>
        /// The underlying values run from Excave 0 to NotSet 5 in declaration order, which differs
        /// from the solver's integer codes decoded by getEtatFromInt.
        /// </summary>
        public enum EnumEtatSol
        {
            Excave, Pousse, Decolle, Elastique, Butee, NotSet
        }
        #endregion

        #region Constructeurs

        /// <summary>
        /// XmlSerializer calls this public parameterless constructor before filling properties. The
        /// full constructor, SetDataColonne and CopyFrom all write through .Value or .CopyFrom on
        /// the instances created here, so each Data must exist before those calls. Left and right
        /// members get the same symbol and type and differ only by the property holding them.
        /// </summary>
        public LigneResultatsELS()
        {
            Niveau = Data.GetInitializedData(Niveau, "z", EnumDataType.DistanceCote, false);
            Rotation = Data.GetInitializedData(Rotation, "r", EnumDataType.Rotation, false);
            Deplacement = Data.GetInitializedData(Deplacement, "d", EnumDataType.PetiteDistance, false);
            ValeurCaracteristiqueMomentFlechissant = Data.GetInitializedData(ValeurCaracteristiqueMomentFlechissant, "M,k", EnumDataType.Moment, true);
            ValeurCaracteristiqueEffortTranchant = Data.GetInitializedData(ValeurCaracteristiqueEffortTranchant, "V,k", EnumDataType.Effort, true);
            // Both soil states start at NotSet, so a row built without solver codes shows no
            // state.
            EtatSolGauche = EnumEtatSol.NotSet;
            EtatSolDroite = EnumEtatSol.NotSet;
            ValeurCaracteristiquePressionHorizontaleGauche = Data.GetInitializedData(ValeurCaracteristiquePressionHorizontaleGauche, "ph,k", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionHorizontaleDroite = Data.GetInitializedData(ValeurCaracteristiquePressionHorizontaleDroite, "ph,k", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionEauGauche = Data.GetInitializedData(ValeurCaracteristiquePressionEauGauche, "u,k", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionEauDroite = Data.GetInitializedData(ValeurCaracteristiquePressionEauDroite, "u,k", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionVerticaleGauche = Data.GetInitializedData(ValeurCaracteristiquePressionVerticaleGauche, "σv’,k", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionVerticaleDroite = Data.GetInitializedData(ValeurCaracteristiquePressionVerticaleDroite, "σv’,k", EnumDataType.Pression, true);
            ValeurCaracteristiquePousseeMobilisableGauche = Data.GetInitializedData(ValeurCaracteristiquePousseeMobilisableGauche, "pa,k", EnumDataType.Pression, true);
            ValeurCaracteristiquePousseeMobilisableDroite = Data.GetInitializedData(ValeurCaracteristiquePousseeMobilisableDroite, "pa,k", EnumDataType.Pression, true);
            ValeurCaracteristiqueButeeMobilisableGauche = Data.GetInitializedData(ValeurCaracteristiqueButeeMobilisableGauche, "pb,k", EnumDataType.Pression, true);
            ValeurCaracteristiqueButeeMobilisableDroite = Data.GetInitializedData(ValeurCaracteristiqueButeeMobilisableDroite, "pb,k", EnumDataType.Pression, true);
            // The effort de voute uses the Pression data type and false for the last flag, like
            // Niveau, Rotation and Deplacement; the other Data members here use true.
            ValeurCaracteristiqueEffortDeVoute = Data.GetInitializedData(ValeurCaracteristiqueEffortDeVoute, "fv,k", EnumDataType.Pression, false);
            PressionInitialeTerresGauche = Data.GetInitializedData(PressionInitialeTerresGauche, "p0", EnumDataType.Pression, true);
            PressionInitialeTerresDroite = Data.GetInitializedData(PressionInitialeTerresDroite, "p0", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionDifferentielle = Data.GetInitializedData(ValeurCaracteristiquePressionDifferentielle, "Pd,k", EnumDataType.Pression, true);
            ValeurCaracteristiqueEffortNormal = Data.GetInitializedData(ValeurCaracteristiqueEffortNormal, "fN,k", EnumDataType.Effort, true);
        }

        /// <summary>
        /// Takes the solver's raw numbers for one level, with the soil states as integer codes. It
        /// chains to this() so that every Data exists before its Value is set.
        /// </summary>
        public LigneResultatsELS(double niveau, double rotation, double deplacement, double momentk, double tranchantk, int etatSolG, int etatSolD, double phG, double phD, double pwG, double pwD, double sigG, double sigD, double paG, double paD, double pbG, double pbD, double fvte, double p0G, double p0D, double N) : this()
        {
            Niveau.Value = niveau;
            Rotation.Value = rotation;
            Deplacement.Value = deplacement;
            ValeurCaracteristiqueMomentFlechissant.Value = momentk;
            ValeurCaracteristiqueEffortTranchant.Value = tranchantk;
            // The integer codes are decoded through getEtatFromInt rather than cast, because their
            // numbering differs from the enum's.
            EtatSolGauche = getEtatFromInt(etatSolG);
            EtatSolDroite = getEtatFromInt(etatSolD);
            ValeurCaracteristiquePressionHorizontaleGauche.Value = phG;
            ValeurCaracteristiquePressionHorizontaleDroite.Value = phD;
            ValeurCaracteristiquePressionEauGauche.Value = pwG;
            ValeurCaracteristiquePressionEauDroite.Value = pwD;
            ValeurCaracteristiquePressionVerticaleGauche.Value = sigG;
            ValeurCaracteristiquePressionVerticaleDroite.Value = sigD;
            ValeurCaracteristiquePousseeMobilisableGauche.Value = paG;
            ValeurCaracteristiquePousseeMobilisableDroite.Value = paD;
            ValeurCaracteristiqueButeeMobilisableGauche.Value = pbG;
            ValeurCaracteristiqueButeeMobilisableDroite.Value = pbD;
            ValeurCaracteristiqueEffortDeVoute.Value = fvte;
            PressionInitialeTerresGauche.Value = p0G;
            PressionInitialeTerresDroite.Value = p0D;
            // The differential pressure is derived here, not passed in: (pwD − pwG) + (phD − phG).
            // For example phG 10, phD 25, pwG 0, pwD 5 gives 5 + 15 = 20.
            ValeurCaracteristiquePressionDifferentielle.Value = pwD-pwG+(phD-phG);
            ValeurCaracteristiqueEffortNormal.Value = N;
        }

        /// <summary>
        /// Gives the same result as getEtatFromInt by delegating to it.
        /// </summary>
        public static EnumEtatSol GetEtatFromInt(int etat)
        {
            return getEtatFromInt(etat);
        }

        /// <summary>
        /// Maps solver codes to soil states: −2 Excave, −1 Decolle, 0 Pousse, 1 Elastique, 2 Butee,
        /// and any other code to NotSet. For example code 0 yields Pousse, whose enum value is 1,
        /// so (EnumEtatSol)0 would instead give Excave.
        /// </summary>
        public static EnumEtatSol getEtatFromInt(int etat)
        {
            switch (etat)
            {
                case -2: return LigneResultatsELS.EnumEtatSol.Excave;
                case -1: return LigneResultatsELS.EnumEtatSol.Decolle;
                case 0: return LigneResultatsELS.EnumEtatSol.Pousse;
                case 1: return LigneResultatsELS.EnumEtatSol.Elastique;
                case 2: return LigneResultatsELS.EnumEtatSol.Butee;
                default: return LigneResultatsELS.EnumEtatSol.NotSet;
            }
        }

        #endregion

        #region Propriétés
        /// <summary>
        /// The Data properties are public read/write so XmlSerializer writes and reads them.
        /// Assigning a new Data replaces the instance the constructor prepared, including its
        /// symbol and type.
        /// </summary>
        public Data Niveau
        { get; set; }

        public Data Rotation
        { get; set; }

        public Data Deplacement
        { get; set; }

        public Data ValeurCaracteristiqueMomentFlechissant
        { get; set; }

        public Data ValeurCaracteristiqueEffortTranchant
        { get; set; }

        /// <summary>
        /// Enums are serialized by name, so this soil state survives renumbering of EnumEtatSol as
        /// long as the names stay.
        /// </summary>
        public EnumEtatSol EtatSolGauche
        { get; set; }

        public EnumEtatSol EtatSolDroite
        { get; set; }

        /// <summary>
        /// Derived on each read from EtatSolGauche via Tools.LocalizeEnumValue. It has no setter
        /// and is excluded from XML, so only the enum value is stored.
        /// </summary>
        [XmlIgnore]
        public String LocalizedEtatSolGauche
        {
            get { return Tools.LocalizeEnumValue(typeof(EnumEtatSol), EtatSolGauche); }
        }

        /// <summary>
        /// Read-only and excluded from XML in the same way as the left side, derived from
        /// EtatSolDroite.
        /// </summary>
        [XmlIgnore]
        public String LocalizedEtatSolDroite
        {
            get { return Tools.LocalizeEnumValue(typeof(EnumEtatSol), EtatSolDroite); }
        }

        public Data ValeurCaracteristiquePressionHorizontaleGauche
        { get; set; }
        public Data ValeurCaracteristiquePressionHorizontaleDroite
        { get; set; }
        public Data ValeurCaracteristiquePressionEauGauche
        { get; set; }
        public Data ValeurCaracteristiquePressionEauDroite
        { get; set; }
        public Data ValeurCaracteristiquePressionVerticaleGauche
        { get; set; }
        public Data ValeurCaracteristiquePressionVerticaleDroite
        { get; set; }
        public Data ValeurCaracteristiquePousseeMobilisableGauche
        { get; set; }
        public Data ValeurCaracteristiquePousseeMobilisableDroite
        { get; set; }

        public Data ValeurCaracteristiqueButeeMobilisableGauche
        { get; set; }
        public Data ValeurCaracteristiqueButeeMobilisableDroite
        { get; set; }
        /// <summary>
        /// Computed only by the full constructor. SetDataColonne and CopyFrom write it directly,
        /// and nothing here recomputes it when the horizontal or water pressures change.
        /// </summary>
        public Data ValeurCaracteristiquePressionDifferentielle
        { get; set; }

        /// <summary>
        /// Neither constructor creates this Data, and CopyFrom and the column methods do not touch
        /// it, so it stays null unless it is set from outside.
        /// </summary>
        [Obsolete]
        public Data ValeurCaracteristiquePressionVoute
        { get; set; }

        public Data PressionInitialeTerresGauche
        { get; set; }
        public Data PressionInitialeTerresDroite
        { get; set; }

        public Data ValeurCaracteristiqueEffortNormal
        { get; set; }

        public Data ValeurCaracteristiqueEffortDeVoute
        { get; set; }
        #endregion

        #region Méthodes

        /// <summary>
        /// Picks the stored Data for a column and returns a new Data built from it, not the stored
        /// instance itself. Overrides can add the columns this switch rejects.
        /// </summary>
        public virtual Data GetDataColonne(EnumColonnesResultats colonne)
        {
            Data d;
            switch (colonne)
            {
                case EnumColonnesResultats.Niveau: d= Niveau; break;
                case EnumColonnesResultats.Rotation: d = Rotation; break;
                case EnumColonnesResultats.Deplacement: d = Deplacement; break;
                case EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant: d = ValeurCaracteristiqueMomentFlechissant; break;
                case EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant: d = ValeurCaracteristiqueEffortTranchant; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche: d = ValeurCaracteristiquePressionHorizontaleGauche; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite: d = ValeurCaracteristiquePressionHorizontaleDroite; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche: d = ValeurCaracteristiquePressionEauGauche; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite: d = ValeurCaracteristiquePressionEauDroite; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionVerticaleGauche: d = ValeurCaracteristiquePressionVerticaleGauche; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionVerticaleDroite: d = ValeurCaracteristiquePressionVerticaleDroite; break;
                case EnumColonnesResultats.ValeurCaracteristiquePousseeMobilisableGauche: d = ValeurCaracteristiquePousseeMobilisableGauche; break;
                case EnumColonnesResultats.ValeurCaracteristiquePousseeMobilisableDroite: d = ValeurCaracteristiquePousseeMobilisableDroite; break;
                case EnumColonnesResultats.ValeurCaracteristiqueEffortNormal: d = ValeurCaracteristiqueEffortNormal; break;
                case EnumColonnesResultats.ValeurCaracteristiqueButeeMobilisableGauche: d = ValeurCaracteristiqueButeeMobilisableGauche; break;
                case EnumColonnesResultats.ValeurCaracteristiqueButeeMobilisableDroite: d = ValeurCaracteristiqueButeeMobilisableDroite; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionDifferentielle: d = ValeurCaracteristiquePressionDifferentielle; break;
                case EnumColonnesResultats.ValeurCaracteristiqueEffortDeVoute: d = ValeurCaracteristiqueEffortDeVoute; break;
                case EnumColonnesResultats.PressionInitialeTerresGauche: d = PressionInitialeTerresGauche; break;
                case EnumColonnesResultats.PressionInitialeTerresDroite: d = PressionInitialeTerresDroite; break;
                // Reached by every column without a field here, such as
                // ValeurCalculMomentFlechissant (MEL), the counter-thrust columns, MAfissure and
                // VAfissure.
                default: throw new ArgumentException(colonne.ToString() + " : cette colonne n'existe pas.");
            }
            // A new instance is returned, so replacing or reassigning the result leaves this row's
            // property unchanged.
            return new Data(d);
        }

        /// <summary>
        /// Writes only valeur.Value into the existing Data, so the symbol and type set by the
        /// constructor stay. A null valeur raises NullReferenceException on any handled column.
        /// </summary>
        public virtual void SetDataColonne(EnumColonnesResultats colonne, Data valeur)
        {
            switch (colonne)
            {
                case EnumColonnesResultats.Niveau: Niveau.Value = valeur.Value; break;
                case EnumColonnesResultats.Rotation: Rotation.Value = valeur.Value; break;
                case EnumColonnesResultats.Deplacement: Deplacement.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant: ValeurCaracteristiqueMomentFlechissant.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant: ValeurCaracteristiqueEffortTranchant.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche: ValeurCaracteristiquePressionHorizontaleGauche.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite: ValeurCaracteristiquePressionHorizontaleDroite.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche: ValeurCaracteristiquePressionEauGauche.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite: ValeurCaracteristiquePressionEauDroite.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionVerticaleGauche: ValeurCaracteristiquePressionVerticaleGauche.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionVerticaleDroite: ValeurCaracteristiquePressionVerticaleDroite.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiquePousseeMobilisableGauche: ValeurCaracteristiquePousseeMobilisableGauche.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiquePousseeMobilisableDroite: ValeurCaracteristiquePousseeMobilisableDroite.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiqueEffortNormal: ValeurCaracteristiqueEffortNormal.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiqueButeeMobilisableGauche: ValeurCaracteristiqueButeeMobilisableGauche.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiqueButeeMobilisableDroite: ValeurCaracteristiqueButeeMobilisableDroite.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiquePressionDifferentielle: ValeurCaracteristiquePressionDifferentielle.Value = valeur.Value; break;
                case EnumColonnesResultats.ValeurCaracteristiqueEffortDeVoute: ValeurCaracteristiqueEffortDeVoute.Value = valeur.Value; break;
                case EnumColonnesResultats.PressionInitialeTerresGauche: PressionInitialeTerresGauche.Value = valeur.Value; break;
                case EnumColonnesResultats.PressionInitialeTerresDroite: PressionInitialeTerresDroite.Value = valeur.Value; break;
                // The same twenty columns as GetDataColonne are accepted. Any other column throws,
                // unless an override handles it first.
                default: throw new ArgumentException(colonne.ToString() + " : cette colonne n'existe pas.");
            }
        }

        /// <summary>
        /// Copies source into this row's own Data instances through Data.CopyFrom, so both rows
        /// keep separate objects. The order of the steps does not matter, because each member is
        /// copied on its own. A null source raises NullReferenceException on the first line.
        /// </summary>
        public virtual void CopyFrom(LigneResultatsELS source)
        {
            Niveau.CopyFrom( source.Niveau);
            Rotation.CopyFrom( source.Rotation);
            Deplacement.CopyFrom( source.Deplacement);
            ValeurCaracteristiqueMomentFlechissant.CopyFrom( source.ValeurCaracteristiqueMomentFlechissant);
            ValeurCaracteristiqueEffortTranchant.CopyFrom( source.ValeurCaracteristiqueEffortTranchant);
            // The soil states are enums, so plain assignment copies their values.
            EtatSolGauche = source.EtatSolGauche;
            EtatSolDroite = source.EtatSolDroite;
            ValeurCaracteristiquePressionHorizontaleGauche.CopyFrom( source.ValeurCaracteristiquePressionHorizontaleGauche);
            ValeurCaracteristiquePressionHorizontaleDroite.CopyFrom( source.ValeurCaracteristiquePressionHorizontaleDroite);
            ValeurCaracteristiquePressionEauGauche.CopyFrom( source.ValeurCaracteristiquePressionEauGauche);
            ValeurCaracteristiquePressionEauDroite.CopyFrom( source.ValeurCaracteristiquePressionEauDroite);
            ValeurCaracteristiquePressionVerticaleGauche.CopyFrom( source.ValeurCaracteristiquePressionVerticaleGauche);
            ValeurCaracteristiquePressionVerticaleDroite.CopyFrom( source.ValeurCaracteristiquePressionVerticaleDroite);
            ValeurCaracteristiquePousseeMobilisableGauche.CopyFrom( source.ValeurCaracteristiquePousseeMobilisableGauche);
            ValeurCaracteristiquePousseeMobilisableDroite.CopyFrom( source.ValeurCaracteristiquePousseeMobilisableDroite);
            ValeurCaracteristiqueButeeMobilisableGauche.CopyFrom( source.ValeurCaracteristiqueButeeMobilisableGauche);
            ValeurCaracteristiqueButeeMobilisableDroite.CopyFrom( source.ValeurCaracteristiqueButeeMobilisableDroite);
            // The differential pressure is copied as stored, not recomputed from the pressures
            // copied above.
            ValeurCaracteristiquePressionDifferentielle.CopyFrom( source.ValeurCaracteristiquePressionDifferentielle);
            ValeurCaracteristiqueEffortDeVoute.CopyFrom( source.ValeurCaracteristiqueEffortDeVoute);
            ValeurCaracteristiqueEffortNormal.CopyFrom( source.ValeurCaracteristiqueEffortNormal);
            PressionInitialeTerresGauche.CopyFrom( source.PressionInitialeTerresGauche);
            // Copying stops with the initial earth pressures; derived classes override to copy
            // their own members as well.
            PressionInitialeTerresDroite.CopyFrom( source.PressionInitialeTerresDroite);
        }

        #endregion
    }
}
