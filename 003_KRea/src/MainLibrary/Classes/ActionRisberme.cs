/*
 * Models a berm step in a phase, described by a base level (z), a top width (a) and a foot width
 * (b). Only the constructor that takes a phase creates these three values. The parameterless one
 * leaves them null, and InitFromDataLineDescriptor and GetStringToPrint need them. CheckIntegrity
 * checks the widths against each other and against zero. It then accepts the base level only when
 * the action just before in the phase is a water excavation without errors, and the level lies
 * below that excavation's level.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Actions
{
    public class ActionRisberme : KReaAction
    {
        #region Propriétés

        public Data NiveauBaseRisberme { get; set; }

        public Data LargeurToit { get; set; }

        public Data LargeurPied { get; set; }

        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                return GetNumeroActionInPhasage<ActionRisberme>();
            }
        }
        #endregion

        #region "Constructeurs"

        public ActionRisberme() { }

        public ActionRisberme(Phase parentPhase)
        {
            this.ParentPhase = parentPhase;
            this.TypeAction = EnumActions.Risberme;
            this.NiveauBaseRisberme = new Data("z", EnumDataType.DistanceCote,false);
            this.LargeurToit = new Data("a", EnumDataType.DistanceCote, false);
            this.LargeurPied = new Data("b", EnumDataType.DistanceCote, false);
        }

        #endregion

        #region Méthodes

        #region Public

        public override bool CheckIntegrity()
        {
            this.ErrorMessages.Clear();

            // Each CheckDataFormat call returns a checked copy, or a void one, and records format
            // errors in this list.
            Data tLargeurToit = Tools.CheckDataFormat(this.LargeurToit, this.ErrorMessages);
            Data tLargeurPied = Tools.CheckDataFormat(this.LargeurPied, this.ErrorMessages);
            Data tNiveauBaseRisberme = Tools.CheckDataFormat(this.NiveauBaseRisberme, this.ErrorMessages);

            // The check below depends on the action just before this one in the same phase.
            KReaAction precedenteAction = this.ParentPhase.GetActionBefore(this);
            ActionExcavationEau actionExcavationPrecedente = null;

            if (precedenteAction != null
                && precedenteAction.TypeAction == EnumActions.ExcavationEau)
            {
                actionExcavationPrecedente = new ActionExcavationEau();
                actionExcavationPrecedente = (ActionExcavationEau)precedenteAction;
                // A berm that follows a faulty excavation is flagged on its base level.
                if (actionExcavationPrecedente.HasError)
                    AddError(NiveauBaseRisberme, "RisbermePanel.ErreurExcavationPrecedente");
            }

            #region Récupérer les niveaux du DG

            // Checked widths are written back only when valid, so a bad entry leaves the stored
            // value unchanged.
            if (!Data.IsNullOrVoid(tLargeurToit)) 
                this.LargeurToit.CopyFrom(tLargeurToit);

            if (!Data.IsNullOrVoid(tLargeurPied))
                this.LargeurPied.CopyFrom(tLargeurPied);

            #endregion

            // The top must be narrower than the foot. For example, a = 3 and b = 3 flags both
            // fields, while a = 2 and b = 3 passes.
            if(!Data.IsNullOrVoid(tLargeurToit) && !Data.IsNullOrVoid(tLargeurPied))
                if (tLargeurToit.Value >= tLargeurPied.Value)
                {
                    AddError(this.LargeurToit, "RisbermePanel.ASupB");
                    AddError(this.LargeurPied, "RisbermePanel.ASupB");
                }

                // This check and the next are outside the if above, so each width is tested
                // against zero on its own even when the other is void.
                if (!Data.IsNullOrVoid(tLargeurToit))
                    if (tLargeurToit.Value <= 0)
                        AddError(this.LargeurToit, "RisbermePanel.AInfZero");

                if (!Data.IsNullOrVoid(tLargeurPied))
                    if (tLargeurPied.Value <= 0)
                        AddError(this.LargeurPied, "RisbermePanel.BInfZero");

            if (!Data.IsNullOrVoid(tNiveauBaseRisberme))
            {
                this.NiveauBaseRisberme.CopyFrom(tNiveauBaseRisberme);
                // The error is raised unless a valid water excavation comes just before and the
                // base lies below its excavation level. So with no such excavation before it, any
                // given base level is refused.
                if (!( (actionExcavationPrecedente != null && actionExcavationPrecedente.HasError == false)
                    && Tools.Point1EstEnDessousDePoint2(tNiveauBaseRisberme, actionExcavationPrecedente.NiveauExcavation)))
                        AddError(this.NiveauBaseRisberme, "RisbermePanel.ZhSupZhPrecedent");
            }

            return !this.HasError;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> result = new List<string>();

            // The heading holds only the localized action name. No side is printed for a berm.
            result.Add(string.Format("{0} ", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls]));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauBaseRisberme", GetType().Name.ToString()), LocalizedGroup.Controls], NiveauBaseRisberme.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.LargeurToit", GetType().Name.ToString()), LocalizedGroup.Controls], LargeurToit.DisplayUnitAndValue));

            result.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.LargeurPied", GetType().Name.ToString()), LocalizedGroup.Controls], LargeurPied.DisplayUnitAndValue));

            return result;
        }

        /// <summary>
        /// Positions 2, 3 and 4 of the line fill z, a and b. This needs the Data objects that the
        /// constructor with a phase creates.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            NiveauBaseRisberme.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            LargeurToit.Value = oLine.ParametreValueConverted(3, EnumDataType.DistanceCote);
            LargeurPied.Value = oLine.ParametreValueConverted(4, EnumDataType.DistanceCote);
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsTravaux.Risberme", LocalizedGroup.Enumerations];
        }

        #endregion
        #endregion
    }
}
