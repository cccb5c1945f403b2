using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.CasDeCharges;
using System.Xml.Serialization;
using KReaBusinessLibrary.CasDeCharges;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action pour appliquer des moments de la phase
    /// </summary>
    public class ActionMoment : ActionDesactivableCombinable
    {
        /// <summary>
        /// Niveau de l'application du moment
        /// </summary>
        public Data NiveauApplication { get; set; }
        /// <summary>
        /// Valeur du moment prit en compte
        /// </summary>
        public Data ValeurMoment { get; set; }

        /// <summary>
        /// numero de l'action
        /// </summary>
        public override int NumeroAction
        {
            // An activating moment takes its own rank; a modify or deactivate line shows the rank
            // of the moment it targets, or 0 when it targets none.
            get
            {
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                    return GetNumeroActionInPhasage<ActionMoment>();
                else if (this.ActionCible != null)
                    return ActionCible.NumeroAction;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Nature (permanente, variable) du moment appliqué
        /// </summary>
        public EnumNatureChargePermanenteVariable NatureSurchargePermanenteVariable { get; set; }

        /// <summary>
        /// Nature de l'action (défavorable, favorable)
        /// </summary>
        public EnumNatureChargeFavorableDefavorable NatureSurchargeFavorableDefavorable { get; set; }

        /// <summary>
        /// The favourable or unfavourable nature as the loads' table of the print shows it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string NatureSurchargeFavorableDefavorableStrForTablePrint { get { return NatureSurchargeFavorableDefavorable.LocalizedString(); } }

        public ActionMoment() { }

        /// <summary>
        /// Constructeur prédéfini
        /// </summary>
        /// <param name="parentPhase">Phase parent à rajouter</param>
        public ActionMoment(Phase parentPhase)
        {
            this.ParentPhase = parentPhase;
            InitInfos();
        }

        /// <summary>
        /// Retourne l'action inversée
        /// </summary>
        public override void InverseAction()
        {
            // Mirroring the wall swaps the side and negates the moment; any other side value keeps
            // its side, yet the sign is still negated.
            switch (this.CoteApplication)
            {
                case EnumCoteParoi.Gauche:
                    this.CoteApplication = EnumCoteParoi.Droite;
                    break;
                case EnumCoteParoi.Droite:
                    this.CoteApplication = EnumCoteParoi.Gauche;
                    break;
                default:
                    break;
            }

            // Negation flips the sign of the stored value, for example 12 becomes -12.
            this.ValeurMoment.Value = -this.ValeurMoment.Value;
        }

        private void InitInfos()
        {
            // Defaults: activation, permanent and unfavourable.
            this.TypeActivation = EnumActiverDesactiver.Activer;
            this.TypeAction = EnumActions.Moment;
            this.NatureSurchargePermanenteVariable = EnumNatureChargePermanenteVariable.Permanente;
            this.NatureSurchargeFavorableDefavorable = EnumNatureChargeFavorableDefavorable.Defavorable;

            InitDataMembers();
        }

        private void InitDataMembers()
        {
            // GetInitializedData is given the current value, so on reload or revalidation an
            // existing value is passed in rather than simply replaced.
            this.NiveauApplication = Data.GetInitializedData(this.NiveauApplication, "z", EnumDataType.DistanceCote);
            this.ValeurMoment = Data.GetInitializedData(this.ValeurMoment, "M", EnumDataType.Moment, true);
        }

        /// <summary>
        /// Vérification du contenu des variables (isHardCoded à true)
        /// </summary>
        /// <returns>False si problème et remplissage de ErrorMessage(s)</returns>
        public override bool CheckIntegrity()
        {
            // Runs before validation because an object built by the parameterless constructor for
            // deserialisation may have null Data members.
            InitDataMembers();

            this.ErrorMessages.Clear();

            #region Desactivation
            // A deactivation line skips all value checks; only its target is checked below.
            if (this.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
               
            #endregion Desactivation

                #region Activation
                // verif data 
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    Data dataNiveauApplication = Tools.CheckDataFormat(this.NiveauApplication, this.ErrorMessages);
                    if (!Data.IsNullOrVoid(dataNiveauApplication))
                    {
                        this.NiveauApplication.CopyFrom(dataNiveauApplication);

                        // Vérification de la cote d'application par rapport a la zone hors de l'écran
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(dataNiveauApplication, this.ParentPhase.NumeroPhase, true, true))
                            this.AddError(this.NiveauApplication, "ApplicationMomentPanel.ZHorsEcran");
                    }

                    // Phase 0 does not require a load family selection; later phases must have
                    // one.
                    if (this.ParentPhase.NumeroPhase > 0 && !CasDeChargesIHMTools.checkCombinableFieldsIntegrity(this, this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject))
                        this.AddError(null, "CommonErrors.AucuneSelectionFamille");

                }

                else
                { 
                    // sinon, prend le niveauApplication de l'action cible
                    if (this.ActionCible != null)
                        this.NiveauApplication.CopyFrom(((ActionMoment)this.ActionCible).NiveauApplication);
                }

                // The moment value is checked for both activation and modification lines.
                Data dataValeurMoment = Tools.CheckDataFormat(this.ValeurMoment, this.ErrorMessages);

                if (!Data.IsNullOrVoid(dataValeurMoment))
                    this.ValeurMoment.CopyFrom(dataValeurMoment);
             }
            #endregion Activation

            #region  Modification et Désactivation
            if (this.TypeActivation != EnumActiverDesactiver.Activer)
            {
                // Rebuilds the moments still active at this phase, with this action passed in, to
                // confirm the target is still one of them.
                List<KReaAction> listeActionActives = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.Moment, ParentPhase, ParentPhase.ParentPhasage, true, this);
                //vérification si l'action cible existe encore avec le même indentifiant dans la liste et pointe sur les memes objets (modif-suppr.)
                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(listeActionActives, this.ActionCible.Identifiant))
                    this.ActionCible = null;
                
                if (ActionCible == null)
                    AddError(null, "ApplicationMomentPanel.AucuneSelection");
            }
            #endregion Modification et Désactivation
            
            return !this.HasError;
        }

        /// <summary>
        /// Renvoie la liste des chaines de caractère à impimer
        /// </summary>
        /// <returns>Liste contenant les informations</returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> toPrint = new List<string>();

            // Ligne de titre
            toPrint.Add(string.Format("{0} n°{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.{1}", this.GetType().Name.ToString(), this.TypeActivation), LocalizedGroup.Controls], this.NumeroAction));

            switch (this.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    // Informations pour une ligne active d'ActionMoment
                    toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauApplication", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauApplication.DisplayUnitAndValue));
                    toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.ValeurMoment", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.ValeurMoment.DisplayUnitAndValue));
                    break;
                case EnumActiverDesactiver.Desactiver:
                    // Informations pour une ligne de désactivation d'une action ActionMoment, il n'y a pas de ligne de détail à afficher
                    break;
                case EnumActiverDesactiver.Modifier:
                    // Informations pour une ligne modification d'une action ActionMoment
                    toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.ValeurMoment", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.ValeurMoment.DisplayUnitAndValue));
                    break;
            }

            return toPrint;
        }

        /// <summary>
        /// Initialiser la classe à partir d'une ligne de Kpp  
        /// </summary>
        /// <param name="oLine">Ligne de Kpp</param>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Resets type, activation and natures before the legacy values are applied.
            InitInfos();
            this.NiveauApplication.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            // Legacy column 3 holds the moment and is read with the Moment conversion.
            this.ValeurMoment.Value = oLine.ParametreValueConverted(3, EnumDataType.Moment);
            // Legacy flags: column 4 is 0 for unfavourable, anything else favourable; column 5 is
            // 0 for permanent, anything else variable. A non-numeric value makes Convert.ToInt32
            // throw.
            int surcharge = Convert.ToInt32(oLine.Parametres(4));
            if (surcharge == 0)
            {
                this.NatureSurchargeFavorableDefavorable = EnumNatureChargeFavorableDefavorable.Defavorable;
            }
            else
            {
                this.NatureSurchargeFavorableDefavorable = EnumNatureChargeFavorableDefavorable.Favorable;
            }
            surcharge = Convert.ToInt32(oLine.Parametres(5));
            if (surcharge == 0)
            {
                this.NatureSurchargePermanenteVariable = EnumNatureChargePermanenteVariable.Permanente;
            }
            else
            {
                this.NatureSurchargePermanenteVariable = EnumNatureChargePermanenteVariable.Variable;
            }
        }

		public override string GetLocalizedActionName()
		{
			return Project.Localizer["EnumComboActionsChargementsForcesMoments.Moment", LocalizedGroup.Enumerations];
		}
    }
}
