/*
 * Models a phase action that changes the wall's stiffness between an upper and a lower level. It
 * holds a new bending product EI and a new self-weight, plus a cylindrical rigidity and radius
 * when the project's wall is a cylindrical enclosure. Under KRea the two levels are stored values;
 * under the other program they are derived from the project's wall properties. CheckIntegrity
 * re-initialises every member, parses each field through Tools.CheckDataFormat, copies the parsed
 * value back and records localized errors. The validated values are then printed, reloaded from a
 * data line or written as an INERTIE or RAIDEUR calculation line.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    public class ActionModificationRaideurEcran : KReaAction
    {
        #region members
        /// <summary>
        /// Computed from the action's place among actions of this type in the phasage, so it is
        /// excluded from XML and rebuilt after loading.
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction { get { return this.GetNumeroActionInPhasage<ActionModificationRaideurEcran>(); } }

        /// <summary>
        /// Backing fields, read by the level getters only when the program is KRea.
        /// </summary>
        private Data niveauInferieur;
        private Data niveauSuperieur;
        /// <summary>
        /// Outside KRea the getter builds a fresh Data from the wall's head level on every call, so
        /// the stored field is not read.
        /// </summary>
        public Data NiveauSuperieur
        {
            get
            {
                if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
                    return niveauSuperieur;
                else
                    return new Data(this.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.CoteTeteEcran);
            }
            set
            {
                this.niveauSuperieur = value;
            }
        }

        /// <summary>
        /// Same pattern as NiveauSuperieur, except that outside KRea the value comes from the
        /// wall's foot level via GetNiveauPiedEcran.
        /// </summary>
        public Data NiveauInferieur
        {
            get
            {
                if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
                    return niveauInferieur;
                else
                    return new Data(this.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetNiveauPiedEcran());
            }
            set
            {
                this.niveauInferieur = value;
            }
        }

        /// <summary>
        /// Initialised as a two-decimal unitless value under the symbol pEI; this class neither
        /// validates nor prints it.
        /// </summary>
        public Data PourcentageModification { get; set; }

        public Data NouveauProduitInertie { get; set; }

        public Data NouveauPoidsPropre { get; set; }

        public Data NouvelleRigiditeCylindrique { get; set; }

        public Data NouveauRayon { get; set; }

        /// <summary>
        /// Read live from the project's wall properties, so every action in the project sees the
        /// same setting; excluded from XML for that reason.
        /// </summary>
        [XmlIgnore]
        public bool EnceinteCylindrique { get { return ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique; } }

        /// <summary>
        /// Created only by the phase constructor, so after the parameterless constructor it stays
        /// null unless deserialization fills it; IsDeviationWizardActivated checks for that null.
        /// </summary>
        public AssistantParoi AssistantParoi { get; set; }

        /// <summary>
        /// True when the new stiffness comes from the continuous-wall wizard with its deviation option.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsDeviationWizardActivated { get { return AssistantParoi != null && AssistantParoi.AssistantParoiContinue != null && AssistantParoi.AssistantParoiContinue.OptionDeviation; } }
        #endregion members

        #region constructors
        /// <summary>
        /// Parameterless constructor for XmlSerializer; it leaves ParentPhase, the data members and
        /// AssistantParoi unset.
        /// </summary>
        public ActionModificationRaideurEcran()
        {
        }

        /// <summary>
        /// ParentPhase must be assigned before InitDataMembers, because outside KRea the level
        /// getters walk ParentPhase to reach the wall properties.
        /// </summary>
        public ActionModificationRaideurEcran(Phase parentPhase)
        {
            this.ParentPhase = parentPhase;
            this.TypeAction = EnumActions.ModificationRaideurEcran;
            InitDataMembers();
            this.AssistantParoi = new AssistantParoi();
        }
        #endregion constructors

        #region methods

        /// <summary>
        /// Each member gets its symbol, data type and a flag through Data.GetInitializedData. This
        /// runs in the constructor and at the start of CheckIntegrity, so every member exists
        /// before it is parsed. Outside KRea the two level lines pass the wall-derived value and
        /// store the result in the backing fields.
        /// </summary>
        private void InitDataMembers()
        {
            NiveauSuperieur = Data.GetInitializedData(NiveauSuperieur, "z0", EnumDataType.DistanceCote, false);
            NiveauInferieur = Data.GetInitializedData(NiveauInferieur, "zf", EnumDataType.DistanceCote, false);
            NouveauProduitInertie = Data.GetInitializedData(NouveauProduitInertie, "EI", EnumDataType.ProduitInertie, true);
            NouvelleRigiditeCylindrique = Data.GetInitializedData(NouvelleRigiditeCylindrique, "Rc", EnumDataType.RigiditeCylindrique, true);
            NouveauPoidsPropre = Data.GetInitializedData(NouveauPoidsPropre, "W", EnumDataType.PoidsSurfacique, true);
            NouveauRayon = Data.GetInitializedData(NouveauRayon, "R", 1, EnumDataType.DistanceCote, false);
            PourcentageModification = Data.GetInitializedData(PourcentageModification, "pEI", EnumDataType.SansUnite2Decimales, false);
        }

        /// <summary>
        /// Self-weight is mandatory: an empty or unparseable value gives the required-field error.
        /// Zero is accepted and a negative value is rejected.
        /// </summary>
        private void CheckIntegrityPP()
        {
            Data newDataPP = Tools.CheckDataFormat(this.NouveauPoidsPropre, ErrorMessages);
            if (!Data.IsNullOrVoid(newDataPP))
            {
                this.NouveauPoidsPropre.CopyFrom(newDataPP);
                if (newDataPP.Value < 0) AddError(this.NouveauPoidsPropre, "ModificationRaideurEcranPanel.PPInfZero");
            }
            else
                AddError(this.NouveauPoidsPropre, "CommonErrors.ErreurChampObligatoire");
        }

        /// <summary>
        /// Errors are cleared first, so the result reflects only this run; the method returns true
        /// when no error was recorded.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            InitDataMembers();
            CheckIntegrityPP();
            Data newDataEI = Tools.CheckDataFormat(this.NouveauProduitInertie, ErrorMessages);
            Data newDataZ0 = Tools.CheckDataFormat(this.NiveauSuperieur, ErrorMessages);
            Data newDataZf = Tools.CheckDataFormat(this.NiveauInferieur, ErrorMessages);

            // EI must be strictly positive. If it is empty, this method adds no error of its own,
            // unlike the self-weight check.
            if (!Data.IsNullOrVoid(newDataEI))
            {
                this.NouveauProduitInertie.CopyFrom(newDataEI);
                if (newDataEI.Value <= 0) AddError(this.NouveauProduitInertie, "ModificationRaideurEcranPanel.EiInfZero");
            }

            if (!Data.IsNullOrVoid(newDataZ0))
            {
                this.NiveauSuperieur.CopyFrom(newDataZ0);
                // The upper level must lie on the wall for this phase number; the two boolean
                // flags passed here are swapped for the lower level.
                if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(newDataZ0, ParentPhase.NumeroPhase, true, false, this))
                    AddError(this.NiveauSuperieur, "ModificationRaideurEcranPanel.Z1HorsEcran");
            }

            if (!Data.IsNullOrVoid(newDataZf))
            {
                this.NiveauInferieur.CopyFrom(newDataZf);
                // The ordering check needs both levels: it runs only when the upper level also
                // parsed, and flags a lower level lying above the upper one.
                if (!Data.IsNullOrVoid(newDataZ0) && Tools.Point1EstAuDessusDePoint2(newDataZf, newDataZ0)) AddError(this.NiveauInferieur, "ModificationRaideurEcranPanel.Z2SupZ1");
                if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(newDataZf, ParentPhase.NumeroPhase, false, true, this))
                    AddError(this.NiveauInferieur, "ModificationRaideurEcranPanel.Z2HorsEcran");
            }

            // For a wall that is not cylindrical the rigidity is forced to 0 and the radius is
            // left unchecked.
            if (!EnceinteCylindrique)
            {
                this.NouvelleRigiditeCylindrique.Value = 0;
            }
            else
            {
                // Rigidity may be zero but not negative, while the radius below must be strictly
                // positive.
                Data newDataRc = Tools.CheckDataFormat(this.NouvelleRigiditeCylindrique, ErrorMessages);
                if (!Data.IsNullOrVoid(newDataRc))
                {
                    this.NouvelleRigiditeCylindrique.CopyFrom(newDataRc);
                    if (newDataRc.Value < 0) AddError(this.NouvelleRigiditeCylindrique, "ModificationRaideurEcranPanel.RcInfZero");
                }

                Data newDataR = Tools.CheckDataFormat(this.NouveauRayon, ErrorMessages);
                if (!Data.IsNullOrVoid(newDataR))
                {
                    this.NouveauRayon.CopyFrom(newDataR);
                    if (newDataR.Value <= 0) this.AddError(this.NouveauRayon, "ModificationRaideurEcranPanel.RInfZero");
                }
            }

            return !this.HasError;
        }

        /// <summary>
        /// Builds a title line followed by tab-indented label and value lines, with labels looked
        /// up under keys built from the class name.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> lineSectionOut = new List<string>();
            lineSectionOut.Add(String.Format("{0}",
                Project.Localizer[String.Format("KreaPrintSynthPhas.{0}",
                this.GetType().Name.ToString()), LocalizedGroup.Controls]));
            lineSectionOut.Add(String.Format("\t{0} {1}",
                Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauSuperieur",
                this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauSuperieur.DisplayUnitAndValue));
            lineSectionOut.Add(String.Format("\t{0} {1}",
                Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauInferieur",
                this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauInferieur.DisplayUnitAndValue));
            lineSectionOut.Add(String.Format("\t{0} {1}",
                Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NouveauProduitInertie",
                this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NouveauProduitInertie.DisplayUnitAndValue));
            // The self-weight line appears only when the project option for ELU verifications is
            // set.
            if (ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                lineSectionOut.Add(String.Format("\t{0} {1}",
                    Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NouveauPoidsPropre",
                    this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NouveauPoidsPropre.DisplayUnitAndValue));
            // The yes/no line and the rigidity and radius lines are added only for a cylindrical
            // enclosure.
            if (ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique)
            {
                lineSectionOut.Add(String.Format("\t{0} {1}",
                    Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.EnceinteCylindrique",
                    this.GetType().Name.ToString()), LocalizedGroup.Controls],
                    Project.Localizer[String.Format("CommonMessages.{0}", this.EnceinteCylindrique ? "Oui" : "Non"),
                    LocalizedGroup.Messages]));

                if (this.EnceinteCylindrique)
                    lineSectionOut.Add(String.Format("\t{0} {1}",
                        Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NouvelleRigiditeCylindrique",
                        this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NouvelleRigiditeCylindrique.DisplayUnitAndValue));
                if (this.EnceinteCylindrique)
                    lineSectionOut.Add(String.Format("\t{0} {1}",
                        Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NouveauRayon",
                        this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NouveauRayon.DisplayUnitAndValue));
            }
            return lineSectionOut;

        }

        /// <summary>
        /// When augmente is true it writes INERTIE with EI and the two levels. Otherwise it writes
        /// RAIDEUR with a fourth field: the rigidity, or 0 when it is void. For example, if EI
        /// exports as 5000, deZ1 is 2, aZ2 is -3 and the rigidity is void, the result is "RAIDEUR
        /// 5000 2 -3 0".
        /// </summary>
        private string GetStringLineSectionForPhaseInP20Calculation(bool augmente, double deZ1, double aZ2)
        {
            string lineSection;
            if (augmente)
            {
                lineSection = String.Format("INERTIE {0} {1} {2}", this.NouveauProduitInertie.ToStringExportsCalcul(), deZ1, aZ2);
            }
            else
            {
                if (this.NouvelleRigiditeCylindrique.IsVoid)
                {
                    lineSection = String.Format("RAIDEUR {0} {1} {2} 0", this.NouveauProduitInertie.ToStringExportsCalcul(), deZ1, aZ2);
                }
                else
                {
                    lineSection = String.Format("RAIDEUR {0} {1} {2} {3}", this.NouveauProduitInertie.ToStringExportsCalcul(), deZ1, aZ2, this.NouvelleRigiditeCylindrique.ToStringExportsCalcul());
                }
            }
            return lineSection;
        }

        /// <summary>
        /// Parameters 1 to 4 are read as EI, upper level, lower level and rigidity, matching the
        /// field order after the keyword in the RAIDEUR line. Self-weight and radius are not read.
        /// The members must already be initialised, since only their Value is set.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            this.NouveauProduitInertie.Value = oLine.ParametreValueConverted(1, EnumDataType.ProduitInertie);
            this.NiveauSuperieur.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            this.NiveauInferieur.Value = oLine.ParametreValueConverted(3, EnumDataType.DistanceCote);
            this.NouvelleRigiditeCylindrique.Value = oLine.ParametreValueConverted(4, EnumDataType.RigiditeCylindrique);
        }

        /// <summary>
        /// The same action is labelled as a stiffness change under KRea and as the corrosion wizard
        /// under the other program.
        /// </summary>
        public override string GetLocalizedActionName()
        {
            String key;
            if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
                key = "EnumComboActionsStructureEcran.ModificationRaideurEcran";
            else
                key = "EnumComboActionsStructureEcran.AssistantCorrosion";
            return Project.Localizer[key, LocalizedGroup.Enumerations];
        }
        #endregion methods
    }
}
