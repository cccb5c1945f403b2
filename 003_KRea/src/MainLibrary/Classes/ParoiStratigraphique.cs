using System;
using System.Linq;

using ToolsKReaLibrary = KRea.CommonLibrary.SingletonClasses.Tools;


namespace KRea.MainLibrary.Classes
{
    public class AssistantParoiComposite : Assistant
    {
        public EnumTypeAssistantParoiComposite TypeAssistantParoiCompositeSelectionne { get; set; }

        public enum EnumCaracteristiquesEcranPieuxBeton { Personnalise, BetonALongTerme10GPa, BetonACourtTerme20GPa, BetonInstantane30GPa, Acier210GPa };

        public AssistantParoiCompoPieuxCircSectionPleine AssistantParoiCompoPieuxCircSectionPleine { get; set; }

        public AssistantParoiCompoProfileMetallique AssistantParoiCompoProfileMetallique {get; set;}

        public enum EnumTypeAssistantParoiComposite { PieuxCirculaireSectionPleine, ProfilesMetalliques, PieuxMixtes };

        public AssistantParoiCompoPieuxMixtes AssistantParoiCompoPieuxMixtes { get; set; }

        public AssistantParoiCompoParement AssistantParoiCompoParement { get; set; }

        /// <summary>
        /// Derived on every read and excluded from XML, so only the inputs are persisted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public KRea.CommonLibrary.Classes.Data ProduitInertieMoyenEcran
        {
            get
            {
                KRea.CommonLibrary.Classes.Data produitInertieEcran = new CommonLibrary.Classes.Data("EI1", KRea.CommonLibrary.Classes.EnumDataType.ProduitInertie, true);

                switch (this.TypeAssistantParoiCompositeSelectionne)
                {
                    case EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine: produitInertieEcran.CopyFrom(this.AssistantParoiCompoPieuxCircSectionPleine.ProduitInertie); break;
                    case EnumTypeAssistantParoiComposite.ProfilesMetalliques: produitInertieEcran.CopyFrom(this.AssistantParoiCompoProfileMetallique.ProduitInertie); break;
                    // The mixed-pile case takes the steel profile assistant as input to the
                    // concrete computation, so both AssistantParoiCompoPieuxMixtes and
                    // AssistantParoiCompoProfileMetallique must be non-null when this type is
                    // selected.
                    case EnumTypeAssistantParoiComposite.PieuxMixtes: produitInertieEcran.CopyFrom(this.AssistantParoiCompoPieuxMixtes.GetProduitInertieBeton(this.AssistantParoiCompoProfileMetallique)); break;
                    default: break;
                }

                // The facing stiffness between piles is added to the pile stiffness, and the sum
                // is the average stiffness of the wall.
                KRea.CommonLibrary.Classes.Data produitInertieParement = AssistantParoiCompoParement.ProduitInertieEntrePieux;

                KRea.CommonLibrary.Classes.Data produitInertieMoyenEcran = new KRea.CommonLibrary.Classes.Data("EI", KRea.CommonLibrary.Classes.EnumDataType.ProduitInertie, true);

                // If the pile part is void, the result stays void even when the facing has a
                // value. The facing alone never produces an EI.
                if (!CommonLibrary.Classes.Data.IsNullOrVoid(produitInertieEcran))
                {
                    if (!CommonLibrary.Classes.Data.IsNullOrVoid(produitInertieParement))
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
            this.TypeAssistantParoiCompositeSelectionne = EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine;
            this.AssistantParoiCompoPieuxCircSectionPleine = new AssistantParoiCompoPieuxCircSectionPleine();
            // Only the solid circular pile assistant and the facing are created here. Selecting
            // ProfilesMetalliques or PieuxMixtes requires the matching assistants to be assigned
            // first, or the getters and checks below will throw.
            this.AssistantParoiCompoProfileMetallique = null;
            this.AssistantParoiCompoPieuxMixtes = null;
            this.AssistantParoiCompoParement = new AssistantParoiCompoParement();

            // The facing is optional, so empty facing fields must not count as errors in
            // CheckIntegrity.
            this.AssistantParoiCompoParement.Epaisseur.IsMandatoryField = false;
            this.AssistantParoiCompoParement.ModuleYoung.IsMandatoryField = false;
            this.AssistantParoiCompoParement.ProduitInertieEntrePieux.IsMandatoryField = false;
        }

        /// <summary>
        /// Copy from
        /// </summary>
        public void CopyFrom(AssistantParoiComposite source)
        {

            this.TypeAssistantParoiCompositeSelectionne = source.TypeAssistantParoiCompositeSelectionne;

            // Each sub-assistant is copied into a fresh instance rather than shared, so edits to
            // the copy never reach the source. A null in the source stays null.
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
            // Messages are cleared first so that only the errors of this check remain. Each
            // CheckDataFormat call appends to the same list, and HasError is read at the end.
            this.ErrorMessages.Clear();

            if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine)
            {
                KRea.CommonLibrary.Classes.Data moduleYoungEcran = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung, this.ErrorMessages);
                KRea.CommonLibrary.Classes.Data espacementPieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux, this.ErrorMessages);
                KRea.CommonLibrary.Classes.Data diametrePieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux, this.ErrorMessages);

