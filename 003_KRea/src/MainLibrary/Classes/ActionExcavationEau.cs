/*
 * Models an excavation below the water table on one side of the wall, holding the excavation level
 * and a slope or berm option. The phase constructor presets the level to the top of the soil on
 * that side. CheckIntegrity requires that level against the soil as the previous phase left it,
 * refuses a side already used in the same phase by a backfill or another such excavation, and
 * merges in the errors of the slope or berm check.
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
    /// Décrit l'action "Excavation d'un sol sous la nappe" :
    ///     - INITIAL / FINAL (Coté de l'excavation)     (CoteApplication)
    ///     - DistanceCote niveauExcavation ("zh")
    ///     - Talus ou risberme ("Option")   (OptionTalusRisberme)
    /// </summary>
    public class ActionExcavationEau : KReaAction
    {
        
        #region proprietes
        [XmlIgnore]
        public override int NumeroAction { get { return this.GetNumeroActionInPhasage<ActionExcavationEau>(); } }
        #endregion

        public Data NiveauExcavation { get; set; }

        /// <summary>
        /// This lowercase property is the one stored in XML; the alias OptionTalusRisberme below is
        /// XmlIgnore, so the option is written only once.
        /// </summary>
        public OptionTalusRisberme optionTalusRisberme { get; set; }

        /// <summary>
        /// The newer callers' name of optionTalusRisberme.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public OptionTalusRisberme OptionTalusRisberme { get { return optionTalusRisberme; } set { optionTalusRisberme = value; } }

        /// <summary>
        /// The warning the panel shows under the slope or berm (see OptionTalusRisberme.GetSoilWarning).
        /// </summary>
        [XmlIgnore]
        public string SoilWarning { get { return optionTalusRisberme == null ? string.Empty : optionTalusRisberme.GetSoilWarning(this); } }

        /// <summary>
        /// The warning is visible exactly when the option yields a non-empty warning; with no
        /// option it is always hidden.
        /// </summary>
        [XmlIgnore]
        public bool SoilWarningVisible { get { return !string.IsNullOrEmpty(SoilWarning); } }

 

        public Data NiveauNappe { get; set; }

        public Data ValeurSurcharge { get; set; }

        public EnumNatureChargePermanenteVariable NatureSurchargePermanenteVariable { get; set; }
        

        public ActionExcavationEau()
            : base()
        {
           
        }

        //Constructeur de base
        public ActionExcavationEau(Phase parentPhase)
            : base()
        {
            // ParentPhase and CoteApplication must be set before InitValues, which reads both to
            // find the soil level.
            ParentPhase = parentPhase;
            TypeAction = EnumActions.ExcavationEau;
            CoteApplication = EnumCoteParoi.Gauche;
            NiveauExcavation = new Data("zh", EnumDataType.DistanceCote,false);
            optionTalusRisberme = new OptionTalusRisberme();
            InitValues();
        }


        public void InitValues()
        {
            // Looks up the soil top on the chosen side at this phase. When none is found, the
            // level keeps whatever the Data constructor gave it.
            Data valueNiveauSol = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(
                CoteApplication,
                ParentPhase.NumeroPhase,
                true,
                true);
            if (!Data.IsNullOrVoid(valueNiveauSol))
                NiveauExcavation.CopyFrom(valueNiveauSol);

        }

        public override bool CheckIntegrity()
        {

            ErrorMessages.Clear();
            // Check de la cote d'excavation
            Data valueNiveauExca = Tools.CheckDataFormat(NiveauExcavation, ErrorMessages);
            if (!Data.IsNullOrVoid(valueNiveauExca))
            {
                NiveauExcavation.CopyFrom(valueNiveauExca);
                // The comparison uses the soil of the previous phase, before this phase's works;
                // for example, an excavation in phase 3 is checked against the soil left by phase
                // 2.
                Data valueNiveauSol = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(
                    CoteApplication,
                    ParentPhase.NumeroPhase - 1,
                    true,
                    true);
                if (!Data.IsNullOrVoid(valueNiveauSol))
                {
                        // The comparison is done by Tools.Point1EstEnDessousOuMemeNiveauQuePoint2,
                        // with the excavation level first; a failure records ZhSupNiveauSol. If no
                        // soil exists at all, AucunSolDefini is recorded instead.
                        if (!Tools.Point1EstEnDessousOuMemeNiveauQuePoint2(valueNiveauExca, valueNiveauSol))
                            AddError(NiveauExcavation, "ExcavationEauPanel.ZhSupNiveauSol");
                }
                else
                    AddError(NiveauExcavation, "ExcavationEauPanel.AucunSolDefini");
            }

           


            // The other action on the same side is found by ExisteAction, which is passed this
            // action along with the type and side; another backfill or excavation there makes the
            // side unavailable.
            if (ParentPhase.ExisteAction(EnumActions.Remblaiement,CoteApplication,this) ||
                ParentPhase.ExisteAction(EnumActions.ExcavationEau, CoteApplication, this))
                AddError(null, "CommonErrors.CoteApplicationNonDisponible");

            //chargement du talus ou de la risberme
            if (optionTalusRisberme == null)
                optionTalusRisberme = new OptionTalusRisberme();
            // The option validates itself against this action, and its messages are added to this
            // action's list so that HasError covers them.
            optionTalusRisberme.CheckIntegrity(this);
            if (optionTalusRisberme.HasError)
                ErrorMessages.AddRange(optionTalusRisberme.ErrorMessages);

          

            return !HasError;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> stringList = new List<string>();
            stringList.Add(string.Format("{0} {1}",
                                            Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls],
                                            Project.Localizer[string.Format("KreaPrintSynthPhas.ActionExcavationEau.{0}", CoteApplication.ToString()), LocalizedGroup.Controls]));
            stringList.Add(string.Format("\t{0} {1}",
                                         Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauExcavation", GetType().Name.ToString()), LocalizedGroup.Controls],
                                         NiveauExcavation.DisplayUnitAndValue));

            // The slope or berm lines are appended only when the option is active.
            if (optionTalusRisberme.IsActif)
                stringList.AddRange(optionTalusRisberme.GetStringToPrint());

            return stringList;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // The side is read from parameter 1: exactly "INTERIEUR" means Gauche, and any other
            // text means Droite. The level is read from parameter 2 into the existing
            // NiveauExcavation, which the phase constructor creates.
            if (oLine.Parametres(1) == "INTERIEUR")
            {
                CoteApplication = EnumCoteParoi.Gauche;
            }
            else
            {
                CoteApplication = EnumCoteParoi.Droite;
            }
            NiveauExcavation.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsTravaux.ExcavationEau", LocalizedGroup.Enumerations];
        }
    }
}
