/*
 * Keeps the per-level result lines of a calculation, with their convergence data, anchor efforts
 * and summary extrema, and turns them into chart series. CalculeMinMax scans LignesResultats to
 * fill the min/max Data fields, so those fields must already exist, and the constructor creates
 * them. Passive-earth values are stored once per side. ActualiseCoteButee picks a side, and the
 * side-neutral properties read through that choice. Lookup helpers find lines by exact level, and
 * the chart methods build [level, value] pairs with left-side pressures negated. After a project
 * load, UpdateReferencesAfterProjectLoad rebinds the anchor-effort keys to the phasage's own
 * actions.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Serialization;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// The class is generic over the line type so that every result kind shares the scan and lookup
    /// code. The new() constraint lets a lookup return a blank line and lets column metadata be
    /// read from a fresh instance even when there are no lines.
    /// </summary>
    public abstract class Resultats<T> : IChartable where T: LigneResultatsELS, new()
    {
        #region Constantes

        const string _SEPARATEUR = "********************************************************************************";
        const string _PHASE = "PHASE";
        const string _NIVEAU = "NIVEAU";
        const string _PROFONDEUR = "PROFONDEUR";
        const string _ROTATION = "ROTATION";
        const string _LIMITE = "LIMITE";
        const string _STABILITE = "STABILITE";
        const string _ATTEINTE = "ATTEINTE";
        const string _BUTEE = "BUTEE";
        const string _MOBILISABLE = "MOBILISABLE";
        const string _COTE = "COTE";
        const string _GAUCHE = "GAUCHE";
        const string _DROITE = "DROITE";
        const string _DEPLACEMENT = "DEPLACEMENT";
        const string _FORCE = "FORCE";
        const string _OUI = "OUI";
        const string _NON = "NON";
        const string _TIRANT = "TIRANT";
        const string _BUTON = "BUTON";
        const string _ENCASTREMENT = "ENCASTREMENT";

        #endregion Constantes

        #region Propriétés
        /// <summary>
        /// la liste des résultats de calcul sous forme
        /// d'une liste de lignes
        /// </summary>
        public List<T> LignesResultats { get; set; }

        /// <summary>
        /// resultat de convergence du système
        /// </summary>
        public bool AConverge { get; set; }

        /// <summary>
        /// le nombre d'iterations nécessaires à la résolution du système
        /// </summary>
        public int NbIterations { get; set; }

        /// <summary>
        /// Efforts au niveau des ancrages (Tirants, Butons, ...)
        /// </summary>
        public ResultatsEffortsAncrages ResultatsEffortsAncrages { get; set; }

        /// <summary>
        /// La valeur caractéristique de la résultante des efforts de butée mobilisée
        /// </summary>
        [XmlIgnore]
        public Data ValeurCaracteristiqueResultanteButeeMobilisee
        {
            // Reads the side held in coteButee. Gauche returns the left value and any other side
            // returns the right one, so the result follows each change made by ActualiseCoteButee.
            get
            {
                if(coteButee == EnumCoteParoi.Gauche)
                {
                    return ValeurCaracteristiqueResultanteButeeMobiliseeGauche;
                }
                else
                {
                    return ValeurCaracteristiqueResultanteButeeMobiliseeDroite;
                }
            }
        }

        /// <summary>
        /// le rapport Butee mobilisée sur butée mobilisable du côté de butée retenu
        /// </summary>
        [XmlIgnore]
        public Data RapportDesButeesCaracteristiques
        {
            // Uses the same side switch as the mobilised resultant: any side other than Gauche
            // returns the right ratio.
            get
            {
                if (coteButee == EnumCoteParoi.Gauche)
                {
                    return RapportButeesCaracteristiquesGauche;
                }
                else
                {
                    return RapportButeesCaracteristiquesDroite;
                }
            }
        }

        [XmlIgnore]
        public Data ValeurCaracteristiqueResultanteButeeMobilisable
        {
            // Uses the same side switch again: Gauche gives the left mobilisable resultant and
            // every other side gives the right one.
            get
            {
                if (coteButee == EnumCoteParoi.Gauche)
                {
                    return ValeurCaracteristiqueResultanteButeeMobilisableGauche;
                }
                else
                {
                    return ValeurCaracteristiqueResultanteButeeMobilisableDroite;
                }
            }
        }

        /// <summary>
        /// ActualiseCoteButee compares these two per-side ratios when it chooses the side
        /// automatically.
        /// </summary>
        public Data RapportButeesCaracteristiquesGauche { get; set; }
        public Data RapportButeesCaracteristiquesDroite { get; set; }
        /// <summary>
        /// This is the serialised store of the chosen side. CoteButee below is an XML-ignored alias
        /// over it, so the side is written to XML only under this name.
        /// </summary>
        public EnumCoteParoi coteButee { get; set; }

        [XmlIgnore]
        public EnumCoteParoi CoteButee { get { return coteButee; } set { coteButee = value; } }

        // Valeur caractéristique minimale du déplacement horizontale
        public Data ValeurCaracteristiqueDeplacementMin { get; set; }
        // Valeur caractéristique maximale du déplacement horizontal
        public Data ValeurCaracteristiqueDeplacementMax { get; set; }

        // Valeur caractéristique minimale de la rotation
        public Data ValeurRotationMin { get; set; }
        // Valeur caractéristique maximale de la rotation
        public Data ValeurRotationMax { get; set; }

        // Valeur minimale/maximale du moment fléchissant
        public Data ValeurCaracteristiqueMomentFlechissantMin { get; set; }
        public Data ValeurCaracteristiqueMomentFlechissantMax { get; set; }

        // Valeur minimale/maximale de l'effort de voûte
        public Data ValeurCaracteristiqueEffortDeVouteMin { get; set; }
        public Data ValeurCaracteristiqueEffortDeVouteMax { get; set; }

        // Valeur minimale/maximale de l'effort normal
        public Data ValeurCaracteristiqueEffortNormalMin { get; set; }
        public Data ValeurCaracteristiqueEffortNormalMax { get; set; }

        // Valeur caractéristique de l'effort tranchant
        public Data ValeurCaracteristiqueEffortTranchantMin { get; set; }
        public Data ValeurCaracteristiqueEffortTranchantMax { get; set; }

        // Valeur minimale/maximale de la pression globale de terre moyenne
        public Data ValeurCaracteristiquePressionTerreMin { get; set; }
        public Data ValeurCaracteristiquePressionTerreMax { get; set; }

        // Valeur minimale/maximale de la pression globale d'eau moyenne
        public Data ValeurCaracteristiquePressionEauMin { get; set; }
        public Data ValeurCaracteristiquePressionEauMax { get; set; }
        
        // Valeur du niveau minimal
        [XmlIgnore]
        public double NiveauMin
        {
            get
            {
                // Delegates to GetNiveauMinMax, so an empty list yields double.MaxValue here.
                return GetNiveauMinMax(true);
            }
        }

        // Valeur du niveau maximal
        [XmlIgnore()]
        public double NiveauMax
        {
            get
            {
                // Delegates to GetNiveauMinMax, so an empty list yields double.MinValue here.
                return GetNiveauMinMax(false);
            }
        }
        
        /// <summary>
        /// Valeur de la pression différentielle minimale
        /// </summary>
        public Data ValeurCaracteristiquePressionDifferentielleMin { get; set; }

        /// <summary>
        /// Valeur de la pression différentielle maximale
        /// </summary>
        public Data ValeurCaracteristiquePressionDifferentielleMax { get; set; }

        [Obsolete("Utiliser Project.DateDernierCalcul")]
        public DateTime dateCalcul { get; set; }
        public Data ValeurCaracteristiqueResultanteButeeMobiliseeGauche { get; set; }
        public Data ValeurCaracteristiqueResultanteButeeMobiliseeDroite { get; set; }
        public Data ValeurCaracteristiqueResultanteButeeMobilisableGauche { get; set; }
        public Data ValeurCaracteristiqueResultanteButeeMobilisableDroite { get; set; }

        #endregion Propriétés

        /// <summary>
        /// calcule les valeurs min et max des résultats calculés
        /// </summary>
        public void CalculeMinMax()
        {
            // Each max is seeded with double.MinValue and each min with double.MaxValue, so the
            // first line replaces both. With no lines these sentinels stay in place. Every field
            // must already hold a Data object, and the constructor supplies them.
            ValeurCaracteristiqueDeplacementMax.Value = double.MinValue;
            ValeurCaracteristiqueDeplacementMin.Value = double.MaxValue;
            ValeurRotationMax.Value = double.MinValue;
            ValeurRotationMin.Value = double.MaxValue;
            ValeurCaracteristiqueMomentFlechissantMax.Value = double.MinValue;
            ValeurCaracteristiqueMomentFlechissantMin.Value = double.MaxValue;
            ValeurCaracteristiqueEffortTranchantMax.Value = double.MinValue;
            ValeurCaracteristiqueEffortTranchantMin.Value = double.MaxValue;
            ValeurCaracteristiqueEffortDeVouteMax.Value = double.MinValue;
            ValeurCaracteristiqueEffortDeVouteMin.Value = double.MaxValue;
            ValeurCaracteristiqueEffortNormalMax.Value = double.MinValue;
            ValeurCaracteristiqueEffortNormalMin.Value = double.MaxValue;
            ValeurCaracteristiquePressionEauMax.Value = double.MinValue;
            ValeurCaracteristiquePressionEauMin.Value = double.MaxValue;
            ValeurCaracteristiquePressionTerreMax.Value = double.MinValue;
            ValeurCaracteristiquePressionTerreMin.Value = double.MaxValue;
            ValeurCaracteristiquePressionDifferentielleMax.Value = double.MinValue;
            ValeurCaracteristiquePressionDifferentielleMin.Value = double.MaxValue;

            // Each line updates every pair on its own. For example, moments of 5, -3 and 8 give a
            // max of 8 and a min of -3.
            foreach (T laLigne in LignesResultats)
            {
                if (laLigne.ValeurCaracteristiqueMomentFlechissant.Value > ValeurCaracteristiqueMomentFlechissantMax.Value) ValeurCaracteristiqueMomentFlechissantMax.Value = laLigne.ValeurCaracteristiqueMomentFlechissant.Value;
                if (laLigne.ValeurCaracteristiqueMomentFlechissant.Value < ValeurCaracteristiqueMomentFlechissantMin.Value) ValeurCaracteristiqueMomentFlechissantMin.Value = laLigne.ValeurCaracteristiqueMomentFlechissant.Value;
                if (laLigne.Deplacement.Value > ValeurCaracteristiqueDeplacementMax.Value) ValeurCaracteristiqueDeplacementMax.Value = laLigne.Deplacement.Value;
                if (laLigne.Deplacement.Value < ValeurCaracteristiqueDeplacementMin.Value) ValeurCaracteristiqueDeplacementMin.Value = laLigne.Deplacement.Value;
                if (laLigne.Rotation.Value > ValeurRotationMax.Value) ValeurRotationMax.Value = laLigne.Rotation.Value;
                if (laLigne.Rotation.Value < ValeurRotationMin.Value) ValeurRotationMin.Value = laLigne.Rotation.Value;
                if (laLigne.ValeurCaracteristiqueEffortTranchant.Value > ValeurCaracteristiqueEffortTranchantMax.Value) ValeurCaracteristiqueEffortTranchantMax.Value = laLigne.ValeurCaracteristiqueEffortTranchant.Value;
                if (laLigne.ValeurCaracteristiqueEffortTranchant.Value < ValeurCaracteristiqueEffortTranchantMin.Value) ValeurCaracteristiqueEffortTranchantMin.Value = laLigne.ValeurCaracteristiqueEffortTranchant.Value;
                if (laLigne.ValeurCaracteristiqueEffortNormal.Value > ValeurCaracteristiqueEffortNormalMax.Value) ValeurCaracteristiqueEffortNormalMax.Value = laLigne.ValeurCaracteristiqueEffortNormal.Value;
                if (laLigne.ValeurCaracteristiqueEffortNormal.Value < ValeurCaracteristiqueEffortNormalMin.Value) ValeurCaracteristiqueEffortNormalMin.Value = laLigne.ValeurCaracteristiqueEffortNormal.Value;
                if (laLigne.ValeurCaracteristiqueEffortDeVoute.Value > ValeurCaracteristiqueEffortDeVouteMax.Value) ValeurCaracteristiqueEffortDeVouteMax.Value = laLigne.ValeurCaracteristiqueEffortDeVoute.Value;
                if (laLigne.ValeurCaracteristiqueEffortDeVoute.Value < ValeurCaracteristiqueEffortDeVouteMin.Value) ValeurCaracteristiqueEffortDeVouteMin.Value = laLigne.ValeurCaracteristiqueEffortDeVoute.Value;
                // The water and earth extrema mix sides. The max comes from the right-side value
                // and the min from the negated left-side value, so a left pressure of 30 becomes a
                // candidate min of -30. This matches the chart series, which also negates left
                // pressures.
                if (laLigne.ValeurCaracteristiquePressionEauDroite.Value > ValeurCaracteristiquePressionEauMax.Value) ValeurCaracteristiquePressionEauMax.Value = laLigne.ValeurCaracteristiquePressionEauDroite.Value;
                if (-laLigne.ValeurCaracteristiquePressionEauGauche.Value < ValeurCaracteristiquePressionEauMin.Value) ValeurCaracteristiquePressionEauMin.Value = -laLigne.ValeurCaracteristiquePressionEauGauche.Value;
                if (laLigne.ValeurCaracteristiquePressionHorizontaleDroite.Value > ValeurCaracteristiquePressionTerreMax.Value) ValeurCaracteristiquePressionTerreMax.Value = laLigne.ValeurCaracteristiquePressionHorizontaleDroite.Value;
                if (-laLigne.ValeurCaracteristiquePressionHorizontaleGauche.Value < ValeurCaracteristiquePressionTerreMin.Value) ValeurCaracteristiquePressionTerreMin.Value = -laLigne.ValeurCaracteristiquePressionHorizontaleGauche.Value;
                // Differential pressure has a single column, so both of its extrema come from it
                // without negation.
                if (laLigne.ValeurCaracteristiquePressionDifferentielle.Value > ValeurCaracteristiquePressionDifferentielleMax.Value) ValeurCaracteristiquePressionDifferentielleMax.Value = laLigne.ValeurCaracteristiquePressionDifferentielle.Value;
                if (laLigne.ValeurCaracteristiquePressionDifferentielle.Value < ValeurCaracteristiquePressionDifferentielleMin.Value) ValeurCaracteristiquePressionDifferentielleMin.Value = laLigne.ValeurCaracteristiquePressionDifferentielle.Value;
            }
        }

        /// <summary>
        /// Writes the stored value for the given side. The parameter shadows the coteButee property
        /// and leaves it untouched, so the side-neutral getters keep returning the same side.
        /// </summary>
        public void setValeurCaracteristiqueResultanteButeeMobilisable(EnumCoteParoi coteButee, double valeur)
        {
            if (coteButee == EnumCoteParoi.Gauche)
            {
                ValeurCaracteristiqueResultanteButeeMobilisableGauche.Value = valeur;
            }else
            {
                ValeurCaracteristiqueResultanteButeeMobilisableDroite.Value = valeur;
            }
        }

        /// <summary>
        /// Uses the same dispatch as the mobilisable setter: any side other than Gauche writes the
        /// right value.
        /// </summary>
        public void setValeurCaracteristiqueResultanteButeeMobilisee(EnumCoteParoi coteButee, double valeur)
        {
            if (coteButee == EnumCoteParoi.Gauche)
            {
                ValeurCaracteristiqueResultanteButeeMobiliseeGauche.Value = valeur;
            }
            else
            {
                ValeurCaracteristiqueResultanteButeeMobiliseeDroite.Value = valeur;
            }
        }

        /// <summary>
        /// Permet de récupérer l'index de la première ligne de résultats au niveau de z.
        /// </summary>
        public int GetIndexLigneResultatAtZ(Data z, bool estUnDoublon)
        {
            // Matches by exact double equality on Niveau.Value, so a level that differs only by
            // rounding is not found and -1 is returned.
            int zIndex = LignesResultats.FindIndex(lg => lg.Niveau.Value == z.Value);
            if ( zIndex > -1 )
            {
                // For a level that repeats on consecutive lines, the index moves to the last line
                // of that run. With levels 0, -2, -2, -4 and z = -2, FindIndex gives 1 and the
                // loop stops at 2. Only adjacent equal levels are followed.
                if ( estUnDoublon )
                {
                    if ( zIndex < LignesResultats.Count - 1 )
                    {
                        while ( zIndex < LignesResultats.Count - 1 && LignesResultats[zIndex].Niveau.Value == LignesResultats[zIndex + 1].Niveau.Value )
                        {
                            zIndex++;
                        }
                    }
                    return zIndex;
                }
                else
                {
                    return zIndex;
                }
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Permet de récupérer la première ligne de résultats au niveau de z.
        /// </summary>
        public T GetLigneResultatAtZ(Data z, bool estUnDoublon)
        {
            int zIndex = GetIndexLigneResultatAtZ(z, estUnDoublon);
            if ( zIndex == -1 )
            {
                // A missing level yields a fresh default line rather than null. That line is not
                // in LignesResultats, so a null check cannot detect the miss and edits to it are
                // not kept.
                return new T();
            }
            else
            {
                return LignesResultats[zIndex];
            }
        }

        /// <summary>
        /// Permet de récupérer toutes les lignes de résultats au niveau de z.
        /// </summary>
        public List<T> GetAllLigneResultatAtZ(Data z)
        {
            // Unlike the index lookup, this returns every matching line in list order, adjacent or
            // not. It returns an empty list when nothing matches.
            return LignesResultats.FindAll(lg => lg.Niveau.Value == z.Value);
        }

        #region Constructeurs

        /// <summary>
        /// Creates every Data field that the other members dereference, each with the label, data
        /// type and flag passed to Data.GetInitializedData. CalculeMinMax and the side setters
        /// write .Value on these objects and depend on them existing.
        /// </summary>
        protected Resultats()
        {
            LignesResultats = new List<T>();
            AConverge = false;
            NbIterations = 0;

            ValeurCaracteristiqueResultanteButeeMobiliseeGauche = Data.GetInitializedData(ValeurCaracteristiqueResultanteButeeMobiliseeGauche, "Bt,k", EnumDataType.Effort, true);
            ValeurCaracteristiqueResultanteButeeMobiliseeDroite = Data.GetInitializedData(ValeurCaracteristiqueResultanteButeeMobiliseeDroite, "Bt,k", EnumDataType.Effort, true);
            ValeurCaracteristiqueResultanteButeeMobilisableGauche = Data.GetInitializedData(ValeurCaracteristiqueResultanteButeeMobilisableGauche, "Bm,k", EnumDataType.Effort, true);
            ValeurCaracteristiqueResultanteButeeMobilisableDroite = Data.GetInitializedData(ValeurCaracteristiqueResultanteButeeMobilisableDroite, "Bm,k", EnumDataType.Effort, true);

            ValeurCaracteristiqueDeplacementMin = Data.GetInitializedData(ValeurCaracteristiqueDeplacementMin, "d", EnumDataType.PetiteDistance, false);
            ValeurCaracteristiqueDeplacementMax = Data.GetInitializedData(ValeurCaracteristiqueDeplacementMax, "d", EnumDataType.PetiteDistance, false);

            ValeurCaracteristiqueMomentFlechissantMin = Data.GetInitializedData(ValeurCaracteristiqueMomentFlechissantMin, "M,k", EnumDataType.Moment, true);
            ValeurCaracteristiqueMomentFlechissantMax = Data.GetInitializedData(ValeurCaracteristiqueMomentFlechissantMax, "M,k", EnumDataType.Moment, true);

            ValeurCaracteristiqueEffortTranchantMin = Data.GetInitializedData(ValeurCaracteristiqueEffortTranchantMin, "V,k", EnumDataType.Effort, true);
            ValeurCaracteristiqueEffortTranchantMax = Data.GetInitializedData(ValeurCaracteristiqueEffortTranchantMax, "V,k", EnumDataType.Effort, true);

            ValeurCaracteristiqueEffortDeVouteMin = Data.GetInitializedData(ValeurCaracteristiqueEffortDeVouteMin, "Vv,k", EnumDataType.Pression, false);
            ValeurCaracteristiqueEffortDeVouteMax = Data.GetInitializedData(ValeurCaracteristiqueEffortDeVouteMax, "Vv,k", EnumDataType.Pression, false);

            ValeurCaracteristiqueEffortNormalMin = Data.GetInitializedData(ValeurCaracteristiqueEffortNormalMin, "Vn,k", EnumDataType.Effort, true);
            ValeurCaracteristiqueEffortNormalMax = Data.GetInitializedData(ValeurCaracteristiqueEffortNormalMax, "Vn,k", EnumDataType.Effort, true);

            ValeurCaracteristiquePressionTerreMin = Data.GetInitializedData(ValeurCaracteristiquePressionTerreMin, "Pd,k", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionTerreMax = Data.GetInitializedData(ValeurCaracteristiquePressionTerreMax, "Pd,k", EnumDataType.Pression, true);

            ValeurCaracteristiquePressionEauMin = Data.GetInitializedData(ValeurCaracteristiquePressionEauMin, "", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionEauMax = Data.GetInitializedData(ValeurCaracteristiquePressionEauMax, "", EnumDataType.Pression, true);

            ValeurRotationMin = Data.GetInitializedData(ValeurRotationMin, "", EnumDataType.Rotation, false);
            ValeurRotationMax = Data.GetInitializedData(ValeurRotationMax, "", EnumDataType.Rotation, false);

            ValeurCaracteristiquePressionDifferentielleMax = Data.GetInitializedData(ValeurCaracteristiquePressionDifferentielleMax, "Pd,k", EnumDataType.Pression, true);
            ValeurCaracteristiquePressionDifferentielleMin = Data.GetInitializedData(ValeurCaracteristiquePressionDifferentielleMin, "Pd,k", EnumDataType.Pression, true);

            ResultatsEffortsAncrages = new ResultatsEffortsAncrages();

            RapportButeesCaracteristiquesGauche = Data.GetInitializedData(RapportButeesCaracteristiquesGauche,"RapportButeesGauche",EnumDataType.SansUnite,false);
            RapportButeesCaracteristiquesDroite = Data.GetInitializedData(RapportButeesCaracteristiquesDroite, "RapportButeesDroite", EnumDataType.SansUnite, false);
        }

        #endregion Constructeurs


        /// <summary>
        /// Rebuilds the anchor-effort collection so that each key becomes the action instance found
        /// in the phasage by the loaded key's Identifiant. The effort values stay as they were.
        /// </summary>
        public void UpdateReferencesAfterProjectLoad(Phasage phasage)
        {
            // On reconstruit les efforts d'ancrage
            if (ResultatsEffortsAncrages.Count > 0)
            {
                KReaAction laAction = null;
                // on remplace les effort globaux
                var NouvelleListeEffort = new List<KeyValuePair<KReaAction, ResultatsEffortsAncrage>>();
                // The pairs are gathered into a separate list first so the collection is not
                // changed while it is being enumerated. The collection is then cleared and
                // refilled in the same order.
                foreach (KeyValuePair<KReaAction, ResultatsEffortsAncrage> effortAncrage in ResultatsEffortsAncrages)
                {
                    // on recupere l'action du phasage et on la remplace dans la liste
                    laAction = phasage.GetActionInPhasageByGUID(effortAncrage.Key.Identifiant);
                    NouvelleListeEffort.Add(new KeyValuePair<KReaAction, ResultatsEffortsAncrage>(laAction, effortAncrage.Value));
                }
                ResultatsEffortsAncrages.Clear();
                foreach (var effortAncrage in NouvelleListeEffort)
                    ResultatsEffortsAncrages.Add(effortAncrage.Key, effortAncrage.Value);
            }
        }

        /// <summary>
        /// Builds one [level, value] pair per line in list order, reading both through
        /// ValueForChartControl. An empty list gives an empty array.
        /// </summary>
        public double[][] GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats dataToReturn)
        {
            double[][] toReturn = new double[LignesResultats.Count][];
            int i = 0;
            foreach (T line in LignesResultats)
            {
                toReturn[i] = new double[2];
                toReturn[i][0] = line.Niveau.ValueForChartControl;
                // Left-side earth and water pressures are negated so they plot opposite the
                // right-side ones. For example, a left pressure of 15 gives -15.
                if (dataToReturn == LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche || dataToReturn == LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche)
                    toReturn[i][1] = -line.GetDataColonne(dataToReturn).ValueForChartControl;
                else
                    toReturn[i][1] = line.GetDataColonne(dataToReturn).ValueForChartControl;
                i++;
            }
            return toReturn;
        }

        /// <summary>
        /// The level of the first line: a chart starts there unless told otherwise.
        /// </summary>
        [XmlIgnore]
        public Data StartValue
        {
            // Copies the first line's level into a new Data, or returns null when there are no
            // lines.
            get { return LignesResultats.Count > 0 ? new Data(LignesResultats[0].Niveau) : null; }
        }

        /// <summary>
        /// The [level, value] pairs from the line at <paramref name="startValue"/> onwards (all the
        /// lines when no line stands at that level).
        /// </summary>
        public double[][] GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats dataToReturn, Data startValue)
        {
            // Builds the full series first, then drops the lines before the first exact match of
            // startValue. With levels 0, -1, -2 and startValue -1, the index is 1 and the pairs
            // for -1 and -2 remain. The full series is returned when Data.IsNullOrVoid holds, when
            // nothing matches (-1), or when the match is the first line (0).
            double[][] toReturn = GetDataDictionaryForchart(dataToReturn);
            int index = Data.IsNullOrVoid(startValue) ? -1 : LignesResultats.FindIndex(lg => lg.Niveau.Value == startValue.Value);
            return index > 0 ? toReturn.Skip(index).ToArray() : toReturn;
        }

        public EnumDataType GetColumnDataType(LigneResultatsELS.EnumColonnesResultats dataToReturn)
        {
            // Reads the column type from a fresh T, so the answer depends only on the line type
            // and still works with no lines.
            return new T().GetDataColonne(dataToReturn).DataTypeName;
        }

        public bool IsPerUnitArea(LigneResultatsELS.EnumColonnesResultats dataToReturn)
        {
            // Uses the same fresh-instance approach for the per-unit flag, independent of the
            // stored lines.
            return new T().GetDataColonne(dataToReturn).IsPerLinearUnitData;
        }

        public double GetNiveauMinMax(bool isNiveauMin)
        {
            // Starts from the opposite extreme so that any line replaces it, and returns that
            // sentinel when there are no lines. It compares ValueForChartControl, the scale of the
            // chart pairs, not the raw Value.
            double toReturn = isNiveauMin ? double.MaxValue : double.MinValue;

            foreach (T line in LignesResultats)
            {
                if (isNiveauMin)
                {
                    if (line.Niveau.ValueForChartControl < toReturn)
                        toReturn = line.Niveau.ValueForChartControl;
                }
                else
                {
                    if (line.Niveau.ValueForChartControl > toReturn)
                        toReturn = line.Niveau.ValueForChartControl;
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Chooses the passive side that the side-neutral properties return. With no parent phase,
        /// or no CoefficientMEL action in it, the choice is automatic.
        /// </summary>
        public void ActualiseCoteButee(Phase parentPhase = null)
        {
            bool selectionAutoCoteButee = true;
            if(parentPhase!= null)
            {
                // Only the first CoefficientMEL action of the phase is consulted. When it turns
                // automatic selection off, its CoteButee is taken as is and the ratios are
                // ignored.
                List<KReaAction> listeCoefs = parentPhase.GetListeDesActionsDuType(EnumActions.CoefficientMEL, null);
                if (listeCoefs.Count > 0)
                {
                    ActionCoefficientMEL leCoefMel = (ActionCoefficientMEL)listeCoefs[0];
                    if(!leCoefMel.SelectionAutoCoteButee)
                    {
                        selectionAutoCoteButee = false;
                        coteButee = leCoefMel.CoteButee;
                    }
                }
            }

            if(selectionAutoCoteButee)
            {
                // The automatic choice takes the side with the smaller ratio, and ties go left.
                // For example, right 0.4 and left 0.6 select Droite, while 0.5 on both sides
                // selects Gauche.
                if(RapportButeesCaracteristiquesDroite.Value < RapportButeesCaracteristiquesGauche.Value)
                {
                    coteButee = EnumCoteParoi.Droite;
                }
                else
                {
                    coteButee = EnumCoteParoi.Gauche;
                }
            }
        }
    }
}
