/*
 * Models a surface support (appui surfacique) that a phase can activate, modify or deactivate on
 * one side of the wall. The constructor that takes a phase sets defaults and then takes the side
 * from the phase's excavation side. CheckIntegrity first re-initializes every Data member, then
 * parses and range-checks the user input. On a modification it copies the fixed geometry from the
 * targeted support, and it then sets the pressure bounds. For modifications and deactivations it
 * also checks that the targeted support is still active. GetStringToPrint writes a different set
 * of report lines for each activation type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Classe de l'action d'appui surfacique.
    /// </summary>
    public class ActionAppuiSurfacique : ActionDesactivable
    {
        #region Constructeurs

        /// <summary>
        /// Constructeur par défaut.
        /// </summary>
        public ActionAppuiSurfacique()
        { }

        /// <summary>
        /// Constructeur avec phase parent.
        /// </summary>
        /// <param name="parentPhase">Phase parente.</param>
        public ActionAppuiSurfacique(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            InitInfos();

            CoteApplication = parentPhase.GetCoteFouille();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Numéro de l'action. Dépend de si c'est une action désactivation ou pas.
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // An activation is numbered by its own rank among the surface supports in the
                // phasing. A modification or deactivation shows the number of the support it
                // targets, so both lines in the report carry the same "n°". It shows 0 when no
                // target is selected.
                if (TypeActivation == EnumActiverDesactiver.Activer)
                    return GetNumeroActionInPhasage<ActionAppuiSurfacique>();
                else
                    if (ActionCible != null)
                        return ActionCible.NumeroAction;
                    else
                        return 0;
            }
        }

        /// <summary>
        /// Niveau du bord supérieur de la zone d'appui surfacique.
        /// </summary>
        public Data NiveauSuperieur { get; set; }

        /// <summary>
        /// Niveau du bord inférieur de la zone d'appui surfacique.
        /// </summary>
        public Data NiveauInferieur { get; set; }

        /// <summary>
        /// Raideur de l'appui surfacique en kN/m/m soit kPa/m.
        /// </summary>
        public Data RaideurSurfacique { get; set; }

        /// <summary>
        /// Pré contrainte de l'appui surfacique en kN/m eh kPa.
        /// </summary>
        public Data Precontrainte { get; set; }

        /// <summary>
        /// Pression minimale en traction quand l'option élastoplastique est cochée.
        /// </summary>
        public Data PressionMinimale { get; set; }

        /// <summary>
        /// Pression maximale en compression quand l'option élastoplastique est cochée.
        /// </summary>
        public Data PressionMaximale { get; set; }

        /// <summary>
        /// Angle.
        /// </summary>
        public Data Angle { get; set; }

        /// <summary>
        /// Mode de travail de l'appui.
        /// </summary>
        public EnumModeTravail ModeTravail { get; set; }

        /// <summary>
        /// L'appaui travaille en traction.
        /// </summary>
        public bool TravailEnTraction { get; set; }

        /// <summary>
        /// L'appaui travaille en compression.
        /// </summary>
        public bool TravailEnCompression { get; set; }

        /// <summary>
        /// Option pour autoriser ou non le changement de la précontrainte lors de la modification.
        /// </summary>
        public bool ChangePrecontrainte { get; set; }

        /// <summary>
        /// Permet de passer du modèle élastique au modèle élastoplastique.
        /// </summary>
        public bool OptionElastoplastique { get; set; }

        #endregion

        #region Methods

        #region Methodes de l'interface

        /// <summary>
        /// Vérifie l'intégrité des valeurs dans l'action.
        /// </summary>
        /// <returns>Retourne FALSE en cas d'erreur.</returns>
        public override bool CheckIntegrity()
        {
            // Runs first so that every Data property goes through Data.GetInitializedData before
            // CopyFrom or Value is used on it below. This matters for objects built with the
            // parameterless constructor, which never calls InitInfos.
            InitDataMembers();
            ErrorMessages.Clear();
            // A deactivation has no values to check. It skips straight to the target check at the
            // end.
            if ((TypeActivation == EnumActiverDesactiver.Activer) || (TypeActivation == EnumActiverDesactiver.Modifier) )
            {
                Data TmpNiveauSup, TmpNiveauInf, TmpRaideurSurf, TmpPmin, TmpPmax, TmpPre;

                if (TypeActivation == EnumActiverDesactiver.Activer)
                {
                    // CheckDataFormat adds any format messages to ErrorMessages. A parsed value is
                    // written back and range-checked only when it is not null or void.
                    TmpNiveauSup = Tools.CheckDataFormat(NiveauSuperieur, ErrorMessages);
                    TmpNiveauInf = Tools.CheckDataFormat(NiveauInferieur, ErrorMessages);
                    if (!Data.IsNullOrVoid(TmpNiveauSup))
                    {
                        NiveauSuperieur.CopyFrom(TmpNiveauSup);
                        // Both levels must lie on the wall at this phase number. Otherwise the
                        // error is attached to the matching field.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(TmpNiveauSup, ParentPhase.NumeroPhase, true, true, null))
                            AddError(NiveauSuperieur, "AppuiSurfaciquePanel.ZsupHorsEcran");
                    }
                    if (!Data.IsNullOrVoid(TmpNiveauInf))
                    {
                        NiveauInferieur.CopyFrom(TmpNiveauInf);
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(TmpNiveauInf, ParentPhase.NumeroPhase, true, true, null))
                            AddError(NiveauInferieur, "AppuiSurfaciquePanel.ZinfHorsEcran");
                    }
                }
                else //si modif
                {
                    // On a modification, the levels, angle, working flags, mode and side are all
                    // inherited from the targeted support. The prestress is inherited too, unless
                    // ChangePrecontrainte is set, so the user can only change the stiffness, the
                    // prestress and the pressures. With no target nothing is copied, and the check
                    // at the end reports the missing selection.
                    if (ActionCible != null)
                    {
                        NiveauSuperieur.CopyFrom(((ActionAppuiSurfacique)ActionCible).NiveauSuperieur);
                        NiveauInferieur.CopyFrom(((ActionAppuiSurfacique)ActionCible).NiveauInferieur);
                        Angle.CopyFrom(((ActionAppuiSurfacique)ActionCible).Angle);
                        TravailEnTraction = ((ActionAppuiSurfacique)ActionCible).TravailEnTraction;
                        TravailEnCompression = ((ActionAppuiSurfacique)ActionCible).TravailEnCompression;
                        ModeTravail = ((ActionAppuiSurfacique)ActionCible).ModeTravail;
                        CoteApplication = ActionCible.CoteApplication;
                        if (!ChangePrecontrainte)
                            Precontrainte.CopyFrom(((ActionAppuiSurfacique)ActionCible).Precontrainte);
                    }
                }

                // Pmin and Pmax are parsed here so that their format errors are reported. Their
                // parsed values are used only in the elastoplastic branch further down.
                TmpRaideurSurf = Tools.CheckDataFormat(RaideurSurfacique, ErrorMessages);

                TmpPmin = Tools.CheckDataFormat(PressionMinimale, ErrorMessages);
                TmpPmax = Tools.CheckDataFormat(PressionMaximale, ErrorMessages);

                TmpPre = Tools.CheckDataFormat(Precontrainte, ErrorMessages);

                if (!Data.IsNullOrVoid(TmpRaideurSurf))
                {
                    RaideurSurfacique.CopyFrom(TmpRaideurSurf);
                    if (TmpRaideurSurf.Value <= 0)
                        AddError(RaideurSurfacique, "AppuiSurfaciquePanel.KsInfZero");
                }

                if (!Data.IsNullOrVoid(TmpPre))
                {
                    Precontrainte.CopyFrom(TmpPre);
                    if (TmpPre.Value < 0)
                        AddError(Precontrainte, "AppuiSurfaciquePanel.PInfZero");
                }

                TravailEnTraction = true;
                if (TravailEnTraction)
                {
                    ModeTravail = EnumModeTravail.Bilateral;
                }
                else
                {
                    ModeTravail = EnumModeTravail.Unilateral;
                }

                TravailEnCompression = true;

                OptionElastoplastique = false;

                if(!OptionElastoplastique)
                {
                    // In the elastic model the bounds come from the COMPORTEMENT_ELASTIQUE
                    // constants when the matching direction works, and are 0 when it does not.
                    // User-entered Pmin and Pmax are then replaced.
                    if(TravailEnCompression)
                        PressionMaximale.Value = COMPORTEMENT_ELASTIQUE_MAX_VALUE;
                    else PressionMaximale.Value = 0;
                    if(TravailEnTraction)
                        PressionMinimale.Value = COMPORTEMENT_ELASTIQUE_MIN_VALUE;
                    else
                        PressionMinimale.Value = 0;                                           
                }
                else
                {
                    // In the elastoplastic model the user's bounds are kept only for a direction
                    // that works and only when they parsed to a non-void value. A direction that
                    // does not work gets 0.
                    if(TravailEnCompression)
                    {
                        if (!Data.IsNullOrVoid(TmpPmax))
                            PressionMaximale.CopyFrom(TmpPmax);
                    }
                    else
                        PressionMaximale.Value = 0;

                    if(TravailEnTraction)
                    {
                        if (!Data.IsNullOrVoid(TmpPmin))
                            PressionMinimale.CopyFrom(TmpPmin);
                    }
                    else
                        PressionMinimale.Value = 0;                    
                }
            }

            // Covers Modifier and Desactiver. The list holds the surface supports active at this
            // phase, excluding this action. If the target was already deactivated earlier, it is
            // not in the list, so ActionCible is cleared and the AucuneSelection error is raised.
            if (TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> lstAction = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.AppuiSurfacique, ParentPhase, ParentPhase.ParentPhasage, true, this);
                if (ActionCible != null && (Tools.SearchActionInListDesactivableByGuid(lstAction, ActionCible.Identifiant) == false))
                    ActionCible = null;
                if (ActionCible == null)
                    AddError(null, "AppuiSurfaciquePanel.AucuneSelection");
            }

            // The result is the negation of HasError, so errors added through AddError in any
            // branch make the check fail.
            return !HasError;
        }

        /// <summary>
        /// Retourne la string à imprimer dans le rapport.
        /// </summary>
        /// <returns>Retourne les lignes à imprimer.</returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> SbToPrint = new List<string>();
            // Activer prints a header followed by all six values. Desactiver prints only the
            // header with the number. Modifier prints the header followed by the stiffness and the
            // pressures, the values a modification can change.
            switch (TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    // The header is built from the type and activation label, then the side label,
                    // then NumeroAction.
                    SbToPrint.Add(String.Format("{0} {1} n°{2}",
                        Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.{1}", this.GetType().Name.ToString(), this.TypeActivation), LocalizedGroup.Controls],
                        Project.Localizer[String.Format("KreaPrintSynthPhas.Action.{0}", this.CoteApplication), LocalizedGroup.Controls],
                        this.NumeroAction));

                    SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauSuperieur", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauSuperieur.DisplayUnitAndValue));
                    SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauInferieur", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauInferieur.DisplayUnitAndValue));
                    SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.RaideurSurfacique", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.RaideurSurfacique.DisplayUnitAndValue));
                    SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.Angle", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.Angle.DisplayUnitAndValue));
                    SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.PressionMinimale", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.PressionMinimale.DisplayUnitAndValue));
                    SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.PressionMaximale", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.PressionMaximale.DisplayUnitAndValue));
                    break;

                case EnumActiverDesactiver.Desactiver:
                    SbToPrint.Add(String.Format("{0} n°{1}",
                        Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.{1}", this.GetType().Name.ToString(), this.TypeActivation), LocalizedGroup.Controls],
                        this.NumeroAction));
                    break;

                case EnumActiverDesactiver.Modifier:
                    // Here the side label is looked up under a key that includes the class name,
                    // whereas Activer uses the shared "Action" key.
                    SbToPrint.Add(String.Format("{0} {1} n°{2}",
                        Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.{1}", this.GetType().Name.ToString(), this.TypeActivation), LocalizedGroup.Controls],
                        Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.{1}", this.GetType().Name.ToString(), this.CoteApplication), LocalizedGroup.Controls],
                        this.NumeroAction));
                    SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.RaideurSurfacique", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.RaideurSurfacique.DisplayUnitAndValue));
                    SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.PressionMinimale", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.PressionMinimale.DisplayUnitAndValue));
                    SbToPrint.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.PressionMaximale", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.PressionMaximale.DisplayUnitAndValue));
                    break;
            }

            return SbToPrint;
        }

        /// <summary>
        /// Retourne le type d'action.
        /// </summary>
        /// <returns>Type d'action appuisurfacique.</returns>
        public override string GetLocalizedActionName()
        {
            // Gives the localized label of the surface support entry from the enumerations group.
            return Project.Localizer["EnumComboActionsAncragesEcran.AppuiSurfacique", LocalizedGroup.Enumerations];
        }

        #endregion
        
        /// <summary>
        /// Initialisations par défaut.
        /// </summary>
        private void InitInfos()
        {
            // These defaults apply only to actions built with a parent phase. The side chosen here
            // is replaced afterwards by the constructor.
            TypeAction = EnumActions.AppuiSurfacique;
            TypeActivation = EnumActiverDesactiver.Activer;
            CoteApplication = EnumCoteParoi.Droite;
            OptionElastoplastique = false;
            ModeTravail = EnumModeTravail.Bilateral;
            TravailEnCompression = true;
            TravailEnTraction = true;

            InitDataMembers();
        }

        /// <summary>
        /// Initialise toutes les cellules qui ne sont pas calculés avec inscription par défaut.
        /// </summary>
        private void InitDataMembers()
        {
            // Each value gets a display symbol and a unit type. Prestress and pressures use the
            // Raideur type, while the stiffness uses the Rigidite type.
            Precontrainte = Data.GetInitializedData(Precontrainte, "p", EnumDataType.Raideur, true);
            NiveauSuperieur = Data.GetInitializedData(NiveauSuperieur, "zsup", EnumDataType.DistanceCote, false);
            NiveauInferieur = Data.GetInitializedData(NiveauInferieur, "zinf", EnumDataType.DistanceCote, false);
            RaideurSurfacique = Data.GetInitializedData(RaideurSurfacique, "ks", EnumDataType.Rigidite, true);
            PressionMinimale = Data.GetInitializedData(PressionMinimale, "Pmin", EnumDataType.Raideur, true);
            PressionMaximale = Data.GetInitializedData(PressionMaximale, "Pmax", EnumDataType.Raideur, true);
            Angle = Data.GetInitializedData(Angle, "α", EnumDataType.Angle, false);
        }

        /// <summary>
        /// Initialise la classe depuis une ligne d'ancien fichier.
        /// </summary>
        /// <param name="oLine">la ligne à traiter.</param>
        /// pas utilisé car on ne sauvegarde plus aux anciens formats
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Loading from the legacy line format is not supported for this action; it always
            // throws.
            throw new System.NotSupportedException();
        }
        #endregion

    }
}