                // The checked value is written back only when parsing succeeded, so an invalid
                // entry stays as typed and its error stays listed.
                if (!CommonLibrary.Classes.Data.IsNullOrVoid(moduleYoungEcran)) this.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung.CopyFrom(moduleYoungEcran);
                if (!CommonLibrary.Classes.Data.IsNullOrVoid(espacementPieux)) this.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux.CopyFrom(espacementPieux);
                if (!CommonLibrary.Classes.Data.IsNullOrVoid(diametrePieux)) this.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux.CopyFrom(diametrePieux);
            }
            else if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.ProfilesMetalliques)
            {
                this.CheckIntegrityProfileMetallique();
            }
            else if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.PieuxMixtes)
            {
                // Mixed piles reuse the steel profile checks before adding the concrete core
                // fields.
                this.CheckIntegrityProfileMetallique();

                KRea.CommonLibrary.Classes.Data moduleYoungBeton = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton, this.ErrorMessages);
                KRea.CommonLibrary.Classes.Data diametreBeton = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoPieuxMixtes.DiametreBeton, this.ErrorMessages);

                if (!CommonLibrary.Classes.Data.IsNullOrVoid(moduleYoungBeton)) this.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton.CopyFrom(moduleYoungBeton);
                if (!CommonLibrary.Classes.Data.IsNullOrVoid(diametreBeton)) this.AssistantParoiCompoPieuxMixtes.DiametreBeton.CopyFrom(diametreBeton);
            }

            // The facing is checked for every wall type, after the type-specific fields.
            KRea.CommonLibrary.Classes.Data moduleParement = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoParement.ModuleYoung, this.ErrorMessages);
            KRea.CommonLibrary.Classes.Data epaisseurParement = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoParement.Epaisseur, this.ErrorMessages);

            if (!CommonLibrary.Classes.Data.IsNullOrVoid(moduleParement)) this.AssistantParoiCompoParement.ModuleYoung.CopyFrom(moduleParement);
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(epaisseurParement)) this.AssistantParoiCompoParement.Epaisseur.CopyFrom(epaisseurParement);

            return this.HasError == false;
        }

        /// <summary>
        /// Renvoi le module de youg de l'écran, dans le cas des pieux manchon ou pieux à béton projetés (écrans pieux)
        /// </summary>
        public static KRea.CommonLibrary.Classes.Data GetModuleYoungFromCaracteristiquesEcranPieuxBeton(EnumCaracteristiquesEcranPieuxBeton caracteristique)
        {
            KRea.CommonLibrary.Classes.Data moduleYoungEcran = new KRea.CommonLibrary.Classes.Data("E", KRea.CommonLibrary.Classes.EnumDataType.Rigidite, false);

            switch (caracteristique)
            {
                case EnumCaracteristiquesEcranPieuxBeton.BetonALongTerme10GPa:
                    // Values are in kPa: 1e7 kPa = 10 GPa, matching the enum names. Personnalise
                    // falls to default and leaves E void, so the user must type it.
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
        public KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardEcran GetLineToPrintWizard()
        {
            KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardEcran wizard = null;

            if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine)
            {
                KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardParoiCompositePieuxCirculaire paroiComposite = this.AssistantParoiCompoPieuxCircSectionPleine.GetLineToPrintWizard();
                // Facing values are copied into new Data objects so that the print wizard never
                // shares instances with the editable model.
                paroiComposite.E2 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoParement.ModuleYoung);
                paroiComposite.ep2 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoParement.Epaisseur);
                wizard = paroiComposite;
            }
            else if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.ProfilesMetalliques)
            {
                var paroiCompositeProfileMetallique = this.AssistantParoiCompoProfileMetallique.GetLineToPrintWizard();
                paroiCompositeProfileMetallique.E2 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoParement.ModuleYoung);
                paroiCompositeProfileMetallique.ep2 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoParement.Epaisseur);
                wizard = paroiCompositeProfileMetallique;
            }
            else if (this.TypeAssistantParoiCompositeSelectionne == EnumTypeAssistantParoiComposite.PieuxMixtes)
            {
                KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardParoiCompositePieuxMixte paroiCompositePieuxMixte = new PrintingLibrary.LineToPrintWizards.LineToPrintWizardParoiCompositePieuxMixte();
                // The profile name is optional. An unselected profile prints as an empty string.
                paroiCompositePieuxMixte.Profile = this.AssistantParoiCompoProfileMetallique.TypeProfile != null ? this.AssistantParoiCompoProfileMetallique.TypeProfile.Nom : string.Empty;
                paroiCompositePieuxMixte.E1 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoProfileMetallique.ModuleYoung);
                paroiCompositePieuxMixte.eh1 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoProfileMetallique.EspacementPieux);
                paroiCompositePieuxMixte.d1 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoProfileMetallique.DiametrePieux);
                paroiCompositePieuxMixte.ep1 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoProfileMetallique.Epaisseur);
                paroiCompositePieuxMixte.I1 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoProfileMetallique.Inertie);
                paroiCompositePieuxMixte.E12 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton);
                paroiCompositePieuxMixte.d2 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoPieuxMixtes.DiametreBeton);
                paroiCompositePieuxMixte.E2 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoParement.ModuleYoung);
                paroiCompositePieuxMixte.ep2 = new CommonLibrary.Classes.Data(this.AssistantParoiCompoParement.Epaisseur);
                wizard = paroiCompositePieuxMixte;
            }
            // The switch covers every enum value, so wizard is set here for any value the enum
            // defines.
            wizard.EI = new CommonLibrary.Classes.Data(this.ProduitInertieMoyenEcran);

            return wizard;
        }

        /// <summary>
        /// Function to check the integrity of the profile metallique
        /// </summary>
        private void CheckIntegrityProfileMetallique()
        {
            KRea.CommonLibrary.Classes.Data moduleYoungProfileMetallique = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.ModuleYoung, this.ErrorMessages);
            KRea.CommonLibrary.Classes.Data espacementPieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.EspacementPieux, this.ErrorMessages);

            if (!CommonLibrary.Classes.Data.IsNullOrVoid(moduleYoungProfileMetallique)) this.AssistantParoiCompoProfileMetallique.ModuleYoung.CopyFrom(moduleYoungProfileMetallique);
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(espacementPieux)) this.AssistantParoiCompoProfileMetallique.EspacementPieux.CopyFrom(espacementPieux);

            // Hollow circular profiles are described by diameter and thickness. The other profiles
            // are described by a given inertia, so only the fields actually used are checked.
            if (this.AssistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux)
            {
                KRea.CommonLibrary.Classes.Data diametrePieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.DiametrePieux, this.ErrorMessages);
                KRea.CommonLibrary.Classes.Data epaisseur = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.Epaisseur, this.ErrorMessages);

                if (!CommonLibrary.Classes.Data.IsNullOrVoid(diametrePieux)) this.AssistantParoiCompoProfileMetallique.DiametrePieux.CopyFrom(diametrePieux);
                if (!CommonLibrary.Classes.Data.IsNullOrVoid(epaisseur)) this.AssistantParoiCompoProfileMetallique.Epaisseur.CopyFrom(epaisseur);
            }
            else
            {
                KRea.CommonLibrary.Classes.Data inertiePieux = ToolsKReaLibrary.CheckDataFormat(this.AssistantParoiCompoProfileMetallique.Inertie, this.ErrorMessages);

                if (!CommonLibrary.Classes.Data.IsNullOrVoid(inertiePieux)) this.AssistantParoiCompoProfileMetallique.Inertie.CopyFrom(inertiePieux);
            }

        }
    }

    public class AssistantParoiContinue : Assistant
    {

        public AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton ValeurModuleYoungPredefini { get; set; }

        public bool IsEnceinteCylindrique { get; set; }

        public KRea.CommonLibrary.Classes.Data ModuleYoung { get; set; }

        public KRea.CommonLibrary.Classes.Data EpaisseurEcran { get; set; }

        public KRea.CommonLibrary.Classes.Data RayonEnceinteCylindrique { get; set; }

        /// <summary>
        /// Récupérer le produit d'inertie (estimation non valable dans le cas de pieux ou micro pieux
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public KRea.CommonLibrary.Classes.Data ProduitInertie
        {
            get 
            {
                KRea.CommonLibrary.Classes.Data produitInertie = new CommonLibrary.Classes.Data("EI", KRea.CommonLibrary.Classes.EnumDataType.ProduitInertie, true);

                if (!CommonLibrary.Classes.Data.IsNullOrVoid(this.ModuleYoung) && !CommonLibrary.Classes.Data.IsNullOrVoid(this.EpaisseurEcran))
                    produitInertie.Value = this.ModuleYoung.Value * Math.Pow(this.EpaisseurEcran.Value, 3) / 12.0; 

                return produitInertie;
            }
        }

        /// <summary>
        /// Récupérer la rigidité par unité de surface de l'enceinte cylindrique
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public KRea.CommonLibrary.Classes.Data  RigiditeCylindrique
        {
            get 
            {
                KRea.CommonLibrary.Classes.Data rigiditeCylindrique = new CommonLibrary.Classes.Data("Rc", KRea.CommonLibrary.Classes.EnumDataType.RigiditeCylindrique, true);

                if (!CommonLibrary.Classes.Data.IsNullOrVoid(this.RayonEnceinteCylindrique))
                {
                    if (this.RayonEnceinteCylindrique.Value > 0.0)
                    {
                        // Ring stiffness per unit area of the cylindrical enclosure is E·e / r².
                        // Example: E = 2e7, e = 0.5, r = 10 gives 2e7 × 0.5 / 100 = 1e5. It is
                        // computed only when r > 0, so the division never sees a zero radius.
                        if (!CommonLibrary.Classes.Data.IsNullOrVoid(this.ModuleYoung) && !CommonLibrary.Classes.Data.IsNullOrVoid(this.EpaisseurEcran)) rigiditeCylindrique.Value = this.ModuleYoung.Value * this.EpaisseurEcran.Value / Math.Pow(this.RayonEnceinteCylindrique.Value,2);
                    }
                    else
                    {
                        // A zero or negative radius yields an explicit 0 instead of a void value,
                        // so the printed report shows 0 rather than an empty field. A void radius
                        // keeps Rc void.
                        rigiditeCylindrique.Value = 0.0;
                    }
                }

                return rigiditeCylindrique;
            }
        }

        public AssistantParoiContinue()
        {
            this.ValeurModuleYoungPredefini = AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Personnalise;
            this.ModuleYoung = new CommonLibrary.Classes.Data("E", CommonLibrary.Classes.EnumDataType.Rigidite, false);
            this.EpaisseurEcran = new CommonLibrary.Classes.Data("e", CommonLibrary.Classes.EnumDataType.DistanceCote, false);
            this.RayonEnceinteCylindrique = new CommonLibrary.Classes.Data("r", CommonLibrary.Classes.EnumDataType.DistanceCote, false);
            this.IsEnceinteCylindrique = false;
        }

        public void CopyFrom(AssistantParoiContinue source)
        {
            this.ValeurModuleYoungPredefini = source.ValeurModuleYoungPredefini;
            // CopyFrom copies into the existing Data objects created by the constructor, so those
            // fields must not have been set to null.
            this.ModuleYoung.CopyFrom(source.ModuleYoung);
            this.EpaisseurEcran.CopyFrom(source.EpaisseurEcran);
            this.RayonEnceinteCylindrique.CopyFrom(source.RayonEnceinteCylindrique);
            this.IsEnceinteCylindrique = source.IsEnceinteCylindrique;
        }

        /// <summary>
        /// Contrôle d'intégrité
        /// </summary>
        public override bool CheckIntegrity()
        {
            this.ErrorMessages.Clear();
            KRea.CommonLibrary.Classes.Data moduleYoung = ToolsKReaLibrary.CheckDataFormat(this.ModuleYoung, this.ErrorMessages);
            KRea.CommonLibrary.Classes.Data rayonEcranCylindrique = ToolsKReaLibrary.CheckDataFormat(this.RayonEnceinteCylindrique, this.ErrorMessages);
            KRea.CommonLibrary.Classes.Data epaisseurEcran = ToolsKReaLibrary.CheckDataFormat(this.EpaisseurEcran, this.ErrorMessages);

            if (!CommonLibrary.Classes.Data.IsNullOrVoid(moduleYoung)) this.ModuleYoung.CopyFrom(moduleYoung);
            // The radius is only written back for a cylindrical enclosure. It is still
            // format-checked even when IsEnceinteCylindrique is false, so a badly formatted radius
            // can still raise an error.
            if (this.IsEnceinteCylindrique && !CommonLibrary.Classes.Data.IsNullOrVoid(rayonEcranCylindrique)) this.RayonEnceinteCylindrique.CopyFrom(rayonEcranCylindrique);
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(epaisseurEcran)) this.EpaisseurEcran.CopyFrom(epaisseurEcran);
            
            return this.HasError == false;
        }

        #region Methodes liées à la création du wizard pour l'editeur de texte

        /// <summary>
        /// Renvoi le wizard de lignes à imprimer pour l'écran continu
        /// </summary>
        public  KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardParoiContinue GetLineToPrintWizard()
        {
            KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardParoiContinue wizard = new KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardParoiContinue();
            wizard.E = new CommonLibrary.Classes.Data(ModuleYoung);
            wizard.r = new CommonLibrary.Classes.Data(RayonEnceinteCylindrique);
            wizard.ep = new CommonLibrary.Classes.Data(EpaisseurEcran);
            wizard.EI = new CommonLibrary.Classes.Data(ProduitInertie);
            wizard.Rc = new CommonLibrary.Classes.Data(RigiditeCylindrique);

            return wizard;
        }

        #endregion
    }

    public class AssistantRankine : AssistantCoefficientPousseeButee
    {
        /// <summary>
        /// Angle de frottement Phi
        /// </summary>
        public KRea.CommonLibrary.Classes.Data AngleFrottement { get; set; }

        /// <summary>
        /// Coefficient de poussé active calculé par RANKINE
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public KRea.CommonLibrary.Classes.Data CoefficientPousseeActiveHorizontale
        {
            get
            {
                KRea.CommonLibrary.Classes.Data kaGammaRANKINE = new CommonLibrary.Classes.Data("kaγ", KRea.CommonLibrary.Classes.EnumDataType.SansUnite, false);

                // The value stays void unless both angles are filled and φ ≥ β. A negative β down
                // to −φ passes this test, since cos is even.
                if (CommonLibrary.Classes.Data.IsNullOrVoid(this.InclinaisonTalus) == false && CommonLibrary.Classes.Data.IsNullOrVoid(this.AngleFrottement) == false && this.AngleFrottement.Value >= this.InclinaisonTalus.Value)
                {
                    double betaRad = ToolsKReaLibrary.DegreesToRadians(this.InclinaisonTalus.Value);
                    double phiRad = ToolsKReaLibrary.DegreesToRadians(this.AngleFrottement.Value);

                    // Rankine active coefficient for a slope β: ka = cosβ·(cosβ − √(cos²β −
                    // cos²φ)) / (cosβ + √(cos²β − cos²φ)). Example: φ = 30°, β = 0 gives (1 − √(1
                    // − 0.75)) / (1 + 0.5) = 0.5 / 1.5 ≈ 0.333. The guard φ ≥ β keeps the root's
                    // argument non-negative, so Math.Sqrt never returns NaN here.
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
        public KRea.CommonLibrary.Classes.Data CoefficientPousseePassiveHorizontale
        {
            get
            {
                KRea.CommonLibrary.Classes.Data kpGammaRANKINE = new CommonLibrary.Classes.Data("kpγ", KRea.CommonLibrary.Classes.EnumDataType.SansUnite, false);

                if (CommonLibrary.Classes.Data.IsNullOrVoid(this.InclinaisonTalus) == false && CommonLibrary.Classes.Data.IsNullOrVoid(this.AngleFrottement) == false && this.AngleFrottement.Value >= this.InclinaisonTalus.Value)
                {
                    double betaRad = ToolsKReaLibrary.DegreesToRadians(this.InclinaisonTalus.Value);
                    double phiRad = ToolsKReaLibrary.DegreesToRadians(this.AngleFrottement.Value);

                    // Passive form swaps the signs: kp = cosβ·(cosβ + √(cos²β − cos²φ)) / (cosβ −
                    // √(cos²β − cos²φ)). Example: φ = 30°, β = 0 gives 1.5 / 0.5 = 3.0, the
                    // inverse of ka.
                    double numerateur = Math.Cos(betaRad) + Math.Sqrt(Math.Pow(Math.Cos(betaRad), 2) - Math.Pow(Math.Cos(phiRad), 2));
                    double denominateur = Math.Cos(betaRad) - Math.Sqrt(Math.Pow(Math.Cos(betaRad), 2) - Math.Pow(Math.Cos(phiRad), 2));

                    // When φ equals β (for instance both 0), the root is zero and the denominator
                    // is cosβ − 0, which is not zero. The value is left void only if cosβ equals
                    // the root, which happens at φ = 0 or β = 90°.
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
        public KRea.CommonLibrary.Classes.Data InclinaisonTalus { get; set; }

        /// <summary>
        /// Constructeur
        /// </summary>
        public AssistantRankine()
        {
            this.AngleFrottement = new CommonLibrary.Classes.Data("φ", CommonLibrary.Classes.EnumDataType.Angle, false);
            this.InclinaisonTalus = new CommonLibrary.Classes.Data("β", CommonLibrary.Classes.EnumDataType.Angle, false);
        }

        /// <summary>
        /// Copie
        /// </summary>
        /// <param name="source">Source</param>
        public void CopyFrom(AssistantRankine source)
        {
            this.AngleFrottement.CopyFrom(source.AngleFrottement);
            this.InclinaisonTalus.CopyFrom(source.InclinaisonTalus);
            // Error messages are copied too, so a copy shows the same validation state without
            // rerunning CheckIntegrity.
            this.ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        /// <summary>
        /// Contrôle d'intégrité
        /// </summary>
        /// <returns>Si OK</returns>
        public override bool CheckIntegrity()
        {
            this.ErrorMessages.Clear();
            KRea.CommonLibrary.Classes.Data angleFrottement = ToolsKReaLibrary.CheckDataFormat(this.AngleFrottement, this.ErrorMessages);
            KRea.CommonLibrary.Classes.Data inclinaisonTalus = ToolsKReaLibrary.CheckDataFormat(this.InclinaisonTalus, this.ErrorMessages);

            if (!CommonLibrary.Classes.Data.IsNullOrVoid(angleFrottement)) this.AngleFrottement.CopyFrom(angleFrottement);
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(inclinaisonTalus)) this.InclinaisonTalus.CopyFrom(inclinaisonTalus);

            // The accepted range for β is −φ ≤ β ≤ φ. Outside it cos²β < cos²φ and the Rankine
            // square root has no real value, so the getters would leave the coefficients void.
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(angleFrottement) && !CommonLibrary.Classes.Data.IsNullOrVoid(inclinaisonTalus) && 
                (angleFrottement.Value < inclinaisonTalus.Value || (-1.0 * angleFrottement.Value) > inclinaisonTalus.Value)) this.AddError(this.InclinaisonTalus, "RankineForm.BetaHorsLimite");

            return this.HasError == false;
        }

        #region Methodes liées à la création du wizard pour l'editeur de texte

        public KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardRankine GetLineToPrintWizard()
        {
            KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardRankine wizard = new KRea.PrintingLibrary.LineToPrintWizards.LineToPrintWizardRankine();
            wizard.Phi = new CommonLibrary.Classes.Data(AngleFrottement);
            wizard.Beta = new CommonLibrary.Classes.Data(InclinaisonTalus);

            return wizard;
        }
        #endregion
    }
}
