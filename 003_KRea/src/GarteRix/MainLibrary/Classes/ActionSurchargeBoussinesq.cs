/*
 * Models a Boussinesq surcharge applied to one side of the wall within a phase, with level z,
 * distance x, width L, value q and correction coefficient αe stored as Data members.
 * TypeActivation decides whether the action activates a new surcharge, modifies one activated
 * earlier (ActionCible) or deactivates it, and this choice governs what is validated, copied from
 * the target and printed. The code-side constructor sets defaults, builds the members and seeds z
 * from the phase's sol/toit level. CheckIntegrity rebuilds the members, normalises and checks the
 * inputs and records errors. GetStringToPrint formats the phasing summary, and
 * InitFromDataLineDescriptor fills the fields from a parsed data line.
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
    /// Classe représentant une action sur une paroi de type Surcharge Boussinesq
    /// </summary>
    public class ActionSurchargeBoussinesq : ActionDesactivableCombinable, IActionSurcharge
    {
        /// <summary>
        /// Behaviour of the soil under the load: elastic, or elasto-plastic.
        /// </summary>
        public enum EnumNatureBoussinesq
        {
            Elastique,
            Elastoplastique
        }

        /// <summary>
        /// Behaviour of the soil under the load (elastic unless chosen otherwise).
        /// </summary>
        public EnumNatureBoussinesq NatureBoussinesq { get; set; }

        #region Propriétés

        /// <summary>
        /// Obtient ou défini la charge de surface ponctuelle ou linéaire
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
        /// Obtient ou défini la nature de la surcharge (permanente ou variable)
        /// </summary>
        public EnumNatureChargePermanenteVariable NatureSurcharge { get; set; }

        /// <summary>
        /// Obtient le numéro de l'action dans la synthèse actions du phasage
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            // An activating action takes its number from GetNumeroActionInPhasage for this type.
            // Modify and deactivate actions reuse the number of the action they target, so the
            // summary shows them under the same number; with no target the result is 0.
            get
            {
                if(TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionSurchargeBoussinesq>();
                else
                {
                    if(ActionCible != null)
                        return ActionCible.NumeroAction;
                    else
                        return 0;
                }
            }
        }

        #region Coefficient
        /// <summary>
        /// Obtient ou défini le coefficient correcteur en cas de bèche
        /// </summary>
        public Data ParametreCorrecteur { get; set; }
        #endregion
        #endregion

        #region Constructeurs
        /// <summary>
        /// Constructeur par défaut (nécessaire à la sérialisation Xml)
        /// </summary>
        public ActionSurchargeBoussinesq()
        {
        }

        /// <summary>
        /// Constructeur destiné à être appelé par le code
        /// </summary>
        /// <param name="parentPhase">La phase parente</param>
        public ActionSurchargeBoussinesq(Phase parentPhase)
        {
            // ParentPhase is set first because InitValues, called at the end, reaches the project
            // through ParentPhase.ParentPhasage.
            ParentPhase = parentPhase;
            TypeAction = EnumActions.SurchargeBoussinesq;
            TypeActivation = EnumActiverDesactiver.Activer;
            // The side must be set before InitValues, which looks up the sol/toit level for this
            // side.
            CoteApplication = EnumCoteParoi.Gauche;
            NatureSurcharge = EnumNatureChargePermanenteVariable.Permanente;

            // The Data members must exist before InitValues calls CopyFrom on NiveauApplication,
            // so this order cannot be swapped.
            InitDataMembers();
            InitValues();
        } 
        #endregion

        #region Méthodes
        /// <summary>
        /// Each member is passed to Data.GetInitializedData together with its symbol and data type,
        /// and the result replaces it. The constructor calls this before InitValues. CheckIntegrity
        /// calls it again before touching any member, which matters for instances built by the
        /// parameterless constructor, since that constructor creates no member.
        /// </summary>
        private void InitDataMembers()
        {
            NiveauApplication = Data.GetInitializedData(NiveauApplication, "z", EnumDataType.DistanceCote);

            DistanceEcran = Data.GetInitializedData(DistanceEcran, "x", EnumDataType.DistanceCote);

            LargeurApplication = Data.GetInitializedData(LargeurApplication, "L", EnumDataType.DistanceCote);

            ValeurSurcharge = Data.GetInitializedData(ValeurSurcharge, "q", EnumDataType.Pression, true);
            
            // αe is unitless. CheckIntegrity forces it to 1 in phase 0.
            ParametreCorrecteur = Data.GetInitializedData(ParametreCorrecteur, "αe", EnumDataType.SansUnite);
        }

        /// <summary>
        /// Initialise la valeur de la cote haute de la surcharge
        /// </summary>
        public void InitValues()
        {            
            // The seed is the sol/toit level on CoteApplication's side for this phase number. When
            // that level is null or void, NiveauApplication keeps its current value. ParentPhase
            // and its phasing and project chain must be non-null here.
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
            // Runs before any check so that every Data member read or copied below exists.
            InitDataMembers();

            // On efface les erreurs précédentes
            ErrorMessages.Clear();
            // Only activate and modify actions carry values to validate. A deactivate action skips
            // straight to the target check further down.
            if (TypeActivation == EnumActiverDesactiver.Activer || TypeActivation == EnumActiverDesactiver.Modifier)
            {
                #region Récupération des choix de l'utilisateur
                // This is the lowest level the surcharge may reach, and z is checked against it.
                // By default it is the foot of the wall.
                Data niveauPointPied = ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetNiveauPiedEcran();
                // A 3D project keeps the head of its walls and the bases of their sections in its 3D structure.
                Project project = ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
                // In a 3D project with a 3D structure, the bound starts at CoteTete and is lowered
                // to any non-void section base lying beneath it, which leaves the lowest base.
                // Example: with CoteTete 0 and bases -8 and -12, the bound becomes -12. If no base
                // lies lower, CoteTete is kept.
                if (project != null && project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.Projet3D && project.Structure3D != null)
                {
                    niveauPointPied = project.Structure3D.CoteTete;
                    foreach (DonneesInitiales.Section3D section in project.Structure3D.Sections)
                        if (!Data.IsNullOrVoid(section.BaseSection) && Tools.Point1EstEnDessousDePoint2(section.BaseSection, niveauPointPied))
                            niveauPointPied = section.BaseSection;
                }

                // Only an activating action owns its geometry. A modify action copies its geometry
                // from the target in the else branch.
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    // récupération des paramètres de la surcharge
                    Data niveauApplicationTemp = Tools.CheckDataFormat(NiveauApplication, ErrorMessages);
                    // Each CheckDataFormat call appends any format error to ErrorMessages and
                    // returns the converted value. A null or void result skips that field's copy
                    // and range check below.
                    Data distanceEcranTemp = Tools.CheckDataFormat(DistanceEcran, ErrorMessages);
                    Data largeurApplicationTemp = Tools.CheckDataFormat(LargeurApplication, ErrorMessages);
                    

                    if (!Data.IsNullOrVoid(niveauApplicationTemp))
                    {
                        // vérification de la cote
                        NiveauApplication.CopyFrom(niveauApplicationTemp);

                        // z must lie above the bound found above. Otherwise the error is attached
                        // to NiveauApplication.
                        if (!Tools.Point1EstAuDessusDePoint2(niveauApplicationTemp, niveauPointPied))
                            AddError(NiveauApplication, "SurchargeBoussinesqPanel.ZInfCotePiedEcran");
                    }

                    if (!Data.IsNullOrVoid(distanceEcranTemp))
                    {
                        // vérification de la distance
                        DistanceEcran.CopyFrom(distanceEcranTemp);

                        // x must be strictly positive, so 0 is rejected too. The side is held by
                        // CoteApplication, not by the sign of x (see InitFromDataLineDescriptor).
                        if (distanceEcranTemp.Value <= 0)
                            AddError(DistanceEcran, "SurchargeBoussinesqPanel.XInfZero");
                    }

                    if (!Data.IsNullOrVoid(largeurApplicationTemp))
                    {
                        // vérification de la largeur
                        LargeurApplication.CopyFrom(largeurApplicationTemp);

                        // L must be strictly positive; a zero width is rejected.
                        if (largeurApplicationTemp.Value <= 0)
                            AddError(LargeurApplication, "SurchargeBoussinesqPanel.LInfZero");
                    }

                    // Family selection for load combinations is checked only after phase 0.
                    if (ParentPhase.NumeroPhase > 0)
                    {
                        if (!CasDeChargesIHMTools.checkCombinableFieldsIntegrity(this, ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject))
                            AddError(null, "CommonErrors.AucuneSelectionFamille");
                    }

                    if (ParametreCorrecteur == null)
                        ParametreCorrecteur = new Data("αe", EnumDataType.SansUnite);

                    // In phase 0, αe is overwritten with 1 whatever was entered. In later phases
                    // the entered value is kept and only its format is checked.
                    if (ParentPhase.NumeroPhase == 0)
                        ParametreCorrecteur.Value = 1;

                    // The format check runs after the phase-0 override, so in phase 0 it validates
                    // the forced value 1.
                    Data parametreCorrecteurTemp = Tools.CheckDataFormat(ParametreCorrecteur, ErrorMessages);

                    if (!Data.IsNullOrVoid(parametreCorrecteurTemp))
                        ParametreCorrecteur.CopyFrom(parametreCorrecteurTemp);
                    
                }
                else
                {
                    // A modify action mirrors the target's αe, x, L, z and side, so q is the only
                    // value it can change. Without a target these fields keep their current
                    // values, and the missing target is reported below.
                    if (ActionCible != null)
                    {
                        ParametreCorrecteur.CopyFrom(((ActionSurchargeBoussinesq)ActionCible).ParametreCorrecteur);
                        DistanceEcran.CopyFrom(((ActionSurchargeBoussinesq)ActionCible).DistanceEcran);
                        LargeurApplication.CopyFrom(((ActionSurchargeBoussinesq)ActionCible).LargeurApplication);
                        NiveauApplication.CopyFrom(((ActionSurchargeBoussinesq)ActionCible).NiveauApplication);
                        CoteApplication = ((ActionSurchargeBoussinesq)ActionCible).CoteApplication;
                    }
                }

                // q is validated for both activate and modify actions, but only for format; there
                // is no range test.
                Data valeurSurchargeTemp = Tools.CheckDataFormat(ValeurSurcharge, ErrorMessages);

                if (!Data.IsNullOrVoid(valeurSurchargeTemp))
                    ValeurSurcharge.CopyFrom(valeurSurchargeTemp);

                #endregion
            }

            // Modify and deactivate actions need a target that is still active at this phase. A
            // target absent from the active actions of this type returned for ParentPhase is
            // cleared, and a missing target becomes an error.
            if (TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> actionsPhasesTemp = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(TypeAction, ParentPhase, ParentPhase.ParentPhasage, true, this);

                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(actionsPhasesTemp, ActionCible.Identifiant))
                    ActionCible = null;

                if (ActionCible == null)
                    AddError(null, "ButonPanel.AucuneSelection");
            }

            // ErrorMessages was cleared at the start, so the result reflects only what this pass
            // found.
            return !HasError;
        }

        /// <summary>
        /// Méthode permettant d'obtenir la liste des chaînes de charactères pour l'impression des valeurs dans la synthèse
        /// </summary>
        /// <returns>La liste des chaînes de charactères pour l'impression des valeurs dans la synthèse</returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            // Builds one header line followed by tab-indented label and value lines. Each label is
            // localised under a key built from the class name, for example
            // GarterixPrintSynthPhas.ActionSurchargeBoussinesq.DistanceEcran.
            List<string> result = new List<string>();

            switch (TypeActivation)
            {
                // Activate prints the side and this action's own number, then z, x, αe, L and q.
                case EnumActiverDesactiver.Activer:
                    result.Add(string.Format("{0} {1} n°{2}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), this.CoteApplication), LocalizedGroup.Controls],
                                             NumeroAction));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.NiveauApplication", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             NiveauApplication.DisplayUnitAndValue));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.DistanceEcran", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             DistanceEcran.DisplayUnitAndValue));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.ParametreCorrecteur", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             ParametreCorrecteur.DisplayUnitAndValue));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.LargeurApplication", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             LargeurApplication.DisplayUnitAndValue));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.ValeurSurcharge", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             ValeurSurcharge.DisplayUnitAndValue));
                    break;
                // Deactivate prints a single line with the number of its target.
                case EnumActiverDesactiver.Desactiver:
                    result.Add(string.Format("{0} n°{1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), EnumActiverDesactiver.Desactiver), LocalizedGroup.Controls],
                                             ActionCible.NumeroAction));
                    break;
                // Modify prints the header with the target's number and then only q, the one value
                // CheckIntegrity lets it differ on.
                case EnumActiverDesactiver.Modifier:
                    result.Add(string.Format("{0} {1} n°{2}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), this.CoteApplication), LocalizedGroup.Controls],
                                             ActionCible.NumeroAction));
                    result.Add(string.Format("\t{0} {1}",
                                             Project.Localizer[string.Format("GarterixPrintSynthPhas.{0}.ValeurSurcharge", GetType().Name.ToString()), LocalizedGroup.Controls],
                                             ValeurSurcharge.DisplayUnitAndValue));
                    break;
            }

            return result;
        }

        /// <summary>
        /// Parameters are read by index relative to n, the index of q: x is at n+1, L at n+2, z at
        /// n+3 and the nature flag at n+5. Without SUPERPOSER at index 2, n is 2, so q is read at
        /// 2, x at 3, L at 4, z at 5 and the flag at 7. With SUPERPOSER, every index shifts up by
        /// one.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // indice du paramètre de la valeur de la surcharge (décalé d'un cran si la ligne contient SUPERPOSER)
            int nLigneDecValeurs = 2;
            if (oLine.Parametres(nLigneDecValeurs) == "SUPERPOSER")
                nLigneDecValeurs++;

            // Values are assigned onto existing members, so those members must already have been
            // built.
            NiveauApplication.Value = oLine.ParametreValueConverted(nLigneDecValeurs + 3, EnumDataType.DistanceCote);
            DistanceEcran.Value = oLine.ParametreValueConverted(nLigneDecValeurs + 1, EnumDataType.DistanceCote);
            // The sign of x carries the side. A negative value means the left side and is stored
            // as positive, so -3 becomes Gauche with x = 3. Zero or a positive value means Droite.
            if (DistanceEcran.Value < 0)
            {
                CoteApplication = EnumCoteParoi.Gauche;
                DistanceEcran.Value = -DistanceEcran.Value;
            }
            else
                CoteApplication = EnumCoteParoi.Droite;
            LargeurApplication.Value = oLine.ParametreValueConverted(nLigneDecValeurs + 2, EnumDataType.DistanceCote);
            ValeurSurcharge.Value = oLine.ParametreValueConverted(nLigneDecValeurs, EnumDataType.Pression);
            // A flag of 0 means permanent and any other integer means variable. Convert.ToInt32
            // throws on text that is not an integer.
            if (Convert.ToInt32(oLine.Parametres(nLigneDecValeurs + 5)) == 0)
            {
                NatureSurcharge = EnumNatureChargePermanenteVariable.Permanente;
            }
            else
            {
                NatureSurcharge = EnumNatureChargePermanenteVariable.Variable;
            }
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsChargementsForcesMoments.SurchargeBoussinesq", LocalizedGroup.Enumerations];
        }

        #endregion
    }
}
