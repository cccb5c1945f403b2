/*
 * Computes the bending and ring stiffnesses of retaining screens, and the Rankine earth-pressure
 * coefficients, from user inputs held as ConvertibleData.Data values. The three assistants follow
 * one cycle. CheckIntegrity clears ErrorMessages, runs each relevant input through
 * ToolsKReaLibrary.CheckDataFormat, copies every non-void result back into that input, and returns
 * true when HasError is false. Derived values (EI, Rc, ka, kp) are recomputed on each read from
 * the current inputs and stay unset when an input they need is void. GetLineToPrintWizard gathers
 * inputs and derived values into a print wizard, and CopyFrom transfers state between instances.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using KReaBusinessLibrary.DonneesInitiales;

using ToolsKReaLibrary = KReaBusinessLibrary.Tools;


namespace KReaBusinessLibrary.Assistants.Paroi
{
    /// <summary>
    /// Autre, AciersDuCommerceA400 and EcranBeton30000 share the values of Personnalise,
    /// Acier210GPa and BetonInstantane30GPa, so every switch treats each alias exactly like its
    /// target. GetModuleYoungFromCaracteristiquesEcranPieuxBeton gives a value only for the four
    /// fixed-modulus members and leaves it unset for the others.
    /// </summary>
    public enum EnumCaracteristiquesEcranPieuxBeton { Personnalise, BetonALongTerme10GPa, BetonACourtTerme20GPa, BetonInstantane30GPa, Acier210GPa, MultiType, InformationsIncompletes, NonApplicable, Autre = Personnalise, AciersDuCommerceA400 = Acier210GPa, EcranBeton30000 = BetonInstantane30GPa };

    /// <summary>
    /// Composite screen: one main element chosen by TypeAssistantParoiCompositeSelectionne, plus an
    /// optional facing between piles whose EI is added to that of the main element.
    /// </summary>
    public class AssistantParoiComposite : Assistant
    {
        /// <summary>
        /// Decides which sub-assistant ProduitInertieMoyenEcran, CheckIntegrity and
        /// GetLineToPrintWizard read. The constructor leaves the steel-profile and mixed
        /// sub-assistants null, so a caller must assign the matching one before selecting its type.
        /// </summary>
        public EnumTypeAssistantParoiComposite TypeAssistantParoiCompositeSelectionne { get; set; }

        /// <summary>
        /// The only main sub-assistant the constructor creates, matching the default type.
        /// </summary>
        public AssistantParoiCompoPieuxCircSectionPleine AssistantParoiCompoPieuxCircSectionPleine { get; set; }

        /// <summary>
        /// Read by both ProfilesMetalliques and PieuxMixtes; for mixed piles it describes the steel
        /// part.
        /// </summary>
        public AssistantParoiCompoProfileMetallique AssistantParoiCompoProfileMetallique {get; set;}

        /// <summary>
        /// The last two members are aliases of the first two, so they select the same branches.
        /// PieuxMixtes reads both AssistantParoiCompoPieuxMixtes and
        /// AssistantParoiCompoProfileMetallique, so both must be set for it.
        /// </summary>
        public enum EnumTypeAssistantParoiComposite { PieuxCirculaireSectionPleine, ProfilesMetalliques, PieuxMixtes, PieuxCirculairesSectionPleine = PieuxCirculaireSectionPleine, ProfileMetallique = ProfilesMetalliques };

        /// <summary>
        /// Concrete part of mixed piles; its EI is obtained by passing the steel profile to
        /// GetProduitInertieBeton.
        /// </summary>
        public AssistantParoiCompoPieuxMixtes AssistantParoiCompoPieuxMixtes { get; set; }

        /// <summary>
        /// Facing read unconditionally by ProduitInertieMoyenEcran, CheckIntegrity and
        /// GetLineToPrintWizard, so it must be non-null whenever those run, even though CopyFrom
        /// can set it to null.
        /// </summary>
        public AssistantParoiCompoParement AssistantParoiCompoParement { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data ProduitInertieMoyenEcran
        {
            get
            {
                // EI of the selected main element. A type with no branch leaves it unset, and the
                // combined result is then unset too.
                KReaBusinessLibrary.ConvertibleData.Data produitInertieEcran = new ConvertibleData.Data("EI1", KReaBusinessLibrary.ConvertibleData.EnumDataType.ProduitInertie, true);

                switch (this.TypeAssistantParoiCompositeSelectionne)
                {
                    case EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine: produitInertieEcran.CopyFrom(this.AssistantParoiCompoPieuxCircSectionPleine.ProduitInertie); break;
                    case EnumTypeAssistantParoiComposite.ProfilesMetalliques: produitInertieEcran.CopyFrom(this.AssistantParoiCompoProfileMetallique.ProduitInertie); break;
                    case EnumTypeAssistantParoiComposite.PieuxMixtes: produitInertieEcran.CopyFrom(this.AssistantParoiCompoPieuxMixtes.GetProduitInertieBeton(this.AssistantParoiCompoProfileMetallique)); break;
                    default: break;
                }

                KReaBusinessLibrary.ConvertibleData.Data produitInertieParement = AssistantParoiCompoParement.ProduitInertieEntrePieux;

                KReaBusinessLibrary.ConvertibleData.Data produitInertieMoyenEcran = new KReaBusinessLibrary.ConvertibleData.Data("EI", KReaBusinessLibrary.ConvertibleData.EnumDataType.ProduitInertie, true);

                // The facing EI is added only when the screen EI exists, so 5e5 plus 2e4 gives
                // 5.2e5. A void screen EI leaves the result unset even if the facing has a value,
                // and a void facing EI leaves the screen EI alone.
                if (!ConvertibleData.Data.IsNullOrVoid(produitInertieEcran))
                {
                    if (!ConvertibleData.Data.IsNullOrVoid(produitInertieParement))
                        produitInertieMoyenEcran.Value = produitInertieEcran.Value + produitInertieParement.Value;
                    else
                        produitInertieMoyenEcran.Value = produitInertieEcran.Value;
                }

                return produitInertieMoyenEcran;
            }
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        public AssistantParoiComposite()
        {
            // Defaults to solid circular piles, whose sub-assistant is created here; the other
            // main sub-assistants stay null until assigned.
            this.TypeAssistantParoiCompositeSelectionne = EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine;
            this.AssistantParoiCompoPieuxCircSectionPleine = new AssistantParoiCompoPieuxCircSectionPleine();
            this.AssistantParoiCompoProfileMetallique = null;
            this.AssistantParoiCompoPieuxMixtes = null;
            this.AssistantParoiCompoParement = new AssistantParoiCompoParement();

            // The facing inputs are marked non-mandatory because the facing may be absent, in
            // which case ProduitInertieMoyenEcran uses the main element's EI alone.
            this.AssistantParoiCompoParement.Epaisseur.IsMandatoryField = false;
            this.AssistantParoiCompoParement.ModuleYoung.IsMandatoryField = false;
            this.AssistantParoiCompoParement.ProduitInertieEntrePieux.IsMandatoryField = false;
        }

        /// <summary>
        /// Copy from
        /// </summary>
        public void CopyFrom(AssistantParoiComposite source)
        {

            // Each sub-assistant is rebuilt as a new instance filled by its own CopyFrom, or set
            // to null when the source's is null. This object therefore ends up with the same set
            // of sub-assistants as source. ErrorMessages are not carried over.
            this.TypeAssistantParoiCompositeSelectionne = source.TypeAssistantParoiCompositeSelectionne;

            if (source.AssistantParoiCompoPieuxCircSectionPleine != null)
            {
                this.AssistantParoiCompoPieuxCircSectionPleine = new AssistantParoiCompoPieuxCircSectionPleine();
                this.AssistantParoiCompoPieuxCircSectionPleine.CopyFrom(source.AssistantParoiCompoPieuxCircSectionPleine);
            }
            else
                this.AssistantParoiCompoPieuxCircSectionPleine = null;

            if (source.AssistantParoiCompoProfileMetallique != null)
            {
                this.AssistantParoiCompoProfileMetallique = new AssistantParoiCompoProfileMetallique();
                this.AssistantParoiCompoProfileMetallique.CopyFrom(source.AssistantParoiCompoProfileMetallique);
            }
            else
                this.AssistantParoiCompoProfileMetallique = null;

            if (source.AssistantParoiCompoPieuxMixtes != null)
            {
                this.AssistantParoiCompoPieuxMixtes = new AssistantParoiCompoPieuxMixtes();
                this.AssistantParoiCompoPieuxMixtes.CopyFrom(source.AssistantParoiCompoPieuxMixtes);
            }
            else
                this.AssistantParoiCompoPieuxMixtes = null;

            if (source.AssistantParoiCompoParement != null)
            {
                this.AssistantParoiCompoParement = new AssistantParoiCompoParement();
                this.AssistantParoiCompoParement.CopyFrom(source.AssistantParoiCompoParement);
            }
            else
                this.AssistantParoiCompoParement = null;
        }

        /// <summary>
        /// Contrôle d'intégrité
        /// </summary>
        public override bool CheckIntegrity()
        {
            // Errors from an earlier run are dropped first, so HasError reflects this run only.
            this.ErrorMessages.Clear();

            // Only the inputs of the selected type are checked; unselected sub-assistants raise no
            // errors whatever they hold.
            if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine)
            {
                KReaBusinessLibrary.ConvertibleData.Data moduleYoungEcran = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung, this.ErrorMessages);
                KReaBusinessLibrary.ConvertibleData.Data espacementPieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux, this.ErrorMessages);
                KReaBusinessLibrary.ConvertibleData.Data diametrePieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux, this.ErrorMessages);

                // A checked value replaces the input only when CheckDataFormat returns a non-void
                // Data; otherwise the input is left as entered.
                if (!ConvertibleData.Data.IsNullOrVoid(moduleYoungEcran)) this.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung.CopyFrom(moduleYoungEcran);
                if (!ConvertibleData.Data.IsNullOrVoid(espacementPieux)) this.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux.CopyFrom(espacementPieux);
                if (!ConvertibleData.Data.IsNullOrVoid(diametrePieux)) this.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux.CopyFrom(diametrePieux);
            }
            else if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.ProfilesMetalliques)
            {
                this.CheckIntegrityProfileMetallique();
            }
            else if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.PieuxMixtes)
            {
                // Mixed piles validate the steel profile first, then the concrete modulus and
                // diameter. Errors from both parts accumulate in the same ErrorMessages.
                this.CheckIntegrityProfileMetallique();

                KReaBusinessLibrary.ConvertibleData.Data moduleYoungBeton = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton, this.ErrorMessages);
                KReaBusinessLibrary.ConvertibleData.Data diametreBeton = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxMixtes.DiametreBeton, this.ErrorMessages);

                if (!ConvertibleData.Data.IsNullOrVoid(moduleYoungBeton)) this.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton.CopyFrom(moduleYoungBeton);
                if (!ConvertibleData.Data.IsNullOrVoid(diametreBeton)) this.AssistantParoiCompoPieuxMixtes.DiametreBeton.CopyFrom(diametreBeton);
            }

            // The facing modulus and thickness are checked for every type, after the type-specific
            // checks. The facing EI between piles is not checked here.
            KReaBusinessLibrary.ConvertibleData.Data moduleParement = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoParement.ModuleYoung, this.ErrorMessages);
            KReaBusinessLibrary.ConvertibleData.Data epaisseurParement = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoParement.Epaisseur, this.ErrorMessages);

            if (!ConvertibleData.Data.IsNullOrVoid(moduleParement)) this.AssistantParoiCompoParement.ModuleYoung.CopyFrom(moduleParement);
            if (!ConvertibleData.Data.IsNullOrVoid(epaisseurParement)) this.AssistantParoiCompoParement.Epaisseur.CopyFrom(epaisseurParement);

            return this.HasError == false;
        }

        /// <summary>
        /// Renvoi le module de youg de l'écran, dans le cas des pieux manchon ou pieux à béton projetés (écrans pieux)
        /// </summary>
        public static KReaBusinessLibrary.ConvertibleData.Data GetModuleYoungFromCaracteristiquesEcranPieuxBeton(EnumCaracteristiquesEcranPieuxBeton caracteristique)
        {
            // Modulus of type Rigidite, returned without a value for any member that has no case
            // below.
            KReaBusinessLibrary.ConvertibleData.Data moduleYoungEcran = new KReaBusinessLibrary.ConvertibleData.Data("E", KReaBusinessLibrary.ConvertibleData.EnumDataType.Rigidite, false);

            switch (caracteristique)
            {
                // Each value is the GPa figure in the member name times 1e6, so 10 GPa gives 1e7
                // and 210 GPa gives 2.1e8.
                case EnumCaracteristiquesEcranPieuxBeton.BetonALongTerme10GPa:
                    moduleYoungEcran.Value = 1e7;
                    break;
                case EnumCaracteristiquesEcranPieuxBeton.BetonACourtTerme20GPa:
                    moduleYoungEcran.Value = 2e7;
                    break;
                case EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa:
                    moduleYoungEcran.Value = 3e7;
                    break;
                case EnumCaracteristiquesEcranPieuxBeton.Acier210GPa:
                    moduleYoungEcran.Value = 2.1e8;
                    break;
                default:
                    break;
            }

            return moduleYoungEcran;
        }

        /// <summary>
        /// Renvoi le wizard des lignes de sortie à imprimer
        /// </summary>
        /// <returns>Wizard des lignes</returns>
        public KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardEcran GetLineToPrintWizard()
        {
            KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardEcran wizard = null;

            // For solid piles and steel profiles, the sub-assistant builds its own wizard, and the
            // facing modulus and thickness are added as E2 and ep2.
            if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine)
            {
                KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardParoiCompositePieuxCirculaire paroiComposite = this.AssistantParoiCompoPieuxCircSectionPleine.GetLineToPrintWizard();
                paroiComposite.E2 = new ConvertibleData.Data(this.AssistantParoiCompoParement.ModuleYoung);
                paroiComposite.ep2 = new ConvertibleData.Data(this.AssistantParoiCompoParement.Epaisseur);
                wizard = paroiComposite;
            }
            else if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.ProfilesMetalliques)
            {
                var paroiCompositeProfileMetallique = this.AssistantParoiCompoProfileMetallique.GetLineToPrintWizard();
                paroiCompositeProfileMetallique.E2 = new ConvertibleData.Data(this.AssistantParoiCompoParement.ModuleYoung);
                paroiCompositeProfileMetallique.ep2 = new ConvertibleData.Data(this.AssistantParoiCompoParement.Epaisseur);
                wizard = paroiCompositeProfileMetallique;
            }
            else if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.PieuxMixtes)
            {
                // Mixed piles have no wizard of their own, so one is assembled here from the steel
                // profile (E1, eh1, d1, ep1, I1), the concrete part (E12, d2) and the facing (E2,
                // ep2). A profile without TypeProfile prints an empty name.
                KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardParoiCompositePieuxMixte paroiCompositePieuxMixte = new Printing.LineToPrintWizards.LineToPrintWizardParoiCompositePieuxMixte();
                paroiCompositePieuxMixte.Profile = this.AssistantParoiCompoProfileMetallique.TypeProfile != null ? this.AssistantParoiCompoProfileMetallique.TypeProfile.Nom : string.Empty;
                paroiCompositePieuxMixte.E1 = new ConvertibleData.Data(this.AssistantParoiCompoProfileMetallique.ModuleYoung);
                paroiCompositePieuxMixte.eh1 = new ConvertibleData.Data(this.AssistantParoiCompoProfileMetallique.EspacementPieux);
                paroiCompositePieuxMixte.d1 = new ConvertibleData.Data(this.AssistantParoiCompoProfileMetallique.DiametrePieux);
                paroiCompositePieuxMixte.ep1 = new ConvertibleData.Data(this.AssistantParoiCompoProfileMetallique.Epaisseur);
                paroiCompositePieuxMixte.I1 = new ConvertibleData.Data(this.AssistantParoiCompoProfileMetallique.Inertie);
                paroiCompositePieuxMixte.E12 = new ConvertibleData.Data(this.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton);
                paroiCompositePieuxMixte.d2 = new ConvertibleData.Data(this.AssistantParoiCompoPieuxMixtes.DiametreBeton);
                paroiCompositePieuxMixte.E2 = new ConvertibleData.Data(this.AssistantParoiCompoParement.ModuleYoung);
                paroiCompositePieuxMixte.ep2 = new ConvertibleData.Data(this.AssistantParoiCompoParement.Epaisseur);
                wizard = paroiCompositePieuxMixte;
            }
            // EI is set after the branches because it is the combined screen value, common to all
            // three types. It needs wizard to have been assigned by one of the branches.
            wizard.EI = new ConvertibleData.Data(this.ProduitInertieMoyenEcran);

            return wizard;
        }

        /// <summary>
        /// Function to check the integrity of the profile metallique
        /// </summary>
        private void CheckIntegrityProfileMetallique()
        {
            // Modulus and spacing are checked for every profile. The main profile type then
            // decides whether the section is described by diameter and thickness (circular hollow)
            // or by an entered inertia.
            KReaBusinessLibrary.ConvertibleData.Data moduleYoungProfileMetallique = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.ModuleYoung, this.ErrorMessages);
            KReaBusinessLibrary.ConvertibleData.Data espacementPieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.EspacementPieux, this.ErrorMessages);

            if (!ConvertibleData.Data.IsNullOrVoid(moduleYoungProfileMetallique)) this.AssistantParoiCompoProfileMetallique.ModuleYoung.CopyFrom(moduleYoungProfileMetallique);
            if (!ConvertibleData.Data.IsNullOrVoid(espacementPieux)) this.AssistantParoiCompoProfileMetallique.EspacementPieux.CopyFrom(espacementPieux);

            if (this.AssistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux)
            {
                KReaBusinessLibrary.ConvertibleData.Data diametrePieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.DiametrePieux, this.ErrorMessages);
                KReaBusinessLibrary.ConvertibleData.Data epaisseur = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.Epaisseur, this.ErrorMessages);

                if (!ConvertibleData.Data.IsNullOrVoid(diametrePieux)) this.AssistantParoiCompoProfileMetallique.DiametrePieux.CopyFrom(diametrePieux);
                if (!ConvertibleData.Data.IsNullOrVoid(epaisseur)) this.AssistantParoiCompoProfileMetallique.Epaisseur.CopyFrom(epaisseur);
            }
            else
            {
                KReaBusinessLibrary.ConvertibleData.Data inertiePieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.Inertie, this.ErrorMessages);

                if (!ConvertibleData.Data.IsNullOrVoid(inertiePieux)) this.AssistantParoiCompoProfileMetallique.Inertie.CopyFrom(inertiePieux);
            }

        }
    }

    /// <summary>
    /// Continuous wall. It can be a cylindrical enclosure with hoop stiffness Rc, and that
    /// enclosure can be split into deviated sub-sections.
    /// </summary>
    public class AssistantParoiContinue : Assistant
    {

        /// <summary>
        /// Predefined modulus choice. This class only stores and copies it and never writes it into
        /// ModuleYoung.
        /// </summary>
        public EnumCaracteristiquesEcranPieuxBeton ValeurModuleYoungPredefini { get; set; }

        /// <summary>
        /// Decides only whether CheckIntegrity writes the checked radius back. RigiditeCylindrique
        /// and GetLineToPrintWizard read the radius whatever this flag is.
        /// </summary>
        public bool IsEnceinteCylindrique { get; set; }

        public KReaBusinessLibrary.ConvertibleData.Data ModuleYoung { get; set; }

        public KReaBusinessLibrary.ConvertibleData.Data EpaisseurEcran { get; set; }

        public KReaBusinessLibrary.ConvertibleData.Data RayonEnceinteCylindrique { get; set; }

        /// <summary>
        /// Deviation of the panels of a cylindrical enclosure: the panels drift apart by d (m per m)
        /// below the reference level z0, which thins the ring that carries the hoop force. The
        /// wall from ztoit to zbase is cut into nSect sub-sections, each with its own Rc (see
        /// <see cref="CalculSousSectionsDeviation"/>); w is the weight per area of the wall.
        /// </summary>
        public bool OptionDeviation { get; set; }
        /// <summary>
        /// These lowercase properties hold the deviation inputs and are the ones XML serialization
        /// writes.
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data z0 { get; set; }
        public KReaBusinessLibrary.ConvertibleData.Data ztoit { get; set; }
        public KReaBusinessLibrary.ConvertibleData.Data zbase { get; set; }
        public KReaBusinessLibrary.ConvertibleData.Data d { get; set; }
        public KReaBusinessLibrary.ConvertibleData.Data nSect { get; set; }
        public KReaBusinessLibrary.ConvertibleData.Data w { get; set; }

        /// <summary>
        /// The capitalized properties read and write the same objects as the lowercase ones. They
        /// are excluded from XML so each value is serialized once.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data Z0 { get { return z0; } set { z0 = value; } }
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data Ztoit { get { return ztoit; } set { ztoit = value; } }
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data Zbase { get { return zbase; } set { zbase = value; } }
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data D { get { return d; } set { d = value; } }
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data NSect { get { return nSect; } set { nSect = value; } }
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data W { get { return w; } set { w = value; } }

        /// <summary>
        /// Récupérer le produit d'inertie (estimation non valable dans le cas de pieux ou micro pieux
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data ProduitInertie
        {
            get 
            {
                // Plate bending stiffness per unit width, E·e³/12. For example, E = 3e7 and e =
                // 0.6 give 3e7 × 0.216 / 12 = 5.4e5. The result stays unset when either input is
                // void.
                KReaBusinessLibrary.ConvertibleData.Data produitInertie = new ConvertibleData.Data("EI", KReaBusinessLibrary.ConvertibleData.EnumDataType.ProduitInertie, true);

                if (!ConvertibleData.Data.IsNullOrVoid(this.ModuleYoung) && !ConvertibleData.Data.IsNullOrVoid(this.EpaisseurEcran))
                    produitInertie.Value = this.ModuleYoung.Value * Math.Pow(this.EpaisseurEcran.Value, 3) / 12.0; 

                return produitInertie;
            }
        }

        /// <summary>
        /// Récupérer la rigidité par unité de surface de l'enceinte cylindrique
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data  RigiditeCylindrique
        {
            get 
            {
                // A void radius leaves Rc unset, and a radius of 0 or less gives 0. A positive
                // radius gives E·e/r² when E and e exist, e.g. 3e7 × 0.6 / 10² = 1.8e5.
                KReaBusinessLibrary.ConvertibleData.Data rigiditeCylindrique = new ConvertibleData.Data("Rc", KReaBusinessLibrary.ConvertibleData.EnumDataType.RigiditeCylindrique, true);

                if (!ConvertibleData.Data.IsNullOrVoid(this.RayonEnceinteCylindrique))
                {
                    if (this.RayonEnceinteCylindrique.Value > 0.0)
                    {
                        if (!ConvertibleData.Data.IsNullOrVoid(this.ModuleYoung) && !ConvertibleData.Data.IsNullOrVoid(this.EpaisseurEcran)) rigiditeCylindrique.Value = this.ModuleYoung.Value * this.EpaisseurEcran.Value / Math.Pow(this.RayonEnceinteCylindrique.Value,2);
                    }
                    else
                    {
                        rigiditeCylindrique.Value = 0.0;
                    }
                }

                return rigiditeCylindrique;
            }
        }

        public AssistantParoiContinue()
        {
            this.ValeurModuleYoungPredefini = EnumCaracteristiquesEcranPieuxBeton.Personnalise;
            // Every Data object is created here, so CopyFrom and CheckIntegrity can write into
            // them without null checks.
            this.ModuleYoung = new ConvertibleData.Data("E", ConvertibleData.EnumDataType.Rigidite, false);
            this.EpaisseurEcran = new ConvertibleData.Data("e", ConvertibleData.EnumDataType.DistanceCote, false);
            this.RayonEnceinteCylindrique = new ConvertibleData.Data("r", ConvertibleData.EnumDataType.DistanceCote, false);
            this.IsEnceinteCylindrique = false;
            this.OptionDeviation = false;
            this.z0 = new ConvertibleData.Data("z0", ConvertibleData.EnumDataType.DistanceCote, false);
            this.ztoit = new ConvertibleData.Data("zt", ConvertibleData.EnumDataType.DistanceCote, false);
            this.zbase = new ConvertibleData.Data("zb", ConvertibleData.EnumDataType.DistanceCote, false);
            this.d = new ConvertibleData.Data("d", ConvertibleData.EnumDataType.SansUnite, false);
            this.nSect = new ConvertibleData.Data("n", ConvertibleData.EnumDataType.Entier, false);
            this.w = new ConvertibleData.Data("w", ConvertibleData.EnumDataType.PoidsSurfacique, false);
        }

        /// <summary>
        /// The sub-sections of the deviated enclosure, from ztoit down to zbase: at the base zb of
        /// each, at the depth h below z0, the panels have drifted apart by 2·d·h, so the ring keeps
        /// the thickness e − 2·d·h (not below 0) and Rc = E·(e − 2·d·h) / r². The levels are
        /// elevations or depths as the project counts them.
        /// </summary>
        public List<AssistantDeviationResultLine> CalculSousSectionsDeviation(EnumTypeProjetCotesProfondeurs typeProjet)
        {
            var lignes = new List<AssistantDeviationResultLine>();
            // Any missing input, or a radius of 0 or less (which would divide by zero in Rc),
            // returns an empty list rather than partial lines. Only w is optional.
            if (ConvertibleData.Data.IsNullOrVoid(this.ztoit) || ConvertibleData.Data.IsNullOrVoid(this.zbase) || ConvertibleData.Data.IsNullOrVoid(this.z0)
                || ConvertibleData.Data.IsNullOrVoid(this.nSect) || ConvertibleData.Data.IsNullOrVoid(this.d) || ConvertibleData.Data.IsNullOrVoid(this.EpaisseurEcran)
                || ConvertibleData.Data.IsNullOrVoid(this.ModuleYoung) || ConvertibleData.Data.IsNullOrVoid(this.RayonEnceinteCylindrique) || this.RayonEnceinteCylindrique.Value <= 0)
                return lignes;

            // The rounding sends halves to the even number, so 2.5 gives 2. An n of 0 or less
            // skips the loop and returns an empty list.
            int n = (int)Math.Round(this.nSect.Value);
            for (int i = 0; i < n; i++)
            {
                // Both bounds come from ztoit and the index through the same expression rather
                // than being accumulated, so each slice's zb equals the next slice's zt. With
                // ztoit 0, zbase 10 and n 4, the slices are 0–2.5, 2.5–5, 5–7.5 and 7.5–10.
                double zt = this.ztoit.Value + i * (this.zbase.Value - this.ztoit.Value) / n;
                double zb = this.ztoit.Value + (i + 1) * (this.zbase.Value - this.ztoit.Value) / n;
                // h is how far the slice base lies past z0: zb − z0 when levels are depths, z0 −
                // zb when they are elevations. Slices that end before z0 get 0. With depths, z0 =
                // 2 and zb = 5 give h = 3.
                double h = Math.Max(0.0, typeProjet == EnumTypeProjetCotesProfondeurs.Profondeurs ? zb - this.z0.Value : this.z0.Value - zb);
                // With e = 0.6, d = 0.01 and h = 3, the ring keeps 0.6 − 0.06 = 0.54. A large h is
                // clamped to 0, so Rc never turns negative.
                double epaisseur = Math.Max(0.0, this.EpaisseurEcran.Value - 2 * this.d.Value * h);
                var ligne = new AssistantDeviationResultLine();
                ligne.zt.Value = zt;
                ligne.zb.Value = zb;
                ligne.e.Value = epaisseur;
                ligne.R.Value = this.RayonEnceinteCylindrique.Value;
                ligne.Rc.Value = this.ModuleYoung.Value * epaisseur / Math.Pow(this.RayonEnceinteCylindrique.Value, 2);
                // w is copied only when given; otherwise the line keeps the w it was created with.
                if (!ConvertibleData.Data.IsNullOrVoid(this.w))
                    ligne.w.Value = this.w.Value;
                lignes.Add(ligne);
            }
            return lignes;
        }

        public void CopyFrom(AssistantParoiContinue source)
        {
            this.ValeurModuleYoungPredefini = source.ValeurModuleYoungPredefini;
            // Copies into the Data objects made by the constructor, so source must hold non-null
            // ones in every field.
            this.ModuleYoung.CopyFrom(source.ModuleYoung);
            this.EpaisseurEcran.CopyFrom(source.EpaisseurEcran);
            this.RayonEnceinteCylindrique.CopyFrom(source.RayonEnceinteCylindrique);
            this.IsEnceinteCylindrique = source.IsEnceinteCylindrique;
            this.OptionDeviation = source.OptionDeviation;
            this.z0.CopyFrom(source.z0);
            this.ztoit.CopyFrom(source.ztoit);
            this.zbase.CopyFrom(source.zbase);
            this.d.CopyFrom(source.d);
            this.nSect.CopyFrom(source.nSect);
            this.w.CopyFrom(source.w);
        }

        /// <summary>
        /// Contrôle d'intégrité
        /// </summary>
        public override bool CheckIntegrity()
        {
            this.ErrorMessages.Clear();
            // The radius is always checked for format, but its result is written back only for a
            // cylindrical enclosure.
            KReaBusinessLibrary.ConvertibleData.Data moduleYoung = ToolsKReaLibrary.CheckDataFormat(this.ModuleYoung, this.ErrorMessages);
            KReaBusinessLibrary.ConvertibleData.Data rayonEcranCylindrique = ToolsKReaLibrary.CheckDataFormat(this.RayonEnceinteCylindrique, this.ErrorMessages);
            KReaBusinessLibrary.ConvertibleData.Data epaisseurEcran = ToolsKReaLibrary.CheckDataFormat(this.EpaisseurEcran, this.ErrorMessages);

            if (!ConvertibleData.Data.IsNullOrVoid(moduleYoung)) this.ModuleYoung.CopyFrom(moduleYoung);
            if (this.IsEnceinteCylindrique && !ConvertibleData.Data.IsNullOrVoid(rayonEcranCylindrique)) this.RayonEnceinteCylindrique.CopyFrom(rayonEcranCylindrique);
            if (!ConvertibleData.Data.IsNullOrVoid(epaisseurEcran)) this.EpaisseurEcran.CopyFrom(epaisseurEcran);
            if (this.OptionDeviation)
            {
                // Deviation inputs are checked only when the option is on. Each checked value is
                // written back into the same object the loop variable refers to.
                foreach (KReaBusinessLibrary.ConvertibleData.Data data in new[] { this.z0, this.ztoit, this.zbase, this.d, this.nSect, this.w })
                {
                    KReaBusinessLibrary.ConvertibleData.Data checkedData = ToolsKReaLibrary.CheckDataFormat(data, this.ErrorMessages);
                    if (!ConvertibleData.Data.IsNullOrVoid(checkedData)) data.CopyFrom(checkedData);
                }
                // At least one sub-section is required. 0.6 is rejected here, while 1.4 passes and
                // CalculSousSectionsDeviation rounds it to 1.
                if (!ConvertibleData.Data.IsNullOrVoid(this.nSect) && this.nSect.Value < 1)
                    AddError(this.nSect, "AssistantParoiContinue.NSectInfUn");
            }
            
            return this.HasError == false;
        }

        #region Methodes liées à la création du wizard pour l'editeur de texte

        /// <summary>
        /// Renvoi le wizard de lignes à imprimer pour l'écran continu
        /// </summary>
        public  KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardParoiContinue GetLineToPrintWizard()
        {
            // EI and Rc are recomputed from the current inputs when the wizard is built. The
            // deviation sub-sections are not included.
            KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardParoiContinue wizard = new KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardParoiContinue();
            wizard.E = new ConvertibleData.Data(ModuleYoung);
            wizard.r = new ConvertibleData.Data(RayonEnceinteCylindrique);
            wizard.ep = new ConvertibleData.Data(EpaisseurEcran);
            wizard.EI = new ConvertibleData.Data(ProduitInertie);
            wizard.Rc = new ConvertibleData.Data(RigiditeCylindrique);

            return wizard;
        }

        #endregion
    }


    /// <summary>
    /// One sub-section of a deviated cylindrical enclosure: its levels, the ring thickness left, the
    /// radius, the cylindrical stiffness and the weight per area.
    /// </summary>
    public class AssistantDeviationResultLine
    {
        /// <summary>
        /// Each field is created up front so CalculSousSectionsDeviation can assign its Value
        /// directly.
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data zt { get; set; } = new ConvertibleData.Data("zt", ConvertibleData.EnumDataType.DistanceCote, false);
        public KReaBusinessLibrary.ConvertibleData.Data zb { get; set; } = new ConvertibleData.Data("zb", ConvertibleData.EnumDataType.DistanceCote, false);
        public KReaBusinessLibrary.ConvertibleData.Data e { get; set; } = new ConvertibleData.Data("e", ConvertibleData.EnumDataType.DistanceCote, false);
        public KReaBusinessLibrary.ConvertibleData.Data R { get; set; } = new ConvertibleData.Data("r", ConvertibleData.EnumDataType.DistanceCote, false);
        public KReaBusinessLibrary.ConvertibleData.Data Rc { get; set; } = new ConvertibleData.Data("Rc", ConvertibleData.EnumDataType.RigiditeCylindrique, true);
        public KReaBusinessLibrary.ConvertibleData.Data w { get; set; } = new ConvertibleData.Data("w", ConvertibleData.EnumDataType.PoidsSurfacique, false);
    }
}

namespace KReaBusinessLibrary.Assistants
{
    /// <summary>
    /// Rankine active and passive coefficients for a backfill sloping at β, with soil friction
    /// angle φ.
    /// </summary>
    public class AssistantRankine : AssistantCoefficientPousseeButee
    {
        /// <summary>
        /// Angle de frottement Phi
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data AngleFrottement { get; set; }

        /// <summary>
        /// Coefficient de poussé active calculé par RANKINE
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data CoefficientPousseeActiveHorizontale
        {
            get
            {
                // Unset unless φ and β both exist and φ ≥ β; the denominator test also leaves it
                // unset when the denominator is zero.
                KReaBusinessLibrary.ConvertibleData.Data kaGammaRANKINE = new ConvertibleData.Data("kaγ", KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite, false);

                if (ConvertibleData.Data.IsNullOrVoid(this.InclinaisonTalus) == false && ConvertibleData.Data.IsNullOrVoid(this.AngleFrottement) == false && this.AngleFrottement.Value >= this.InclinaisonTalus.Value)
                {
                    double betaRad = ToolsKReaLibrary.DegreesToRadians(this.InclinaisonTalus.Value);
                    double phiRad = ToolsKReaLibrary.DegreesToRadians(this.AngleFrottement.Value);

                    // ka = cosβ·(cosβ − √(cos²β − cos²φ))/(cosβ + √(cos²β − cos²φ)). With β = 0
                    // and φ = 30°, √(1 − 0.75) = 0.5, so ka = 0.5/1.5 = 1/3. With β = φ the root
                    // vanishes and ka = cosβ.
                    double numerateur = Math.Cos(betaRad) - Math.Sqrt(Math.Pow(Math.Cos(betaRad), 2) - Math.Pow(Math.Cos(phiRad), 2));
                    double denominateur = Math.Cos(betaRad) + Math.Sqrt(Math.Pow(Math.Cos(betaRad), 2) - Math.Pow(Math.Cos(phiRad), 2));

                    if (denominateur != 0.0)
                    {
                        kaGammaRANKINE.Value = (numerateur / denominateur) * Math.Cos(betaRad);
                    }
                }

                return kaGammaRANKINE;
            }
        }

        /// <summary>
        /// Coefficient de poussé passive calculé par RANKINE
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public KReaBusinessLibrary.ConvertibleData.Data CoefficientPousseePassiveHorizontale
        {
            get
            {
                KReaBusinessLibrary.ConvertibleData.Data kpGammaRANKINE = new ConvertibleData.Data("kpγ", KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite, false);

                if (ConvertibleData.Data.IsNullOrVoid(this.InclinaisonTalus) == false && ConvertibleData.Data.IsNullOrVoid(this.AngleFrottement) == false && this.AngleFrottement.Value >= this.InclinaisonTalus.Value)
                {
                    double betaRad = ToolsKReaLibrary.DegreesToRadians(this.InclinaisonTalus.Value);
                    double phiRad = ToolsKReaLibrary.DegreesToRadians(this.AngleFrottement.Value);

                    // kp swaps the signs around the root, so β = 0 and φ = 30° give 1.5/0.5 = 3.
                    // Its denominator reaches zero at φ = 90°, which the guard below leaves unset.
                    double numerateur = Math.Cos(betaRad) + Math.Sqrt(Math.Pow(Math.Cos(betaRad), 2) - Math.Pow(Math.Cos(phiRad), 2));
                    double denominateur = Math.Cos(betaRad) - Math.Sqrt(Math.Pow(Math.Cos(betaRad), 2) - Math.Pow(Math.Cos(phiRad), 2));

                    if (denominateur != 0.0)
                    {
                        kpGammaRANKINE.Value = (numerateur / denominateur) * Math.Cos(betaRad);
                    }
                }
                return kpGammaRANKINE;
            }
        }

        /// <summary>
        /// Inclinaison du talus Beta
        /// </summary>
        public KReaBusinessLibrary.ConvertibleData.Data InclinaisonTalus { get; set; }

        /// <summary>
        /// Constructeur
        /// </summary>
        public AssistantRankine()
        {
            // Both angles start void, so both coefficients read unset until the angles are
            // entered.
            this.AngleFrottement = new ConvertibleData.Data("φ", ConvertibleData.EnumDataType.Angle, false);
            this.InclinaisonTalus = new ConvertibleData.Data("β", ConvertibleData.EnumDataType.Angle, false);
        }

        /// <summary>
        /// Copie
        /// </summary>
        /// <param name="source">Source</param>
        public void CopyFrom(AssistantRankine source)
        {
            this.AngleFrottement.CopyFrom(source.AngleFrottement);
            this.InclinaisonTalus.CopyFrom(source.InclinaisonTalus);
            // Unlike the composite screen's copy, this one also copies the error messages.
            this.ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        /// <summary>
        /// Contrôle d'intégrité
        /// </summary>
        /// <returns>Si OK</returns>
        public override bool CheckIntegrity()
        {
            this.ErrorMessages.Clear();
            KReaBusinessLibrary.ConvertibleData.Data angleFrottement = ToolsKReaLibrary.CheckDataFormat(this.AngleFrottement, this.ErrorMessages);
            KReaBusinessLibrary.ConvertibleData.Data inclinaisonTalus = ToolsKReaLibrary.CheckDataFormat(this.InclinaisonTalus, this.ErrorMessages);

            if (!ConvertibleData.Data.IsNullOrVoid(angleFrottement)) this.AngleFrottement.CopyFrom(angleFrottement);
            if (!ConvertibleData.Data.IsNullOrVoid(inclinaisonTalus)) this.InclinaisonTalus.CopyFrom(inclinaisonTalus);

            // Rejects β outside [−φ, φ]. With φ = 30°, both β = 35° and β = −35° add an error on
            // InclinaisonTalus, whereas the coefficient getters test only φ ≥ β.
            if (!ConvertibleData.Data.IsNullOrVoid(angleFrottement) && !ConvertibleData.Data.IsNullOrVoid(inclinaisonTalus) && 
                (angleFrottement.Value < inclinaisonTalus.Value || (-1.0 * angleFrottement.Value) > inclinaisonTalus.Value)) this.AddError(this.InclinaisonTalus, "RankineForm.BetaHorsLimite");

            return this.HasError == false;
        }

        #region Methodes liées à la création du wizard pour l'editeur de texte

        /// <summary>
        /// Only the two input angles go to the wizard; the computed coefficients are not included.
        /// </summary>
        public KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardRankine GetLineToPrintWizard()
        {
            KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardRankine wizard = new KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizardRankine();
            wizard.Phi = new ConvertibleData.Data(AngleFrottement);
            wizard.Beta = new ConvertibleData.Data(InclinaisonTalus);

            return wizard;
        }
        #endregion
    }
}
