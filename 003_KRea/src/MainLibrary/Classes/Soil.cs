using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;

namespace KReaBusinessLibrary.DonneesInitiales
{
    /// <summary>
    /// How a soil behaves in the ULS checks. Normal is the drained, frictional soil (the default,
    /// the "absent" value of the script codecs), under the names the callers use (Elastic,
    /// CorpsFrottant, RUPTURE_LINEAIRE); NonDraine is an undrained soil, whose design values take
    /// the undrained partial factors (γcu, γφu).
    /// </summary>
    public enum EnumSoilBehavior
    {
        Normal = 0,
        Elastic = Normal,
        CorpsFrottant = Normal,
        RUPTURE_LINEAIRE = Normal,
        NonDraine = 1,
        Undrained = NonDraine
    }

    /// <summary>
    /// Classe contenant les informations d'un sol
    /// </summary>
    [DefaultProperty("Nom")]
    public class Soil  
    {
        public const double PRESSION_LIMITE_DEF_VALUE = 10000;
        public const double KA_MIN_DEF_VALUE = 0.1;

        #region Propriétés

        /// <summary>
        /// Identifiant du sol
        /// </summary>
        public Guid Identifiant { get; set; }

        /// <summary>
        /// Numéro du sol
        /// </summary>
        public Int32 Numero { get; set; }

        /// <summary>
        /// Nom du sol
        /// </summary>
        public String Nom { get; set; }

        /// <summary>
        /// Couleur du sol
        /// </summary>
        [XmlIgnore]
        public Color Couleur { 
            // The colour is held as an OLE integer in RgbCouleur, which is the member that gets
            // serialized. Couleur is only a view that converts in both directions.
            get { return  ColorTranslator.FromOle(RgbCouleur); }
            set { RgbCouleur = ColorTranslator.ToOle(value); }
        }

        public Int32 RgbCouleur { get; set; }

        /// <summary>
        /// Niveau du toit de la couche
        /// </summary>
        public Data NiveauToitCouche { get; set; }

        /// <summary>
        /// Poids volumique humide
        /// </summary>
        public Data PoidsVolumiqueHumide { get; set; }

        /// <summary>
        /// Poids volumique Dejauge
        /// </summary>
        public Data PoidsVolumiqueDejauge { get; set; }

        /// <summary>
        /// Angle frottement interne du sol
        /// </summary>
        public Data AngleFrottement { get; set; }

        /// <summary>
        /// Cohesion du sol
        /// </summary>
        public Data Cohesion { get; set; }

        /// <summary>
        /// Increment de cohésion
        /// </summary>
        public Data IncrementCohesion { get; set; }

        [XmlIgnore]
        public Data InclinaisonContraintePoussee
        {
            get
            {
                var data = new Data();
                // This is computed on every read from the stored ratio δa/φ and the friction
                // angle, and a fresh Data is returned each time. For example, a ratio of 0.5 with
                // φ = 30 gives 15. Writing to the returned object does not change the soil, and
                // the empty private setter keeps XML serialization from storing the value.
                data.Value = ObliquiteContraintePoussee.Value*AngleFrottement.Value;
                return data;
            }
            private set { }
        }

        [XmlIgnore]
        public Data InclinaisonContrainteButee
        {
            get
            {
                var data = new Data();
                // This has the same rule for the passive side: δp = (δp/φ) × φ, recomputed on each
                // read. For example, -0.5 with φ = 30 gives -15.
                data.Value = ObliquiteContrainteButee.Value * AngleFrottement.Value;
                return data;
            }
            private set { }
        }

        /// <summary>
        /// Obliquité en poussée
        /// </summary>
        public Data ObliquiteContraintePoussee { get; set; }

        /// <summary>
        /// Obliquité en butée
        /// </summary>
        public Data ObliquiteContrainteButee { get; set; }

        /// <summary>
        /// Coefficient de poussée des terres au repos
        /// </summary>
        public Data CoefficientPousseeTerreRepos { get; set; }

        /// <summary>
        /// Coefficient de poussée active Kay pour gravitaire
        /// </summary>
        public Data CoefficientPousseeActiveHorizontale { get; set; }

        /// <summary>
        /// Coefficient de butée passive Kpy pour gravitaire
        /// </summary>
        public Data CoefficientPousseePassiveHorizontale { get; set; }

        /// <summary>
        /// Coefficient de décompression
        /// </summary>
        public Data CoefficientDecompression { get; set; }

        /// <summary>
        /// Coefficient de recompression
        /// </summary>
        public Data CoefficientRecompression { get; set; }

        /// <summary>
        /// Coefficient en poussée pour la cohésion
        /// </summary>
        public Data CoefficientPousseeAppliqueCohesion { get; set; }

        /// <summary>
        /// Coefficient de butée pour la cohésion
        /// </summary>
        public Data CoefficientButeeAppliqueCohesion { get; set; }

        /// <summary>
        /// Coefficient de réaction horizontal
        /// </summary>
        public Data CoefficientReactionHorizontal { get; set; }

        /// <summary>
        /// Increment du coefficient de réaction horizontal
        /// </summary>
        public Data IncrementCoefficientReactionHorizontalProf { get; set; }

        /// <summary>
        /// Coefficient de poussée minimale pour le calcul du diagramme fonctionnel
        /// </summary>
        public Data CoefficientPousseeMinimale { get; set; }

        /// <summary>
        /// Pression limite
        /// </summary>
        public Data PressionLimite { get; set; }

        /// <summary>
        /// Assistant coefficient de poussée des terres au repos
        /// </summary>
        public AssistantCoefficientPousseeTerresRepos AssistantCoefficientPousseeTerreRepos { get; set; }

        /// <summary>
        /// Assistant coefficient AssistantKac Kpc
        /// </summary>
        public AssistantKacKpc AssistantKacKpc { get; set; }

