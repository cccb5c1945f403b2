/*
 * Holds the seismic data of one soil on one side of the wall, or on both sides. That data is the
 * humid and buoyant unit weights, the open or closed behaviour of each side and the user water
 * thresholds. ActionSeisme creates and updates these objects from the project soils, setting
 * SolModifie, CoteApplication and IsUpdatedFromProjectSoils, and sorts them with
 * CompareForActionPanel. It numbers them through NumeroSol and merges their ErrorMessages after
 * calling CheckIntegrity. GetStringToPrint gives the lines that ActionSeisme joins into its
 * printout.
 */
using System;
using System.Collections.Generic;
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


namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// An instance is not usable for naming or sorting until SolModifie is set, because NomSol and
    /// CompareForActionPanel both dereference it.
    /// </summary>
    public class SeismeSoilData
    {
        #region Attributes
        /// <summary>
        /// Retrieve sol on modified
        /// </summary>
        public Soil SolModifie { get; set; }

        /// <summary>
        /// Retrieve Coté d'appliacation
        /// </summary>
        public EnumCoteParoi CoteApplication { get; set; }

        /// <summary>
        /// Retrieve numbering sol
        /// </summary>
        public int NumeroSol { get; set; }

        /// <summary>
        /// Retrieve name Sol
        /// </summary>
        public String NomSol
        {
            get
            {
                // NomSol throws NullReferenceException while SolModifie is null. For a modified
                // soil, the localized side name is appended after " - " so its left and right
                // entries can be told apart.
                string sNameRemblai = SolModifie.Nom;
                if (SolModifie.isModified)
                    sNameRemblai = string.Format("{0} - {1}", sNameRemblai, Localizer.Instance[Enum.GetName(typeof(EnumCoteParoi), CoteApplication), LocalizedGroup.Enumerations]);
                return sNameRemblai;
            }
        }

        /// <summary>
        /// Retrieve comportement ouvert fermé
        /// </summary>
        public EnumOuvertFerme ComportementGauche { get; set; }

        /// <summary>
        /// Retrieve comportement ouvert fermé
        /// </summary>
        public EnumOuvertFerme ComportementDroite { get; set; }

        /// <summary>
        /// Retrieve PoidsVolumiqueHumide
        /// </summary>
        public Data PoidsVolumiqueHumide { get; set; }

        /// <summary>
        /// Retrieve PoidsVolumiqueDejauge
        /// </summary>
        public Data PoidsVolumiqueDejauge { get; set; }

        /// <summary>
        /// Seuils de la nappe de chaque côté d'un sol fermé (1 et 2), donnés par l'utilisateur
        /// </summary>
        public Data UserDefinedTBwfG1 { get; set; }
        public Data UserDefinedTBwfG2 { get; set; }
        public Data UserDefinedTBwfD1 { get; set; }
        public Data UserDefinedTBwfD2 { get; set; }

        /// <summary>
        /// Seuils retenus : ceux que l'utilisateur a donnés
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Data TBwfG1 { get { return UserDefinedTBwfG1; } }
        /// <summary>
        /// These are read-only aliases of the UserDefined values. XmlIgnore keeps them out of the
        /// XML, since the UserDefined properties already carry the values.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Data TBwfG2 { get { return UserDefinedTBwfG2; } }
        [System.Xml.Serialization.XmlIgnore]
        public Data TBwfD1 { get { return UserDefinedTBwfD1; } }
        [System.Xml.Serialization.XmlIgnore]
        public Data TBwfD2 { get { return UserDefinedTBwfD2; } }

        /// <summary>
        /// Retrieve or set
        /// </summary>
        public ErrorMessages ErrorMessages { get; set; }

        /// <summary>
        ///  Check if has error
        /// </summary>
        public Boolean HasError
        {
            get
            {
                // HasError relies on ErrorMessages being non-null, which the constructor ensures
                // but the public setter does not.
                return ErrorMessages.HasError;
            }
        }

        /// <summary>
        /// Check if is updated
        /// </summary>
        public bool IsUpdatedFromProjectSoils { get; set; }
        #endregion Attributes

        /// <summary>
        /// Ferme is the zero value, so both behaviours read Ferme until they are set. Open shares
        /// Ouvert's value, so a comparison with either name matches the same values.
        /// </summary>
        public enum EnumOuvertFerme
        {
            Ferme,
            Ouvert,
            // Other name of an open behaviour.
            Open = Ouvert
        }

        #region Constructors
        public SeismeSoilData()
        {
            // -1 marks a soil not yet numbered; ActionSeisme renumbers its list from 1 on each
            // read of SeismeSoilsData.
            NumeroSol = -1;
            SolModifie = null;
            CoteApplication = EnumCoteParoi.GaucheEtDroite;
            // Both unit weights start without a value. ActionSeisme fills a new entry's humid and
            // buoyant weights from the soil's humid weight, and fills an existing entry only where
            // a weight is void.
            PoidsVolumiqueHumide = new Data("γ", EnumDataType.PoidsVolumique, false);
            PoidsVolumiqueDejauge = new Data("γd", EnumDataType.PoidsVolumique, false);
            UserDefinedTBwfG1 = new Data("TBwfG1", EnumDataType.SansUnite2Decimales, false);
            UserDefinedTBwfG2 = new Data("TBwfG2", EnumDataType.SansUnite2Decimales, false);
            UserDefinedTBwfD1 = new Data("TBwfD1", EnumDataType.SansUnite2Decimales, false);
            UserDefinedTBwfD2 = new Data("TBwfD2", EnumDataType.SansUnite2Decimales, false);
            ErrorMessages = new ErrorMessages();
        }
        #endregion Constructors

        #region Check Integrity
        /// <summary>
        /// Check Integrity Action
        /// </summary>
        public bool CheckIntegrity()
        {
            // Clearing first means the owning action, which appends these messages to its own
            // list, receives only this run's errors.
            ErrorMessages.Clear();

            // Both weights are checked before either is written, so errors from both are collected
            // in one pass.
            Data poidsVolumiqueHumide = Tools.CheckDataFormat(PoidsVolumiqueHumide, ErrorMessages);
            Data poidsVolumiqueDejauge = Tools.CheckDataFormat(PoidsVolumiqueDejauge, ErrorMessages);

            // When the check gives nothing usable, InputString is set to null instead of copying a
            // value.
            if (!Data.IsNullOrVoid(poidsVolumiqueHumide))
                PoidsVolumiqueHumide.CopyFrom(poidsVolumiqueHumide);
            else
                PoidsVolumiqueHumide.InputString = null;
            if (!Data.IsNullOrVoid(poidsVolumiqueDejauge))
                PoidsVolumiqueDejauge.CopyFrom(poidsVolumiqueDejauge);
            else
                PoidsVolumiqueDejauge.InputString = null;

            return !HasError;
        }

        /// <summary>
        /// The same check within its seismic action: when the action takes the user's thresholds,
        /// those of each open side (TBwf G1/G2 on the left, D1/D2 on the right) are checked too.
        /// </summary>
        public bool CheckIntegrity(ActionSeisme parentAction)
        {
            // The base check always runs first. The thresholds are added only when the parent
            // action exists and IsUserDefined holds, meaning advanced parameters are shown and the
            // mode is UserDefinedTWThreshold.
            CheckIntegrity();
            if (parentAction == null || !parentAction.IsUserDefined)
                return !HasError;
            List<Data> seuils = new List<Data>();
            // Only open sides are checked. For example, an open left side with a closed right side
            // checks TBwfG1 and TBwfG2 but not the D pair.
            if (ComportementGauche == EnumOuvertFerme.Ouvert)
                seuils.AddRange(new[] { UserDefinedTBwfG1, UserDefinedTBwfG2 });
            if (ComportementDroite == EnumOuvertFerme.Ouvert)
                seuils.AddRange(new[] { UserDefinedTBwfD1, UserDefinedTBwfD2 });
            foreach (Data seuil in seuils)
            {
                Data verifie = Tools.CheckDataFormat(seuil, ErrorMessages);
                if (!Data.IsNullOrVoid(verifie))
                    seuil.CopyFrom(verifie);
            }
            return !HasError;
        }

        /// <summary>
        /// Methode Publique qui ajoute un message d'erreur dans le tableau des erreurs (ErrorMessages) de la classe
        /// et éventuellement dans un CDataUI
        /// </summary>
        /// <param name="message">le message d'erreur en question</param>
        /// <param name="data">le DataUi concerné</param>
        public void AddError(Data data, string message)
        {
            // The message always goes to this object's list, and also to the Data's own list when
            // one is given.
            ErrorMessages.Add(message);
            if (data != null)
                data.ErrorMessages.Add(message);
        }

        /// <summary>
        /// A comparator for List.Sort. Nulls go after non-null entries, fill soils (isInRemblai)
        /// come before the others, and ties fall to Soil.CompareSoilDataByNiveauToit. For example,
        /// a fill soil compared with a non-fill soil returns -1, whatever their levels.
        /// </summary>
        public static int CompareForActionPanel(SeismeSoilData sol1, SeismeSoilData sol2)
        {
            if (sol1 == null && sol2 == null)
                return 0;
            else if (sol1 == null || sol2 == null)
                return sol1 == null ? 1 : -1;
            else
            {
                if (sol1.SolModifie.isInRemblai && !sol2.SolModifie.isInRemblai)
                    return -1;
                else if (!sol1.SolModifie.isInRemblai && sol2.SolModifie.isInRemblai)
                    return 1;
                else
                    return Soil.CompareSoilDataByNiveauToit(sol1.SolModifie, sol2.SolModifie);
            }
        }
        #endregion Check Integrity

        #region Get StringToPrint
        /// <summary>
        /// Get string for printing
        /// </summary>
        public List<string> GetStringToPrint(bool inline)
        {
            List<string> oStringsList = new List<string>();

            // In inline mode values get one tab and no line break, and ActionSeisme joins the
            // lines with tabs. Otherwise each value gets two tabs and ends with "\r\n".
            String sFormat = inline ? "{0} {1}" : "{0} {1}\r\n";
            int nbTab = inline ? 1 : 2;
            // The name line always has one tab and its own "\r\n", whatever the mode.
            oStringsList.Add(new string('\t', 1) + String.Format("{0}\r\n", NomSol));
            oStringsList.Add(new string('\t', nbTab) + String.Format(sFormat, Localizer.Instance[String.Format("KreaPrintSynthPhas.{0}.PoidsVolumiqueHumide", GetType().Name.ToString()), LocalizedGroup.Controls],
                PoidsVolumiqueHumide.DisplayUnitAndValue));
            oStringsList.Add(new string('\t', nbTab) + String.Format(sFormat, Localizer.Instance[String.Format("KreaPrintSynthPhas.{0}.PoidsVolumiqueDejauge", GetType().Name.ToString()), LocalizedGroup.Controls],
                PoidsVolumiqueDejauge.DisplayUnitAndValue));
            // The behaviour label is localized from the enum name of ComportementGauche, and at
            // 904 from that of ComportementDroite.
            oStringsList.Add(new string('\t', nbTab) + String.Format(sFormat, Localizer.Instance[String.Format("KreaPrintSynthPhas.{0}.ComportementGauche", GetType().Name.ToString()), LocalizedGroup.Controls],
                Localizer.Instance[Enum.GetName(typeof(EnumOuvertFerme), ComportementGauche), LocalizedGroup.Enumerations]));
            oStringsList.Add(new string('\t', nbTab) + String.Format(sFormat, Localizer.Instance[String.Format("KreaPrintSynthPhas.{0}.ComportementDroite", GetType().Name.ToString()), LocalizedGroup.Controls],
                Localizer.Instance[Enum.GetName(typeof(EnumOuvertFerme), ComportementDroite), LocalizedGroup.Enumerations]));

            return oStringsList;
        }
        #endregion Get StringToPrint
    }
}
