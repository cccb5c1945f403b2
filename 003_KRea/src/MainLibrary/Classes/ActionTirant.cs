/*
 * Describes a tirant action within a phase, in one of three modes set by TypeActivation. Activer
 * gives the action its own geometry and material values. Modifier keeps the geometry of an earlier
 * action named by ActionCible and lets Raideur, the effort limits and, when ChangePrecontrainte is
 * set, Precontrainte differ. Desactiver only points at that earlier action. Instances come from
 * the phase constructor, which picks the side from the soil levels, or from
 * InitFromDataLineDescriptor; both go through InitInfos so the Data properties exist.
 * CheckIntegrity then validates and normalizes the state and fills ErrorMessages, and
 * GetStringToPrint renders localized summary lines from that same state.
 */
using System.Collections.Generic;
using System.Windows;
using System;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales; using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Assistants;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// TypeActivation, ActionCible, CoteApplication, ParentPhase, ErrorMessages and AddError are
    /// used here without being declared, so they come from ActionDesactivable or its bases.
    /// </summary>
    public class ActionTirant : ActionDesactivable
    {
        /// <summary>
        /// Like every Data property here, its instance is created by InitDataMembers and stays null
        /// after the parameterless constructor.
        /// </summary>
        public virtual Data NiveauApplication { get; set; }
        public Data Raideur { get; set; }
        public Data Precontrainte { get; set; }
        public Data Angle { get; set; }
        /// <summary>
        /// Every assignment in this class sets Unilateral, except the copy from ActionCible in
        /// CheckIntegrity, which is overwritten a few steps later.
        /// </summary>
        public EnumModeTravail ModeTravail { get; set; }
        public Data LongueurUtile { get; set; }
        public Data LongueurScellement { get; set; }
        public Data EffortMinimal { get; set; }
        public Data EffortMaximal { get; set; }
        /// <summary>
        /// CheckIntegrity forces this to false whenever
        /// Configuration.ActivateElastoplasticParameters is off; while it is false, EffortMinimal
        /// and EffortMaximal are overwritten with elastic defaults.
        /// </summary>
        public bool OptionElastoplastique { get; set; }
        /// <summary>
        /// Only matters for Modifier: when false, CheckIntegrity copies Precontrainte from
        /// ActionCible and GetStringToPrint omits it.
        /// </summary>
        public bool ChangePrecontrainte { get; set; }

        /// <summary>
        /// Computed, so not serialized. An activated action numbers itself through
        /// GetNumeroActionInPhasage&lt;ActionTirant&gt;. A modified or deactivated one reuses its
        /// target's number so the summary refers to the same item, and it gets 0 when there is no
        /// target.
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                if (TypeActivation == EnumActiverDesactiver.Activer)
                    return GetNumeroActionInPhasage<ActionTirant>();
                else
                    return (ActionCible != null ? ActionCible.NumeroAction : 0);
            }
        }

        /// <summary>
        /// InitInfos resets this to null; nothing else in this class reads it.
        /// </summary>
        public AssistantTirant AssistantTirant { get; set; }

        #region constructeur
        /// <summary>
        /// Leaves every Data property null; InitFromDataLineDescriptor or CheckIntegrity must run
        /// InitDataMembers before those values are touched.
        /// </summary>
        public ActionTirant()
        {
        }

        /// <summary>
        /// Reads positional parameters: 2 level, 3 stiffness, 4 prestress, 5 angle, always as an
        /// activation. Parameter 6 is either the marker "UNI", which shifts the side flag and both
        /// lengths one slot to the right, or the side flag itself.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Must come first, because the Data properties are still null here and InitInfos
            // creates them.
            InitInfos();
            //premier cas : attention ! Uniquement appelé pour les anciens projets
            this.NiveauApplication.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote); //zAh
            this.Raideur.Value = oLine.ParametreValueConverted(3, EnumDataType.Raideur); //K
            this.Precontrainte.Value = oLine.ParametreValueConverted(4, EnumDataType.Effort); //P
            this.Angle.Value = oLine.ParametreValueConverted(5,EnumDataType.Angle); //alpha
            TypeActivation = EnumActiverDesactiver.Activer;
            // With "UNI", "-1", 12, 4 in slots 6 to 9, the action is on the right with
            // LongueurUtile 12 and LongueurScellement 4. Without the marker, "1", 12, 4 in slots 6
            // to 8 gives the left side with the same lengths.
            if (oLine.Parametres(6) == "UNI")  //le mode de travail est renseigné
            {
                // Only -1 selects the right side; any other integer, 0 included, selects the left.
                // A non-numeric text makes Convert.ToInt32 throw FormatException.
                if (Convert.ToInt32(oLine.Parametres(7)) == -1)
                {
                    CoteApplication = EnumCoteParoi.Droite;
                }
                else
                {
                    CoteApplication = EnumCoteParoi.Gauche;
                }
                ModeTravail = EnumModeTravail.Unilateral;
                this.LongueurUtile.Value = oLine.ParametreValueConverted(8, EnumDataType.DistanceCote);
                this.LongueurScellement.Value = oLine.ParametreValueConverted(9, EnumDataType.DistanceCote);
            }
            else
            {
                if (Convert.ToInt32(oLine.Parametres(6)) == -1)
                {
                    CoteApplication = EnumCoteParoi.Droite;
                }
                else
                {
                    CoteApplication = EnumCoteParoi.Gauche;
                }
                // Both branches set Unilateral; the marker only changes where the following values
                // sit.
                ModeTravail = EnumModeTravail.Unilateral;
                this.LongueurUtile.Value = oLine.ParametreValueConverted(7, EnumDataType.DistanceCote);
                this.LongueurScellement.Value = oLine.ParametreValueConverted(8, EnumDataType.DistanceCote);
            }
        }

        // _blok_  crateurs ---------------
        public ActionTirant(Phase parentPhase)
        {
            // ParentPhase must be assigned before GetCoteApplication, which reaches the project
            // data through it.
            ParentPhase = parentPhase;
            InitInfos();
            // Replaces the Droite default from InitInfos with the side GetCoteApplication picks
            // for this phase number.
            CoteApplication = GetCoteApplication(parentPhase.NumeroPhase);
            TypeActivation = EnumActiverDesactiver.Activer;
            if (!ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                //ne pas effectuer les voerifications ELU ==> le scellement = 0 et longueur utile=0
                LongueurScellement.Value = 0;
                LongueurUtile.Value = 0;
            }
        }
        // _blok_  méthodes ---------------

        ///Procédure permettant de vérifier l'intégrité des données saisies
        ///Effectue le remonté d'erreurs en actualisant la collection d'erreurs de l'objet
        public override bool CheckIntegrity()
        {
            // Runs InitDataMembers, which passes each current value to Data.GetInitializedData,
            // before any field is read. It then clears ErrorMessages so each call starts from an
            // empty error list.
            InitDataMembers();
            ErrorMessages.Clear();
            // Desactiver skips this whole block; for it only the target test at the end runs.
            if (TypeActivation == EnumActiverDesactiver.Activer | TypeActivation == EnumActiverDesactiver.Modifier)
            {
                if (TypeActivation == EnumActiverDesactiver.Activer)
                {

                    bool effVerificationELU = ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU;
                    // Ls is checked only when ELU checks and PriseEnCompteScellement are both on.
                    // For example, with ELU on and PriseEnCompteScellement off, Ls is reset but Lu
                    // is still required.
                    bool isLongueurScellement = effVerificationELU && ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.PriseEnCompteScellement;
                    #region Vérification du bloc relatif au tirant actif
                    // CheckDataFormat reports format errors into ErrorMessages itself. The
                    // returned Data is used for the range tests and is written back with CopyFrom
                    // only when it is not null or void, so an unusable entry does not overwrite
                    // the field.
                    Data checkedAngle = Tools.CheckDataFormat(Angle, ErrorMessages);
                    Data checkedLongueurScellement = Tools.CheckDataFormat(LongueurScellement, ErrorMessages);
                    Data checkedLongueurUtile = Tools.CheckDataFormat(LongueurUtile, ErrorMessages);
                    Data checkedNiveauApplication = Tools.CheckDataFormat(NiveauApplication, ErrorMessages);
                    if (!Data.IsNullOrVoid(checkedAngle))
                    {
                        Angle.CopyFrom(checkedAngle);
                        // 89.9 and -89.9 pass, while 90 and -90 are reported.
                        if (Math.Abs(checkedAngle.Value) >= 90) AddError(Angle, "TirantPanel.AbsAlphaSuperieurEgal90");
                    }
                    if (isLongueurScellement)
                    {
                        if (!Data.IsNullOrVoid(checkedLongueurScellement))
                        {
                            this.LongueurScellement.CopyFrom(checkedLongueurScellement);
                            // Ls may be at most twice Lu: with Lu 5, Ls 10 passes and Ls 10.5 is
                            // reported. The test is skipped when Lu is unusable, which the Lu
                            // check below reports.
                            if (!Data.IsNullOrVoid(checkedLongueurUtile) && checkedLongueurScellement.Value > 2.0 * checkedLongueurUtile.Value)
                                AddError(this.LongueurScellement, "TirantPanel.LsSup2Lu");
                            if (checkedLongueurScellement.Value <= 0)
                                AddError(this.LongueurScellement, "TirantPanel.LsInfZero");
                        }
                        else
                            AddError(this.LongueurScellement, "CommonErrors.ErreurChampObligatoire");
                    }
                    else
                    {
                        // When sealing is not taken into account, the stored value is reset
                        // through CopyFrom(null) instead of being validated.
                        this.LongueurScellement.CopyFrom(null);
                    }

                    if (effVerificationELU)
                    {
                        if (!Data.IsNullOrVoid(checkedLongueurUtile))
                        {
                            this.LongueurUtile.CopyFrom(checkedLongueurUtile);
                            // Inside this branch ELU checks are on, so any Lu at or below zero is
                            // reported.
                            if (ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU && checkedLongueurUtile.Value <= 0)
                                AddError(this.LongueurUtile, "TirantPanel.LuInfZero");
                            if (!ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU && checkedLongueurUtile.Value < 0)
                                AddError(this.LongueurUtile, "TirantPanel.LuInfEgaleZero");
                        }
                        else
                            AddError(this.LongueurUtile, "CommonErrors.ErreurChampObligatoire");
                    }
                    else
                    {
                        this.LongueurUtile.CopyFrom(null);
                    }

                    if (!Data.IsNullOrVoid(checkedNiveauApplication))
                    {
                        NiveauApplication.CopyFrom(checkedNiveauApplication);
                        // The level must satisfy IsCoteOnEcran for this phase number; a void level
                        // skips this test.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(checkedNiveauApplication, ParentPhase.NumeroPhase, true, true, null))
                            AddError(NiveauApplication, "TirantPanel.ZaHorsEcran");
                    }
                    #endregion
                }
                else if (ActionCible != null)
                {
                    //dans le cas d'une désactivation
                    //=> certaines valeurs doivent impérativement être copiées à partir de l'action cible
                    //(pour simuler un lecture seule des textboxs sans pour autant utiliser des contrôles spécifiques)
                    NiveauApplication.CopyFrom(((ActionTirant)ActionCible).NiveauApplication);
                    // The casts require the target to be an ActionTirant; any other action type
                    // throws InvalidCastException.
                    LongueurUtile.CopyFrom(((ActionTirant)ActionCible).LongueurUtile);
                    LongueurScellement.CopyFrom(((ActionTirant)ActionCible).LongueurScellement);
                    Angle.CopyFrom(((ActionTirant)ActionCible).Angle);
                    ModeTravail = ((ActionTirant)ActionCible).ModeTravail;
                    CoteApplication = ActionCible.CoteApplication;
                    // Precontrainte keeps its own value only when ChangePrecontrainte is set;
                    // otherwise it mirrors the target before the material checks below validate
                    // it.
                    if(!ChangePrecontrainte) Precontrainte.CopyFrom(((ActionTirant)ActionCible).Precontrainte);
                }
                #region Vérification du bloc relatif à la matériau
                // Material checks run for both Activer and Modifier, including a Modifier whose
                // target is missing.
                Data checkedRaideur = Tools.CheckDataFormat(Raideur, ErrorMessages);
                Data checkedPrecontrainte = Tools.CheckDataFormat(Precontrainte, ErrorMessages);
                Data checkedEffortMinimal = Tools.CheckDataFormat(EffortMinimal, ErrorMessages);
                Data checkedEffortMaximal = Tools.CheckDataFormat(EffortMaximal, ErrorMessages);
                if (!Data.IsNullOrVoid(checkedRaideur))
                {
                    Raideur.CopyFrom(checkedRaideur);
                    // Stiffness must be strictly positive, so 0 is reported; prestress below may
                    // be 0 but not negative.
                    if (checkedRaideur.Value <= 0)
                        AddError(Raideur, "TirantPanel.KInfZero");
                }
                if (!Data.IsNullOrVoid(checkedPrecontrainte))
                {
                    Precontrainte.CopyFrom(checkedPrecontrainte);
                    if (checkedPrecontrainte.Value < 0)
                        AddError(Precontrainte, "TirantPanel.PInfZero");
                }
                // Set before the elastoplastic block, which reads it to decide whether a typed
                // EffortMinimal is kept.
                ModeTravail = EnumModeTravail.Unilateral;
                // The global switch overrides the stored option: with the switch off,
                // OptionElastoplastique is cleared and the elastic defaults below apply.
                if (!Configuration.ActivateElastoplasticParameters) OptionElastoplastique = false;
                if (!OptionElastoplastique)
                {
                    EffortMinimal.Value = 0;
                    // In the elastic case the limits are not validated: Fmin becomes 0 and Fmax
                    // takes the inherited COMPORTEMENT_ELASTIQUE_MAX_VALUE, whatever was typed.
                    EffortMaximal.Value = COMPORTEMENT_ELASTIQUE_MAX_VALUE;
                }
                else
                {
                    if (!Data.IsNullOrVoid(checkedEffortMinimal) && ModeTravail == EnumModeTravail.Bilateral)
                    {
                        EffortMinimal.CopyFrom(checkedEffortMinimal);
                    }
                    else
                    {
                        EffortMinimal.Value = 0;
                    }
                    // A void Fmax raises no error and leaves the stored value in place.
                    if (!Data.IsNullOrVoid(checkedEffortMaximal))
                    {
                        EffortMaximal.CopyFrom(checkedEffortMaximal);
                    }
                }
                #endregion

            }
            // Applies to Modifier and Desactiver. The target must still be among the active tirant
            // actions that GetActionsActivesAtPhase returns for this phase, matched by
            // Identifiant; a target that is no longer there is dropped and reported like a missing
            // selection.
            if (TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> Actions = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.Tirant, ParentPhase, ParentPhase.ParentPhasage, true, this);
                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(Actions, ActionCible.Identifiant)) ActionCible = null;
                if (ActionCible == null) AddError(null, "TirantPanel.AucuneSelection");
            }
            return !HasError;
        }

        /// <summary>
        /// Builds a localized header line plus tab-indented detail lines, with the layout chosen by
        /// TypeActivation; any other activation value yields an empty list. Keys combine
        /// "KreaPrintSynthPhas", GetType().Name and a member or enum name, for example
        /// KreaPrintSynthPhas.ActionTirant.Activer, so a subclass needs its own entries.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {   //dans le cas où la précision du scellement est prise en compte dans la mécanique de calcul, on ne fait pas de distinction, on affiche sine die dans le synthétique ce paramètre
            
            //sinon il faut analyser pour tel projet donné s'il faut ou pas l'afficher
            bool isLsAffichable = false;
            // Lu and Ls are printed only for ProjectOptionsSimpleEcran with ELU checks and
            // PriseCompteLongueurScellementTirants both on; any other options type never prints
            // them.
            if (ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions is ProjectOptionsSimpleEcran)
            {
                isLsAffichable = ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU && ((ProjectOptionsSimpleEcran)ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions).PriseCompteLongueurScellementTirants;
            }

            List<string> to = new List<string>();
            switch (this.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    // An activated action without lengths or the elastoplastic option prints 5
                    // lines: header, level, stiffness, prestress and angle.
                    to.Add(string.Format("{0} {1} n°{2}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls], Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), CoteApplication), LocalizedGroup.Controls], NumeroAction));
                    to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauApplication", GetType().Name.ToString()), LocalizedGroup.Controls], NiveauApplication.DisplayUnitAndValue));
                    to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Raideur", GetType().Name.ToString()), LocalizedGroup.Controls], Raideur.DisplayUnitAndValue));
                    to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Precontrainte", GetType().Name.ToString()), LocalizedGroup.Controls], Precontrainte.DisplayUnitAndValue));
                    to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Angle", GetType().Name.ToString()), LocalizedGroup.Controls], Angle.DisplayUnitAndValue));
                    if (isLsAffichable)
                    {
                        to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.LongueurUtile", GetType().Name.ToString()), LocalizedGroup.Controls], LongueurUtile.DisplayUnitAndValue));
                        to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.LongueurScellement", GetType().Name.ToString()), LocalizedGroup.Controls], LongueurScellement.DisplayUnitAndValue));
                    }
                    if (OptionElastoplastique)
                    {
                        to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMaximal", GetType().Name.ToString()), LocalizedGroup.Controls], EffortMaximal.DisplayUnitAndValue));
                    }
                    break;
                case EnumActiverDesactiver.Desactiver:
                    // A deactivation prints only its header, with the number taken from the
                    // target.
                    to.Add(string.Format("{0} n°{1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls], NumeroAction));
                    break;
                case EnumActiverDesactiver.Modifier:
                    // Modifier repeats the side but prints only Raideur, then Precontrainte when
                    // ChangePrecontrainte is set, then Fmax when elastoplastic.
                    to.Add(string.Format("{0} {1} n°{2}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls], Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), CoteApplication), LocalizedGroup.Controls], NumeroAction));
                    to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Raideur", GetType().Name.ToString()), LocalizedGroup.Controls], Raideur.DisplayUnitAndValue));
                    if (ChangePrecontrainte) to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Precontrainte", GetType().Name.ToString()), LocalizedGroup.Controls], Precontrainte.DisplayUnitAndValue));
                    if (OptionElastoplastique)
                    {
                        to.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMaximal", GetType().Name.ToString()), LocalizedGroup.Controls], EffortMaximal.DisplayUnitAndValue));
                    }
                    break;
            }
            return to;
        }
        // _blok_  procédures privées ---------------
        private void InitInfos()
        {
            // Resets type, side, mode and flags before creating the Data members; callers that
            // know the side overwrite CoteApplication afterwards.
            TypeAction = EnumActions.Tirant;
            CoteApplication = EnumCoteParoi.Droite;
            ModeTravail = EnumModeTravail.Unilateral;
            OptionElastoplastique = false;
            ChangePrecontrainte = false;

            AssistantTirant = null;
            InitDataMembers();
        }
        /// <summary>
        /// Each property goes through Data.GetInitializedData with its symbol and data type. This
        /// runs from InitInfos and again at the start of every CheckIntegrity.
        /// </summary>
        protected virtual void InitDataMembers()
        {
            NiveauApplication = Data.GetInitializedData(NiveauApplication, "za", EnumDataType.DistanceCote, false);
            Raideur = Data.GetInitializedData(Raideur, "K", EnumDataType.Raideur, true);
            Precontrainte = Data.GetInitializedData(Precontrainte, "P", EnumDataType.Effort, true);
            Angle = Data.GetInitializedData(Angle, "α", EnumDataType.Angle, false);
            LongueurUtile = Data.GetInitializedData(LongueurUtile, "Lu", EnumDataType.DistanceCote, false);
            LongueurScellement = Data.GetInitializedData(LongueurScellement, "Ls", EnumDataType.DistanceCote, false);
            EffortMinimal = Data.GetInitializedData(EffortMinimal, "Fmin", EnumDataType.Effort, true);
            EffortMaximal = Data.GetInitializedData(EffortMaximal, "Fmax", EnumDataType.Effort, true);
        }

        /// <summary>
        /// Reads ParentPhase, so it must be set. It returns Gauche when
        /// Tools.Point1EstAuDessusDePoint2 reports the left GetNiveauSolToit level above the right
        /// one at this phase, and Droite otherwise.
        /// </summary>
        EnumCoteParoi GetCoteApplication(int phase)
        {
            Data niveauToitCoteDroit = null, niveauToitCoteGauche = null;
            niveauToitCoteDroit = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(EnumCoteParoi.Droite, phase, true, true);
            niveauToitCoteGauche = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(EnumCoteParoi.Gauche, phase, true, true);

            EnumCoteParoi coteAppli;
            if(Tools.Point1EstAuDessusDePoint2(niveauToitCoteGauche, niveauToitCoteDroit))
                coteAppli = EnumCoteParoi.Gauche;
            else
                coteAppli = EnumCoteParoi.Droite;
            return coteAppli;
        }

        /// <summary>
        /// The label comes from the Enumerations group, unlike the print keys, which use Controls.
        /// </summary>
        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsAncragesEcran.Tirant", LocalizedGroup.Enumerations];

        }
        #endregion

    }
}