        /// <summary>
        /// Assistant pour le calcul du coefficient de réaction horizontal
        /// </summary>
        public AssistantCoefficientReaction AssistantCoefficientReaction { get; set; }

        /// <summary>
        /// Assistant pour le calcul du coefficient Kay, Kpy
        /// </summary>
        public AssistantKayKpy AssistantKayKpy { get; set; }

        /// <summary>
        /// Indicateur de saisie en cours
        /// </summary>
        public bool isModified { get; set; }

        public bool isInRemblai { get; set; }

        /// <summary>
        /// Paramètres avancés définis (niveaux avancés)
        /// </summary>
        public bool paramAvances { get; set; }

        /// <summary>
        /// The newer name of <see cref="paramAvances"/> (the file keeps the older element).
        /// </summary>
        [XmlIgnore]
        public bool ParamAvances { get => paramAvances; set => paramAvances = value; }

        /// <summary>
        /// The newer name of <see cref="isModified"/>: the layer is redefined in the phase shown.
        /// </summary>
        [XmlIgnore]
        public bool IsModified { get => isModified; set => isModified = value; }

        /// <summary>
        /// The newer name of <see cref="isInRemblai"/>: the soil is a backfill's.
        /// </summary>
        [XmlIgnore]
        public bool IsInRemblai { get => isInRemblai; set => isInRemblai = value; }

        /// <summary>
        /// Behaviour of the soil in the ULS checks (absent in older files: Normal).
        /// </summary>
        public EnumSoilBehavior Behavior { get; set; }

        /// <summary>
        /// The behaviour as the screens list it.
        /// </summary>
        [XmlIgnore]
        public string LocalizedBehavior => Behavior.LocalizedString();

        /// <summary>
        /// Design values under the active project's partial factors (computed on each read).
        /// </summary>
        [XmlIgnore]
        public SoilDesignValues DesignValues => SoilDesignValues.Compute(this, Project.ActiveProject?.ProjectOptions?.PartialCoefs);

        /// <summary>
        /// 3D projects: vertical reaction coefficient of the soil (kv).
        /// </summary>
        public Data CoefficientReactionVertical { get; set; }

        /// <summary>
        /// 3D projects: vertical limit pressure (pv,max).
        /// </summary>
        public Data PressionLimiteVerticale { get; set; }

        /// <summary>
        /// 3D projects: stiffness under the wall's tip.
        /// </summary>
        public Data RaideurPointe { get; set; }

        /// <summary>
        /// 3D projects: limit load under the wall's tip.
        /// </summary>
        public Data ChargeLimitePointe { get; set; }

        /// <summary>
        /// 3D projects: the wall's tip may not lift off this soil.
        /// </summary>
        public bool DecollementPiedInterdit { get; set; }

        public enum EnumSoilParameters
        {
            PoidsVolumiqueHumide = 0,
            PoidsVolumiqueDejauge = 1,
            AngleFrottement = 2,
            Cohesion = 3,
            IncrementCohesion = 4,
            ObliquiteContrainteButee = 5,
            ObliquiteContraintePoussee = 6,
            CoefficientPousseeTerreRepos = 7,
            CoefficientDecompression = 8,
            CoefficientRecompression = 9,
            CoefficientPousseeActiveHorizontale = 10,
            CoefficientPousseeMinimale = 11,
            CoefficientPousseePassiveHorizontale = 12, 
            CoefficientPousseeAppliqueCohesion = 13, 
            CoefficientButeeAppliqueCohesion = 14,
            CoefficientReactionHorizontal = 15,
            CoefficientIncrementReactionHorizontalProf = 16,
            PressionLimite = 17
        }
        #endregion
        /// <summary>
        /// Constructeur
        /// </summary>
        public Soil()
        {
            int configIndex = 0;
            if (Project.ActiveProject != null)
            {
                // The default colour index follows the number of layers already in the active
                // project plus one. For example, with 3 layers the new soil takes colour 4.
                configIndex = Project.ActiveProject.ActiveDonneesProjet.CouchesSol.Count + 1;
            }
            else
            {
                // Without an active project, the colour index is picked at random from 1 to 12,
                // because Random.Next excludes the upper bound of 13.
                var random = new Random();
                configIndex = random.Next(1, 13);   
            }

            Identifiant = Guid.NewGuid();
            // -1 marks a soil that has not yet been numbered.
            Numero = -1;
            Nom = String.Empty;
            RgbCouleur = ColorTranslator.ToOle(Configuration.DefaultSoilColor(configIndex));
            InitDataMembers();
            AssistantCoefficientPousseeTerreRepos = null;
            AssistantKacKpc = null; 
            AssistantCoefficientReaction = null;
            // Only the Kay/Kpy assistant is always created. GetAllLinesToPrintWizard reads it
            // without a null check, whereas the other assistants are checked for null.
            AssistantKayKpy = new AssistantKayKpy();
            // This must run after InitDataMembers, because it writes into the Data members. kd and
            // kr are set from k0 as it stands at this moment.
            DesactiveParametreAvances();
        }

