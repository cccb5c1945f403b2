/*
 * Extends LigneResultatsELS with the design values of one result line, which is identified by its
 * Niveau. The constructors give every Data property a symbol and a data type, and one of them
 * fills the values read for a level. GetDataColonne and SetDataColonne map an
 * EnumColonnesResultats column to one of these properties and pass any other column to the base
 * class. CopyFrom, InterpolateField and ELSToELU fill a line from other lines. The XmlInclude
 * attribute lets XmlSerializer write and read LigneResultatsELUMEL objects wherever this type is
 * declared.
 */
using System;
using System.Xml.Serialization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Classe regroupant les lignes de resultats ELU
    /// </summary>
    [XmlInclude(typeof(LigneResultatsELUMEL))]
    public class LigneResultatsELU : LigneResultatsELS
    {
        // propriété encapsulant les valeurs de calcul de moment fléchissant
        public Data ValeurCalculMomentFlechissant { get; set; }
        // propriété encapsulant les valeurs de calcul d'effort tranchant
        public Data ValeurCalculEffortTranchant { get; set; }
        // propriété encapsulant les valeurs de calcul de pression différentielle
        public Data ValeurCalculPressionDifferentielle { get; set; } 
        // propriété encapsulant les descentes de charges côté poussée
        public Data PressionVerticaleTerresCotePoussee { get; set; }
        // propriété encapsulant les descentes de charges côté butée
        public Data PressionVerticaleTerresCoteButee { get; set; }
        // propriété encapsulant les efforts verticaux au droit d'un tirant
        public Data EffortVerticalTirants { get; set; }
        // propriété encapsulant les efforts verticaux dans un point d'application de forces linéaires
        public Data EffortVerticalForcesLineaires { get; set; }
        /// <summary>
        /// propriété encapsulant les valeurs de calcul de pression différentielle dans les voûtes
        /// </summary>
        [Obsolete]
        public Data ValeurCalculPressionVoute { get; set; }
        // propriété encapsulant les valeurs de calcul d'effort normal dans les voûtes
        public Data ValeurCalculEffortDeVoute { get; set; }
        // propriété encapsulant les valeurs de calcul d'effort normal dans le rideau (hors voûtes)
        public Data ValeurCalculEffortNormal { get; set; }
        /// <summary>
        /// Design normal force, shear and moment of the MISS check at this level (read from its own
        /// result file, interpolated on the levels it does not list).
        /// </summary>
        public Data N_Miss { get; set; } = new Data("N,d", EnumDataType.Effort, true);
        /// <summary>
        /// Like N_Miss, these initializers run before any constructor body, so every instance
        /// starts with non-null MISS values. This includes lines built by ELSToELU. The shear and
        /// the moment are exposed as the VAfissure and MAfissure columns.
        /// </summary>
        public Data V_Miss { get; set; } = new Data("V,d", EnumDataType.Effort, true);
        public Data MMiss { get; set; } = new Data("M,d", EnumDataType.Moment, true);

        /// <summary>
        /// Sets the field chosen by <paramref name="champ"/> to its value interpolated linearly on
        /// the level between two lines that hold it; lines at the same level give the first one's value.
        /// </summary>
        public void InterpolateField(Func<LigneResultatsELU, Data> champ, double niveau, LigneResultatsELU ligneMin, LigneResultatsELU ligneMax)
        {
            // The two lines do not need to be given in level order: swapping them gives the same
            // result. The formula does not clamp, so a niveau outside [zMin, zMax] is extrapolated
            // along the same line.
            double zMin = ligneMin.Niveau.Value, zMax = ligneMax.Niveau.Value;
            double vMin = champ(ligneMin).Value, vMax = champ(ligneMax).Value;
            // Example: zMin = 0, zMax = 10, vMin = 2, vMax = 12, niveau = 4 gives 2 + 10 × 4 / 10
            // = 6. The equal-level test avoids a division by zero. The result is written into the
            // Data returned by champ(this), so champ must return a property object of this line
            // and not a new Data.
            champ(this).Value = zMax == zMin ? vMin : vMin + (vMax - vMin) * (niveau - zMin) / (zMax - zMin);
        }

        // constructeur de la classe LigneResultatsELU
        public LigneResultatsELU()
        {
            // These are the ELU-only properties; the inherited ones are set up by the base
            // constructor, which runs first. Each call receives the property's current value
            // together with a symbol, a data type and a flag, so the properties can later be read
            // or set through GetDataColonne, SetDataColonne and CopyFrom without null checks.
            ValeurCalculMomentFlechissant = Data.GetInitializedData(ValeurCalculMomentFlechissant, "M,d", EnumDataType.Moment, true);
            ValeurCalculEffortTranchant = Data.GetInitializedData(ValeurCalculEffortTranchant, "V,d", EnumDataType.Effort, true);
            ValeurCalculPressionDifferentielle = Data.GetInitializedData(ValeurCalculPressionDifferentielle, "P,d", EnumDataType.Pression, true);
            ValeurCalculEffortDeVoute = Data.GetInitializedData(ValeurCalculEffortDeVoute, "fv,d", EnumDataType.Pression, false);
            ValeurCalculEffortNormal = Data.GetInitializedData(ValeurCalculEffortNormal, "fN,d", EnumDataType.Effort, true);
            PressionVerticaleTerresCotePoussee = Data.GetInitializedData(PressionVerticaleTerresCotePoussee, "pv1", EnumDataType.Pression, true);
            PressionVerticaleTerresCoteButee = Data.GetInitializedData(PressionVerticaleTerresCoteButee, "pv2", EnumDataType.Pression, true);
            EffortVerticalTirants = Data.GetInitializedData(EffortVerticalTirants, "Tv", EnumDataType.Effort, true);
            EffortVerticalForcesLineaires = Data.GetInitializedData(EffortVerticalForcesLineaires, "Fv", EnumDataType.Effort, true);
        }

        // constructeur de la classe LigneResultatsELU
        public LigneResultatsELU(double Z, double Md, double Vd, double phkG, double phkD, double ukG, double ukD,
            double pakG, double pakD, double pbkG, double pbkD, double pd_eff, double sigvG, double sigvD, double pvte, double N)
        {
            // Builds a line from the values of one level: Z becomes the Niveau, and Md, Vd,
            // pd_eff, pvte and N become the design values. The pairs of parameters ending in G and
            // D fill the matching pairs of characteristic properties inherited from the base
            // class.
            Niveau = Data.GetInitializedData(Niveau, "z", Z, EnumDataType.DistanceCote, false);
            ValeurCalculMomentFlechissant = Data.GetInitializedData(ValeurCalculMomentFlechissant, "M,d", Md, EnumDataType.Moment, true);
            ValeurCalculEffortTranchant = Data.GetInitializedData(ValeurCalculEffortTranchant, "V,d", Vd, EnumDataType.Effort, true);
            ValeurCalculPressionDifferentielle = Data.GetInitializedData(ValeurCalculPressionDifferentielle, "P,d", pd_eff, EnumDataType.Pression, true);

            ValeurCaracteristiquePressionHorizontaleGauche = Data.GetInitializedData(ValeurCaracteristiquePressionHorizontaleGauche, "ph,k", phkG, EnumDataType.Pression, true);
            ValeurCaracteristiquePressionHorizontaleDroite = Data.GetInitializedData(ValeurCaracteristiquePressionHorizontaleDroite, "ph,k", phkD, EnumDataType.Pression, true);
            ValeurCaracteristiquePressionEauGauche = Data.GetInitializedData(ValeurCaracteristiquePressionEauGauche, "u,k", ukG, EnumDataType.Pression, true);
            ValeurCaracteristiquePressionEauDroite = Data.GetInitializedData(ValeurCaracteristiquePressionEauDroite, "u,k", ukD, EnumDataType.Pression, true);
            ValeurCaracteristiquePousseeMobilisableGauche = Data.GetInitializedData(ValeurCaracteristiquePousseeMobilisableGauche, "pa,k", pakG, EnumDataType.Pression, true);
            ValeurCaracteristiquePousseeMobilisableDroite = Data.GetInitializedData(ValeurCaracteristiquePousseeMobilisableDroite, "pa,k", pakD, EnumDataType.Pression, true);
            ValeurCaracteristiqueButeeMobilisableGauche = Data.GetInitializedData(ValeurCaracteristiqueButeeMobilisableGauche, "pb,k", pbkG, EnumDataType.Pression, true);
            ValeurCaracteristiqueButeeMobilisableDroite = Data.GetInitializedData(ValeurCaracteristiqueButeeMobilisableDroite, "pb,k", pbkD, EnumDataType.Pression, true);
            ValeurCaracteristiquePressionVerticaleGauche = Data.GetInitializedData(ValeurCaracteristiquePressionVerticaleGauche, "σv’,k", sigvG, EnumDataType.Pression, true);
            ValeurCaracteristiquePressionVerticaleDroite = Data.GetInitializedData(ValeurCaracteristiquePressionVerticaleDroite, "σv’,k", sigvD, EnumDataType.Pression, true);

            ValeurCalculEffortDeVoute = Data.GetInitializedData(ValeurCalculEffortDeVoute, "fv,d", pvte, EnumDataType.Pression, false);
            ValeurCalculEffortNormal = Data.GetInitializedData(ValeurCalculEffortNormal, "fn,d", N, EnumDataType.Effort, true);
            // The vertical pressures and forces have no parameter, so they are set up here without
            // a value, as in the parameterless constructor.
            PressionVerticaleTerresCotePoussee = Data.GetInitializedData(PressionVerticaleTerresCotePoussee, "pv1", EnumDataType.Pression, true);
            PressionVerticaleTerresCoteButee = Data.GetInitializedData(PressionVerticaleTerresCoteButee, "pv2", EnumDataType.Pression, true);
            EffortVerticalTirants = Data.GetInitializedData(EffortVerticalTirants, "Tv", EnumDataType.Effort, true);
            EffortVerticalForcesLineaires = Data.GetInitializedData(EffortVerticalForcesLineaires, "Fv", EnumDataType.Effort, true);

            // The inherited properties that no parameter covers are also set up here, with a
            // symbol and a type but no value. This way every Data property of a line built from
            // file values exists, even if it is not filled.
            Rotation = Data.GetInitializedData(Rotation, "r", EnumDataType.Rotation, false);
            Deplacement = Data.GetInitializedData(Deplacement, "d", EnumDataType.PetiteDistance, false);

            ValeurCaracteristiqueMomentFlechissant = Data.GetInitializedData(ValeurCaracteristiqueMomentFlechissant, "M,k", EnumDataType.Moment, true);
            ValeurCaracteristiqueEffortTranchant = Data.GetInitializedData(ValeurCaracteristiqueEffortTranchant, "V,k", EnumDataType.Effort, true);
            ValeurCaracteristiqueEffortNormal = Data.GetInitializedData(ValeurCaracteristiqueEffortNormal, "Vn,k", EnumDataType.Effort, true);
            ValeurCaracteristiqueEffortDeVoute = Data.GetInitializedData(ValeurCaracteristiqueEffortDeVoute, "Vf,k", EnumDataType.Pression, false);

            // Both soil states start as NotSet, since none of the parameters gives them.
            EtatSolGauche = EnumEtatSol.NotSet;
            EtatSolDroite = EnumEtatSol.NotSet;

            PressionInitialeTerresGauche = Data.GetInitializedData(PressionInitialeTerresGauche, "p0", EnumDataType.Pression, true);
            PressionInitialeTerresDroite = Data.GetInitializedData(PressionInitialeTerresDroite, "p0", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionDifferentielle = Data.GetInitializedData(ValeurCaracteristiquePressionDifferentielle, "Pd,k", EnumDataType.Pression, true);
        }

        /// <summary>
        /// Permet de recuperer la valeur d'une cellule
        /// </summary>
        /// <param name="colonne">colonne a selectionner</param>
        /// <returns>la valeur demandee</returns>
        public override Data GetDataColonne(EnumColonnesResultats colonne)
        {
            // Columns handled here take precedence over the base class. Any column not listed
            // falls to LigneResultatsELS.GetDataColonne.
            Data valeur;
            switch (colonne)
            {
                case EnumColonnesResultats.ValeurCalculMomentFlechissant:
                    valeur = ValeurCalculMomentFlechissant;
                    break;
                case EnumColonnesResultats.ValeurCalculEffortTranchant:
                    valeur = ValeurCalculEffortTranchant;
                    break;
                case EnumColonnesResultats.ValeurCalculPressionDifferentielle:
                    valeur = ValeurCalculPressionDifferentielle;
                    break;
                case EnumColonnesResultats.PressionVerticaleTerresCotePoussee:
                    valeur = PressionVerticaleTerresCotePoussee;
                    break;
                case EnumColonnesResultats.PressionVerticaleTerresCoteButee:
                    valeur = PressionVerticaleTerresCoteButee;
                    break;
                case EnumColonnesResultats.EffortVerticalTirants:
                    valeur = EffortVerticalTirants;
                    break;
                case EnumColonnesResultats.EffortVerticalForcesLineaires:
                    valeur = EffortVerticalForcesLineaires;
                    break;
                case EnumColonnesResultats.ValeurCalculEffortDeVoute:
                    valeur = ValeurCalculEffortDeVoute;
                    break;
                case EnumColonnesResultats.ValeurCalculEffortNormal:
                    valeur = ValeurCalculEffortNormal;
                    break;
                // The MAfissure and VAfissure columns are served by the MISS moment and shear.
                // N_Miss has no column in this switch.
                case EnumColonnesResultats.MAfissure:
                    valeur = MMiss;
                    break;
                case EnumColonnesResultats.VAfissure:
                    valeur = V_Miss;
                    break;
                default:
                    valeur = base.GetDataColonne(colonne);
                    break;
            }
            // The caller gets a new Data built from the selected property, not the property object
            // itself. To change the line, go through SetDataColonne.
            return new Data(valeur);
        }

        /// <summary>
        /// Permet de modifier la valeur d'une cellule
        /// </summary>
        /// <param name="colonne">colonne a selectionner</param>
        /// <param name="valeur">valeur a placer</param>
        public override void SetDataColonne(EnumColonnesResultats colonne, Data valeur)
        {
            // Only Value is written into the existing Data, so the symbol and data type given by
            // the constructors are kept. MAfissure and VAfissure have no case here and go to the
            // base implementation.
            switch (colonne)
            {
                case EnumColonnesResultats.ValeurCalculMomentFlechissant:
                    ValeurCalculMomentFlechissant.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.ValeurCalculEffortTranchant:
                    ValeurCalculEffortTranchant.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.ValeurCalculPressionDifferentielle:
                    ValeurCalculPressionDifferentielle.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.PressionVerticaleTerresCotePoussee:
                    PressionVerticaleTerresCotePoussee.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.PressionVerticaleTerresCoteButee:
                    PressionVerticaleTerresCoteButee.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.EffortVerticalTirants:
                    EffortVerticalTirants.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.EffortVerticalForcesLineaires:
                    EffortVerticalForcesLineaires.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.ValeurCalculEffortDeVoute:
                    ValeurCalculEffortDeVoute.Value = valeur.Value;
                    break;
                case EnumColonnesResultats.ValeurCalculEffortNormal:
                    ValeurCalculEffortNormal.Value = valeur.Value;
                    break;
                default:
                    base.SetDataColonne(colonne, valeur);
                    break;
            }
        }

        /// <summary>
        /// Permet de copier une autre valeur dans l'objet courrant
        /// </summary>
        /// <param name="source"></param>
        public override void CopyFrom(LigneResultatsELS source) 
        {
            // The base copy runs first for the inherited properties. An ELS source stops after it,
            // leaving every ELU-only property of this line unchanged.
            base.CopyFrom(source);
            if (source is LigneResultatsELU)
            {
                // Each property is copied through Data.CopyFrom into the object it already holds.
                // N_Miss, V_Miss, MMiss and ValeurCalculPressionVoute are not copied by this
                // method.
                ValeurCalculMomentFlechissant.CopyFrom(((LigneResultatsELU)source).ValeurCalculMomentFlechissant);
                ValeurCalculEffortTranchant.CopyFrom(((LigneResultatsELU)source).ValeurCalculEffortTranchant);
                ValeurCalculPressionDifferentielle.CopyFrom(((LigneResultatsELU)source).ValeurCalculPressionDifferentielle);
                // ValeurCalculEffortNormal is returned by GetDataColonne and set by SetDataColonne
                // and is also copied in this block.
                ValeurCalculEffortNormal.CopyFrom(((LigneResultatsELU)source).ValeurCalculEffortNormal);
                ValeurCalculEffortDeVoute.CopyFrom(((LigneResultatsELU)source).ValeurCalculEffortDeVoute);

                PressionVerticaleTerresCotePoussee.CopyFrom(((LigneResultatsELU)source).PressionVerticaleTerresCotePoussee);
                PressionVerticaleTerresCoteButee.CopyFrom(((LigneResultatsELU)source).PressionVerticaleTerresCoteButee);
                EffortVerticalTirants.CopyFrom(((LigneResultatsELU)source).EffortVerticalTirants);
                EffortVerticalForcesLineaires.CopyFrom(((LigneResultatsELU)source).EffortVerticalForcesLineaires);
            }
        }

        #region Méthodes

        public static LigneResultatsELU ELSToELU(LigneResultatsELS els)
        {
            // The line starts from the parameterless constructor, so ELU-only properties keep
            // those defaults unless a matching ELS property exists.
            LigneResultatsELU lineELU = new LigneResultatsELU();
            System.Reflection.PropertyInfo[] proELU = typeof(LigneResultatsELU).GetProperties();
            System.Reflection.PropertyInfo[] proELS = typeof(LigneResultatsELS).GetProperties();
            System.Reflection.MemberInfo[] memELU = typeof(LigneResultatsELU).GetMembers();
            System.Reflection.MemberInfo[] memELS = typeof(LigneResultatsELS).GetMembers();
            // For each public property of LigneResultatsELU whose name is also a property of
            // LigneResultatsELS and which has a setter, the value read from els is assigned to the
            // new line. This covers the inherited properties, and the getter is called on the els
            // object itself.
            foreach(System.Reflection.PropertyInfo prop in proELU)
            {
                if( System.Array.Exists(proELS, p => p.Name == prop.Name ) && typeof(LigneResultatsELU).GetProperty(prop.Name).CanWrite)
                    typeof(LigneResultatsELU).GetProperty(prop.Name).SetValue( lineELU, typeof(LigneResultatsELU).GetProperty(prop.Name).GetValue(els, null), null);
            }
            foreach(System.Reflection.MemberInfo me in memELU)
            {
                if( System.Array.Exists( proELS, p => p.Name == me.Name ) && !typeof(LigneResultatsELU).GetMember(me.Name).IsReadOnly)
                    typeof(LigneResultatsELU).GetMember(me.Name).SetValue( typeof(LigneResultatsELU).GetMember(me.Name).GetValue(0), 0 );
            }
            // The result holds the ELS values that the first loop assigned. Its design values
            // remain as set up by the constructor until they are filled, for example through
            // SetDataColonne or CopyFrom with an ELU source.
            return lineELU;
        }

        #endregion Méthodes
    }
}
