/*
 * Models a trapezoidal load on the wall within a phase. The pressure varies from a value at an
 * upper level to a value at a lower level, and the load also has an angle, a side, and two
 * natures: permanent or variable, and favourable or unfavourable. An activation defines the load.
 * A modification changes only the two pressures of an earlier load reached through ActionCible,
 * and a deactivation removes one. CheckIntegrity validates and copies values in place,
 * InverseAction mirrors the load to the other side, InitFromDataLineDescriptor fills it from a
 * data line, and GetStringToPrint produces the summary lines.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.CasDeCharges;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action de type Charge Trapézoidale, correspondant aux charges appliquées sur l'écran
    /// </summary>
    public class ActionChargeTrapezoidale : ActionDesactivableCombinable
    {
        /// <summary>
        /// This private field is not written by XmlSerializer, so it is false on every newly built
        /// or deserialized object. CheckIntegrity uses it to set up the Data members once per
        /// instance rather than on every call.
        /// </summary>
        private bool unitInitialized = false;
        /// <summary>
        /// Distance cote supérieure du trapeze
        /// </summary>
        public Data NiveauHautTrapeze { get; set; }

        /// <summary>
        /// Distance cote inférieure du trapeze
        /// </summary>
        public Data NiveauBasTrapeze { get; set; }

        /// <summary>
        /// Valeur de la charge en Zt
        /// </summary>
        public Data ValeurChargeZt { get; set; }

        /// <summary>
        /// Valeur de la charge en Zb
        /// </summary>
        public Data ValeurChargeZb { get; set; }

        /// <summary>
        /// Angle of the load, with symbol α. It is copied from the target on modification and
        /// negated by InverseAction.
        /// </summary>
        public Data Angle { get; set; }

        /// <summary>
        /// Nature de la charge (variable ou permanent)
        /// </summary>
        public EnumNatureChargePermanenteVariable NatureChargePermanenteVariable { get; set; }

        /// <summary>
        /// Nature de la charge (favorable ou defavorable)
        /// </summary>
        public EnumNatureChargeFavorableDefavorable NatureChargeFavorableDefavorable { get; set; }

        /// <summary>
        /// The favourable or unfavourable nature as the loads' table of the print shows it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string NatureChargeFavorableDefavorableStrForTablePrint { get { return NatureChargeFavorableDefavorable.LocalizedString(); } }
        /// <summary>
        /// Numéro de l'action dans la phase
        /// </summary>
        [XmlIgnore()]
        public override int NumeroAction
        {
            get
            {
                // An activated load is ranked among the trapezoidal loads of the phasing. Modify
                // and deactivate actions show the target's number, or 0 without a target.
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionChargeTrapezoidale>();
                else if (this.ActionCible != null)
                    return this.ActionCible.NumeroAction;
                else
                    return 0;
            }
        }


        /// <summary>
        /// Constructeur pour le XML
        /// </summary>
        public ActionChargeTrapezoidale()
        {

        }

        /// <summary>
        /// Constructeur par défaut d'une nouvelle charge
        /// </summary>
        public ActionChargeTrapezoidale(Phase parentPhase)
        {
            // A new load defaults to permanent, unfavourable and activated. The side is not set
            // here.
            this.ParentPhase = parentPhase;
            this.TypeAction = EnumActions.ChargesTrapezoidales;
            this.NatureChargePermanenteVariable = EnumNatureChargePermanenteVariable.Permanente;
            this.NatureChargeFavorableDefavorable = EnumNatureChargeFavorableDefavorable.Defavorable;
            this.TypeActivation = EnumActiverDesactiver.Activer;
            InitDataMembers();


        }

        private void InitDataMembers()
        {
            NiveauHautTrapeze = Data.GetInitializedData(NiveauHautTrapeze, "zt", EnumDataType.DistanceCote);
            NiveauBasTrapeze = Data.GetInitializedData(NiveauBasTrapeze, "zb", EnumDataType.DistanceCote);
            ValeurChargeZt = Data.GetInitializedData(ValeurChargeZt, "qht", EnumDataType.Pression, true);
            ValeurChargeZb = Data.GetInitializedData(ValeurChargeZb, "qhb", EnumDataType.Pression, true);
            Angle = Data.GetInitializedData(Angle, "α", EnumDataType.Angle);
        }

        /// <summary>
        /// Mirrors the load: left and right swap, any other side value is kept, and both pressures
        /// and the angle change sign. Example: a left load with qht = 10, qhb = 20 and α = 15
        /// becomes a right load with -10, -20 and -15. Calling it twice restores the load.
        /// </summary>
        public override void InverseAction()
        {
            switch (CoteApplication)
            {
                case  EnumCoteParoi.Gauche:
                    CoteApplication = EnumCoteParoi.Droite;
                    break;
                case  EnumCoteParoi.Droite:
                    CoteApplication = EnumCoteParoi.Gauche;
                    break;                 
            }
            ValeurChargeZb.Value = -ValeurChargeZb.Value;
            ValeurChargeZt.Value = -ValeurChargeZt.Value;
            Angle.Value = -Angle.Value;


        }
        /// <summary>
        /// Conceptualisation de CheckIntegrity
        /// </summary>
        /// <returns>Vrai si les données sont correctes</returns>
        public override bool CheckIntegrity()
        {
            // The Data members are set up on the first check only. Later calls reuse the Data
            // objects that already exist.
            if (!unitInitialized) { InitDataMembers(); unitInitialized = true; }
            ErrorMessages.Clear();
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                if (TypeActivation == EnumActiverDesactiver.Activer)
                {
                    // Angle is rebuilt if it is null, because InitDataMembers above runs only on
                    // the first call.
                    if (Angle == null) Angle = new Data("α", EnumDataType.Angle);
                    Data newZb = Tools.CheckDataFormat(NiveauBasTrapeze, ErrorMessages);
                    Data newZt = Tools.CheckDataFormat(NiveauHautTrapeze, ErrorMessages);
                    Data newAngle = Tools.CheckDataFormat(Angle, ErrorMessages);

                    if (!Data.IsNullOrVoid(newZt)) NiveauHautTrapeze.CopyFrom(newZt);
                    if (!Data.IsNullOrVoid(newZb)) NiveauBasTrapeze.CopyFrom(newZb);
                    // The order of the levels is checked only when both parsed. zt must be above
                    // zb, and a violation is reported on both fields.
                    if (!Data.IsNullOrVoid(newZb) && !Data.IsNullOrVoid(newZt))
                    {
                        if (!Tools.Point1EstAuDessusDePoint2(newZt,newZb))
                        {

                            AddError(NiveauHautTrapeze, "ChargesTrapezoidalesSurEcranPanel.ZtInfZb");
                            AddError(NiveauBasTrapeze, "ChargesTrapezoidalesSurEcranPanel.ZtInfZb");
                        }
                    }
                    if (!Data.IsNullOrVoid(newZt))
                    {
                        // Each level is checked against the wall separately. The upper and lower
                        // levels are checked with different flag pairs.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(newZt, ParentPhase.NumeroPhase, true, false, null)) AddError(NiveauHautTrapeze, "ChargesTrapezoidalesSurEcranPanel.ZtHorsEcran");
                    }
                    if (!Data.IsNullOrVoid(newZb))
                    {
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(newZb, ParentPhase.NumeroPhase, false, true, null)) AddError(NiveauBasTrapeze, "ChargesTrapezoidalesSurEcranPanel.ZbHorsEcran");
                    }

                    if (!Data.IsNullOrVoid(newAngle))
                    {
                        Angle.CopyFrom(newAngle);
                    }

                    

                        // From phase 1 onwards, the load-case family fields must pass the
                        // combinable check. Phase 0 skips this check.
                        if (ParentPhase.NumeroPhase > 0 && !CasDeChargesIHMTools.checkCombinableFieldsIntegrity(this, ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject))
                            AddError(null, "CommonErrors.AucuneSelectionFamille");
                }
                else
                {
                    // A modification takes both levels, the angle and the side from the target.
                    // Only the two pressures remain editable. With no target nothing is copied,
                    // and the check at the end reports the error.
                    if (ActionCible != null)
                    {
                        NiveauHautTrapeze.CopyFrom(((ActionChargeTrapezoidale)ActionCible).NiveauHautTrapeze);
                        NiveauBasTrapeze.CopyFrom(((ActionChargeTrapezoidale)ActionCible).NiveauBasTrapeze);
                        Angle.CopyFrom(((ActionChargeTrapezoidale)ActionCible).Angle); 
                        CoteApplication = ActionCible.CoteApplication; 
                    }
                }
                
                // Pressures are validated for activation and modification alike, and no sign rule
                // applies. Negative values, such as those InverseAction produces, are accepted.
                Data newValeurChargeZb = Tools.CheckDataFormat(ValeurChargeZb, ErrorMessages);
                Data newValeurChargeZt = Tools.CheckDataFormat(ValeurChargeZt, ErrorMessages);
                if (!Data.IsNullOrVoid(newValeurChargeZt)) ValeurChargeZt.CopyFrom(newValeurChargeZt);
                if (!Data.IsNullOrVoid(newValeurChargeZb)) ValeurChargeZb.CopyFrom(newValeurChargeZb);

            }
            // Modify and deactivate actions need a target among the trapezoidal loads active at
            // this phase, including earlier phases and excluding this action. A target that is no
            // longer found is cleared and reported.
            if (TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> actionsActivesAvantCetteAction = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.ChargesTrapezoidales, this.ParentPhase, this.ParentPhase.ParentPhasage, includingPreviousPhase: true, excluedAction: this);
                if (this.ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(actionsActivesAvantCetteAction, ActionCible.Identifiant))
                {
                    ActionCible = null;
                }
                if (ActionCible == null) AddError(null, "ChargesTrapezoidalesSurEcranPanel.AucuneSelection");
            }
            return !HasError;
        }

        /// <summary>
        /// Activation prints the type label with its number, both levels, the angle and both
        /// pressures. Modification prints only the header and the two pressures.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> lStringsToPrint = new List<string>();
            switch (TypeActivation)
            {

                case EnumActiverDesactiver.Activer:
                    lStringsToPrint.Add(string.Format("{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls],
                        NumeroAction));
                    lStringsToPrint.Add(string.Format("\t{0} {1}", 
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauSuperieur", GetType().Name.ToString()), LocalizedGroup.Controls],
                        NiveauHautTrapeze.DisplayUnitAndValue));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauInferieur", GetType().Name.ToString()), LocalizedGroup.Controls],
                        NiveauBasTrapeze.DisplayUnitAndValue));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Angle", GetType().Name.ToString()), LocalizedGroup.Controls],
                        Angle.DisplayUnitAndValue));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ValeurChargeZt", GetType().Name.ToString()), LocalizedGroup.Controls],
                        ValeurChargeZt.DisplayUnitAndValue));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ValeurChargeZb", GetType().Name.ToString()), LocalizedGroup.Controls],
                        ValeurChargeZb.DisplayUnitAndValue));
                    break;
                case EnumActiverDesactiver.Desactiver:
                    // This line reads the target directly, so the deactivated state needs
                    // ActionCible set. CheckIntegrity reports an error for this state when
                    // ActionCible is missing.
                    int numeroActionDesactivee = ActionCible.NumeroAction;
                    lStringsToPrint.Add(string.Format("{0} n°{1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation.ToString()), LocalizedGroup.Controls],
                        numeroActionDesactivee));
                    break;
                case EnumActiverDesactiver.Modifier:                  
                    lStringsToPrint.Add(string.Format("{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls],
                        NumeroAction));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ValeurChargeZt", GetType().Name.ToString()), LocalizedGroup.Controls],
                        ValeurChargeZt.DisplayUnitAndValue));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ValeurChargeZb", GetType().Name.ToString()), LocalizedGroup.Controls],
                        ValeurChargeZb.DisplayUnitAndValue));
                    break;
            }
            return lStringsToPrint;
        }

        /// <summary>
        /// Reads zt and qht from parameters 2 and 3, and zb and qhb from parameters 4 and 5. The
        /// two natures come from parameters 6 and 7. This method does not set up the Data members,
        /// so they must already exist, as they do after the Phase constructor or a CheckIntegrity
        /// call.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            NiveauHautTrapeze.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            NiveauBasTrapeze.Value = oLine.ParametreValueConverted(4, EnumDataType.DistanceCote);
            ValeurChargeZt.Value = oLine.ParametreValueConverted(3, EnumDataType.Pression);
            ValeurChargeZb.Value = oLine.ParametreValueConverted(5, EnumDataType.Pression);
            // A 0 in parameter 6 means unfavourable and any other integer means favourable. In
            // parameter 7, 0 means permanent and any other integer means variable. A non-integer
            // parameter makes Convert.ToInt32 throw a FormatException.
            if (Convert.ToInt32(oLine.Parametres(6)) == 0)
            {
                this.NatureChargeFavorableDefavorable = EnumNatureChargeFavorableDefavorable.Defavorable;

            }
            else
            {
                this.NatureChargeFavorableDefavorable = EnumNatureChargeFavorableDefavorable.Favorable;

            }
            if (Convert.ToInt32(oLine.Parametres(7)) == 0)
            {
                this.NatureChargePermanenteVariable = EnumNatureChargePermanenteVariable.Permanente;

            }
            else
            {
                this.NatureChargePermanenteVariable = EnumNatureChargePermanenteVariable.Variable;

            }
       
        }

        /// <summary>
        /// Returns the localized name of this action type, taken from the enumerations group.
        /// </summary>
        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsChargementsForcesMoments.ChargesTrapezoidales",LocalizedGroup.Enumerations];
        }
    }
}
