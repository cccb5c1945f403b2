using System;
using System.Collections.Generic;

using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System.Xml.Serialization;
using KReaBusinessLibrary.CasDeCharges;


namespace KReaBusinessLibrary.Actions
{
    public class ActionSurchargeCaquotPhasage : ActionDesactivableCombinable, IActionSurcharge
    {
        private void InitInfo()
        {
            this.TypeAction = EnumActions.SurchargeCaquotPhasage;
            this.CoteApplication = EnumCoteParoi.Gauche;
            this.InitDataMembers();
        }

        private void InitDataMembers()
        {
            // GetInitializedData receives the current values, so values loaded from XML are passed
            // to it rather than simply replaced.
            this.NiveauApplication = Data.GetInitializedData(this.NiveauApplication, "z", EnumDataType.DistanceCote);
            this.ValeurSurcharge = Data.GetInitializedData(this.ValeurSurcharge, "q", EnumDataType.Pression, true);
        }

        /// <summary>
        /// Initialise le niveau d'application au niveau du toit du sol
        /// </summary>
        public void InitValues()
        {
            // The surcharge starts at the soil top level on the applied side for this phase; when
            // no level is found, the initialized level stays.
            Data niveauToit = this.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(this.CoteApplication, this.ParentPhase.NumeroPhase, true, true);
            if (!Data.IsNullOrVoid(niveauToit))
                this.NiveauApplication.CopyFrom(niveauToit);
        }

        #region Propriétés spécifiques à la classe

        public Data NiveauApplication { get; set; }
        public Data ValeurSurcharge { get; set; }
        public EnumNatureChargePermanenteVariable NatureSurchargePermanenteVariable { get; set; }

        /// <summary>
        /// True for a surcharge the program created (the initial phase's pair); the panel clears it
        /// as soon as the user changes its side or value.
        /// </summary>
        public bool IsAutomaticallyGenerated { get; set; }
        
        #endregion

        #region Override de Action

        /// <summary>
        /// récupère le numero de l'actionpour faire le lien dans les messages
        /// </summary>
        /// <returns></returns>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // An activating action numbers itself. A modifying or deactivating action shows
                // the number of its target action, or 0 when it has no target.
                return this.TypeActivation == EnumActiverDesactiver.Activer 
                    ? this.GetNumeroActionInPhasage<ActionSurchargeCaquotPhasage>()
                    : (ActionCible != null) ? ActionCible.NumeroAction : 0;
            }


            
        }
        
        #endregion

        #region Constructeurs

        /// <summary>
        /// Constructeur vide pour la serialization XML
        /// </summary>
        public ActionSurchargeCaquotPhasage() : base() { }

        /// <summary>
        /// Constructeur paramétré
        /// </summary>
        /// <param name="parentPhase">Parent pour initialiser l'action</param>
        public ActionSurchargeCaquotPhasage(Phase parentPhase)
            : base()
        {
            this.InitInfo();
            this.ParentPhase = parentPhase;
            this.TypeActivation = EnumActiverDesactiver.Activer;
            this.NatureSurchargePermanenteVariable = EnumNatureChargePermanenteVariable.Permanente;
            this.InitValues();
        }


        #endregion

        /// <summary>
        /// In the initial phase the surcharge must exist as a second action of this type with the
        /// same value (one per side): false when the first other one found differs or there is none.
        /// True in the other phases.
        /// </summary>
        public bool CheckInitial()
        {
            if (this.ParentPhase.NumeroPhase != 0)
                return true;
            List<KReaAction> acts = this.ParentPhase.ParentPhasage.GetAllActionsOfType(EnumActions.SurchargeCaquotPhasage, 0);
            acts.Remove(this);
            return acts.Count > 0 && ((ActionSurchargeCaquotPhasage)acts[0]).ValeurSurcharge.Value == ValeurSurcharge.Value;
        }

        public override bool CheckIntegrity()
        {
            // Re-creates missing members, because actions loaded from XML or old files may lack
            // them.
            this.InitDataMembers();
            this.ErrorMessages.Clear();

            // In the initial phase the surcharge must exist as a second action of this type with
            // the same value. The first other action found is compared, and having no other action
            // is also an error.
            if (!this.CheckInitial())
                AddError(null, "SurchargeCaquotPanel.DeuxCotePhaseInitiale");
            

            if (this.TypeActivation == EnumActiverDesactiver.Activer || this.TypeActivation == EnumActiverDesactiver.Modifier)
            {
                // Only an activating action takes its own level. A modifying action always takes
                // its level and side from its target.
                if (this.TypeActivation != EnumActiverDesactiver.Modifier)
                {
                    if (NiveauApplication == null)
                        NiveauApplication = new Data("z", EnumDataType.DistanceCote); 
                    Data d = Tools.CheckDataFormat(this.NiveauApplication, ErrorMessages);
                    if (!Data.IsNullOrVoid(d))
                        this.NiveauApplication.CopyFrom(d);
                }
                else
                {
                    if (ActionCible != null)
                    {
                        if (NiveauApplication == null)
                            NiveauApplication = new Data("z", EnumDataType.DistanceCote);
                        NiveauApplication.CopyFrom(((ActionSurchargeCaquotPhasage)ActionCible).NiveauApplication);
                        CoteApplication = ((ActionSurchargeCaquotPhasage)ActionCible).CoteApplication;
                    }
                }
                Data dv = Tools.CheckDataFormat(this.ValeurSurcharge, ErrorMessages);
                if (!Data.IsNullOrVoid(dv))
                    this.ValeurSurcharge.CopyFrom(dv);

                // On vérifie si l'on a au moins un cas de charge
                if (this.ParentPhase.NumeroPhase > 0 && this.TypeActivation == EnumActiverDesactiver.Activer && !CasDeChargesIHMTools.checkCombinableFieldsIntegrity(this, this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject))
                    AddError(null, "CommonErrors.AucuneSelection");
            }
            if (this.TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> actions = this.ParentPhase.ParentPhasage.GetActionsActivesAtPhase(this.TypeAction, this.ParentPhase, this.ParentPhase.ParentPhasage, true, this);
                // A target that is no longer active at this phase is dropped, so the message just
                // below reports a missing selection.
                if (ActionCible!=null && !Tools.SearchActionInListDesactivableByGuid(actions, ActionCible.Identifiant))
                    ActionCible = null;
                if (ActionCible == null)
                    AddError(null, "ButonPanel.AucuneSelection");
            }
            return !HasError;
        }

        /// <summary>
        /// Récupère la sortie de l'action
        /// </summary>
        /// <returns></returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> stringToPrint = new List<string>();

            stringToPrint.Add(string.Format("{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", this.GetType().Name.ToString()), LocalizedGroup.Controls]
                                                     , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", this.GetType().Name.ToString(), this.CoteApplication), LocalizedGroup.Controls]));
            
            stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ValeurSurcharge", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.ValeurSurcharge.DisplayUnitAndValue));
            
            return stringToPrint;
        }

        /// <summary>
        /// Initialise une action à partir d'une ligne de fichier old
        /// </summary>
        /// <param name="oLine"></param>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Old-file lines carry only the surcharge value, in parameter 1; the level keeps its
            // initialized value.
            this.InitInfo();
            this.ValeurSurcharge.Value = oLine.ParametreValueConverted(1, EnumDataType.Pression);
        }

        /// <summary>
        /// récupère le nom de l'action par le service de localization
        /// </summary>
        /// <returns></returns>
        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsChargementsForcesMoments.SurchargeCaquot", LocalizedGroup.Enumerations];
        }
    }

}
