/*
 * Models a link or anchor between two screens as a phase action. One instance can activate the
 * link, deactivate it, or modify an earlier activated link, which it points to through
 * ActionCible. Longueur and Angle are computed from the project's screen spacing and the two
 * anchor levels, so they are not serialized. CheckIntegrity normalizes the instance before it is
 * used: it re-initializes the data members, copies inherited values from the target, validates
 * inputs, and forces the force bounds to match the link type and working mode. GetStringToPrint
 * then reports the normalized values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Actions
{
    public partial class ActionAncrageLiaison : ActionDesactivable
    {
        public const int MaxActiveAncrageLiaisonInProject = 100;

        public EnumTypeAncrageLiaison TypeLiaison { get; set; }

        public Data NiveauAncrageEcran1 { get; set; }

        public Data NiveauAncrageEcran2 { get; set; }

        public Data Raideur { get; set; }

        public Data LongueurUtile { get; set; }

        /// <summary>
        /// Computed on every read and never stored, so the XML only holds the levels and other
        /// inputs.
        /// </summary>
        [XmlIgnore]
        public Data Longueur
        {
            get
            {
                // The cast assumes the project's options are double-screen options; any other
                // options type makes this cast throw InvalidCastException.
                return new Data(((ProjectOptionsDoubleEcran)ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions).DistanceEntreEcrans);
            }
        }

        public EnumModeTravail ModeTravailUnilateral { get; set; }

        public Data Precontrainte { get; set; }

        public Data EffortMinimal { get; set; }

        public Data EffortMaximal { get; set; }

        public Boolean OptionElastoplastique { get; set; }

        public Boolean TravailEnTraction { get; set; }

        public Boolean TravailEnCompression { get; set; }

        public Boolean ChangePrecontrainte { get; set; }

        public AssistantAncrageLiaison AssistantAncrageLiaison { get; set; }

        [XmlIgnore]
        public Data Angle
        {
            get
            {
                // Starts out void and only gets a value when every guard below passes, so callers
                // get a void angle rather than an exception when inputs are missing.
                Data Angle = new Data("α", EnumDataType.Angle, false);

                if (Data.IsNullOrVoid(NiveauAncrageEcran1) == false && Data.IsNullOrVoid(NiveauAncrageEcran2) == false && Data.IsNullOrVoid(Longueur) == false)
                {
                    // The angle is taken from the absolute height difference, so swapping the two
                    // levels gives the same angle. Example: zaa = 10, zab = 7 and a spacing of 3
                    // give Diff = 3, atan(3 / 3) = atan(1), which is 45 in degrees.
                    Double Diff = Math.Abs(NiveauAncrageEcran1.Value - NiveauAncrageEcran2.Value);

                    double Long = Longueur.Value;

                    // Without this guard a zero spacing would divide to infinity and yield a 90
                    // degree angle; with it, the angle stays void.
                    if (Long != 0)
                    {
                        Double AngleCalc = Tools.RadiansToDegrees(Math.Atan(Diff / Long));

                        if (double.IsNaN(AngleCalc) == false)
                            Angle.Value = AngleCalc;
                    }
                }

                return Angle;
            }
        }

        /// <summary>
        /// Derived from the phasage each time, so it is not serialized.
        /// </summary>
        [XmlIgnore]
        public override Int32 NumeroAction
        {
            get
            {
                // An activating action is numbered among the link actions of its phasage. A
                // deactivating or modifying action reuses the number of the link it targets, so
                // both print under the same number. With no target, the number is 0.
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionAncrageLiaison>();

                else if (this.ActionCible != null)
                    return ActionCible.NumeroAction;

                return 0;
            }
        }

        /// <summary>
        /// Parameterless constructor required by XmlSerializer; it sets nothing, and CheckIntegrity
        /// later runs InitDataMembers on such instances.
        /// </summary>
        public ActionAncrageLiaison()
        {
            
        }

        /// <summary>
        /// New actions default to activating a tie-rod that works unilaterally with elastic
        /// behaviour.
        /// </summary>
        public ActionAncrageLiaison(Phase parentPhase) : base()
        {
            ParentPhase = parentPhase;

            this.TypeActivation = EnumActiverDesactiver.Activer;
            this.TypeAction = EnumActions.AncrageLiaison;

            this.TypeLiaison = EnumTypeAncrageLiaison.Tirant;
            this.ModeTravailUnilateral = EnumModeTravail.Unilateral;

            this.OptionElastoplastique = false;

            this.InitDataMembers();
        }

        /// <summary>
        /// Each member is passed through Data.GetInitializedData with its current value, symbol,
        /// data type and flag, and the result is assigned back. The levels are DistanceCote values,
        /// while K, Fmin, Fmax and P use the other flag.
        /// </summary>
        private void InitDataMembers()
        {
            this.NiveauAncrageEcran1 = Data.GetInitializedData(this.NiveauAncrageEcran1, "zaa", EnumDataType.DistanceCote, false);
            this.NiveauAncrageEcran2 = Data.GetInitializedData(this.NiveauAncrageEcran2, "zab", EnumDataType.DistanceCote, false);

            this.Raideur = Data.GetInitializedData(this.Raideur, "K", EnumDataType.Raideur, true);

            this.EffortMinimal = Data.GetInitializedData(this.EffortMinimal, "Fmin", EnumDataType.Effort, true);
            this.EffortMaximal = Data.GetInitializedData(this.EffortMaximal, "Fmax", EnumDataType.Effort, true);

            this.Precontrainte = Data.GetInitializedData(this.Precontrainte, "P", EnumDataType.Effort, true);
        }

        /// <summary>
        /// Swaps the two anchor levels only when this action belongs to the project's first data
        /// set; for the second data set the call does nothing. Example: zaa = 5 and zab = 8 become
        /// zaa = 8 and zab = 5.
        /// </summary>
        public void InverseCotes()
        {
            if (ParentPhase.ParentPhasage.ParentDonneesProjet.Equals(ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.DonneesProjet1))
            {
                Double inv = NiveauAncrageEcran1.Value;
                NiveauAncrageEcran1.Value = NiveauAncrageEcran2.Value;
                NiveauAncrageEcran2.Value = inv;
            }
        }

        public override Boolean CheckIntegrity()
        {
            // Runs first so that every Data member read below has gone through GetInitializedData,
            // including on deserialized instances.
            this.InitDataMembers();

            // Errors are rebuilt from scratch on each call, so the result reflects only the
            // current state.
            this.ErrorMessages.Clear();

            if (this.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                #region verification niveaux

                // Only an activating action carries its own levels; the other non-deactivating
                // types take them from the target in the else branch.
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    Data NewZaa = Tools.CheckDataFormat(this.NiveauAncrageEcran1, this.ErrorMessages);
                    Data NewZab = Tools.CheckDataFormat(this.NiveauAncrageEcran2, this.ErrorMessages);

                    if (!Data.IsNullOrVoid(NewZaa))
                    {
                        this.NiveauAncrageEcran1.CopyFrom(NewZaa);

                        // zaa is checked against the first screen's data and zab against the
                        // second's, both at this action's phase number.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.DonneesProjet1.IsCoteOnEcran(NewZaa, ParentPhase.NumeroPhase, true, true))
                            AddError(NiveauAncrageEcran1, "AncrageLiaisonPanel.ZaaHorsEcran");
                    }

                    if (!Data.IsNullOrVoid(NewZab))
                    {
                        this.NiveauAncrageEcran2.CopyFrom(NewZab);

                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.DonneesProjet2.IsCoteOnEcran(NewZab, ParentPhase.NumeroPhase, true, true))
                            AddError(NiveauAncrageEcran2, "AncrageLiaisonPanel.ZabHorsEcran");
                    }
                }
                else
                {
                    // A modifying action inherits levels, working flags, mode and application side
                    // from the link it modifies. Prestress is inherited too, unless
                    // ChangePrecontrainte is set. TypeLiaison is not copied, so the mode rules
                    // below use this action's own type.
                    if (ActionCible != null)
                    {
                        this.NiveauAncrageEcran1.CopyFrom(((ActionAncrageLiaison)this.ActionCible).NiveauAncrageEcran1);
                        this.NiveauAncrageEcran2.CopyFrom(((ActionAncrageLiaison)this.ActionCible).NiveauAncrageEcran2);

                        this.TravailEnTraction = ((ActionAncrageLiaison)this.ActionCible).TravailEnTraction;
                        this.TravailEnCompression = ((ActionAncrageLiaison)this.ActionCible).TravailEnCompression;

                        this.ModeTravailUnilateral = ((ActionAncrageLiaison)this.ActionCible).ModeTravailUnilateral;

                        this.CoteApplication = this.ActionCible.CoteApplication;

                        if (!this.ChangePrecontrainte)
                            this.Precontrainte.CopyFrom(((ActionAncrageLiaison)this.ActionCible).Precontrainte);
                    }
                }

                #endregion

                #region verification des parametres

                // Every parameter is format-checked, but Fmin and Fmax are only copied back in the
                // elastoplastic branch further down.
                Data NewK = Tools.CheckDataFormat(this.Raideur, this.ErrorMessages);
                Data NewFmin = Tools.CheckDataFormat(this.EffortMinimal , this.ErrorMessages);
                Data NewFmax = Tools.CheckDataFormat(this.EffortMaximal, this.ErrorMessages);
                Data NewP = Tools.CheckDataFormat(this.Precontrainte, this.ErrorMessages);

                if (!Data.IsNullOrVoid(NewK))
                {
                    this.Raideur.CopyFrom(NewK);

                    // Stiffness must be strictly positive, so 0 is an error. Prestress may be 0
                    // and is only rejected when negative.
                    if (NewK.Value <= 0)
                        this.AddError(this.Raideur, "AncrageLiaisonPanel.KInfZero");
                }

                if (!Data.IsNullOrVoid(NewP))
                {
                    this.Precontrainte.CopyFrom(NewP);

                    if (NewP.Value < 0)
                        this.AddError(this.Precontrainte, "TirantPanel.PInfZero");
                }

                #endregion

                #region Modes de fonctionnement

                // This section must run before the behaviour section, because that section reads
                // TravailEnTraction and TravailEnCompression. A tie-rod is forced to work in
                // traction only, unilaterally.
                if (TypeLiaison == EnumTypeAncrageLiaison.Tirant)
                {
                    TravailEnCompression = false;
                    TravailEnTraction = true;
                    ModeTravailUnilateral = EnumModeTravail.Unilateral;
                }
                else
                {
                    // For other link types, traction makes the link bilateral and leaves the
                    // compression flag as it is. Without traction, the link becomes unilateral and
                    // compression is forced on, so at least one direction always works.
                    if (TravailEnTraction)
                    {
                        ModeTravailUnilateral = EnumModeTravail.Bilateral;
                    }
                    else
                    {
                        this.ModeTravailUnilateral = EnumModeTravail.Unilateral;
                        this.TravailEnCompression = true;
                    }
                }

                #endregion

                #region comportement

                // When the configuration disables elastoplastic parameters, the option is cleared
                // here, so the elastic branch always applies.
                if (!Configuration.ActivateElastoplasticParameters) 
                    OptionElastoplastique = false;

                // In elastic mode the bounds are not user input; they are set from the working
                // directions. Traction opens Fmin to the elastic minimum, compression opens Fmax
                // to the elastic maximum, and each closed direction gets 0. A tie-rod gets Fmax at
                // the maximum and Fmin at 0.
                if (!OptionElastoplastique)
                {
                    if (TypeLiaison == EnumTypeAncrageLiaison.Tirant)
                    {
                        this.EffortMaximal.Value = COMPORTEMENT_ELASTIQUE_MAX_VALUE;
                        this.EffortMinimal.Value = 0.0;
                    }
                    else
                    {
                        if (TravailEnTraction)
                            this.EffortMinimal.Value = COMPORTEMENT_ELASTIQUE_MIN_VALUE;
                        else
                            this.EffortMinimal.Value = 0.0;

                        if (TravailEnCompression)
                            this.EffortMaximal.Value = COMPORTEMENT_ELASTIQUE_MAX_VALUE;
                        else
                            this.EffortMaximal.Value = 0.0;
                    }
                }
                else
                {
                    // In elastoplastic mode the user's checked bounds are kept only for the
                    // directions the link works in. The other bound is set to 0, and a tie-rod
                    // always gets Fmin = 0.
                    if (TypeLiaison == EnumTypeAncrageLiaison.Tirant)
                    {
                        if (!Data.IsNullOrVoid(NewFmax))
                            this.EffortMaximal.CopyFrom(NewFmax);

                        this.EffortMinimal.Value = 0.0;
                    }
                    else
                    {
                        if (TravailEnCompression)
                        {
                            if (!Data.IsNullOrVoid(NewFmax))
                                this.EffortMaximal.CopyFrom(NewFmax);
                        }
                        else
                            this.EffortMaximal.Value = 0.0;

                        if (TravailEnTraction)
                        {
                            if (!Data.IsNullOrVoid(NewFmin))
                                this.EffortMinimal.CopyFrom(NewFmin);
                        }
                        else
                            this.EffortMinimal.Value = 0.0;
                    }
                }

                #endregion
            }

            // Deactivating and modifying actions must target a link that is still active at this
            // phase. A target that is no longer in that list is dropped, which then produces the
            // "no selection" error.
            if (this.TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> liaisonsActives = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.AncrageLiaison, ParentPhase, ParentPhase.ParentPhasage, true, this);

                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(liaisonsActives, ActionCible.Identifiant))
                    ActionCible = null;
                
                if (ActionCible == null)
                    AddError(null, "AncrageLiaisonPanel.AucuneSelection");
            }

            // Any error added above, including format errors collected by Tools.CheckDataFormat
            // into ErrorMessages, makes the check fail.
            return !HasError;
        }

        /// <summary>
        /// Builds one header line, "label n°number", whose label key is built from the class name
        /// and the activation type. Tab-indented value lines follow. The force bounds are listed
        /// only when the elastoplastic option is on, and an activation type not handled by the
        /// switch yields an empty list.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<String> Strings = new List<string>();

            switch (this.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:

                    Strings.Add(String.Format("{0} n°{1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls], NumeroAction));

                    Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauAncrageEcran1", GetType().Name.ToString()), LocalizedGroup.Controls], NiveauAncrageEcran1.DisplayUnitAndValue));
                    Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauAncrageEcran2", GetType().Name.ToString()), LocalizedGroup.Controls], NiveauAncrageEcran2.DisplayUnitAndValue));
                    Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Raideur", GetType().Name.ToString()), LocalizedGroup.Controls], Raideur.DisplayUnitAndValue));
                    Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Angle", GetType().Name.ToString()), LocalizedGroup.Controls], Angle.DisplayUnitAndValue));
                    Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Precontrainte", GetType().Name.ToString()), LocalizedGroup.Controls], Precontrainte.DisplayUnitAndValue));

                    if (OptionElastoplastique)
                    {
                        Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMaximal", GetType().Name.ToString()), LocalizedGroup.Controls], EffortMaximal.DisplayUnitAndValue));
                        Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMinimal", GetType().Name.ToString()), LocalizedGroup.Controls], EffortMinimal.DisplayUnitAndValue));
                    }

                    break;
                // A deactivation prints only its header, carrying the target's number through
                // NumeroAction.
                case EnumActiverDesactiver.Desactiver:

                    Strings.Add(String.Format("{0} n°{1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls], NumeroAction));

                    break;
                // A modification prints only the values it may change, stiffness and prestress,
                // and not the inherited levels or angle.
                case EnumActiverDesactiver.Modifier:

                    Strings.Add(String.Format("{0} n°{1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls], NumeroAction));
                    Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Raideur", GetType().Name.ToString()), LocalizedGroup.Controls], Raideur.DisplayUnitAndValue));
                    Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Precontrainte", GetType().Name.ToString()), LocalizedGroup.Controls], Precontrainte.DisplayUnitAndValue));
                    
                    if (OptionElastoplastique)
                    {
                        Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMaximal", GetType().Name.ToString()), LocalizedGroup.Controls], EffortMaximal.DisplayUnitAndValue));
                        Strings.Add(String.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMinimal", GetType().Name.ToString()), LocalizedGroup.Controls], EffortMinimal.DisplayUnitAndValue));
                    }

                    break;
            }

            return Strings;
        }

        /// <summary>
        /// The action's display name comes from the Enumerations localization group, not the
        /// Controls group used for printing.
        /// </summary>
        public override String GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsAncragesEcran.AncrageLiaison", LocalizedGroup.Enumerations];
        }
    }
}
