using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// Changes the walls between two levels: their stiffness is multiplied by a factor, their weight and temperature replaced.
    /// </summary>
    public class ActionModificationEcran3D : ActionDesactivable, IChoiceMultipleScreen, IChoiceScreen
    {
        public Data NiveauSuperieur { get; set; }

        public Data NiveauInferieur { get; set; }

        public Data FacteurMultiplicateurRaideur { get; set; }

        public Data PoidsSurfacique { get; set; }

        public Data Temperature { get; set; }

        public List<int> NumerosEcrans { get; set; } = new List<int>();

        public bool EstTousLesEcrans => NumerosEcrans == null || NumerosEcrans.Count == 0;

        /// <summary>
        /// The one-wall form of the selection (the one-wall panels, the drawing): the wall when one
        /// alone is chosen, 0 for all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int NumeroEcran
        {
            get { return NumerosEcrans != null && NumerosEcrans.Count == 1 ? NumerosEcrans[0] : 0; }
            set { NumerosEcrans = value == 0 ? new List<int>() : new List<int> { value }; }
        }

        public ActionModificationEcran3D()
        {
            InitDataMembers();
        }

        public ActionModificationEcran3D(Phase parentPhase)
            : this()
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.ModificationEcran3D;
            TypeActivation = EnumActiverDesactiver.Activer;
        }

        public override int NumeroAction => Action3DRules.Numero<ActionModificationEcran3D>(this);

        private void InitDataMembers()
        {
            NiveauSuperieur = DataHelper.GetInitializedData(NiveauSuperieur, "zsup", EnumDataType.DistanceCote, false);
            NiveauInferieur = DataHelper.GetInitializedData(NiveauInferieur, "zinf", EnumDataType.DistanceCote, false);
            FacteurMultiplicateurRaideur = DataHelper.GetInitializedData(FacteurMultiplicateurRaideur, "k", 1d, EnumDataType.SansUnite, false);
            PoidsSurfacique = DataHelper.GetInitializedData(PoidsSurfacique, "p", EnumDataType.PoidsSurfacique, false);
            Temperature = DataHelper.GetInitializedData(Temperature, "T", 0d, EnumDataType.Temperature, false);
        }

        /// <summary>
        /// A new wall modification has all its values checked; a modification or a deactivation also
        /// needs its target active at this phase.
        /// </summary>
        public override bool CheckIntegrity()
        {
            InitDataMembers();
            ErrorMessages.Clear();
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                Action3DRules.CheckDatas(this, NiveauSuperieur, NiveauInferieur, FacteurMultiplicateurRaideur, PoidsSurfacique, Temperature);
            }
            Action3DRules.ValidateTarget(this);
            return !HasError;
        }

        public override string GetLocalizedActionName()
        {
            return TypeAction.LocalizedString();
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            return Action3DRules.Print(this, NiveauSuperieur, NiveauInferieur, FacteurMultiplicateurRaideur, PoidsSurfacique, Temperature);
        }

        /// <summary>
        /// 3D actions are not read from old-format files.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
        }

        /// <summary>
        /// Only the levels move.
        /// </summary>
        public override void Transpose(double refValue)
        {
            NiveauSuperieur.Transpose(refValue);
            NiveauInferieur.Transpose(refValue);
        }
    }
}
