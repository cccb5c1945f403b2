/*
 * Models a linear force on the wall, with a level, a value, an angle and load natures that let it
 * be combined in load cases. The action can activate a force, modify one, or deactivate one, which
 * means targeting an earlier force through ActionCible. CheckIntegrity validates the fields each
 * mode may edit: level and angle only when activating, the force value for both Activer and
 * Modifier. InverseAction mirrors the force to the other side of the wall, and GetStringToPrint
 * prints only the fields that the mode owns.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Classe fille de Action.
    /// Décrit l'action "Force Linéaire" :
    ///     - DistanceCote NiveauApplication (niveau d'application de la force linéaire) ("z")
    ///     - Data ValeurEffort (valeur de l'effort) ("F")
    ///     - Data Angle ("α")
    /// </summary>
    public class ActionForceLineaire : ActionDesactivableCombinable
    {

        /// <summary>
        /// Initialise les valeurs de la force linéaire
        /// </summary>
        private void InitInfos()
        {
            // New forces default to permanent and unfavourable; InitFromDataLineDescriptor can
            // override both natures.
            TypeActivation = EnumActiverDesactiver.Activer;
            TypeAction = EnumActions.ForceLineaire;
            NatureSurchargePermanenteVariable = EnumNatureChargePermanenteVariable.Permanente;
            NatureSurchargeDefavorableFavorable = EnumNatureChargeFavorableDefavorable.Defavorable;

            InitDataMembers();

        }

        private void InitDataMembers()
        {
            // Each member is passed back into Data.GetInitializedData with its current value, so
            // CheckIntegrity can call this again for members left unset by the parameterless
            // constructor.
            NiveauApplication = Data.GetInitializedData(NiveauApplication, "z", EnumDataType.DistanceCote, false);
            ValeurEffort = Data.GetInitializedData(ValeurEffort, "F", EnumDataType.Effort, true);
            Angle = Data.GetInitializedData(Angle, "α", EnumDataType.Angle, false);
        }


        #region variables
        /// <summary>
        /// Niveau NGF de l'action dans l'écran
        /// </summary>
        public Data NiveauApplication { get; set; }

        public Data ValeurEffort { get; set; }

        public Data Angle { get; set; }
        #endregion

        #region proprietes
        /// <summary>
        /// Computed from the phasing on each read, so it is not stored in the XML.
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // Activating forces are numbered by their position among the ActionForceLineaire
                // actions of the phasing. The other modes reuse their target's number, or 0
                // without a target.
                if (TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionForceLineaire>();
                else
                {
                    if (ActionCible != null)
                        return ActionCible.NumeroAction;
                    else
                        return 0;
                }
            }
        }

        public EnumNatureChargePermanenteVariable NatureSurchargePermanenteVariable { get; set; }

        public EnumNatureChargeFavorableDefavorable NatureSurchargeDefavorableFavorable { get; set; }

        /// <summary>
        /// The favourable or unfavourable nature as the loads' table of the print shows it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string NatureSurchargeDefavorableFavorableStrForTablePrint { get { return NatureSurchargeDefavorableFavorable.LocalizedString(); } }

        #endregion


        #region constructeur

        public ActionForceLineaire()
            : base()
        {
        }

        public ActionForceLineaire(Phase parentPhase)
            : base()
        {
            InitInfos();
            ParentPhase = parentPhase;
        }

        #endregion

        #region methodes

        public override void InverseAction()
        {
            // Gauche and Droite swap; any other side value is left as is.
            switch (CoteApplication)
            {
                case EnumCoteParoi.Gauche:
                    CoteApplication = EnumCoteParoi.Droite;
                    break;
                case EnumCoteParoi.Droite:
                    CoteApplication = EnumCoteParoi.Gauche;
                    break;
            }
            // The value and the angle are both negated to mirror the force; for example, F = 50
            // with α = 10 becomes F = -50 with α = -10.
            ValeurEffort.Value = -ValeurEffort.Value;
            Angle.Value = -Angle.Value;
        }

        public override bool CheckIntegrity()
        {
            InitDataMembers();
            ErrorMessages.Clear();

            // Runs for every mode except Desactiver, so both Activer and Modifier reach the force
            // value check at the end.
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                if (TypeActivation == EnumActiverDesactiver.Activer)
                {
                    // Level and angle are parsed together so that both format errors are reported.
                    // The level must lie on the wall at this phase, or ZHorsEcran is recorded.
                    Data niv = Tools.CheckDataFormat(NiveauApplication, ErrorMessages);
                    Data ang = Tools.CheckDataFormat(Angle, ErrorMessages);
                    if (!Data.IsNullOrVoid(niv))
                    {
                        NiveauApplication.CopyFrom(niv);

                        if (!(ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(
                            niv,
                            ParentPhase.NumeroPhase,
                            true,
                            true,
                            null)))
                            AddError(NiveauApplication, "ForceLineairePanel.ZHorsEcran");
                    }

                    if (!Data.IsNullOrVoid(ang))
                        Angle.CopyFrom(ang);

                    // From phase 1 on, the combinable fields must pass
                    // CasDeChargesIHMTools.checkCombinableFieldsIntegrity against the project, or
                    // AucuneSelectionFamille is recorded; phase 0 skips this check.
                    if (ParentPhase.NumeroPhase > 0)
                    {
                        if (!CasDeCharges.CasDeChargesIHMTools.checkCombinableFieldsIntegrity(this, ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject))
                            AddError(null, "CommonErrors.AucuneSelectionFamille");
                    }
                }
                else
                {
                    // A Modifier action cannot move or turn the force: level, angle and side are
                    // copied from the target, and only the value below is taken from this action.
                    if (ActionCible != null)
                    {
                        NiveauApplication.CopyFrom(((ActionForceLineaire)ActionCible).NiveauApplication);
                        Angle.CopyFrom(((ActionForceLineaire)ActionCible).Angle);
                        CoteApplication = ActionCible.CoteApplication;
                    }
                }
                // The force value is parsed and copied back for both Activer and Modifier; on a
                // format error the stored value stays as it was.
                Data val = Tools.CheckDataFormat(ValeurEffort, ErrorMessages);

                if (!Data.IsNullOrVoid(val))
                    ValeurEffort.CopyFrom(val);

            }

            // Modifier and Desactiver must target a force still active at this phase. A stale
            // target is cleared, which then records AucuneSelection.
            if (TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> listeActions = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.ForceLineaire, ParentPhase, ParentPhase.ParentPhasage, true, this);


                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(listeActions, ActionCible.Identifiant))
                    ActionCible = null;

                if (ActionCible == null)
                    AddError(null, "ForceLineairePanel.AucuneSelection");
            }

            return !HasError;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> stringList = new List<string>();
            switch (TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    stringList.Add(string.Format("{0} n°{1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls],
                                                 NumeroAction));
                    stringList.Add(string.Format("\t{0} {1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauApplication", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                 NiveauApplication.DisplayUnitAndValue));
                    stringList.Add(string.Format("\t{0} {1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ValeurEffort", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                 ValeurEffort.DisplayUnitAndValue));
                    stringList.Add(string.Format("\t{0} {1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Angle", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                 Angle.DisplayUnitAndValue));
                    break;
                case EnumActiverDesactiver.Desactiver:
                    stringList.Add(string.Format("{0} n°{1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls],
                                                 NumeroAction));
                    break;
                // A Modifier action prints only the force value, the one field it can change.
                case EnumActiverDesactiver.Modifier:
                    stringList.Add(string.Format("{0} n°{1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls],
                                                 NumeroAction));
                    stringList.Add(string.Format("\t{0} {1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ValeurEffort", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                 ValeurEffort.DisplayUnitAndValue));
                    break;
            }
            return stringList;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Resets the defaults, then reads the level, value and angle from parameters 2 to 4.
            // Parameter 5 is then read as an integer, where 0 gives Defavorable and any other
            // value gives Favorable. Parameter 6 follows the same rule, where 0 gives Permanente
            // and anything else gives Variable. Text that is not numeric makes Convert.ToInt32
            // throw.
            InitInfos();
            NiveauApplication.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            ValeurEffort.Value = oLine.ParametreValueConverted(3, EnumDataType.Effort);
            Angle.Value = oLine.ParametreValueConverted(4, EnumDataType.Angle);
            if (Convert.ToInt32(oLine.Parametres(5)) == 0)
            {
                NatureSurchargeDefavorableFavorable = EnumNatureChargeFavorableDefavorable.Defavorable;
            }
            else
            {
                NatureSurchargeDefavorableFavorable = EnumNatureChargeFavorableDefavorable.Favorable;
            }
            if (Convert.ToInt32(oLine.Parametres(6)) == 0)
            {
                NatureSurchargePermanenteVariable = EnumNatureChargePermanenteVariable.Permanente;
            }
            else
            {
                NatureSurchargePermanenteVariable = EnumNatureChargePermanenteVariable.Variable;
            }
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsChargementsForcesMoments.ForceLineaire", LocalizedGroup.Enumerations];
        }

        #endregion
    }


}