        private void InitDataMembers()
        {
            NiveauToitCouche = Data.GetInitializedData(NiveauToitCouche, "zt", EnumDataType.DistanceCote, false);
            PoidsVolumiqueHumide = Data.GetInitializedData(PoidsVolumiqueHumide, "γ", EnumDataType.PoidsVolumique, false);
            PoidsVolumiqueDejauge = Data.GetInitializedData(PoidsVolumiqueDejauge, "γd", EnumDataType.PoidsVolumique, false);
            AngleFrottement = Data.GetInitializedData(AngleFrottement, "φ", EnumDataType.Angle, false);
            Cohesion = Data.GetInitializedData(Cohesion, "c", EnumDataType.Cohesion, false);
            IncrementCohesion = Data.GetInitializedData(IncrementCohesion, "dc", EnumDataType.IncrementCohesion, false);
            ObliquiteContrainteButee = Data.GetInitializedData(ObliquiteContrainteButee, "δp/φ", EnumDataType.SansUnite, false);
            ObliquiteContraintePoussee = Data.GetInitializedData(ObliquiteContraintePoussee, "δa/φ", EnumDataType.SansUnite, false);
            CoefficientPousseeTerreRepos = Data.GetInitializedData(CoefficientPousseeTerreRepos, "k0", EnumDataType.SansUnite, false);
            CoefficientDecompression = Data.GetInitializedData(CoefficientDecompression, "kd", EnumDataType.SansUnite, false);
            CoefficientRecompression = Data.GetInitializedData(CoefficientRecompression, "kr", EnumDataType.SansUnite, false);
            CoefficientPousseeActiveHorizontale = Data.GetInitializedData(CoefficientPousseeActiveHorizontale, "kaγ", EnumDataType.SansUnite, false);
            CoefficientPousseePassiveHorizontale = Data.GetInitializedData(CoefficientPousseePassiveHorizontale, "kpγ", EnumDataType.SansUnite, false);
            CoefficientPousseeAppliqueCohesion = Data.GetInitializedData(CoefficientPousseeAppliqueCohesion, "kac", EnumDataType.SansUnite, false);
            CoefficientButeeAppliqueCohesion = Data.GetInitializedData(CoefficientButeeAppliqueCohesion, "kpc", EnumDataType.SansUnite, false);
            CoefficientReactionHorizontal = Data.GetInitializedData(CoefficientReactionHorizontal, "kh", EnumDataType.CoefficientReaction, true);
            IncrementCoefficientReactionHorizontalProf = Data.GetInitializedData(IncrementCoefficientReactionHorizontalProf, "dkh", EnumDataType.IncrementCoefficientReaction, true);
            CoefficientPousseeMinimale = Data.GetInitializedData(CoefficientPousseeMinimale, "ka,min", EnumDataType.SansUnite, false);
            PressionLimite = Data.GetInitializedData(PressionLimite, "pmax", EnumDataType.Pression, true);
            // The 3D values start at zero (older files have none).
            CoefficientReactionVertical = Data.GetInitializedData(CoefficientReactionVertical, "kv", 0, EnumDataType.CoefficientReaction, true);
            PressionLimiteVerticale = Data.GetInitializedData(PressionLimiteVerticale, "pv,max", 0, EnumDataType.Pression, true);
            RaideurPointe = Data.GetInitializedData(RaideurPointe, "kp", 0, EnumDataType.Raideur, false);
            ChargeLimitePointe = Data.GetInitializedData(ChargeLimitePointe, "Qp,max", 0, EnumDataType.Force, true);
        }

        public Soil(int indexSoilColor)
            : this()
        {
            // This replaces the colour chosen by the parameterless constructor with the one at the
            // given index.
            RgbCouleur = ColorTranslator.ToOle(Configuration.DefaultSoilColor(indexSoilColor));
        }

        /// <summary>
        /// Initialisation du sol depuis une ligne de texte de l'ancien fichier KRea
        /// </summary>
        /// <param name="oLine"></param>
        public void InitFromOldFileDataLine(OldFileDataLine oLine)
        {
            // Each legacy line fills only the fields belonging to its keyword. A soil is built by
            // calling this once per line, and lines with unknown keywords change only the two
            // defaults set below.
            switch (oLine.MotCle)
            {
                case "COUCHE":
                    NiveauToitCouche.Value = oLine.ParametreValueConverted(1, EnumDataType.DistanceCote); //Z
                    AngleFrottement.Value = oLine.ParametreValueConverted(2, EnumDataType.Angle); //Phi
                    Cohesion.Value = oLine.ParametreValueConverted(3, EnumDataType.Cohesion); //C
                    PoidsVolumiqueDejauge.Value = oLine.ParametreValueConverted(4, EnumDataType.PoidsVolumique); //Yd
                    PoidsVolumiqueHumide.Value = oLine.ParametreValueConverted(5, EnumDataType.PoidsVolumique); //Y
                    // Parameter index 6 of a COUCHE line is not read.
                    CoefficientReactionHorizontal.Value = oLine.ParametreValueConverted(7, EnumDataType.CoefficientReaction); //H
                    IncrementCoefficientReactionHorizontalProf.Value = oLine.ParametreValueConverted(8, EnumDataType.IncrementCoefficientReaction); //dH
                    ObliquiteContraintePoussee.Value = oLine.ParametreValueConverted(9, EnumDataType.SansUnite); //A
                    ObliquiteContrainteButee.Value = oLine.ParametreValueConverted(10, EnumDataType.SansUnite); //P
                    break;
                case "COEFF":
                    CoefficientPousseeActiveHorizontale.Value = oLine.ParametreValueConverted(1, EnumDataType.SansUnite); //Kay
                    CoefficientPousseePassiveHorizontale.Value = oLine.ParametreValueConverted(2, EnumDataType.SansUnite); //Kpy
                    CoefficientPousseeAppliqueCohesion.Value = oLine.ParametreValueConverted(3, EnumDataType.SansUnite); //Kac
                    CoefficientButeeAppliqueCohesion.Value = oLine.ParametreValueConverted(4, EnumDataType.SansUnite); //Kpc
                    CoefficientPousseeTerreRepos.Value = oLine.ParametreValueConverted(5, EnumDataType.SansUnite); //K0
                    CoefficientDecompression.Value = oLine.ParametreValueConverted(6, EnumDataType.SansUnite); //Kd
                    CoefficientRecompression.Value = oLine.ParametreValueConverted(7, EnumDataType.SansUnite); //Kr
                    break;
                case "VARIATION":
                    IncrementCohesion.Value = oLine.ParametreValueConverted(1, EnumDataType.IncrementCohesion); //dC
                    break;
                case "NOM":
                    // The name is made from all the parameters of the NOM line joined together.
                    Nom = oLine.ParametresConcat();
                    break;
            }
            // The legacy format carries no limit pressure or minimum ka. These are reset to their
            // defaults after every line, whatever the keyword.
            PressionLimite.Value = PRESSION_LIMITE_DEF_VALUE;
            CoefficientPousseeMinimale.Value = KA_MIN_DEF_VALUE;

        }

