using System;
using System.Collections.Generic;

using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.PrintingLibrary;

namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Seismic unit weights and open or closed behaviour of one soil on a given wall side, with its
    /// own error list.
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
        public Action.EnumCoteParoi CoteApplication { get; set; }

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
                string sNameRemblai = SolModifie.Nom;
                // A modified soil can appear once per side, so the side is appended to tell the
                // entries apart.
                if (SolModifie.isModified)
                    sNameRemblai = string.Format("{0} - {1}", sNameRemblai, TSLocalizer.Instance[Enum.GetName(typeof(Action.EnumCoteParoi), CoteApplication), LocalizedGroup.Enumerations]);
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
                // Reads the list created in the constructor; replacing it with null makes this
                // throw.
                return ErrorMessages.HasError;
            }
        }

        /// <summary>
        /// Check if is updated
        /// </summary>
        public bool IsUpdatedFromProjectSoils { get; set; }
        #endregion Attributes

        public enum EnumOuvertFerme
        {
            Ferme,
            Ouvert
        }

        #region Constructors
        public SeismeSoilData()
        {
            // -1 marks an entry not yet numbered by its parent action.
            NumeroSol = -1;
            SolModifie = null;
            CoteApplication = Action.EnumCoteParoi.GaucheEtDroite;
            PoidsVolumiqueHumide = new Data("γ", EnumDataType.PoidsVolumique, false);
            PoidsVolumiqueDejauge = new Data("γd", EnumDataType.PoidsVolumique, false);
            ErrorMessages = new ErrorMessages();
        }
        #endregion Constructors

        #region Check Integrity
        /// <summary>
        /// Check Integrity Action
        /// </summary>
        public bool CheckIntegrity()
        {
            ErrorMessages.Clear();

            Data poidsVolumiqueHumide = Tools.CheckDataFormat(PoidsVolumiqueHumide, ErrorMessages);
            Data poidsVolumiqueDejauge = Tools.CheckDataFormat(PoidsVolumiqueDejauge, ErrorMessages);

            // An empty or invalid value clears the entered text rather than keeping the last valid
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
        /// Methode Publique qui ajoute un message d'erreur dans le tableau des erreurs (ErrorMessages) de la classe
        /// et éventuellement dans un CDataUI
        /// </summary>
        /// <param name="message">le message d'erreur en question</param>
        /// <param name="data">le DataUi concerné</param>
        public void AddError(Data data, string message)
        {
            ErrorMessages.Add(message);
            if (data != null)
                data.ErrorMessages.Add(message);
        }

        public static int CompareForActionPanel(SeismeSoilData sol1, SeismeSoilData sol2)
        {
            // Null entries sort last; then backfill soils come before the others, and ties are
            // ordered by top level.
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

            // Inline output keeps every value on one line with one tab; otherwise each value ends
            // its own line and is indented by two tabs.
            String sFormat = inline ? "{0} {1}" : "{0} {1}\r\n";
            int nbTab = inline ? 1 : 2;
            oStringsList.Add(ToolsPrinting.addTab(String.Format("{0}\r\n", NomSol), 1));
            oStringsList.Add(ToolsPrinting.addTab(String.Format(sFormat, TSLocalizer.Instance[String.Format("KreaPrintSynthPhas.{0}.PoidsVolumiqueHumide", GetType().Name.ToString()), LocalizedGroup.Controls],
                PoidsVolumiqueHumide.DisplayUnitAndValue), nbTab));
            oStringsList.Add(ToolsPrinting.addTab(String.Format(sFormat, TSLocalizer.Instance[String.Format("KreaPrintSynthPhas.{0}.PoidsVolumiqueDejauge", GetType().Name.ToString()), LocalizedGroup.Controls],
                PoidsVolumiqueDejauge.DisplayUnitAndValue), nbTab));
            oStringsList.Add(ToolsPrinting.addTab(String.Format(sFormat, TSLocalizer.Instance[String.Format("KreaPrintSynthPhas.{0}.ComportementGauche", GetType().Name.ToString()), LocalizedGroup.Controls],
                TSLocalizer.Instance[Enum.GetName(typeof(EnumOuvertFerme), ComportementGauche), LocalizedGroup.Enumerations]), nbTab));
            oStringsList.Add(ToolsPrinting.addTab(String.Format(sFormat, TSLocalizer.Instance[String.Format("KreaPrintSynthPhas.{0}.ComportementDroite", GetType().Name.ToString()), LocalizedGroup.Controls],
                TSLocalizer.Instance[Enum.GetName(typeof(EnumOuvertFerme), ComportementDroite), LocalizedGroup.Enumerations]), nbTab));

            return oStringsList;
        }
        #endregion Get StringToPrint
    }
}
