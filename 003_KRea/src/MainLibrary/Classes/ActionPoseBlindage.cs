/*
 * Describes fitting shoring on the wall: its head is taken from the wall head in the project, and
 * its foot level is the only value set here. The foot starts at the phase's left-side ground
 * level. CheckIntegrity keeps the foot inside the band of the first reduced-thrust action of phase
 * 0. GetStringToPrint and InitFromDataLineDescriptor print and load only that foot level.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.CasDeCharges;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action pour décrire la pose d'un blindage
    /// </summary>
    public class ActionPoseBlindage : KReaAction
    {
        /// <summary>
        /// Cote du niveau du pied de blindage
        /// </summary>
        public Data NiveauPiedBlindage { get; set; }

        /// <summary>
        /// Cote de la tête du blindage: the shoring runs from the head of the wall down to its foot.
        /// </summary>
        [XmlIgnore]
        public Data NiveauTeteBlindage
        {
            // Read from the wall properties on each access and never stored with the action.
            get { return ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.CoteTeteEcran; }
        }

        [XmlIgnore]
        public override int NumeroAction
        {
            get { return GetNumeroActionInPhasage<ActionPoseBlindage>(); }
        }

        public ActionPoseBlindage() { }

        /// <summary>
        /// Constructeur prédéfini
        /// </summary>
        /// <param name="parentPhase">Phase parent à rajouter</param>
        public ActionPoseBlindage(Phase parentPhase) 
        {
            this.ParentPhase = parentPhase;

            TypeAction = EnumActions.PoseBlindage;
            NiveauPiedBlindage = new Data("z", EnumDataType.DistanceCote);
            // InitValues reads ParentPhase, so it must run after the assignment above. When no
            // left ground level is found, the foot keeps no value.
            InitValues();
        }

        public void InitValues()
        {
            Data data = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(EnumCoteParoi.Gauche, ParentPhase.NumeroPhase, true, true);            
            if(!Data.IsNullOrVoid(data))
                NiveauPiedBlindage.Value = data.Value;
        }
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();

            Data dataNiveauPiedBlindage = Tools.CheckDataFormat(this.NiveauPiedBlindage, this.ErrorMessages);

            // Only phase 0 is searched, whatever phase holds this action, and only the first match
            // is used.
            List<KReaAction> actionsChargementPousseeReduite = this.ParentPhase.ParentPhasage.Phases[0].GetListeDesActionsDuType(EnumActions.PousseeReduite, null);
            ActionPousseeReduite actionPousseeReduite = null;
            if (actionsChargementPousseeReduite != null && actionsChargementPousseeReduite.Count > 0 && actionsChargementPousseeReduite[0].TypeAction == EnumActions.PousseeReduite)
                actionPousseeReduite = (ActionPousseeReduite)actionsChargementPousseeReduite[0];

            if (!Data.IsNullOrVoid(dataNiveauPiedBlindage))
            {
                this.NiveauPiedBlindage.CopyFrom(dataNiveauPiedBlindage);

                // Without a reduced-thrust action, the foot level only has to be well formed.
                if (actionPousseeReduite != null)
                {
                    // An error on the reduced-thrust action is also reported on the foot level,
                    // and the band test still runs.
                    if (actionPousseeReduite.HasError)
                        AddError(this.NiveauPiedBlindage, "PoseBlindagePanel.ErreurPousseeReduite");

                    Data niveauInfPousseeReduite = actionPousseeReduite.NiveauInferieur;
                    Data niveauSupPousseeReduite = actionPousseeReduite.NiveauSuperieur;

                    // The foot must lie within the reduced-thrust band, with the bounds included.
                    // With zt = -2 and zb = -10, a foot at -12 fails and one at -10 passes.
                    if (!Tools.Point1EstEnDessousOuMemeNiveauQuePoint2(dataNiveauPiedBlindage, niveauSupPousseeReduite)
                        || !Tools.Point1EstAuDessusOuMemeNiveauQuePoint2(dataNiveauPiedBlindage, niveauInfPousseeReduite))
                        this.AddError(this.NiveauPiedBlindage, "PoseBlindagePanel.ZHorsEcran");
                }
            }
            return !this.HasError;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> toPrint = new List<string>();

            toPrint.Add(string.Format("{0}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}", this.GetType().Name.ToString()), LocalizedGroup.Controls]));
            toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauPiedBlindage", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauPiedBlindage.DisplayUnitAndValue));

            return toPrint;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Legacy column 1 holds the foot level. The Data object must already exist, as the
            // phase constructor provides.
            this.NiveauPiedBlindage.Value = oLine.ParametreValueConverted(1, EnumDataType.DistanceCote);
        }

		public override string GetLocalizedActionName()
		{
			return Project.Localizer["EnumComboActionsTravaux.PoseBlindage", LocalizedGroup.Enumerations];
		}
    }
}