        /// <summary>
        /// The parameterless constructor runs first, so the colour, identifier and Data members
        /// exist before the values are assigned. Note that the parameter order differs from the
        /// field order: dpphi (passive) comes before daphi (active), and kamin comes before pmax.
        /// </summary>
        public Soil(double Zt, double Y, double Yd, double phi, double c, double dc, double dpphi, double daphi, double k0, double kd, double kr, double kay, double kpy, double kac, double kpc, double kh, double dkh, double kamin, double pmax) : this()
        {
            NiveauToitCouche.Value = Zt;
            PoidsVolumiqueHumide.Value = Y;
            PoidsVolumiqueDejauge.Value = Yd;
            AngleFrottement.Value = phi;
            Cohesion.Value = c;
            IncrementCohesion.Value = dc;
            ObliquiteContrainteButee.Value = dpphi;
            ObliquiteContraintePoussee.Value = daphi;
            CoefficientPousseeTerreRepos.Value = k0;
            CoefficientDecompression.Value = kd;
            CoefficientRecompression.Value = kr;
            CoefficientPousseeActiveHorizontale.Value = kay;
            CoefficientPousseePassiveHorizontale.Value = kpy;
            CoefficientPousseeAppliqueCohesion.Value = kac;
            CoefficientButeeAppliqueCohesion.Value = kpc;
            CoefficientReactionHorizontal.Value = kh;
            IncrementCoefficientReactionHorizontalProf.Value = dkh;
            PressionLimite.Value = pmax;
            CoefficientPousseeMinimale.Value = kamin;
        }

        /// <summary>
        /// Copie le contenu du sol vers le sol en cours
        /// </summary>
        /// <param name="source">Le sol dont on veut copier les valeurs</param>
        /// <param name="copieNiveau">Définit si on copie les données du niveau du sol</param>
        /// <param name="copieCoefficients">Définit si on copie les coefficients du sol</param>
        public void CopyFrom(Soil source, bool copieNiveau = true, bool copieCoefficients = true)
        {
            Nom = source.Nom;
            Couleur = source.Couleur;
            isInRemblai = source.isInRemblai;
            isModified = source.isModified;

            // The unit weights are always copied. The top level and the coefficients depend on the
            // flags. When coefficients are not copied, paramAvances is left unchanged as well.
            if (copieNiveau)
                NiveauToitCouche.CopyFrom(source.NiveauToitCouche);
            PoidsVolumiqueHumide.CopyFrom(source.PoidsVolumiqueHumide);
            PoidsVolumiqueDejauge.CopyFrom(source.PoidsVolumiqueDejauge);

            if (copieCoefficients)
            {
                AngleFrottement.CopyFrom(source.AngleFrottement);
                Cohesion.CopyFrom(source.Cohesion);
                IncrementCohesion.CopyFrom(source.IncrementCohesion);
                ObliquiteContrainteButee.CopyFrom(source.ObliquiteContrainteButee);
                ObliquiteContraintePoussee.CopyFrom(source.ObliquiteContraintePoussee);
                CoefficientPousseeTerreRepos.CopyFrom(source.CoefficientPousseeTerreRepos);
                CoefficientDecompression.CopyFrom(source.CoefficientDecompression);
                CoefficientRecompression.CopyFrom(source.CoefficientRecompression);
                CoefficientPousseeActiveHorizontale.CopyFrom(source.CoefficientPousseeActiveHorizontale);
                CoefficientPousseePassiveHorizontale.CopyFrom(source.CoefficientPousseePassiveHorizontale);
                CoefficientPousseeAppliqueCohesion.CopyFrom(source.CoefficientPousseeAppliqueCohesion); 
                CoefficientButeeAppliqueCohesion.CopyFrom(source.CoefficientButeeAppliqueCohesion); 
                CoefficientReactionHorizontal.CopyFrom(source.CoefficientReactionHorizontal);
                IncrementCoefficientReactionHorizontalProf.CopyFrom(source.IncrementCoefficientReactionHorizontalProf);
                PressionLimite.CopyFrom(source.PressionLimite);
                CoefficientPousseeMinimale.CopyFrom(source.CoefficientPousseeMinimale);
                if (source.CoefficientReactionVertical != null) CoefficientReactionVertical.CopyFrom(source.CoefficientReactionVertical);
                if (source.PressionLimiteVerticale != null) PressionLimiteVerticale.CopyFrom(source.PressionLimiteVerticale);
                if (source.RaideurPointe != null) RaideurPointe.CopyFrom(source.RaideurPointe);
                if (source.ChargeLimitePointe != null) ChargeLimitePointe.CopyFrom(source.ChargeLimitePointe);
                DecollementPiedInterdit = source.DecollementPiedInterdit;
                Behavior = source.Behavior;
                this.paramAvances = source.paramAvances;
            }

            // Each assistant is rebuilt as a new instance and filled by CopyFrom, so the two soils
            // do not share an assistant object. A null assistant in the source clears the one held
            // here.
            if (source.AssistantCoefficientPousseeTerreRepos != null)
            {
                AssistantCoefficientPousseeTerreRepos = new AssistantCoefficientPousseeTerresRepos();
                AssistantCoefficientPousseeTerreRepos.CopyFrom(source.AssistantCoefficientPousseeTerreRepos);   
            }
            else AssistantCoefficientPousseeTerreRepos = null;

            //AssistantKac Kpc
            if (source.AssistantKacKpc != null)
            {
                this.AssistantKacKpc = new AssistantKacKpc();
                this.AssistantKacKpc.CopyFrom(source.AssistantKacKpc);
            }
            else this.AssistantKacKpc = null;

            //Assistant coefficient de réaction
            if (source.AssistantCoefficientReaction != null)
            {
                this.AssistantCoefficientReaction = new AssistantCoefficientReaction();
                this.AssistantCoefficientReaction.CopyFrom(source.AssistantCoefficientReaction);
            }
            else this.AssistantCoefficientReaction = null;

            // When the source has no Kay/Kpy assistant, the current one is kept rather than
            // cleared.
            if (source.AssistantKayKpy != null)
            {
                this.AssistantKayKpy = new AssistantKayKpy();
                this.AssistantKayKpy.CopyFrom(source.AssistantKayKpy);
            }

        }

