using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Seismic action of a phase: accelerations, passive limitation factor and one set of unit
    /// weights per project soil and wall side.
    /// </summary>
    public class ActionSeisme : KReaAction, IAutomaticAction
    {
        /// <summary>
        /// How the water thresholds zwf of the dynamic calculation are set: by the program, or given
        /// by the user (with each open soil's TBwf values).
        /// </summary>
        public enum SeismicCalculationMode
        {
            Automatic,
            UserDefinedTWThreshold
        }

        #region Attributes
        private List<SeismeSoilData> _SeismeSoilData;


        public Data AccelerationVerticale { get; set; }

        public Data AccelerationHorizontale { get; set; }

        /// <summary>
        /// Si on Impose une limitation des déplacements par butée à l'interprétation Sap.
        /// </summary>
        public Data FacteurLimitationButee { get; set; }

        /// <summary>
        /// Shows (and applies) the advanced parameters below; without them the program's defaults hold.
        /// </summary>
        public bool ShowAdvancedParameters { get; set; }

        public SeismicCalculationMode CalculationMode { get; set; }

        /// <summary>
        /// True when the user gives the thresholds: advanced parameters on, user-defined mode.
        /// </summary>
        [XmlIgnore]
        public bool IsUserDefined => ShowAdvancedParameters && CalculationMode == SeismicCalculationMode.UserDefinedTWThreshold;

        /// <summary>
        /// The water threshold levels the user gives, on the left (G) and right (D) sides.
        /// </summary>
        public Data UserDefinedZwfG1 { get; set; }
        public Data UserDefinedZwfG2 { get; set; }
        public Data UserDefinedZwfD1 { get; set; }
        public Data UserDefinedZwfD2 { get; set; }

        /// <summary>
        /// The water threshold levels in force (those the user gives), as SeismeSoilData's TBwf.
        /// </summary>
        [XmlIgnore] public Data ZwfG1 { get { return UserDefinedZwfG1; } }
        [XmlIgnore] public Data ZwfG2 { get { return UserDefinedZwfG2; } }
        [XmlIgnore] public Data ZwfD1 { get { return UserDefinedZwfD1; } }
        [XmlIgnore] public Data ZwfD2 { get { return UserDefinedZwfD2; } }

        /// <summary>
        /// Correction factor of the grouted tie-backs' stiffness under the earthquake (1 by default).
        /// </summary>
        public Data AnchorConstantStiffness { get; set; }

        /// <summary>
        /// Multiplier of the variable loads under the earthquake (1 by default; with the ULS checks).
        /// </summary>
        public Data ReducCoefVariableLoads { get; set; }

        /// <summary>
        /// Retrieve the numbering of ground seism
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                return this.GetNumeroActionInPhasage<ActionSeisme>();
            }
        }


        /// <summary>
        /// Renumbers the soils from 1 on each read so numbers follow the current list order after
        /// sorting or removals.
        /// </summary>
        public List<SeismeSoilData> SeismeSoilsData
        {
            get
            {
                NumerotationSols();
                return _SeismeSoilData;
            }
            set { _SeismeSoilData = value; }
        }
        #endregion

     

        #region Constructors
        public ActionSeisme() { }

        public ActionSeisme(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.Seisme;
            AccelerationVerticale = new Data("kv", EnumDataType.SansUnite2Decimales, false);
            AccelerationHorizontale = new Data("kh", EnumDataType.SansUnite2Decimales, false);
            // The limitation factor defaults to 1.
            FacteurLimitationButee = new Data("XP", 1d, EnumDataType.SansUnite2Decimales, false);
            InitAdvancedParameters();

            SeismeSoilsData = new List<SeismeSoilData>();
        }
        #endregion Constructors

        #region Check Integrity
        /// <summary>
        /// Check Integrity 
        /// </summary>
        /// <returns>bool</returns>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
           
            Data accelerationHorizontale = Tools.CheckDataFormat(AccelerationHorizontale, ErrorMessages);
            if (!Data.IsNullOrVoid(accelerationHorizontale))
                AccelerationHorizontale.CopyFrom(accelerationHorizontale);

            Data accelerationVerticale = Tools.CheckDataFormat(AccelerationVerticale, ErrorMessages);
            if (!Data.IsNullOrVoid(accelerationVerticale))
                AccelerationVerticale.CopyFrom(accelerationVerticale);

            // Files written without this field deserialize it as null, so it is recreated before
            // being checked.
            if (FacteurLimitationButee == null)
                FacteurLimitationButee = new Data("XP", 1d, EnumDataType.SansUnite2Decimales, false);
            Data facteurLimitationButee = Tools.CheckDataFormat(FacteurLimitationButee, ErrorMessages);
            if (!Data.IsNullOrVoid(facteurLimitationButee))
                FacteurLimitationButee.CopyFrom(facteurLimitationButee);

            // Files written before the advanced parameters get them with their defaults.
            InitAdvancedParameters();
            if (ShowAdvancedParameters)
            {
                List<Data> advanced = new List<Data> { AnchorConstantStiffness, ReducCoefVariableLoads };
                if (IsUserDefined)
                    advanced.AddRange(new[] { UserDefinedZwfG1, UserDefinedZwfG2, UserDefinedZwfD1, UserDefinedZwfD2 });
                foreach (Data data in advanced)
                {
                    Data checkedData = Tools.CheckDataFormat(data, ErrorMessages);
                    if (!Data.IsNullOrVoid(checkedData))
                        data.CopyFrom(checkedData);
                }
            }

            // Each soil is checked on its own and its errors are merged here, so one bad soil
            // fails the whole action.
            foreach (SeismeSoilData soilData in SeismeSoilsData)
            {
                soilData.CheckIntegrity();
                ErrorMessages.AddRange(soilData.ErrorMessages);
            }

            return !HasError;
        }
        #endregion Check Integrity

        /// <summary>
        /// Creates the advanced parameters that are missing: both factors at 1, the thresholds void.
        /// </summary>
        private void InitAdvancedParameters()
        {
            if (AnchorConstantStiffness == null)
                AnchorConstantStiffness = new Data("Ka", 1d, EnumDataType.SansUnite2Decimales, false);
            if (ReducCoefVariableLoads == null)
                ReducCoefVariableLoads = new Data("ψ", 1d, EnumDataType.SansUnite2Decimales, false);
            UserDefinedZwfG1 = UserDefinedZwfG1 ?? new Data("zwfG1", EnumDataType.DistanceCote, false);
            UserDefinedZwfG2 = UserDefinedZwfG2 ?? new Data("zwfG2", EnumDataType.DistanceCote, false);
            UserDefinedZwfD1 = UserDefinedZwfD1 ?? new Data("zwfD1", EnumDataType.DistanceCote, false);
            UserDefinedZwfD2 = UserDefinedZwfD2 ?? new Data("zwfD2", EnumDataType.DistanceCote, false);
        }

        #region Get StringToPrint
        #region Interface generale
        public override string GetLocalizedActionName()
        {
            return Project.Localizer[String.Format("EnumComboActionsDivers.Seisme"), LocalizedGroup.Enumerations];
        }
        #endregion

        /// <summary>
        /// Return action no anchored to print
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> oStringsList = new List<string>();

            oStringsList.Add(Project.Localizer[String.Format("KreaPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls]);
            oStringsList.Add(String.Format("{0} {1}\t{2} {3}\t{4} {5}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.AccelerationVerticale", GetType().Name.ToString()), LocalizedGroup.Controls], AccelerationVerticale.DisplayUnitAndValue,
                Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.AccelerationHorizontale", GetType().Name.ToString()), LocalizedGroup.Controls], AccelerationHorizontale.DisplayUnitAndValue,
                Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.FacteurLimitationButee", GetType().Name.ToString()), LocalizedGroup.Controls], FacteurLimitationButee.DisplayUnitAndValue
                ));

            return oStringsList;
        }

        /// <summary>
        /// Return subList no anchored to print
        /// </summary>
        public override List<string> GetSubStringToPrint(bool inline = true)
        {
            return GetStringSubToPrint(inline);
        }

        public List<string> GetStringSubToPrint(bool inline)
        {
            List<string> oStringsList = new List<string>();
            String sFormat;
            // Reads the backing field directly, so no renumbering happens and a null list throws
            // here.
            foreach (SeismeSoilData seismeSoilData in _SeismeSoilData)
            {
                sFormat = string.Empty;

                // Aggregate throws on an empty sequence; SeismeSoilData always returns five lines.
                sFormat = seismeSoilData.GetStringToPrint(inline).Aggregate((s0, s1) => s0 + "\t" + s1);

                oStringsList.Add(String.Format("\t{0}", sFormat));
            }
            // A line break closes the block after the last soil only.
            if (oStringsList.Count > 0)
                oStringsList[oStringsList.Count - 1] += "\r\n";

            return oStringsList;
        }
        #endregion Get StringToPrint

        #region Méthodes coeffs d'equivalent-fluide
        /// <summary>
        /// Met à jour la liste des SeismeSoilsData à partir de la structure
        /// </summary>
        public void Update()
        {
            // Rebuilds from the soils on both sides, then sorts backfill soils first and the rest
            // by top level.
            Dictionary<Soil, EnumCoteParoi> newList = GetNewListFromBothside();
            Update(newList);

            SeismeSoilsData.Sort(SeismeSoilData.CompareForActionPanel);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Clearing first drops every user-entered unit weight, so all are taken again from the
        /// project soils.
        /// </summary>
        public void GlobalInit()
        {
            this.SeismeSoilsData.Clear();
            this.Update();
        }

        /// <summary>
        /// Numérote, de manière continue, tous les sols dans la liste des sols
        /// </summary>
        private void NumerotationSols()
        {
            int i = 1;
            if (_SeismeSoilData != null)
            {
                foreach (SeismeSoilData sellism in _SeismeSoilData)
                {
                    sellism.NumeroSol = i;
                    i++;
                }
            }
        }

        #region Private Methods for equivalent fluid coefficients management
        /// <summary>
        /// Met à jour l'ensemble des sols
        /// </summary>
        private Dictionary<Soil, EnumCoteParoi> GetNewListFromBothside()
        {
            List<Soil> leftSoils = ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(EnumCoteParoi.Gauche, ParentPhase.NumeroPhase, true, true, true, null);
            List<Soil> rightSoils = ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(EnumCoteParoi.Droite, ParentPhase.NumeroPhase, true, true, true, null);
            Dictionary<Soil, EnumCoteParoi> newList = new Dictionary<Soil, EnumCoteParoi>();

            foreach (Soil leftSoil in leftSoils)
            {
                // Adding the same soil twice to the dictionary throws, so each side's list is
                // expected to hold distinct soils.
                newList.Add(leftSoil, EnumCoteParoi.Gauche);
            }

            Soil foundSoil;
            foreach (Soil rightSoil in rightSoils)
            {
                foundSoil = Soil.GetSolInListSols(rightSoil, newList.Keys.ToList());
                if (foundSoil == null) // si le sol n'existe pas on l'ajoute
                {
                    newList.Add(rightSoil, EnumCoteParoi.Droite);
                }
                else
                {
                    // A soil found on both sides but modified on only one is kept as two separate
                    // entries, one per side; otherwise a single entry marked for both sides
                    // replaces the left one.
                    if (foundSoil.isModified != rightSoil.isModified)
                        newList.Add(rightSoil, EnumCoteParoi.Droite);
                    else
                    {
                        newList.Remove(foundSoil);
                        newList.Add(foundSoil, EnumCoteParoi.GaucheEtDroite);
                    }
                }
            }
            return newList;
        }

        /// <summary>
        /// Met à jour la liste de SeismeSoilData avec la nouvelle liste de sols
        /// </summary>
        private void Update(Dictionary<Soil, EnumCoteParoi> newList)
        {
            // Mark-and-sweep: every entry is flagged stale, entries matched below are flagged
            // again, and RemoveNotUpdatedSoils drops the rest.
            SetUpdatedFromProjectSoils(false);
            List<SeismeSoilData> existingCoeffsOnMember;
            SeismeSoilData existingCoeffOnOtherSide;
            foreach (KeyValuePair<Soil, EnumCoteParoi> newelem in newList)
            {
                existingCoeffsOnMember = GetSeismeSoilData(SeismeSoilsData, newelem.Key);

                if (newelem.Value == EnumCoteParoi.GaucheEtDroite)
                {
                    if (existingCoeffsOnMember.Count >= 1)
                    {
                        // For a soil now on both sides, only the first existing entry is reused;
                        // the others stay unflagged and are removed by the sweep.
                        existingCoeffsOnMember.RemoveRange(1, existingCoeffsOnMember.Count - 1);
                        AddOrUpdateCoeffFromSoil(existingCoeffsOnMember[0], newelem.Key, newelem.Value);
                    }
                    else
                        AddOrUpdateCoeffFromSoil(null, newelem.Key, newelem.Value);
                }
                else
                {
                    // A soil now on one side first reuses a former both-sides entry, keeping its
                    // entered values, before looking for an entry on its own side.
                    existingCoeffOnOtherSide = GetSeismeSoilDataForCote(newelem.Key, EnumCoteParoi.GaucheEtDroite);
                    if (existingCoeffOnOtherSide != null)
                    {
                        AddOrUpdateCoeffFromSoil(existingCoeffOnOtherSide, newelem.Key, newelem.Value);
                    }
                    else
                    {
                        existingCoeffOnOtherSide = GetSeismeSoilDataForCote(newelem.Key, newelem.Value);
                        AddOrUpdateCoeffFromSoil(existingCoeffOnOtherSide, newelem.Key, newelem.Value);
                    }
                }
            }
            RemoveNotUpdatedSoils();
        }

        /// <summary>
        /// Ajoute un sol ou le met à jour s'il existe déjà
        /// </summary>
        private void AddOrUpdateCoeffFromSoil(SeismeSoilData existingCoeff, Soil projectSoil, EnumCoteParoi coteParoi)
        {
            if (existingCoeff == null)
            {
                existingCoeff = new SeismeSoilData();
                // New entries take the project wet unit weight for both fields, the submerged one
                // included, as a starting value.
                existingCoeff.PoidsVolumiqueDejauge.CopyFrom(projectSoil.PoidsVolumiqueHumide);
                existingCoeff.PoidsVolumiqueHumide.CopyFrom(projectSoil.PoidsVolumiqueHumide);
                SeismeSoilsData.Add(existingCoeff);
            }
            else
            {
                // Existing values entered by the user are kept; only empty ones are refilled from
                // the project soil.
                if (existingCoeff.PoidsVolumiqueDejauge.IsVoid)
                    existingCoeff.PoidsVolumiqueDejauge.CopyFrom(projectSoil.PoidsVolumiqueHumide);

                if (existingCoeff.PoidsVolumiqueHumide.IsVoid)
                    existingCoeff.PoidsVolumiqueHumide.CopyFrom(projectSoil.PoidsVolumiqueHumide);
            }

            existingCoeff.SolModifie = projectSoil;
            existingCoeff.CoteApplication = coteParoi;
            existingCoeff.IsUpdatedFromProjectSoils = true;
        }

        /// <summary>
        /// Met le flag à true/false pour indiquer que le nouveau SeismeSoilData correspond à un sol du projet
        /// </summary>
        private void SetUpdatedFromProjectSoils(bool isUpdated)
        {
            foreach (SeismeSoilData coeff in SeismeSoilsData)
            {
                coeff.IsUpdatedFromProjectSoils = isUpdated;
            }
        }

        /// <summary>
        /// Supprime les sols dont le flag IsUpdatedFromProjectSoils est à false
        /// </summary>
        private void RemoveNotUpdatedSoils()
        {
            // Iterates backwards so removing an item does not shift the ones still to visit.
            for (int i = SeismeSoilsData.Count - 1; i >= 0 ; i--)
            {
                if (!SeismeSoilsData[i].IsUpdatedFromProjectSoils)
                    SeismeSoilsData.Remove(SeismeSoilsData[i]);
            }
        }

        /// <summary>
        /// Retrieve la liste des SeismeSoilData correspondants au sol passé en paramètre
        /// </summary>
        private List<SeismeSoilData> GetSeismeSoilData(List<SeismeSoilData> listCoeff, Soil sol)
        {
            List<SeismeSoilData> returnValue = new List<SeismeSoilData>();
            foreach (SeismeSoilData iCoeff in listCoeff)
            {
                // Matching is by soil identifier, not by reference, so entries survive soils being
                // rebuilt with the same identifier.
                if (iCoeff.SolModifie.Identifiant == sol.Identifiant)
                    returnValue.Add(iCoeff);
            }
            return returnValue;
        }

        /// <summary>
        /// Retrieve le SeismeSoilData pour le couple (sol-coté)
        /// </summary>
        public SeismeSoilData GetSeismeSoilDataForCote(Soil sol, EnumCoteParoi coteParoi)
        {
            SeismeSoilData returnValue = null;
            foreach (SeismeSoilData iCoeff in SeismeSoilsData)
            {
                // Returns the first match for the soil and side, or null if there is none.
                if (iCoeff.SolModifie.Identifiant == sol.Identifiant && iCoeff.CoteApplication == coteParoi)
                {
                    returnValue = iCoeff;
                    break;
                }
            }
            return returnValue;
        }
        #endregion
        #endregion Private Methods for equivalent fluid coefficients management
    }
}
