/*
 * Models a backfill placed on one side of the wall during a phase. It holds its own soil and a
 * slope/berm option. The constructors that take a phase call InitInfos, which creates both and
 * picks the soil's display colour. The parameterless one leaves them null. CheckIntegrity gathers
 * errors from the option, from each soil parameter and from its own checks on name, colour, top
 * level and side. GetStringToPrint and InitFromDataLineDescriptor read and fill that same soil, so
 * both expect it to exist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    public class ActionRemblaiement : KReaAction, ISoilAction
    {
        #region Constructor

        public ActionRemblaiement()
        {
        }

        public ActionRemblaiement(Phase parentPhase)
        {
            // The phase is set before InitInfos so the action is tied to its phase from the start.
            this.ParentPhase = parentPhase;
            InitInfos();
        }

        public ActionRemblaiement(Phase parentPhase, DonneesProjet myDonneesProjet)
        {
            this.ParentPhase = parentPhase;
            InitInfos();
            // InitValues has no body, so this constructor leaves the action as the single-phase
            // one does.
            InitValues(parentPhase, myDonneesProjet);
        }

        #endregion

        #region Methods

        #region public

        public override bool CheckIntegrity()
        {
            // Errors are rebuilt on each call, so messages from an earlier check do not pile up.
            ErrorMessages.Clear();

            // An option is created when none is set, so the calls below and GetStringToPrint have
            // an object to work on.
            if (optionTalusRisberme == null)
                optionTalusRisberme = new OptionTalusRisberme();

            // The option's errors are copied into this action's list, so one list holds every
            // message the panel shows.
            optionTalusRisberme.CheckIntegrity(this);
            if (optionTalusRisberme.HasError)
                ErrorMessages.AddRange(optionTalusRisberme.ErrorMessages);

            if (SolRemblai != null)
            {
                // The soil runs its own checks (the true flag checks its top level too); the errors
                // they leave on its values are added to this action's list. A value not given yet
                // leaves none: an incomplete soil is no error here.
                SolRemblai.CheckIntegrity(null, true);
                // Each value of the soil parameter enum is visited, so every parameter's messages
                // reach this list.
                foreach (Soil.EnumSoilParameters parametre in Enum.GetValues(typeof(Soil.EnumSoilParameters)))
                    ErrorMessages.AddRange(SolRemblai.getParametre(parametre).ErrorMessages);

                // CheckDataFormat gives back a checked copy of the top level, or a void one, and
                // records format errors in this list.
                Data tempZT = Tools.CheckDataFormat(SolRemblai.NiveauToitCouche, ErrorMessages);

                if (String.IsNullOrEmpty(SolRemblai.Nom))
                    AddError(null, "CommonErrors.ErreurChampObligatoire");

                if (SolRemblai.Couleur.IsEmpty)
                    AddError(null, "CommonErrors.ErreurChampObligatoire");

                if (!Data.IsNullOrVoid(tempZT))
                {
                    // The checked value is written back into the soil's own Data, so later reads
                    // see the formatted level.
                    SolRemblai.NiveauToitCouche.CopyFrom(tempZT);

                    // The top of the fill must lie strictly above the ground level it rests on.
                    // For example, a top at 2.0 over a base at 2.0 is refused.
                    if (Tools.Point1EstEnDessousOuMemeNiveauQuePoint2(tempZT, NiveauBaseRemblai))
                        AddError(SolRemblai.NiveauToitCouche, "RemblaiementPanel.ZtInfZb");
                }
            }

            // check if remblaiement is placed at the right location regarding other actions
            if (ParentPhase.ExisteAction(EnumActions.Remblaiement, CoteApplication, this) ||
                ParentPhase.ExisteAction(EnumActions.ExcavationEau, CoteApplication, this))
                AddError(null, "RemblaiementPanel.CoteApplicationNonDisponible");

            // Valid only if no step above, including the option and the soil parameters, added an
            // error.
            return !HasError;
        }

        /// <summary>
        /// Builds the phase summary lines: a heading with the side and soil name, then one
        /// tab-indented line per soil property, then the slope and berm lines when that option is
        /// active.
        /// </summary>
        /// <summary>
        /// The design values of the action's soil under the project's partial factors (null without a soil).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public SoilDesignValues DesignValues { get { return SolRemblai == null ? null : SolRemblai.DesignValues; } }

        /// <summary>
        /// The lines of the design values, printed after the action's lines.
        /// </summary>
        public List<string> GetStringSubToPrint(bool inline)
        {
            // Without a soil this returns an empty list, never null, so callers can append it
            // directly.
            SoilDesignValues designValues = DesignValues;
            return designValues == null ? new List<string>() : designValues.GetStringToPrint();
        }

        /// <summary>
        /// Expects SolRemblai and optionTalusRisberme to be set. Labels are looked up under keys
        /// built from the runtime type name. For this class a key reads
        /// "KreaPrintSynthPhas.ActionRemblaiement.Soil.Cohesion".
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> result = new List<string>();

            // The heading joins the localized action name, the localized side and the soil name.
            // Its trailing newline sets it apart from the indented lines below.
            result.Add(string.Format("{0} {1} {2}\n", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls], Project.Localizer[string.Format("KreaPrintSynthPhas.Action.{0}", CoteApplication.ToString()), LocalizedGroup.Controls], SolRemblai.Nom));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.NiveauToitCouche", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.NiveauToitCouche.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.AngleFrottement", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.AngleFrottement.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.Cohesion", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.Cohesion.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.IncrementCohesion", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.IncrementCohesion.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.PoidsVolumiqueDejauge", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.PoidsVolumiqueDejauge.DisplayUnitAndValue));

            // This line also ends in a newline, which separates the weights from the pressure
            // coefficients that follow.
            result.Add(string.Format("\t{0} {1}\n", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.PoidsVolumiqueHumide", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.PoidsVolumiqueHumide.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientPousseeActiveHorizontale", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.CoefficientPousseeActiveHorizontale.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientPousseeAppliqueCohesion", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.CoefficientPousseeAppliqueCohesion.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientPousseePassiveHorizontale", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.CoefficientPousseePassiveHorizontale.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientButeeAppliqueCohesion", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.CoefficientButeeAppliqueCohesion.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientPousseeTerreRepos", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.CoefficientPousseeTerreRepos.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientDecompression", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.CoefficientDecompression.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientRecompression", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.CoefficientRecompression.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientReactionHorizontal", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.CoefficientReactionHorizontal.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.IncrementCoefficientReactionHorizontalProf", GetType().Name.ToString()), LocalizedGroup.Controls], SolRemblai.IncrementCoefficientReactionHorizontalProf.DisplayUnitAndValue));

            // The slope and berm lines are only added when the option is active.
            if (optionTalusRisberme.IsActif)
                result.AddRange(optionTalusRisberme.GetStringToPrint());

            return result;
        }

        /// <summary>
        /// The first parameter picks which part of the soil the line fills. An unknown keyword
        /// leaves the action unchanged. Every case except REMBLAI writes into SolRemblai, so it
        /// must already exist.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            switch (oLine.Parametres(0))
            {
                case "REMBLAI":
                    // Any side word other than INTERIEUR selects the right side.
                    if (oLine.Parametres(1) == "INTERIEUR") CoteApplication = EnumCoteParoi.Gauche;
                    else CoteApplication = EnumCoteParoi.Droite;
                    break;
                case "DEFINITION":
                    // Positions 1 to 5, then 7 and 8, are read. Position 6 is not used here.
                    SolRemblai.NiveauToitCouche.Value = oLine.ParametreValueConverted(1, EnumDataType.DistanceCote);
                    SolRemblai.AngleFrottement.Value = oLine.ParametreValueConverted(2, EnumDataType.Angle);
                    SolRemblai.Cohesion.Value = oLine.ParametreValueConverted(3, EnumDataType.Cohesion);
                    SolRemblai.PoidsVolumiqueDejauge.Value = oLine.ParametreValueConverted(4, EnumDataType.PoidsVolumique);
                    SolRemblai.PoidsVolumiqueHumide.Value = oLine.ParametreValueConverted(5, EnumDataType.PoidsVolumique);
                    SolRemblai.CoefficientReactionHorizontal.Value = oLine.ParametreValueConverted(7, EnumDataType.CoefficientReaction);
                    SolRemblai.IncrementCoefficientReactionHorizontalProf.Value = oLine.ParametreValueConverted(8, EnumDataType.IncrementCoefficientReaction);
                    break;
                case "COEFFICIENT":
                    SolRemblai.CoefficientPousseeActiveHorizontale.Value = oLine.ParametreValueConverted(1, EnumDataType.SansUnite);
                    SolRemblai.CoefficientPousseePassiveHorizontale.Value = oLine.ParametreValueConverted(2, EnumDataType.SansUnite);
                    SolRemblai.CoefficientPousseeAppliqueCohesion.Value = oLine.ParametreValueConverted(3, EnumDataType.SansUnite);
                    SolRemblai.CoefficientButeeAppliqueCohesion.Value = oLine.ParametreValueConverted(4, EnumDataType.SansUnite);
                    SolRemblai.CoefficientPousseeTerreRepos.Value = oLine.ParametreValueConverted(5, EnumDataType.SansUnite);
                    SolRemblai.CoefficientDecompression.Value = oLine.ParametreValueConverted(6, EnumDataType.SansUnite);
                    SolRemblai.CoefficientRecompression.Value = oLine.ParametreValueConverted(7, EnumDataType.SansUnite);
                    SolRemblai.ObliquiteContraintePoussee.Value = oLine.ParametreValueConverted(8, EnumDataType.SansUnite);
                    SolRemblai.ObliquiteContrainteButee.Value = oLine.ParametreValueConverted(9, EnumDataType.SansUnite);
                    break;
                case "VARIATION":
                    SolRemblai.IncrementCohesion.Value = oLine.ParametreValueConverted(1, EnumDataType.IncrementCohesion);
                    break;
                case "NOM":
                    SolRemblai.Nom = oLine.ParametresConcat();
                    // An empty name becomes a single space, which passes the required-name check
                    // in CheckIntegrity.
                    if (SolRemblai.Nom == "") SolRemblai.Nom = " ";
                    break;
            }
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsTravaux.Remblaiement", LocalizedGroup.Enumerations];
        }

        #endregion

        #region private

        /// <summary>
        /// Sets the type and the default left side, then creates the soil and the option, then
        /// picks a colour index for the soil.
        /// </summary>
        private void InitInfos()
        {
            TypeAction = EnumActions.Remblaiement;
            CoteApplication = EnumCoteParoi.Gauche;

            SolRemblai = new Soil();
            SolRemblai.isInRemblai = true;

            //gestion du talus et de la risberme
            optionTalusRisberme = new OptionTalusRisberme();

            //calcul de la couleur du futur sol : couleur + 1 de l'action précédente
            int NbAction;
            if (Project.ActiveProject != null)
            {
                // The count covers every backfill action already in the project's phasing, so each
                // new fill moves to a further colour.
                int NbActionRemblai = Project.ActiveProject.ActiveDonneesProjet.Phasage.GetAllActionsOfType(EnumActions.Remblaiement).Count;
                // For example, 3 soil layers and 1 existing backfill give index 3 + 1 + 2 = 6.
                NbAction = Project.ActiveProject.ActiveDonneesProjet.CouchesSol.Count + NbActionRemblai + 2; // +2 pour l'écran et le demi espace qui sont déjà dans le tableau de sol
            }
            else
            {
                Random rand = new Random();
                // Without an active project the index is random, from 1 to 12, because Next
                // excludes its upper bound.
                NbAction = rand.Next(1, 13);
            }

            // The colour is stored in OLE integer form, as ColorTranslator.ToOle gives it.
            SolRemblai.RgbCouleur = ColorTranslator.ToOle(Configuration.DefaultSoilColor(NbAction));
            SolRemblai.isInRemblai = true; //affichage en relargages
        }

        private void InitValues(Phase parentPhase, DonneesProjet myDonneesProjet)
        {
        }
        #endregion

        #endregion

        #region Propriétés

        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // The number is worked out from the phasing on each read, counting only actions of
                // this type.
                return GetNumeroActionInPhasage<ActionRemblaiement>();
            }
        }

        public Soil SolRemblai { get; set; }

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
        /// True only when the option gives a non-empty warning. A missing option gives none.
        /// </summary>
        [XmlIgnore]
        public bool SoilWarningVisible { get { return !string.IsNullOrEmpty(SoilWarning); } }

        /// <summary>
        /// Renvoi le niveau d'application du travail définit par le sol au toit de la couche la plus haute impactée par l'application. Vide si aucun sol
        /// </summary>
        [XmlIgnore]
        public Data NiveauBaseRemblai
        {
            get
            {
                // A new Data is built on each read, so changing the returned value never changes
                // the action.
                Data result = new Data("zb", EnumDataType.DistanceCote, false);
                // The ground top is asked for on the action's side, using the phase number one
                // below this phase's. When none comes back, the result stays void.
                Data tempZb = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(this.CoteApplication, this.ParentPhase.NumeroPhase - 1);

                if (!Data.IsNullOrVoid(tempZb))
                    result.Value = tempZb.Value;

                return result;
            }
        }

        /// <summary>
        /// Renvoi le niveau de la nappe si elle existe. void si aucune nappe
        /// </summary>
        public Data NiveauNappe { get; set; }

        /// <summary>
        /// Valeur de la surcharge appliquée
        /// </summary>
        public Data ValeurSurcharge { get; set; }

        /// <summary>
        /// Nature de la surcharge permanente
        /// </summary>
        public EnumNatureChargePermanenteVariable NatureSurchargePermanenteVariable { get; set; }

        #endregion

    }
}
