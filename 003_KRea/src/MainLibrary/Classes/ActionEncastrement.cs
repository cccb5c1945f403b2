/*
 * Models a fixed-end (encastrement) action on the wall, with an application level, a rotational
 * stiffness, an initial moment and bounds on the moment for each direction of rotation. InitInfos
 * sets the defaults and InitDataMembers creates the data members. CheckIntegrity calls
 * InitDataMembers again before reading anything, because the parameterless constructor never calls
 * InitInfos. It then parses the user values and copies them back, lets a Modifier action take its
 * level and initial moment from ActionCible, and turns the two direction flags and the
 * elastoplastic option into concrete minimum and maximum moments. GetStringToPrint and
 * NumeroAction then report the stored state, and their output depends on TypeActivation.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Classe fille de Action.
    /// Décrit l'action "Encastrement" :
    ///     - DistanceCote NiveauApplication (niveau d'application de l'encastrement) ("z")
    ///     - Data RaideurRotation (raideur en rotation) ("Rr")
    ///     - Boolean Sens (horaire vrai ou faux) ("OptionAvecPlastHoraire")
    ///     - Boolean Sens (anti horaire vrai ou faux) ("OptionAvecPlastAntiHoraire")
    ///     - Data MomentMinimal (moment minimal) ("Mmin")
    ///     - Data MomentMaximal (moment maximal) ("Mmax")
    ///     - Boolean OptionElastoplastique (utilisation ou non de l'option Elastoplastique) ("BoolOptionAvecDonneesElastoPlas")
    ///     - Data MomentInitial ("Minit")
    /// </summary>
    public class ActionEncastrement : ActionDesactivable
    {

        /// <summary>
        /// SensHoraire allows the maximum moment and SensAntiHoraire allows the minimum moment; a
        /// disallowed direction has its bound pinned to 0 in CheckIntegrity. In a Modifier action,
        /// ChangeMinitial keeps this action's own initial moment instead of copying the one from
        /// the target.
        /// </summary>
        public bool SensHoraire, SensAntiHoraire, ChangeMinitial;

        /// <summary>
        /// Initialise les valeurs de l'encastrement.
        /// </summary>
        private void InitInfos()
        {
            // Defaults to a new fixed end that is elastic in both directions; the moment bounds
            // are derived from these flags later, in CheckIntegrity.
            TypeActivation = EnumActiverDesactiver.Activer;
            TypeAction = EnumActions.Encastrement;
            OptionElastoplastique = false;
            SensHoraire = true;
            SensAntiHoraire = true;
            ChangeMinitial = false;

            // Must run after the flags are set, because it only prepares the Data members and does
            // not touch the flags.
            InitDataMembers();

        }


        private void InitDataMembers()
        {
            // Each member is passed back into Data.GetInitializedData with its current value, its
            // name and its data type, so calling this again from CheckIntegrity deals with members
            // that may still be unset.
            NiveauApplication = Data.GetInitializedData(NiveauApplication, "z", EnumDataType.DistanceCote, false);
            RaideurRotation = Data.GetInitializedData(RaideurRotation, "Rr", EnumDataType.RaideurEnRotation, true);
            MomentMinimal = Data.GetInitializedData(MomentMinimal, "Mmin", EnumDataType.Moment, true);
            MomentMaximal = Data.GetInitializedData(MomentMaximal, "Mmax", EnumDataType.Moment, true);
            MomentInitial = Data.GetInitializedData(MomentInitial, "Minit", EnumDataType.Moment, true);
        }

        #region variables
        /// <summary>
        /// Niveau de sol NGF de l'action
        /// </summary>
        public Data NiveauApplication { get; set; }
        /// <summary>
        /// Raideur en rotation
        /// </summary>
        public Data RaideurRotation { get; set; }
        /// <summary>
        /// Moment minimal
        /// </summary>
        public Data MomentMinimal { get; set; }
        /// <summary>
        /// Moment maximal
        /// </summary>
        public Data MomentMaximal { get; set; }
        /// <summary>
        /// Optio avec/sans données elstoplastiques
        /// </summary>
        public bool OptionElastoplastique { get; set; }
        /// <summary>
        /// Moment initial 
        /// </summary>
        public Data MomentInitial { get; set; }
        #endregion

        #region proprietes
        /// <summary>
        /// Computed on each read from the phasing, so it is kept out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // An activating action is numbered by its position among the ActionEncastrement
                // actions of the phasing. A Modifier or Desactiver action shows the number of the
                // action it targets, or 0 when no target is selected.
                if (TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionEncastrement>();
                else
                {
                    if (ActionCible != null)
                        return ActionCible.NumeroAction;
                    else
                        return 0;
                }
            }
        }
        #endregion


        #region constructeur

        public ActionEncastrement()
            : base()
        {
        }

        /// <summary>
        /// This is the constructor used when creating the action in a phase; it alone gives the
        /// action its defaults through InitInfos.
        /// </summary>
        public ActionEncastrement(Phase parentPhase)
            : base()
        {
            ParentPhase = parentPhase;
            InitInfos();
        }

        #endregion

        #region methodes

        public override bool CheckIntegrity()
        {
            // Re-creates any member left unset, for example after loading through the
            // parameterless constructor, before the checks below read it.
            InitDataMembers();
            ErrorMessages.Clear();


            // A Desactiver action skips all value checks; only the target check further down
            // applies to it.
            if (TypeActivation == EnumActiverDesactiver.Activer || TypeActivation == EnumActiverDesactiver.Modifier)
            {
                if (TypeActivation == EnumActiverDesactiver.Activer)
                {
                    // Tools.CheckDataFormat returns the parsed value and records format errors in
                    // ErrorMessages. The stored Data is overwritten only when that result is not
                    // null or void.
                    Data niv = Tools.CheckDataFormat(NiveauApplication, ErrorMessages);
                    if (!Data.IsNullOrVoid(niv))
                    {
                        NiveauApplication.CopyFrom(niv);

                        // The level must lie on the wall as it stands at this phase; a level off
                        // the wall records ZHorsEcran against NiveauApplication.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(
                            niv,
                            ParentPhase.NumeroPhase,
                            true,
                            true,
                            null))
                            AddError(NiveauApplication, "EncastrementPanel.ZHorsEcran");
                    }
                }
                else
                {
                    // A Modifier action cannot move the fixed end: its level always comes from the
                    // targeted action. The initial moment is also copied from there unless
                    // ChangeMinitial is set.
                    if (ActionCible != null)
                    {
                        NiveauApplication.CopyFrom(((ActionEncastrement)ActionCible).NiveauApplication);
                        if (!ChangeMinitial)
                            MomentInitial.CopyFrom(((ActionEncastrement)ActionCible).MomentInitial);
                    }
                }

                // All four values are parsed up front, so every format error is reported at once,
                // even for moments that the option logic below ignores.
                Data rot = Tools.CheckDataFormat(RaideurRotation, ErrorMessages);
                Data mMin = Tools.CheckDataFormat(MomentMinimal, ErrorMessages);
                Data mMax = Tools.CheckDataFormat(MomentMaximal, ErrorMessages);
                Data mInit = Tools.CheckDataFormat(MomentInitial, ErrorMessages);

                // Both directions switched off is not a valid state; it falls back to both
                // allowed, the same as the default from InitInfos.
                if (!SensHoraire && !SensAntiHoraire)
                {
                    SensHoraire = true;
                    SensAntiHoraire = true;
                }

                if (!Data.IsNullOrVoid(rot))
                {
                    RaideurRotation.CopyFrom(rot);
                    // The stiffness must be strictly positive; for example, Rr = 0 or Rr = -5
                    // records RrInfZero.
                    if (rot.Value <= 0)
                        AddError(RaideurRotation, "EncastrementPanel.RrInfZero");
                }
                
                // In the PelviRen program the initial moment is always forced to 0, whatever the
                // user entered.
                if (Configuration.ProgramName == Configuration.EnumProgram.PelviRen)
                {
                    MomentInitial.Value = 0;
                }
                else
                {
                    if (!Data.IsNullOrVoid(mInit))
                        MomentInitial.CopyFrom(mInit);
                }


                // When the configuration disables elastoplastic parameters, the option is switched
                // off even if a loaded project had it on.
                if (!Configuration.ActivateElastoplasticParameters)
                    OptionElastoplastique = false;

                // In elastic mode the user moments are ignored, and each allowed direction gets
                // the fixed elastic bound. For example, SensHoraire true and SensAntiHoraire false
                // give MomentMinimal = 0 and MomentMaximal = COMPORTEMENT_ELASTIQUE_MAX_VALUE.
                if (!OptionElastoplastique)
                {
                    if (SensAntiHoraire)
                        MomentMinimal.Value = COMPORTEMENT_ELASTIQUE_MIN_VALUE;
                    else
                        MomentMinimal.Value = 0;
                    if (SensHoraire)
                        MomentMaximal.Value = COMPORTEMENT_ELASTIQUE_MAX_VALUE;
                    else
                        MomentMaximal.Value = 0;
                }
                else
                {
                    // In elastoplastic mode the user value is copied only for an allowed
                    // direction, and only if it parsed. A disallowed direction is still pinned to
                    // 0.
                    if (SensAntiHoraire)
                    {
                        if (!Data.IsNullOrVoid(mMin))
                            MomentMinimal.CopyFrom(mMin);
                    }
                    else
                        MomentMinimal.Value = 0;
                    if (SensHoraire)
                    {
                        if (!Data.IsNullOrVoid(mMax))
                            MomentMaximal.CopyFrom(mMax);
                    }
                    else
                        MomentMaximal.Value = 0;
                }

            }

            // Modifier and Desactiver actions need a target that is still active at this phase. A
            // target that is no longer in that list is cleared, so the AucuneSelection error
            // follows.
            if (TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> listeActions = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.Encastrement, ParentPhase, ParentPhase.ParentPhasage, true, this);



                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(listeActions, ActionCible.Identifiant))
                    ActionCible = null;

                if (ActionCible == null)
                    AddError(null, "EncastrementPanel.AucuneSelection");
            }

            // Returns the negation of HasError, after all checks have added their messages.
            return !HasError;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> stringList = new List<string>();
            // Every localization key is built from the type name, plus the activation type for the
            // header line. For example, an activating instance looks up
            // "KreaPrintSynthPhas.ActionEncastrement.Activer".
            switch (TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    stringList.Add(string.Format("{0} n°{1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls],
                                                 NumeroAction));
                    stringList.Add(string.Format("\t{0} {1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauApplication", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                 NiveauApplication.DisplayUnitAndValue));
                    stringList.Add(string.Format("\t{0} {1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.RaideurRotation", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                 RaideurRotation.DisplayUnitAndValue));
                      stringList.Add(string.Format("\t{0} {1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.MomentInitial", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                 MomentInitial.DisplayUnitAndValue));
                    // The moment bounds are printed only with the elastoplastic option, because in
                    // elastic mode they are the fixed values set by CheckIntegrity.
                    if (OptionElastoplastique)
                    {
                        stringList.Add(string.Format("\t{0} {1}",
                                                     Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.MomentMaximal", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                     MomentMaximal.DisplayUnitAndValue));
                        stringList.Add(string.Format("\t{0} {1}",
                                                     Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.MomentMinimal", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                     MomentMinimal.DisplayUnitAndValue));
                    }
                    break;
                case EnumActiverDesactiver.Desactiver:
                    stringList.Add(string.Format("{0} n°{1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls],
                                                 NumeroAction));
                    break;
                // A Modifier action prints the same lines as Activer except the level, which it
                // cannot change.
                case EnumActiverDesactiver.Modifier:
                    stringList.Add(string.Format("{0} n°{1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls],
                                                 NumeroAction));
                    stringList.Add(string.Format("\t{0} {1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.RaideurRotation", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                 RaideurRotation.DisplayUnitAndValue));
                     stringList.Add(string.Format("\t{0} {1}",
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.MomentInitial", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                 MomentInitial.DisplayUnitAndValue));

                    if (OptionElastoplastique)
                    {
                        stringList.Add(string.Format("\t{0} {1}",
                                                     Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.MomentMaximal", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                     MomentMaximal.DisplayUnitAndValue));
                        stringList.Add(string.Format("\t{0} {1}",
                                                     Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.MomentMinimal", GetType().Name.ToString()), LocalizedGroup.Controls],
                                                     MomentMinimal.DisplayUnitAndValue));
                    }
                    break;
            }
            return stringList;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Resets to the defaults first, so only the level (parameter 2) and the stiffness
            // (parameter 3) come from the line; the directions, the option and the moments keep
            // their defaults.
            InitInfos();
            NiveauApplication.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            RaideurRotation.Value = oLine.ParametreValueConverted(3, EnumDataType.RaideurEnRotation);
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsAncragesEcran.Encastrement", LocalizedGroup.Enumerations];
        }

        #endregion
    }

}