        /// <summary>
        /// Initialise les coefficients avancés aux valeurs par défaut
        /// </summary>
        public void DesactiveParametreAvances()
        {
            paramAvances = false;
            // In basic mode kd and kr follow k0, which must therefore be set before this is
            // called. If k0 is later changed, this needs to be called again for kd and kr to
            // follow.
            CoefficientDecompression.Value = CoefficientPousseeTerreRepos.Value;
            CoefficientRecompression.Value = CoefficientPousseeTerreRepos.Value;
            // These values together are the defaults that CheckIntegrity tests for when it decides
            // whether advanced mode is on.
            IncrementCohesion.Value = 0;
            IncrementCoefficientReactionHorizontalProf.Value = 0;
            CoefficientPousseeMinimale.Value = KA_MIN_DEF_VALUE;
            PressionLimite.Value = PRESSION_LIMITE_DEF_VALUE;
        }

        /// <summary>
        /// Contôle l'intégrité des données
        /// </summary>
        /// <returns></returns>
        /// <summary>
        /// As <see cref="CheckIntegrity(System.Collections.Generic.List{Soil}, bool)"/>, with the
        /// project's own rules: in a 3D project the vertical values (kv, pv,max, tip stiffness and
        /// limit load) must be given and not negative.
        /// </summary>
        public bool CheckIntegrity(Project project, System.Collections.Generic.List<Soil> couchesSol = null, bool checkNiveau = true)
        {
            bool result = CheckIntegrity(couchesSol, checkNiveau);
            if (project?.ProjectOptions != null && project.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
            {
                foreach (Data value in new[] { CoefficientReactionVertical, PressionLimiteVerticale, RaideurPointe, ChargeLimitePointe })
                {
                    Data read = Tools.CheckDataFormat(value, null);
                    if (Data.IsNullOrVoid(read))
                    {
                        result = false;
                        continue;
                    }
                    value.CopyFrom(read);
                    if (read.Value < 0)
                    {
                        value.ErrorMessages.Add("DefinitionCouchesSolForm.ValeurNegative");
                        result = false;
                    }
                }
            }
            return result;
        }

        public bool CheckIntegrity(System.Collections.Generic.List<Soil> couchesSol = null, Boolean checkNiveau = true)
        {
            // This runs first so that every Data member exists before it is read.
            // GetInitializedData receives the current instance, so members that are already set
            // are passed back in rather than recreated from nothing.
            InitDataMembers();
            bool result = true;

            // Each value is parsed into a separate Data and copied back only when it is not null
            // or void. A field that fails parsing keeps its previous content, but the method still
            // returns false.
            Data cohesion = Tools.CheckDataFormat(Cohesion, null);
            Data phi = Tools.CheckDataFormat(AngleFrottement, null);
            Data aPhi = Tools.CheckDataFormat(ObliquiteContraintePoussee, null);
            Data pPhi = Tools.CheckDataFormat(ObliquiteContrainteButee, null);
            Data dc = Tools.CheckDataFormat(IncrementCohesion, null);
            Data dkh = Tools.CheckDataFormat(IncrementCoefficientReactionHorizontalProf, null);
            Data y = Tools.CheckDataFormat(PoidsVolumiqueHumide, null);
            Data yd = Tools.CheckDataFormat(PoidsVolumiqueDejauge, null);
            Data kac = Tools.CheckDataFormat(CoefficientPousseeAppliqueCohesion, null);
            Data kay = Tools.CheckDataFormat(CoefficientPousseeActiveHorizontale, null); 
            Data kd = Tools.CheckDataFormat(CoefficientDecompression, null);
            Data kh = Tools.CheckDataFormat(CoefficientReactionHorizontal, null);
            Data k0 = Tools.CheckDataFormat(CoefficientPousseeTerreRepos, null);
            Data kpc = Tools.CheckDataFormat(CoefficientButeeAppliqueCohesion, null);
            Data kpy = Tools.CheckDataFormat(CoefficientPousseePassiveHorizontale, null);
            Data kr = Tools.CheckDataFormat(CoefficientRecompression, null);
            Data kamin = Tools.CheckDataFormat(CoefficientPousseeMinimale, null);
            Data pmax = Tools.CheckDataFormat(PressionLimite, null); 

            // Advanced mode is switched on, never off, here. It turns on when any advanced value
            // differs from its default: dc or dkh not zero, kr or kd not equal to k0, pmax not
            // 10000, or ka,min not 0.1. A soil loaded with dc = 0.5 therefore reports advanced
            // parameters even though the flag was saved as false.
            if (!paramAvances)
                paramAvances = !(IncrementCohesion.Value == 0 && IncrementCoefficientReactionHorizontalProf.Value == 0 &&
                CoefficientRecompression.Value == CoefficientPousseeTerreRepos.Value &&
                CoefficientDecompression.Value == CoefficientPousseeTerreRepos.Value &&
                PressionLimite.Value == PRESSION_LIMITE_DEF_VALUE) || !(CoefficientPousseeMinimale.Value == KA_MIN_DEF_VALUE);

            // A missing name fails the check but does not stop the remaining fields from being
            // validated and copied back.
            if (String.IsNullOrEmpty(Nom)) result = false;

            if (checkNiveau)
            {
                Data nt = Tools.CheckDataFormat(NiveauToitCouche, null);
                if (!Data.IsNullOrVoid(nt))
                {
                    NiveauToitCouche.CopyFrom(nt);

                    //Test des niveaux égaux. Ajout du message d'erreur
                    if (couchesSol != null)
                    {
                        bool niveauxIdentiques = false;
                        foreach (Soil soil in couchesSol)
                        {
                            // The soil being checked is matched by Identifiant, so it is never
                            // compared with itself. The level is compared by exact double
                            // equality, and soils whose level is void are ignored. Every duplicate
                            // sets the result to false, but the message is added only once.
                            if (soil.Identifiant != Identifiant && !soil.NiveauToitCouche.IsVoid && soil.NiveauToitCouche.Value == nt.Value)
                            {
                                niveauxIdentiques = true;
                                result = false;
                            }
                        }
                        if (niveauxIdentiques)
                            NiveauToitCouche.ErrorMessages.Add("DefinitionCouchesSolForm.NiveauToitIdentique");
                    }
                    var errMsg = string.Empty;
                    if (!Tools.CheckNiveau(nt, out errMsg))
                    {
                        NiveauToitCouche.ErrorMessages.Add(errMsg);
                        result = false;
                    }
                }
                else
                {
                    // When levels are checked, a void top level is always an error.
                    result = false; //le niveau ne dois pas être null !
                }
            }

            if (!Data.IsNullOrVoid(cohesion)) Cohesion.CopyFrom(cohesion);
            else  result = false;

            if (!Data.IsNullOrVoid(phi)) AngleFrottement.CopyFrom(phi);
            else  result = false;

            if (!Data.IsNullOrVoid(dc)) IncrementCohesion.CopyFrom(dc);
            else  result = false;

            if (!Data.IsNullOrVoid(dkh)) IncrementCoefficientReactionHorizontalProf.CopyFrom(dkh);
            else  result = false;

            if (!Data.IsNullOrVoid(y))
            {
                PoidsVolumiqueHumide.CopyFrom(y);
                // Zero counts as invalid as well as negative values. The dry unit weight yd has no
                // such sign check here.
                if (y.Value <= 0)
                {
                    PoidsVolumiqueHumide.ErrorMessages.Add("DefinitionCouchesSolForm.GammaInfZero");
                    result = false;
                }
            }
            else  result = false;

            if (!Data.IsNullOrVoid(yd)) PoidsVolumiqueDejauge.CopyFrom(yd);
            else result = false;

            if (!Data.IsNullOrVoid(kac)) CoefficientPousseeAppliqueCohesion.CopyFrom(kac);
            else result = false;

            if (!Data.IsNullOrVoid(kay)) CoefficientPousseeActiveHorizontale.CopyFrom(kay);
            else result = false;

            if (!Data.IsNullOrVoid(kamin)) CoefficientPousseeMinimale.CopyFrom(kamin);
            else result = false;

            if (!Data.IsNullOrVoid(kd)) CoefficientDecompression.CopyFrom(kd);
            else result = false;

            if (!Data.IsNullOrVoid(kh)) CoefficientReactionHorizontal.CopyFrom(kh);
            else result = false;

            if (!Data.IsNullOrVoid(k0)) CoefficientPousseeTerreRepos.CopyFrom(k0);
            else result = false;

            if (!Data.IsNullOrVoid(kpc)) CoefficientButeeAppliqueCohesion.CopyFrom(kpc);
            else result = false;

            if (!Data.IsNullOrVoid(kpy)) CoefficientPousseePassiveHorizontale.CopyFrom(kpy);
            else result = false;

            if (!Data.IsNullOrVoid(kr)) CoefficientRecompression.CopyFrom(kr);
            else result = false;

            if (!Data.IsNullOrVoid(pmax)) PressionLimite.CopyFrom(pmax);
            else result = false;

            if (!Data.IsNullOrVoid(aPhi))
            {
                ObliquiteContraintePoussee.CopyFrom(aPhi);
                // The obliquity is stored as a ratio δ/φ, so it must stay between -1 and 1
                // inclusive. For example, 0.67 is accepted and 1.2 is rejected, while the value is
                // still copied into the field so the user sees what was typed.
                if (aPhi.Value < -1 || aPhi.Value > 1 )
                {
                    ObliquiteContraintePoussee.ErrorMessages.Add("DefinitionCouchesSolForm.DeltaAPhiHorsLimite");
                    result = false;
                }
            }
            else result = false;

            if (!Data.IsNullOrVoid(pPhi))
            {
                ObliquiteContrainteButee.CopyFrom(pPhi);
                if (pPhi.Value < -1 || pPhi.Value > 1 )
                {
                    ObliquiteContrainteButee.ErrorMessages.Add("DefinitionCouchesSolForm.DeltaPPhiHorsLimite");
                    result = false;
                }
            }
            else result = false;

            return result;
        }

        /// <summary>
        /// This is a Comparison for List.Sort. Null soils sort last, then soils with a void top
        /// level, and the remaining soils are ordered so that a soil whose top lies below the
        /// other's comes after it, which puts the highest layer first.
        /// </summary>
        public static int CompareSoilDataByNiveauToit(Soil sol1, Soil sol2)
        {
            if(sol1 == null && sol2 == null)
                return 0;

            if(sol1 == null || sol2 == null)
                return sol1 == null? +1 : -1;

            if (Data.IsNullOrVoid(sol1.NiveauToitCouche) && Data.IsNullOrVoid(sol2.NiveauToitCouche))
                return 0;
            
            if (Data.IsNullOrVoid(sol1.NiveauToitCouche) || Data.IsNullOrVoid(sol2.NiveauToitCouche))
                return Data.IsNullOrVoid(sol1.NiveauToitCouche)? 1: -1;

            // When both soils share the same level object, the comparison returns 0, so a soil is
            // never placed before itself.
            if (ReferenceEquals(sol1.NiveauToitCouche, sol2.NiveauToitCouche)) return 0;

            // Two distinct levels with equal values compare as equal.
            return Tools.Point1EstEnDessousDePoint2(sol1.NiveauToitCouche, sol2.NiveauToitCouche) ? +1 : (Tools.Point1EstEnDessousDePoint2(sol2.NiveauToitCouche, sol1.NiveauToitCouche) ? -1 : 0);
        }

        public Data getParametre(EnumSoilParameters parametre)
        {
            switch (parametre)
            {
                case EnumSoilParameters.PoidsVolumiqueHumide:
                    return PoidsVolumiqueHumide;
                case EnumSoilParameters.PoidsVolumiqueDejauge:
                    return PoidsVolumiqueDejauge;
                case EnumSoilParameters.AngleFrottement:
                    return AngleFrottement;
                case EnumSoilParameters.Cohesion:
                    return Cohesion;
                case EnumSoilParameters.IncrementCohesion:
                    return IncrementCohesion;
                case EnumSoilParameters.ObliquiteContrainteButee:
                    return ObliquiteContrainteButee;
                case EnumSoilParameters.ObliquiteContraintePoussee:
                    return ObliquiteContraintePoussee;
                case EnumSoilParameters.CoefficientPousseeTerreRepos:
                    return CoefficientPousseeTerreRepos;
                case EnumSoilParameters.CoefficientDecompression:
                    return CoefficientDecompression;
                case EnumSoilParameters.CoefficientRecompression:
                    return CoefficientRecompression;
                case EnumSoilParameters.CoefficientPousseeActiveHorizontale:
                    return CoefficientPousseeActiveHorizontale;
                case EnumSoilParameters.CoefficientPousseePassiveHorizontale:
                    return CoefficientPousseePassiveHorizontale;
                case EnumSoilParameters.CoefficientPousseeAppliqueCohesion:
                    return CoefficientPousseeAppliqueCohesion;
                case EnumSoilParameters.CoefficientButeeAppliqueCohesion:
                    return CoefficientButeeAppliqueCohesion;
                case EnumSoilParameters.CoefficientReactionHorizontal:
                    return CoefficientReactionHorizontal;
                case EnumSoilParameters.CoefficientIncrementReactionHorizontalProf:
                    return IncrementCoefficientReactionHorizontalProf;
                case EnumSoilParameters.CoefficientPousseeMinimale:
                    return CoefficientPousseeMinimale;
                case EnumSoilParameters.PressionLimite:
                    return PressionLimite;
                // An enum value outside the listed cases gets a new empty Data that is attached to
                // no field, so writing to it has no effect on the soil.
                default:
                    return new Data();
            }
        }

        /// <summary>
        /// Problème de rafraîchissement de l'affichage des coefficients dans la fenêtre d'édition. Solution : le sol
        /// est déclaré sauvegardé. De cette manière, il ne peut pas y avoir de re-calcul du coefficient lors de la prochaine
        /// figure la grille propertyGrid.
        /// </summary>
        public void ResetCoefficients()
        {
            // Saving an empty input marks these coefficients as saved, so the property grid does
            // not recompute them on its next refresh.
            CoefficientPousseeTerreRepos.SaveInputValue(string.Empty);
            CoefficientPousseeActiveHorizontale.SaveInputValue(string.Empty);
            CoefficientPousseePassiveHorizontale.SaveInputValue(string.Empty);
            CoefficientDecompression.SaveInputValue(string.Empty);
            CoefficientRecompression.SaveInputValue(string.Empty);
        }

        public void ResetCoefficientsCohesion()
        {
            CoefficientPousseeAppliqueCohesion.SaveInputValue(string.Empty);
            CoefficientButeeAppliqueCohesion.SaveInputValue(string.Empty);
        }

        public void ResetCoefficientReaction()
        {
            CoefficientReactionHorizontal.SaveInputValue(string.Empty);
        }

        /// <summary>
        /// φ changed: the earth-pressure coefficients (k0, kaγ, kpγ, kd, kr) are to be computed
        /// again (the reaction coefficient is the caller's, see the soil forms).
        /// </summary>
        public void ResetCoefficientsFromPhi()
        {
            ResetCoefficients();
        }

        /// <summary>
        /// c changed: the cohesion coefficients (kac, kpc) are to be computed again.
        /// </summary>
        public void ResetCoefficientsFromC()
        {
            ResetCoefficientsCohesion();
        }

        /// <summary>
        /// δa/φ or δp/φ changed: both coefficient groups are to be computed again.
        /// </summary>
        public void ResetCoefficientsFromDaDp()
        {
            ResetCoefficients();
            ResetCoefficientsCohesion();
        }

        /// <summary>
        /// Fills every coefficient from φ, c and the obliquities in one pass (the older soil
        /// form's automatic wizard): k0 (Jaky, unless <paramref name="allowChangeK0"/> is false),
        /// kd and kr from k0, kac and kpc (0 without cohesion), then kaγ and kpγ by Kerisel-Absi
        /// (read through <paramref name="reader"/>).
        /// </summary>
        public void AutomaticWizard(bool allowChangeK0, IKeriselAbsiReader reader)
        {
            InitDataMembers();
            if (allowChangeK0)
            {
                AssistantCoefficientPousseeTerreRepos = new AssistantCoefficientPousseeTerresRepos(AngleFrottement);
                CoefficientPousseeTerreRepos.Value = AssistantCoefficientPousseeTerreRepos.CoefficientPousseeTerresRepos.Value;
                CoefficientDecompression.Value = CoefficientPousseeTerreRepos.Value;
                CoefficientRecompression.Value = CoefficientPousseeTerreRepos.Value;
            }

            if (Data.IsNullOrVoid(Cohesion) || Cohesion.Value == 0)
            {
                CoefficientPousseeAppliqueCohesion.Value = 0;
                CoefficientButeeAppliqueCohesion.Value = 0;
            }
            else
            {
                AssistantKacKpc = new AssistantKacKpc(AngleFrottement, ObliquiteContraintePoussee, ObliquiteContrainteButee);
                CoefficientPousseeAppliqueCohesion.Value = AssistantKacKpc.Kac.Value;
                CoefficientButeeAppliqueCohesion.Value = AssistantKacKpc.Kpc.Value;
            }

            if (AssistantKayKpy == null)
                AssistantKayKpy = new AssistantKayKpy();
            AssistantKayKpy.AssistantKeriselAbsi.AssistantKa.setDefautValuesForAutomaticWizard(AngleFrottement, ObliquiteContraintePoussee);
            AssistantKayKpy.AssistantKeriselAbsi.AssistantKp.setDefautValuesForAutomaticWizard(AngleFrottement, ObliquiteContrainteButee);
            AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
            AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
            Data ka = AssistantKayKpy.KaNew(reader);
            Data kp = AssistantKayKpy.KpNew(reader);
            if (!Data.IsNullOrVoid(ka)) CoefficientPousseeActiveHorizontale.Value = ka.Value;
            if (!Data.IsNullOrVoid(kp)) CoefficientPousseePassiveHorizontale.Value = kp.Value;
        }

        /// <summary>
        /// The label drawn beside the layer for one of the soil's drawing settings: its name, or
        /// its top level (any level-like setting), else nothing.
        /// </summary>
        public string GetLabelToDraw(KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw data)
        {
            switch (data)
            {
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.Nom:
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.Name:
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.UserDefinedName:
                    return Nom ?? string.Empty;
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.Cote:
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.CoteZ:
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.CoteZt:
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.Niveau:
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.NiveauSuperieur:
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.Level:
                case KReaBusinessLibrary.DrawingSettings.DrawingSettings.EnumDataToDraw.Depth:
                    return Data.IsNullOrVoid(NiveauToitCouche) ? string.Empty : NiveauToitCouche.DisplayValueAndUnit;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Indique si un sol est présent dans une liste de sols
        /// </summary>
        /// <param name="searchedSoil">Le sol recherché</param>
        /// <param name="list">La liste de recherche</param>
        /// <returns>True si THIS est dans la liste</returns>
        public static bool IsSolInListSols(Soil searchedSoil, System.Collections.Generic.List<Soil> list)
        {
            return GetSolInListSols(searchedSoil, list) != null;
        }

        /// <summary>
        /// Soils are matched by Identifiant only, not by reference or content. Neither argument may
        /// be null.
        /// </summary>
        public static Soil GetSolInListSols(Soil searchedSoil, System.Collections.Generic.List<Soil> list)
        {
            foreach (var soil in list)
            {
                if (soil.Identifiant == searchedSoil.Identifiant)
                    return soil;
            }

            return null;
        }


        /// <summary>
        /// Lines are added in a fixed order: K0, Ka, Kp, Kac, Kpc, then the reaction coefficient.
        /// Any assistant that is absent adds nothing.
        /// </summary>
        public System.Collections.Generic.List<LineToPrintWizard> GetAllLinesToPrintWizard(string libelleAction)
        {
            var result = new System.Collections.Generic.List<LineToPrintWizard>();
            if (AssistantCoefficientPousseeTerreRepos != null)
                result.Add(AssistantCoefficientPousseeTerreRepos.GetLineToPrintWizard(libelleAction, Nom));

            // Without a chosen assistant no wizard line is printed, so that side is skipped for
            // both the active and the passive side.
            if (AssistantKayKpy.SelectedAssistantKa != AssistantKayKpy.EnumAssistantKayKpy.Aucun)
                result.Add(AssistantKayKpy.GetLineToPrintWizard(AssistantCoulomb.EnumAssistantCoulombType.Poussee, AssistantKayKpy.SelectedAssistantKa, libelleAction, Nom));

            if (AssistantKayKpy.SelectedAssistantKp != AssistantKayKpy.EnumAssistantKayKpy.Aucun)
                result.Add(AssistantKayKpy.GetLineToPrintWizard(AssistantCoulomb.EnumAssistantCoulombType.Butee, AssistantKayKpy.SelectedAssistantKp, libelleAction, Nom));

            // The Kac/Kpc assistant gives two lines: true for the active side and false for the
            // passive side.
            if (AssistantKacKpc != null)
                result.Add(AssistantKacKpc.GetLineToPrintWizard(true, libelleAction, Nom));

            if (AssistantKacKpc != null)
                result.Add(AssistantKacKpc.GetLineToPrintWizard(false, libelleAction, Nom));

            if (AssistantCoefficientReaction != null)
                result.Add(AssistantCoefficientReaction.GetLineToPrintWizard(libelleAction, Nom));
            return result;
        }
    }
}
