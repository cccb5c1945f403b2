/*
 * Models a Graux surcharge applied to one side of the wall within a phase, with level z, distance
 * x, width L, value q and two unitless coefficients αa and αb stored as Data members.
 * TypeActivation decides whether the action activates a new surcharge, modifies one activated
 * earlier (ActionCible) or deactivates it. The code-side constructor sets defaults, builds the
 * members and seeds z from the phase's sol/toit level. CheckIntegrity rebuilds the members, then
 * either validates and normalises the inputs or copies them from the target. GetStringToPrint
 * produces the summary lines, and InitFromDataLineDescriptor fills the fields from a parsed data
 * line at fixed indices.
 */
namespace KReaBusinessLibrary.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using KReaBusinessLibrary.ConvertibleData;
    using KReaBusinessLibrary.Localization;


    using KReaBusinessLibrary.CasDeCharges;

    /// <summary>
    /// Classe représentant une action sur une paroi de type Surcharge Graux
    /// </summary>
    public class ActionSurchargeGraux : ActionDesactivableCombinable
    {
        #region Propriétés

        /// <summary>
        /// Obtient ou définit la charge de surface linéaire
        /// </summary>
        public Data NiveauApplication { get; set; }

        /// <summary>
        /// Obtient ou défini la distance de l'écran par rapport à l'arête la plus proche de la surcharge
        /// </summary>
        public Data DistanceEcran { get; set; }
        /// <summary>
        /// Obtient ou défini la largeur de l'application de la surcharge linéaire
        /// </summary>
        public Data LargeurApplication { get; set; }

        /// <summary>
        /// Obtient ou défini la valeur de la surcharge
        /// </summary>
        public Data ValeurSurcharge { get; set; }

        /// <summary>
        /// Obtient ou défini l'angle constant dans la formule tangente
        /// </summary>
        public Data AngleConstantFormuleTangente { get; set; }

        /// <summary>
        /// Obtient ou défini la proportionnalité de la tangente avec l'angle de frottement
        /// </summary>
        public Data ProportionnaliteTangenteAngleFrottement { get; set; }

        /// <summary>
        /// Obtient ou défini la nature de la surcharge (permanente ou variable)
        /// </summary>
        public EnumNatureChargePermanenteVariable NatureSurcharge { get; set; }

        /// <summary>
        /// Obtient le numéro de l'action dans la synthèse actions du phasage
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            // An activating action gets its number from GetNumeroActionInPhasage for this type.
            // Modify and deactivate actions show their target's number, or 0 when there is no
            // target.
            get
            {
                if (TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionSurchargeGraux>();
                else
                {
                    if (ActionCible != null)
                        return ActionCible.NumeroAction;
                    else
                        return 0;
                }
            }
        } 
        #endregion

        #region Constructeurs
        /// <summary>
        /// Constructeur par défaut (nécessaire à la sérialisation Xml)
        /// </summary>
        public ActionSurchargeGraux()
        {
        }

        /// <summary>
        /// Constructeur destiné à être appelé par le code
        /// </summary>
        /// <param name="parentPhase">La phase parente</param>
        public ActionSurchargeGraux(Phase parentPhase)
        {
            // ParentPhase must be set before InitValues, which reaches the project through it.
            ParentPhase = parentPhase;
            TypeAction = EnumActions.SurchargeGraux;
            TypeActivation = EnumActiverDesactiver.Activer;
            // The side must be set before InitValues, which fetches the sol/toit level for this
            // side.
            CoteApplication = EnumCoteParoi.Gauche;
            NatureSurcharge = EnumNatureChargePermanenteVariable.Permanente;

            // The members must be built before InitValues copies the level into NiveauApplication.
            InitDataMembers();
            InitValues();
        } 
        #endregion

        #region Méthodes
        /// <summary>
        /// Each member is passed to Data.GetInitializedData with its symbol and data type, and the
        /// result replaces it. Called from the constructor and again at the start of
        /// CheckIntegrity, so instances made by the parameterless constructor, which builds
        /// nothing, get their members before validation.
        /// </summary>
        private void InitDataMembers()
        {
            NiveauApplication = Data.GetInitializedData(NiveauApplication, "z", EnumDataType.DistanceCote);

            DistanceEcran = Data.GetInitializedData(DistanceEcran, "x", EnumDataType.DistanceCote);

            LargeurApplication = Data.GetInitializedData(LargeurApplication, "L", EnumDataType.DistanceCote);

            ValeurSurcharge = Data.GetInitializedData(ValeurSurcharge, "q", EnumDataType.Pression, true);

            // αa and αb use a unitless type with two decimals.
            AngleConstantFormuleTangente = Data.GetInitializedData(AngleConstantFormuleTangente, "αa", EnumDataType.SansUnite2Decimales);

            ProportionnaliteTangenteAngleFrottement = Data.GetInitializedData(ProportionnaliteTangenteAngleFrottement, "αb", EnumDataType.SansUnite2Decimales);
        }

        /// <summary>
        /// Initialise la valeur de la cote haute de la surcharge
        /// </summary>
        public void InitValues()
        {
            // Copies the sol/toit level on CoteApplication's side for this phase into z. A null or
            // void level leaves z unchanged. The ParentPhase chain must be non-null.
            Data niveauPourInit = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(this.CoteApplication, ParentPhase.NumeroPhase, true, true);

            if (!Data.IsNullOrVoid(niveauPourInit))
                NiveauApplication.CopyFrom(niveauPourInit);
        }

        /// <summary>
        /// Méthode permettant de vérifier l'intégrité des données
        /// </summary>
        /// <returns>Vrai en cas de succès (l'intégrité est vérifiée), Faux sinon</returns>
        public override bool CheckIntegrity()
        {
            // Runs first so that every member read or copied below exists.
            InitDataMembers();

            // On efface les erreurs précédentes
            ErrorMessages.Clear();
            // Only activate and modify actions carry values. A deactivate action goes straight to
            // the target check further down.
            if (TypeActivation == EnumActiverDesactiver.Activer || TypeActivation == EnumActiverDesactiver.Modifier)
            {
                #region Récupération des choix de l'utilisateur
                // This foot-of-wall level is the lower bound for z. Unlike the Boussinesq
                // surcharge, it is not adjusted from a 3D structure.
                Data niveauPointPied = ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetNiveauPiedEcran();

                // Only an activating action owns its geometry and coefficients. A modify action
                // copies them from the target in the else branch.
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    //on récupère les valeurs entrées par l'utilisateur
                    Data niveauApplicationTemp= Tools.CheckDataFormat(NiveauApplication,ErrorMessages);
                    // Each CheckDataFormat call appends format errors to ErrorMessages and returns
                    // the converted value. A null or void result skips that field's copy and
                    // checks below.
                    Data distanceEcranTemp= Tools.CheckDataFormat(DistanceEcran, ErrorMessages);
                    Data largeurApplicationTemp= Tools.CheckDataFormat(LargeurApplication, ErrorMessages);
                    Data angleConstantFormuleTangenteTemp= Tools.CheckDataFormat(AngleConstantFormuleTangente, ErrorMessages);
                    Data proportionnaliteTangenteAngleFrottementTemp= Tools.CheckDataFormat(ProportionnaliteTangenteAngleFrottement, ErrorMessages);

                    if (!Data.IsNullOrVoid(niveauApplicationTemp))
                    {
                        // vérification de la cote
                        NiveauApplication.CopyFrom(niveauApplicationTemp);

                        // z must lie above the foot of the wall.
                        if (!Tools.Point1EstAuDessusDePoint2(niveauApplicationTemp,niveauPointPied))
                            AddError(NiveauApplication, "SurchargeGrauxPanel.ZInfCotePiedEcran");

                        string message;

                        // CheckNiveau is a second, independent test on z. When it fails, it
                        // returns through message the text that is added as the error.
                        if(!Tools.CheckNiveau(niveauApplicationTemp, out message))
                            AddError(NiveauApplication, message);
                    }

                    if (!Data.IsNullOrVoid(distanceEcranTemp))
                    {
                        // vérification de la distance
                        DistanceEcran.CopyFrom(distanceEcranTemp);

                        // x must be strictly positive. The side is carried by CoteApplication, so
                        // a zero or negative x is rejected.
                        if (distanceEcranTemp.Value <= 0)
                            AddError(DistanceEcran, "SurchargeGrauxPanel.XInfZero");
                    }

                    if (!Data.IsNullOrVoid(largeurApplicationTemp))
                    {
                        // vérification de la largeur
                        LargeurApplication.CopyFrom(largeurApplicationTemp);

                        // L must be strictly positive.
                        if (largeurApplicationTemp.Value <= 0)
                            AddError(LargeurApplication, "SurchargeGrauxPanel.LInfZero");
                    }

                    // vérification du format
                    if(!Data.IsNullOrVoid(angleConstantFormuleTangenteTemp)) AngleConstantFormuleTangente.CopyFrom(angleConstantFormuleTangenteTemp);
                    // αa and αb are only format-checked and copied back; no range is enforced.
                    if(!Data.IsNullOrVoid(proportionnaliteTangenteAngleFrottementTemp)) ProportionnaliteTangenteAngleFrottement.CopyFrom(proportionnaliteTangenteAngleFrottementTemp);

                    // Family selection for load combinations is checked only after phase 0.
                    if (ParentPhase.NumeroPhase > 0)
                    {
                        if (!CasDeChargesIHMTools.checkCombinableFieldsIntegrity(this, ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject))
                            AddError(null, "CommonErrors.AucuneSelectionFamille");
                    }
                }
                else
                {
                    // A modify action mirrors its target's side, z, x, L, αa and αb, so q is the
                    // only value it carries. Without a target these fields are left as they are,
                    // and the error is raised below.
                    if (ActionCible != null)
                    {
                        // The side is read from the base type directly; the other fields need the
                        // cast to ActionSurchargeGraux.
                        CoteApplication = ActionCible.CoteApplication;
                        NiveauApplication.CopyFrom(((ActionSurchargeGraux)ActionCible).NiveauApplication);
                        DistanceEcran.CopyFrom(((ActionSurchargeGraux)ActionCible).DistanceEcran);
                        LargeurApplication.CopyFrom(((ActionSurchargeGraux)ActionCible).LargeurApplication);
                        AngleConstantFormuleTangente.CopyFrom(((ActionSurchargeGraux)ActionCible).AngleConstantFormuleTangente);
                        ProportionnaliteTangenteAngleFrottement.CopyFrom(((ActionSurchargeGraux)ActionCible).ProportionnaliteTangenteAngleFrottement);
                    }
                }

                // vérification du format de la valeur de la surcharge q
                Data valeurSurchargeTemp = Tools.CheckDataFormat(ValeurSurcharge, ErrorMessages);
                // q is validated for both activate and modify actions, for format only.
                if (!Data.IsNullOrVoid(valeurSurchargeTemp)) ValeurSurcharge.CopyFrom(valeurSurchargeTemp);

                #endregion
            }

            // Modify and deactivate actions need a target that is still active at this phase. A
            // target missing from the active actions of this type returned for ParentPhase is
            // cleared, which then triggers the no-selection error.
            if (TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> actionsPhasesTemp = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(TypeAction, ParentPhase, ParentPhase.ParentPhasage, true, this);

                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(actionsPhasesTemp, ActionCible.Identifiant))
                    ActionCible = null;

                if(ActionCible == null)
                    AddError(null, "ButonPanel.AucuneSelection");
            }

            // ErrorMessages was emptied at the start, so the result covers this pass only.
            return !HasError;
        }

        /// <summary>
        /// Méthode permettant d'obtenir la liste des chaînes de charactères pour l'impression des valeurs dans la synthèse
        /// </summary>
        /// <returns>La liste des chaînes de charactères pour l'impression des valeurs dans la synthèse</returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            // Builds a header line and tab-indented label and value lines. Labels are localised
            // under keys built from the class name, such as
            // GarterixPrintSynthPhas.ActionSurchargeGraux.LargeurApplication.
            List<string> result = new List<string>();

            switch (TypeActivation)
            {
                // The activate header carries the side but, unlike the Boussinesq surcharge, no
                // action number. It is followed by z, x, L, αa, αb and q.
                case EnumActiverDesactiver.Activer:
                    result.Add(string.Format("{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), this.CoteApplication), LocalizedGroup.Controls]));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.NiveauApplication", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             NiveauApplication.DisplayUnitAndValue));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.DistanceEcran", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             DistanceEcran.DisplayUnitAndValue));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.LargeurApplication", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             LargeurApplication.DisplayUnitAndValue));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.AngleConstantFormuleTangente", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             AngleConstantFormuleTangente.DisplayUnitAndValue));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.ProportionnaliteTangenteAngleFrottement", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             ProportionnaliteTangenteAngleFrottement.DisplayUnitAndValue));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.ValeurSurcharge", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             ValeurSurcharge.DisplayUnitAndValue));
                    break;
                // Deactivate prints one line with the target's number.
                case EnumActiverDesactiver.Desactiver:
                    result.Add(string.Format("{0} n°{1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), EnumActiverDesactiver.Desactiver), LocalizedGroup.Controls],
                                             ActionCible.NumeroAction));
                    break;
                // Modify prints the header with the side and then only q, the one value it can
                // change.
                case EnumActiverDesactiver.Modifier:
                    result.Add(string.Format("{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), this.CoteApplication), LocalizedGroup.Controls]));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.ValeurSurcharge", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             ValeurSurcharge.DisplayUnitAndValue));
                    break;
            }

            return result;
        }

        /// <summary>
        /// Parameters are read at fixed indices: q at 2, x at 3, L at 4, z at 5, αa at 6, αb at 7
        /// and the nature flag at 9. There is no SUPERPOSER offset here.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            NiveauApplication.Value = oLine.ParametreValueConverted(5, EnumDataType.DistanceCote);
            DistanceEcran.Value = oLine.ParametreValueConverted(3, EnumDataType.DistanceCote);
            // The sign of x carries the side. For example, -2.5 becomes Gauche with x = 2.5, while
            // zero or a positive value means Droite.
            if (DistanceEcran.Value < 0)
            {
                CoteApplication = EnumCoteParoi.Gauche;
                DistanceEcran.Value = -DistanceEcran.Value;
            }
            else
                CoteApplication = EnumCoteParoi.Droite;
            LargeurApplication.Value = oLine.ParametreValueConverted(4, EnumDataType.DistanceCote);
            ValeurSurcharge.Value = oLine.ParametreValueConverted(2, EnumDataType.Pression);
            // αa and αb are converted with EnumDataType.Angle before being stored.
            AngleConstantFormuleTangente.Value = oLine.ParametreValueConverted(6, EnumDataType.Angle);
            ProportionnaliteTangenteAngleFrottement.Value = oLine.ParametreValueConverted(7, EnumDataType.Angle);
            // A flag of 0 means permanent and any other integer means variable. Convert.ToInt32
            // throws on text that is not an integer.
            if (Convert.ToInt32(oLine.Parametres(9)) == 0)
            {
                NatureSurcharge = EnumNatureChargePermanenteVariable.Permanente;
            }
            else
            {
                NatureSurcharge = EnumNatureChargePermanenteVariable.Variable;
            }
        }
       

        #endregion

        /// <summary>
        /// The label comes from the enumeration group, under the same combo key family used by the
        /// Boussinesq surcharge.
        /// </summary>
        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsChargementsForcesMoments.SurchargeGraux", LocalizedGroup.Enumerations];
        }
    }
}
