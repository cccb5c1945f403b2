/*
 * Computes earth-pressure coefficients and the bending stiffness of composite walls from user
 * inputs held as Data objects. AssistantCoulomb works out the inclined coefficient in closed form
 * from four angles, and the horizontal coefficient from that. AssistantKeriselAbsi instead asks an
 * IKeriselAbsiReader for a coefficient, choosing its four inputs from one of three sub-assistants
 * according to the medium type, and records the kind of result the reader gave. The wall classes
 * hold E, thickness, spacing and diameter, and derive EI per metre through Tools helpers. In every
 * class, CheckIntegrity first clears ErrorMessages and then validates, while CopyFrom writes into
 * the existing Data objects.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Assistants
{
    #region Assistant Coulomb

    /// <summary>
    /// Coulomb assistant: the angles are in degrees and δ/φ' is a plain ratio; both read-only
    /// values below are recomputed from these four inputs on each access.
    /// </summary>
    public class AssistantCoulomb : AssistantCoefficientPousseeButee
    {
        /// <summary>
        /// Matches the case the constructor gives TypePousseeButee.
        /// </summary>
        public const EnumAssistantCoulombType TypePousseeButeeDefaultValue = EnumAssistantCoulombType.Poussee;

 #region Properties

        public Data AngleFrottementSol { get; set; }
        public Data InclinaisonSurfaceLibreRapportHorizontale { get; set; }
        public Data AngleEcranVerticale { get; set; }
        public Data RapportObliquiteContraintesSurAngleFrottement { get; set; }
        public EnumAssistantCoulombType TypePousseeButee { get; set; }

 #region XmlIgnore

        /// <summary>
        /// Not serialized. The value stays unset when any of the four inputs is void, or when β, φ'
        /// or δ/φ' carries an error; λ is only checked for void.
        /// </summary>
        [XmlIgnore]
        public Data ValeurInclinee
        {
            get
            {
                Data valeur = new Data("kay/kpy", EnumDataType.SansUnite, false);

                if (!(Data.IsNullOrVoid(InclinaisonSurfaceLibreRapportHorizontale) || Data.IsNullOrVoid(AngleEcranVerticale) ||
                     Data.IsNullOrVoid(AngleFrottementSol) || Data.IsNullOrVoid(RapportObliquiteContraintesSurAngleFrottement) ||
                     InclinaisonSurfaceLibreRapportHorizontale.HasErrors || AngleFrottementSol.HasErrors ||
                     RapportObliquiteContraintesSurAngleFrottement.HasErrors))
                {
                    // Angles en Radians
                    double radBeta = Tools.DegreesToRadians(InclinaisonSurfaceLibreRapportHorizontale.Value);
                    double radLambda = Tools.DegreesToRadians(AngleEcranVerticale.Value);

                    double coefficient = 0.0;
                    // Passive (Butee) divides cos²(λ+φ') by cos²λ·cos(λ+δ)·(1 −
                    // √(sin(φ'−δ)·sin(φ'+β) / (cos(λ+δ)·cos(λ−β))))². With φ' = 30° and β = λ = δ
                    // = 0, the root is √0.25 = 0.5, which gives 0.75 / 0.25 = 3.
                    if (TypePousseeButee.Equals(EnumAssistantCoulombType.Butee))
                    {
                        double tmp1 = System.Math.Pow(System.Math.Cos(radLambda + RadPhi), 2);

                        // Expression sous la racine carree du diviseur
                        double tmp5 = System.Math.Sin(RadPhi - Delta) * System.Math.Sin(RadPhi + radBeta);
                        double tmp6 = System.Math.Cos(radLambda + Delta) * System.Math.Cos(radLambda - radBeta);

                        // A zero product here or below leaves coefficient at 0.0, and that 0.0 is
                        // later stored as the value rather than left unset.
                        if (tmp6 != 0.0)
                        {
                            double tmp7 = tmp5 / tmp6;
                            // La racine carree du diviseur
                            double tmp8 = System.Math.Sqrt(tmp7);
                            // Le diviseur
                            double tmp10 = System.Math.Pow(System.Math.Cos(radLambda), 2) * System.Math.Cos(radLambda + Delta) * System.Math.Pow(1 - tmp8, 2);

                            if (tmp10 != 0.0)
                                coefficient = tmp1 / tmp10;
                        }
                    }
                    else
                    {
                        // Active divides cos²(λ−φ') by the same product, with sin(φ'+δ)·sin(φ'−β)
                        // under the root and (1 + √…)². For φ' = 30° and β = λ = δ = 0: tmp1 =
                        // 0.75, tmp4 = 0.25, tmp9 = 0.5 and tmp11 = 2.25, so the coefficient is
                        // about 0.333.
                        double tmp1 = System.Math.Pow(System.Math.Cos(radLambda - RadPhi), 2);

                        // Expression sous la racine carree du diviseur
                        double tmp2 = System.Math.Sin(RadPhi + Delta) * System.Math.Sin(RadPhi - radBeta);
                        double tmp3 = System.Math.Cos(radLambda + Delta) * System.Math.Cos(radLambda - radBeta);

                        // As in the passive branch, a zero denominator keeps 0.0 as the result.
                        if (tmp3 != 0.0)
                        {
                            double tmp4 = tmp2 / tmp3;
                            // La racine carree du diviseur
                            double tmp9 = System.Math.Sqrt(tmp4);
                            // Le diviseur
                            double tmp11 = System.Math.Pow(System.Math.Cos(radLambda), 2) * System.Math.Cos(radLambda + Delta) * System.Math.Pow(1 + tmp9, 2);

                            if (tmp11 != 0.0)
                                coefficient = tmp1 / tmp11;
                        }
                    }

                    // A negative quantity under the root makes Math.Sqrt return NaN, which carries
                    // through to coefficient; this check then leaves the value unset instead of
                    // storing NaN.
                    if (!double.IsNaN(coefficient))
                        valeur.Value = coefficient;
                }

                return valeur;
            }
        }

        /// <summary>
        /// Not serialized. It is the inclined value times cos δ, and stays unset when the inclined
        /// value, φ' or δ/φ' is void.
        /// </summary>
        [XmlIgnore]
        public Data ValeurHorizontale
        {
            get
            {
                Data valeur = new Data("kay/kpy", EnumDataType.SansUnite, false);

                // Example: an inclined value of 0.30 with φ' = 30° and δ/φ' = 2/3 gives δ = 20°
                // (0.349 rad) and cos δ ≈ 0.940, so the result is about 0.282.
                if (!(Data.IsNullOrVoid(ValeurInclinee) || Data.IsNullOrVoid(AngleFrottementSol) || Data.IsNullOrVoid(RapportObliquiteContraintesSurAngleFrottement)))
                    valeur.Value = ValeurInclinee.Value * System.Math.Cos(Delta);

                return valeur;
            }
        }

        #region PrivateProperties

        /// <summary>
        /// φ' in radians. It reads AngleFrottementSol.Value directly, so both getters check for
        /// void before they use it.
        /// </summary>
        private double RadPhi { get { return Tools.DegreesToRadians(AngleFrottementSol.Value); } }
        /// <summary>
        /// δ in radians, taken as the ratio times φ' in radians: δ/φ' = 0.5 with φ' = 30° gives
        /// about 0.262 rad (15°).
        /// </summary>
        private double Delta { get { return RapportObliquiteContraintesSurAngleFrottement.Value * RadPhi; } }

        #endregion

        #endregion // Xmlignore

 #endregion Properties

 #region Constructors

        /// <summary>
        /// Each input starts as a new Data of its type, and the default case is active pressure.
        /// </summary>
        public AssistantCoulomb() : base()
        {
            AngleFrottementSol = new Data("φ'", EnumDataType.Angle, false);
            InclinaisonSurfaceLibreRapportHorizontale = new Data("β", EnumDataType.Angle, false);
            AngleEcranVerticale = new Data("λ", EnumDataType.Angle, false);
            RapportObliquiteContraintesSurAngleFrottement = new Data("δ/φ'", EnumDataType.SansUnite, false);
            TypePousseeButee = EnumAssistantCoulombType.Poussee;
        }

        #endregion

 #region Public Methods

        /// <summary>
        /// Writes the source's inputs into this assistant's existing Data objects instead of
        /// replacing the references, then takes the case and the error messages.
        /// </summary>
        public void CopyFrom(AssistantCoulomb source)
        {
            AngleEcranVerticale.CopyFrom(source.AngleEcranVerticale);
            AngleFrottementSol.CopyFrom(source.AngleFrottementSol);
            InclinaisonSurfaceLibreRapportHorizontale.CopyFrom(source.InclinaisonSurfaceLibreRapportHorizontale);
            RapportObliquiteContraintesSurAngleFrottement.CopyFrom(source.RapportObliquiteContraintesSurAngleFrottement);

            TypePousseeButee = source.TypePousseeButee;

            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        /// <summary>
        /// The error list is cleared first. Each input is then parsed by Tools.CheckDataFormat,
        /// which collects format messages, and only parsed values that are not void are written
        /// back.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();

            Data angleEcranVerticale = Tools.CheckDataFormat(AngleEcranVerticale, ErrorMessages);
            Data angleFrottementSol = Tools.CheckDataFormat(AngleFrottementSol, ErrorMessages);
            Data inclinaisonSurfaceLibreRapportHorizontale = Tools.CheckDataFormat(InclinaisonSurfaceLibreRapportHorizontale, ErrorMessages);
            Data rapportObliquiteContraintesSurAngleFrottement = Tools.CheckDataFormat(RapportObliquiteContraintesSurAngleFrottement, ErrorMessages);

            if (!Data.IsNullOrVoid(angleEcranVerticale))
                AngleEcranVerticale.CopyFrom(angleEcranVerticale);
            if (!Data.IsNullOrVoid(angleFrottementSol))
                AngleFrottementSol.CopyFrom(angleFrottementSol);

            if (!Data.IsNullOrVoid(inclinaisonSurfaceLibreRapportHorizontale))
            {
                InclinaisonSurfaceLibreRapportHorizontale.CopyFrom(inclinaisonSurfaceLibreRapportHorizontale);
                if (!Data.IsNullOrVoid(angleFrottementSol))
                {
                    // β must lie within [−φ', +φ']: with φ' = 30°, a β of 35° or −31° adds
                    // "CoulombForm.BetaHorsLimite". The test is skipped when φ' did not parse.
                    if (inclinaisonSurfaceLibreRapportHorizontale.Value > angleFrottementSol.Value || inclinaisonSurfaceLibreRapportHorizontale.Value < -1 * angleFrottementSol.Value)
                        AddError(InclinaisonSurfaceLibreRapportHorizontale, "CoulombForm.BetaHorsLimite");
                }
            }
            if (!Data.IsNullOrVoid(rapportObliquiteContraintesSurAngleFrottement))
            {
                RapportObliquiteContraintesSurAngleFrottement.CopyFrom(rapportObliquiteContraintesSurAngleFrottement);
                // A ratio outside [−1, 1], for example 1.2, adds "CoulombForm.DeltaPhiHorsLimite".
                if (rapportObliquiteContraintesSurAngleFrottement.Value < -1 || rapportObliquiteContraintesSurAngleFrottement.Value > 1)
                    AddError(RapportObliquiteContraintesSurAngleFrottement, "CoulombForm.DeltaPhiHorsLimite");
            }

            // True only when no format or range error was recorded.
            return !HasError;
        }

        /// <summary>
        /// The print line receives newly built Data objects, one per input, and does not receive
        /// the case.
        /// </summary>
        public Printing.LineToPrintWizards.LineToPrintWizardCoulomb GetLineToPrintWizard()
        {
            Printing.LineToPrintWizards.LineToPrintWizardCoulomb lineWiz = new Printing.LineToPrintWizards.LineToPrintWizardCoulomb();
            lineWiz.Phi = new Data(AngleFrottementSol);
            lineWiz.Beta = new Data(InclinaisonSurfaceLibreRapportHorizontale);
            lineWiz.Lambda = new Data(AngleEcranVerticale);
            lineWiz.DeltaSurPhi = new Data(RapportObliquiteContraintesSurAngleFrottement);

            return lineWiz;
        }

 #region Nested type: EnumAssistantCoulombType

        /// <summary>
        /// Butee is 0 and Poussee is 1, and each alias takes one of these values, so a comparison
        /// such as Equals(Butee) holds whichever name set the field.
        /// </summary>
        public enum EnumAssistantCoulombType
        {
            Butee,

            Poussee,

            // The other names the newer forms give them.
            BUTEE = Butee,
            Passive = Butee,
            EtatPassif = Butee,
            POUSSEE = Poussee,
            Active = Poussee,
            EtatActif = Poussee
        }

        #endregion

 #endregion Public Methods
    }

    #endregion

    #region AssistantKeriselAbsi

    /// <summary>
    /// The coefficient comes from a reader lookup. The medium decides which sub-assistant supplies
    /// the inputs: AssistantKa for active pressure in a heavy medium, AssistantKp for passive
    /// pressure in a heavy medium, and AssistantNonPesant for a weightless one.
    /// </summary>
    public class AssistantKeriselAbsi : AssistantCoefficientPousseeButee
    {
        /// <summary>
        /// Matches the medium the constructor selects.
        /// </summary>
        public const EnumTypeMilieu TypeMilieuDefaultValue = EnumTypeMilieu.ButeeMilieuPesant;

 #region Properties

        public EnumTypeMilieu TypeMilieuSelectionne { get; set; }
        public AssistantKeriselAbsiButeePoussee AssistantKa { get; set; }
        public AssistantKeriselAbsiButeePoussee AssistantKp { get; set; }
        public AssistantKeriselAbsiNonPesant AssistantNonPesant { get; set; }

        // Permet de connaitre la dernière valeur calculée (extraite interpolée ?)
        public EnumTypeResultatKerisel LastResultCalculationType { get; set; }
 #endregion Properties

 #region Constructors

        /// <summary>
        /// Defaults: passive pressure in a heavy medium, an Exact last result, and empty
        /// sub-assistants.
        /// </summary>
        public AssistantKeriselAbsi() :base()
        {
            LastResultCalculationType = EnumTypeResultatKerisel.Exact;
            TypeMilieuSelectionne = EnumTypeMilieu.ButeeMilieuPesant;
            AssistantKa = new AssistantKeriselAbsiButeePoussee();
            AssistantKp = new AssistantKeriselAbsiButeePoussee();
            AssistantNonPesant = new AssistantKeriselAbsiNonPesant();
        }
 #endregion Constructors

 #region Public Methods

        /// <summary>
        /// A sub-assistant is replaced by a fresh copy only when the source's one is non-null; a
        /// null one in the source leaves this instance's current sub-assistant in place.
        /// </summary>
        public void CopyFrom(AssistantKeriselAbsi source)
        {
            LastResultCalculationType = source.LastResultCalculationType;
            TypeMilieuSelectionne = source.TypeMilieuSelectionne;
            if (source.AssistantKa != null)
            {
                AssistantKa = new AssistantKeriselAbsiButeePoussee();
                AssistantKa.CopyFrom(source.AssistantKa);
            }
            if (source.AssistantKp != null)
            {
                AssistantKp = new AssistantKeriselAbsiButeePoussee();
                AssistantKp.CopyFrom(source.AssistantKp);
            }
            if (source.AssistantNonPesant != null)
            {
                AssistantNonPesant = new AssistantKeriselAbsiNonPesant();
                AssistantNonPesant.CopyFrom(source.AssistantNonPesant);
            }

            ErrorMessages.CopyFrom(source.ErrorMessages);
        }
        /// <summary>
        /// Only the branch of the selected medium is checked. For a weightless medium, its four
        /// Data are parsed and written back when they are not void. For a heavy medium, AssistantKa
        /// and AssistantKp both validate into the shared ErrorMessages, whichever of the two is
        /// selected.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();

            Data angleFrottementSolCalcul = null;
            Data angleSurfaceLibreEcranCalcul = null;
            Data rapportObliquiteChargeQSurPhi = null;
            Data rapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul = null;

            if (TypeMilieuSelectionne.Equals(EnumTypeMilieu.MilieuNonPesant))
            {
                rapportObliquiteChargeQSurPhi = Tools.CheckDataFormat(AssistantNonPesant.ObliquiteChargeQ, ErrorMessages);
                rapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul = Tools.CheckDataFormat(AssistantNonPesant.ObliquiteContraintesPousseeButee, ErrorMessages);
                angleFrottementSolCalcul = Tools.CheckDataFormat(AssistantNonPesant.AngleFrottementSolCalcul, ErrorMessages);
                angleSurfaceLibreEcranCalcul = Tools.CheckDataFormat(AssistantNonPesant.AngleSurfaceLibreEcranCalcul, ErrorMessages);

                if (!Data.IsNullOrVoid(rapportObliquiteChargeQSurPhi))
                    AssistantNonPesant.ObliquiteChargeQ.CopyFrom(rapportObliquiteChargeQSurPhi);
                if (!Data.IsNullOrVoid(rapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul))
                    AssistantNonPesant.ObliquiteContraintesPousseeButee.CopyFrom(rapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul);
                if (!Data.IsNullOrVoid(angleFrottementSolCalcul))
                    AssistantNonPesant.AngleFrottementSolCalcul.CopyFrom(angleFrottementSolCalcul);
                if (!Data.IsNullOrVoid(angleSurfaceLibreEcranCalcul))
                    AssistantNonPesant.AngleSurfaceLibreEcranCalcul.CopyFrom(angleSurfaceLibreEcranCalcul);
            }
            else
            {
                AssistantKa.CheckIntegrity(ErrorMessages);
                AssistantKp.CheckIntegrity(ErrorMessages);
            }

            return !HasError;
        }

        // Renvoi La Valeur Inclinée [Ka/Ia ou Kp/Ip ou Ka/Ia,q ou Kp/Ip,q] renvoi 1 en cas d'erreur
        public Data GetValeurRetenueInclinee(EnumTypeMilieu typeMilieu, IKeriselAbsiReader reader = null)
        {
            // Starts at 1, and is returned unchanged when the chosen heavy-medium sub-assistant
            // has φ' ≤ 0. The weightless medium has no such guard.
            Data valeur = new Data("kay/kpy", 1, EnumDataType.SansUnite, false);

            if (typeMilieu == EnumTypeMilieu.MilieuNonPesant)
            {
                valeur.CopyFrom(CalculateValeurRetenueInclinee(typeMilieu, AssistantNonPesant.AngleFrottementSolCalcul, AssistantNonPesant.AngleSurfaceLibreEcranCalcul,
                    AssistantNonPesant.ObliquiteChargeQ, AssistantNonPesant.ObliquiteContraintesPousseeButee, reader));
            }
            else
            {
                if (typeMilieu == EnumTypeMilieu.PousseeMilieuPesant && AssistantKa.AngleFrottementSol.Value > 0)
                {
                    // For heavy media the reader receives β/φ', δ/φ', λ and φ', in that order. The
                    // weightless branch above passes φ', the surface–wall angle and the two
                    // obliquities instead.
                    valeur.CopyFrom(CalculateValeurRetenueInclinee(typeMilieu, AssistantKa.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul, AssistantKa.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul,
                    AssistantKa.AngleEcranVerticale, AssistantKa.AngleFrottementSol, reader));
                }
                else if (typeMilieu == EnumTypeMilieu.ButeeMilieuPesant && AssistantKp.AngleFrottementSol.Value > 0)
                {
                    valeur.CopyFrom(CalculateValeurRetenueInclinee(typeMilieu, AssistantKp.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul, AssistantKp.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul,
                    AssistantKp.AngleEcranVerticale, AssistantKp.AngleFrottementSol, reader));
                }
            }
            return valeur;
        }

        public Data GetValeurRetenueHorizontale(EnumTypeMilieu typeMilieu, IKeriselAbsiReader reader = null)
        {
            Data valeur = new Data("kay/kpy", 1, EnumDataType.SansUnite, false);

            // The horizontal value is the inclined one times the cosine of the obliquity. It stays
            // 1 when the inclined value is void, or when a heavy medium has φ' ≤ 0.
            Data valeurRetenueInclinee = GetValeurRetenueInclinee(typeMilieu, reader);
            if (!Data.IsNullOrVoid(valeurRetenueInclinee))
            {
                if (typeMilieu == EnumTypeMilieu.MilieuNonPesant)
                {
                    // For a weightless medium the stress obliquity is used directly as an angle in
                    // degrees.
                    double tmpObliquite = Tools.DegreesToRadians(AssistantNonPesant.ObliquiteContraintesPousseeButee.Value);
                    valeur.Value = valeurRetenueInclinee.Value * System.Math.Cos(tmpObliquite);
                }
                else
                {
                    AssistantKeriselAbsiButeePoussee assistant;
                    if (typeMilieu == EnumTypeMilieu.PousseeMilieuPesant)
                        assistant = AssistantKa;
                    else
                        assistant = AssistantKp;

                    if (assistant.AngleFrottementSol.Value > 0)
                    {
                        double tmpAngleFrottement = Tools.DegreesToRadians(assistant.AngleFrottementSol.Value);
                        double tmpRapport = assistant.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.Value;
                        // For a heavy medium the angle is φ' × (δ/φ'): φ' = 30° with a ratio of
                        // −2/3 gives −20°, so an inclined value of 4.0 becomes about 3.76.
                        valeur.Value = valeurRetenueInclinee.Value * System.Math.Cos(tmpAngleFrottement * tmpRapport);
                    }
                }
            }
            return valeur;
        }
 #endregion Public Methods

 #region Private Methods

        /// <summary>
        /// Renvoi la Valeur Retenue Inclinée [Ka/Ia ou Kp/Ip ou Ka/Ia,q ou Kp/Ip,q]  renvoi 1 en cas d'erreur
        /// </summary>
        private Data CalculateValeurRetenueInclinee(EnumTypeMilieu typeMilieu, Data data1, Data data2, Data data3, Data data4, IKeriselAbsiReader reader = null)
        {
            // Starts with no value. When all four inputs are non-void, the reader fills it through
            // its out parameter and its return value becomes LastResultCalculationType; otherwise
            // both stay as they were. Without a reader, the shared KeriselAbsiReader.Instance is
            // used.
            Data valeur = new Data("kay/kpy", EnumDataType.SansUnite, false);

            if (!Data.IsNullOrVoid(data1) && !Data.IsNullOrVoid(data2) && !Data.IsNullOrVoid(data3)  && !Data.IsNullOrVoid(data4))
            {
                LastResultCalculationType = (reader ?? KRea.Files.KeriselAbsiReader.Instance).GetData(typeMilieu, data1.Value, data2.Value, data3.Value, data4.Value, out valeur);
            }
            return valeur;
        }
 #endregion Private Methods

 #region Nested type: EnumTypeMilieu
        /// <summary>
        /// ButeeMilieuPesant is 0, PousseeMilieuPesant is 1 and MilieuNonPesant is 2; every other
        /// name is an alias of one of these.
        /// </summary>
        public enum EnumTypeMilieu
        {
            ButeeMilieuPesant,
            PousseeMilieuPesant,
            MilieuNonPesant,
            BUTEE = ButeeMilieuPesant,
            POUSSEE = PousseeMilieuPesant,
            NON_PESANT = MilieuNonPesant,
            NonPesant = MilieuNonPesant,
            Pousee = PousseeMilieuPesant,
            ButeePesant = ButeeMilieuPesant
        }
        #endregion
    }

    #endregion

    #region Assistant Paroi Composite

    #region Paroi Composite - Paroi Béton ou Mur Moulé

    /// <summary>
    /// Facing of a composite wall (concrete panel or diaphragm wall), described by Young's modulus
    /// E and its thickness e.
    /// </summary>
    public class AssistantParoiCompoParement
    {

 #region Properties

        public EnumCaracteristiquesEcranPieuxBeton CaracteristiquesEcran { get; set; }
        public Data ModuleYoung { get; set; }
        public Data Epaisseur { get; set; }

 #region XmlIgnore

        [XmlIgnore]
        public Data ProduitInertieEntrePieux
        {
            get
            {
                // Recomputed on each read from E and e and not serialized, so it always follows
                // the current inputs.
                return Tools.GetProduitInertieFrom_E_e(ModuleYoung, Epaisseur);
            }
        }

        #endregion // Xmlignore

 #endregion Properties

 #region Constructors

        /// <summary>
        /// Méthode appelée lors de sérialisation, ne pas supprimer
        /// </summary>
        public AssistantParoiCompoParement()
        {
            // Defaults to custom characteristics with empty E and e.
            CaracteristiquesEcran = EnumCaracteristiquesEcranPieuxBeton.Personnalise;
            ModuleYoung = new Data("E", EnumDataType.Rigidite, false);
            Epaisseur = new Data("e", EnumDataType.PetiteDistance, false);
        }


 #endregion Constructors

 #region Public Methods

        /// <summary>
        /// Writes the source's values into this facing's existing Data objects.
        /// </summary>
        public void CopyFrom(AssistantParoiCompoParement source)
        {
            CaracteristiquesEcran = source.CaracteristiquesEcran;
            ModuleYoung.CopyFrom(source.ModuleYoung);
            Epaisseur.CopyFrom(source.Epaisseur);
        }
        #endregion
    }

    #endregion

    #region Paroi Composite - Pieux Béton Circulaire Section Pleine

    /// <summary>
    /// Wall of solid circular concrete piles, described by E, the centre spacing eh and the
    /// diameter d.
    /// </summary>
    public class AssistantParoiCompoPieuxCircSectionPleine
    {

 #region Properties

        public EnumCaracteristiquesEcranPieuxBeton CaracteristiquesPieux { get; set; }
        public Data ModuleYoung { get; set; }
        public Data EspacementPieux { get; set; }
        public Data DiametrePieux { get; set; }
        /// <summary>
        /// All the piles reach the same depth; otherwise only the primary piles (every other one,
        /// so twice the spacing apart) go below the toe of the secondary ones.
        /// </summary>
        public bool PieuxMemeLongueur { get; set; }

 #region XmlIgnore

        /// <summary>
        /// Piles set more than 1.3 D apart do not make a continuous wall.
        /// </summary>
        [XmlIgnore]
        public bool ShowWarningEspacement
        {
            get
            {
                // False when either value is void. The diameter is divided by 1000 for the
                // comparison: with d = 800 the limit is 1.04, so a spacing of 1.20 raises the
                // warning and 1.00 does not.
                return !(Data.IsNullOrVoid(EspacementPieux) || Data.IsNullOrVoid(DiametrePieux))
                    && EspacementPieux.Value > 1.3 * DiametrePieux.Value / 1000;
            }
        }

        /// <summary>
        /// EI per metre of the whole wall (all the piles).
        /// </summary>
        [XmlIgnore]
        public Data InertieEquivalente
        {
            get { return ProduitInertie; }
        }

        /// <summary>
        /// EI per metre of the primary piles alone, twice the spacing apart.
        /// </summary>
        [XmlIgnore]
        public Data InertieElementPrincipal
        {
            get
            {
                // Same computation as ProduitInertie with the spacing doubled: a spacing of 0.9 is
                // passed as eh = 1.8.
                if (Data.IsNullOrVoid(ModuleYoung) || Data.IsNullOrVoid(EspacementPieux) || Data.IsNullOrVoid(DiametrePieux))
                    return new Data("EI", EnumDataType.ProduitInertie, true);
                return Tools.GetProduitInertieFrom_E_eh_D(ModuleYoung, new Data("eh", 2 * EspacementPieux.Value, EnumDataType.DistanceCote), DiametrePieux);
            }
        }

        [XmlIgnore]
        public Data ProduitInertie
        {
            get
            {
                // A void E, spacing or diameter yields a new ProduitInertie Data built with true
                // and carrying no value.
                if(!(Data.IsNullOrVoid(ModuleYoung) || Data.IsNullOrVoid(EspacementPieux) || Data.IsNullOrVoid(DiametrePieux)))
                    return Tools.GetProduitInertieFrom_E_eh_D(ModuleYoung, EspacementPieux, DiametrePieux);
                return new Data("EI", EnumDataType.ProduitInertie, true);
            }
        }

        #endregion // Xmlignore

 #endregion Properties
  
 #region Constructors

        /// <summary>
        /// Méthode appelée lors de sérialisation, ne pas supprimer
        /// </summary>
        public AssistantParoiCompoPieuxCircSectionPleine()
        {
            // Defaults: custom characteristics, empty E, eh and d, and piles of equal length.
            CaracteristiquesPieux = EnumCaracteristiquesEcranPieuxBeton.Personnalise;
            ModuleYoung = new Data("E", EnumDataType.Rigidite, false);
            EspacementPieux = new Data("eh", EnumDataType.DistanceCote, false);
            DiametrePieux = new Data("d", EnumDataType.PetiteDistance, false);
            PieuxMemeLongueur = true;
        }

 #endregion Constructors

 #region Public Methods

        /// <summary>
        /// Copies every field, including the equal-length flag, into the existing Data objects.
        /// </summary>
        public void CopyFrom(AssistantParoiCompoPieuxCircSectionPleine source)
        {
            CaracteristiquesPieux = source.CaracteristiquesPieux;
            ModuleYoung.CopyFrom(source.ModuleYoung);
            EspacementPieux.CopyFrom(source.EspacementPieux);
            DiametrePieux.CopyFrom(source.DiametrePieux);
            PieuxMemeLongueur = source.PieuxMemeLongueur;
        }

        /// <summary>
        /// Only E, eh and d go to the print line; the characteristics and the equal-length flag are
        /// left out.
        /// </summary>
        public Printing.LineToPrintWizards.LineToPrintWizardParoiCompositePieuxCirculaire GetLineToPrintWizard()
        {
            Printing.LineToPrintWizards.LineToPrintWizardParoiCompositePieuxCirculaire lineWiz = new Printing.LineToPrintWizards.LineToPrintWizardParoiCompositePieuxCirculaire();
            lineWiz.E1 = new Data(ModuleYoung);
            lineWiz.eh1 = new Data(EspacementPieux);
            lineWiz.d1 = new Data(DiametrePieux);
            
            return lineWiz;
        }

        #endregion
    }

    #endregion

    #region Paroi Composite - Pieux Béton Circulaire Mixte

    /// <summary>
    /// Concrete part of mixed piles, given by the concrete's modulus and diameter. The spacing and
    /// the steel profile come from the steel assistant passed to GetProduitInertieBeton.
    /// </summary>
    public class AssistantParoiCompoPieuxMixtes
    {

 #region Properties

        public EnumCaracteristiquesEcranPieuxBeton TypeBeton { get; set; }
        public Data ModuleYoungBeton { get; set; }
        public Data DiametreBeton { get; set; }

        #endregion

 #region Constructors

        /// <summary>
        /// Méthode appelée lors de sérialisation, ne pas supprimer
        /// </summary>
        public AssistantParoiCompoPieuxMixtes()
        {
            TypeBeton = EnumCaracteristiquesEcranPieuxBeton.Personnalise;
            ModuleYoungBeton = new Data("E", EnumDataType.Rigidite, false);
            DiametreBeton = new Data("d", EnumDataType.DistanceCote, false);
        }

        #endregion

 #region Public Methods

        public void CopyFrom(AssistantParoiCompoPieuxMixtes source)
        {
            TypeBeton = source.TypeBeton;
            ModuleYoungBeton.CopyFrom(source.ModuleYoungBeton);
            DiametreBeton.CopyFrom(source.DiametreBeton);
        }
        /// <summary>
        /// EI = EI of the concrete pile − EI of the profile's footprint taken with the concrete's E
        /// + EI of the steel profile, all over the steel assistant's spacing. A hollow circular
        /// profile's footprint uses its diameter and wall thickness, and any other profile uses its
        /// inertia.
        /// </summary>
        public Data GetProduitInertieBeton(AssistantParoiCompoProfileMetallique assistantMetallique)
        {
            Data produitInertiePieuxBeton = Tools.GetProduitInertieFrom_E_eh_D(ModuleYoungBeton, assistantMetallique.EspacementPieux, DiametreBeton);
            
            Data inertiePieuxMetallique = assistantMetallique.ProduitInertie;
            Data produitInertiePieuxMetallique;
            if (assistantMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux)
                produitInertiePieuxMetallique = Tools.GetProduitInertieFrom_E_eh_D_ep(ModuleYoungBeton, assistantMetallique.EspacementPieux, assistantMetallique.DiametrePieux, assistantMetallique.Epaisseur);
            else
                produitInertiePieuxMetallique = Tools.GetProduitInertieFrom_E_eh_I(ModuleYoungBeton, assistantMetallique.EspacementPieux, assistantMetallique.Inertie);

            Data eqPieuxBeton = new Data("EI", EnumDataType.ProduitInertie, true);
            // If any of the three terms is void, eqPieuxBeton is returned without a value.
            if (!Data.IsNullOrVoid(produitInertiePieuxBeton) && !Data.IsNullOrVoid(produitInertiePieuxMetallique) && !Data.IsNullOrVoid(inertiePieuxMetallique))
                eqPieuxBeton.Value = produitInertiePieuxBeton.Value - produitInertiePieuxMetallique.Value + inertiePieuxMetallique.Value;
            return eqPieuxBeton;
        }

        #endregion
    }

    #endregion

    #endregion
}
