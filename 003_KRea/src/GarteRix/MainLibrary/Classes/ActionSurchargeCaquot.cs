namespace KReaBusinessLibrary.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using KReaBusinessLibrary.ConvertibleData;
    using KReaBusinessLibrary.Localization;


    /// <summary>
    /// Classe représentant une action sur une paroi de type Surcharge de Caquot
    /// </summary>
    public class ActionSurchargeCaquot : KReaAction
    {
        #region Méthodes
        /// <summary>
        /// Sets the type and a fresh q; called again on legacy import, so any previous q is
        /// replaced.
        /// </summary>
        private void InitInfo()
        {
            TypeAction = EnumActions.SurchargeCaquot;
            ValeurSurcharge = new Data("q", EnumDataType.Pression);
        }
        #endregion

        #region Propriétés

        /// <summary>
        /// Obtient ou défini la valeur de la surcharge
        /// </summary>       
        public Data ValeurSurcharge { get; set; }

        /// <summary>
        /// Obtient le niveau de l'action (qui ne varie pas dans le temps, et qui toujours à la cote sol/toit globale de l'écran)
        /// </summary>
        [XmlIgnore]
        public Data Niveau
        {
            // The level is not stored: it is always the current ground or top level on the load's
            // side, and null when the load has no parent phase.
            get
            {
                Data niveau = null;
                if (ParentPhase != null)
                    niveau = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(CoteApplication, ParentPhase.NumeroPhase, true, true);
                return niveau;
            }
        }

        /// <summary>
        /// Obtient le numéro de l'action dans la synthèse actions du phasage
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // A Caquot surcharge cannot be modified or deactivated, so it always reports its
                // own number.
                return this.GetNumeroActionInPhasage<ActionSurchargeCaquot>();
            }
        }
        #endregion

        #region Constructeurs
        /// <summary>
        /// Constructeur par défaut nécessaire à la sérialisation Xml
        /// </summary>
        public ActionSurchargeCaquot()
        {
        }

        /// <summary>
        /// Constructeur destiné à être appelé par le code
        /// </summary>
        /// <param name="parentPhase">la phase parente</param>
        public ActionSurchargeCaquot(Phase parentPhase)
        {
            InitInfo();
            this.ParentPhase = parentPhase;
        } 
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode permettant de vérifier l'intégrité des données
        /// </summary>
        /// <returns>Vrai en cas de succès (l'intégrité est vérifiée), Faux sinon</returns>
        public override bool CheckIntegrity()
        {
            // On efface les erreurs précédentes
            ErrorMessages.Clear();
            //l'outil de manipulation des valeurs des données nous retourne les valeurs dans son unité native
            Data result = Tools.CheckDataFormat(ValeurSurcharge,ErrorMessages);
            // An unreadable value leaves q unchanged; the format error is already in
            // ErrorMessages.
            if (!Data.IsNullOrVoid(result))
            {
                //on effectue notre mise à jour
                ValeurSurcharge.CopyFrom(result);
                
                // Unlike the other surcharges, q must be strictly positive here: 0 is rejected.
                if(result.Value <= 0)
                    AddError(ValeurSurcharge,"SurchargeCaquotPanel.SurchargeInfZero");
            }
                
            return !HasError;
        }

        /// <summary>
        /// Méthode permettant d'obtenir la liste des chaînes de charactères pour l'impression des valeurs dans la synthèse
        /// </summary>
        /// <returns>La liste des chaînes de charactères pour l'impression des valeurs dans la synthèse</returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> result = new List<string>();

            // Only the label and q are printed, with no side or number.
            result.Add(string.Format("{0} ", Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls]));
            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.ValeurSurcharge", GetType().Name.ToString()), LocalizedGroup.Controls], ValeurSurcharge.DisplayUnitAndValue));

            return result;
        }

        /// <summary>
        /// InitInfo runs first so q exists before the legacy value at index 1 is written into it.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            InitInfo();
            ValeurSurcharge.Value = oLine.ParametreValueConverted(1, EnumDataType.Pression);
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsPhaseInitiale.SurchargeCaquot", LocalizedGroup.Enumerations];
        }
        #endregion
    }
}
