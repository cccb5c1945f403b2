/*
 * Holds one slope or berm attached to a parent excavation or backfill action: an active flag, a
 * kind, two levels, two distances to the wall and a multiplier coefficient. CheckIntegrity
 * validates these values against a level range taken from the parent action, and AddError records
 * each problem both in this option's ErrorMessages and on the Data at fault. Angle and
 * GetSoilWarning derive display values from the same fields, and GetStringToPrint produces summary
 * lines only while the option is active. The constructor runs InitAction, which creates every Data
 * and the ErrorMessages list that the other members read.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Actions
{
    public partial class OptionTalusRisberme
    {
        /// <summary>
        /// Permet de savoir si l'option est active
        /// </summary>
        public bool IsActif
        {
            get;
            set;
        }
        /// <summary>
        /// Type d'element à creer(Risberme ou Talus)
        /// </summary>
        public EnumTalusRisberme TypeTalusRisberme { get; set; }
        /// <summary>
        /// Méthode de calcul des risbermes : avec ou sans modif du facteur aQ
        /// </summary>
        /// <param name="parentAction"></param>
        /// <returns></returns>
        public EnumMethodeTalusRisberme GetMethodeTalusRisberme(KReaAction parentAction)
        {
            // Reads the project-wide setting through the parent chain, so parentAction must
            // already belong to a phase inside a phasage and project; a detached action throws
            // here.
            return parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeTalusRisberme;
        }
        /// <summary>
        /// Niveau de la tete du talus/risberme
        /// </summary>
        public Data zTete { get; set; }
        /// <summary>
        /// Niveau de la base du talus/risberme
        /// </summary>
        public Data zBase { get; set; }
        /// <summary>
        /// distance entre l'ecran et la tete
        /// </summary>
        public Data aDistanceTete { get; set; }
        /// <summary>
        /// distance entre l'ecran et la base
        /// </summary>
        public Data bDistanceBase { get; set; }
        /// <summary>
        /// Coefficient multiplicateur du facteur aQ du au talus/risberme(alpha_e)
        /// </summary>
        public Data aeCoefMultiplicateur { get; set; }

        // The newer callers' names of the five values above (the script codecs, the kernel encoder).
        [System.Xml.Serialization.XmlIgnore] public Data ZTete { get { return zTete; } set { zTete = value; } }
        /// <summary>
        /// Like ZTete above, each alias is XmlIgnore, so XmlSerializer writes each value only once,
        /// under the lowercase property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore] public Data ZBase { get { return zBase; } set { zBase = value; } }
        [System.Xml.Serialization.XmlIgnore] public Data ADistanceTete { get { return aDistanceTete; } set { aDistanceTete = value; } }
        [System.Xml.Serialization.XmlIgnore] public Data BDistanceBase { get { return bDistanceBase; } set { bDistanceBase = value; } }
        [System.Xml.Serialization.XmlIgnore] public Data AeCoefMultiplicateur { get { return aeCoefMultiplicateur; } set { aeCoefMultiplicateur = value; } }

        /// <summary>
        /// Angle of the slope or berm face with the horizontal, in degrees, from its two levels and
        /// its two distances to the wall (90 when both distances are equal); void until all four are given.
        /// </summary>
        [XmlIgnore]
        public Data Angle
        {
            get
            {
                // The result starts void, so callers get a void angle rather than an exception
                // while any of the four inputs is missing.
                Data angle = new Data("β", EnumDataType.Angle, false);
                if (Data.IsNullOrVoid(zTete) || Data.IsNullOrVoid(zBase) || Data.IsNullOrVoid(aDistanceTete) || Data.IsNullOrVoid(bDistanceBase))
                    return angle;
                // Both differences are taken as absolute values, so the result lies between 0 and
                // 90 degrees whatever the orientation. Example: zTete 10, zBase 7, a 5, b 2 gives
                // atan2(3, 3) = 45. Equal distances give atan2(h, 0) = 90.
                angle.Value = Math.Atan2(Math.Abs(zTete.Value - zBase.Value), Math.Abs(aDistanceTete.Value - bDistanceBase.Value)) * 180.0 / Math.PI;
                return angle;
            }
        }

        /// <summary>
        /// The warning the action panels show under an active slope or berm whose face crosses a soil
        /// layer roof of the ground it is cut in (the ground of the previous phase on that side):
        /// the face then holds several soils. Empty when there is nothing to say.
        /// </summary>
        public string GetSoilWarning(KReaAction parentAction)
        {
            // Returns empty when the option is inactive, has no parent or phase, or lacks either
            // level.
            if (!IsActif || parentAction == null || parentAction.ParentPhase == null || Data.IsNullOrVoid(zTete) || Data.IsNullOrVoid(zBase))
                return string.Empty;
            // Reads the ground as it stood before this phase (NumeroPhase - 1), on the side where
            // the parent action applies.
            List<Soil> sols = parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(parentAction.CoteApplication, parentAction.ParentPhase.NumeroPhase - 1, true, true);
            foreach (Soil sol in sols)
            {
                // A roof lying below zTete and above zBase is inside the face. Example: zTete 10,
                // zBase 6 and a roof at 8 give the warning. The loop stops at the first match, so
                // several crossings still give one message.
                if (!Data.IsNullOrVoid(sol.NiveauToitCouche)
                    && Tools.Point1EstEnDessousDePoint2(sol.NiveauToitCouche, zTete)
                    && Tools.Point1EstAuDessusDePoint2(sol.NiveauToitCouche, zBase))
                    return Project.Localizer["OptionTalusRisberme.TalusPlusieursCouches", LocalizedGroup.Messages];
            }
            return string.Empty;
        }

        /// <summary>
        /// Messages d'erreur
        /// </summary>
        [XmlIgnore]
        public ErrorMessages ErrorMessages { get; set; }

        /// <summary>
        /// Constructeur par defaut
        /// </summary>
        public OptionTalusRisberme()
        {
            // Every instance, including one built by deserialization, starts from the InitAction
            // defaults.
            InitAction();
        }

        /// <summary>
        /// Vérif des données
        /// </summary>
        /// <returns></returns>
        public bool CheckIntegrity(KReaAction parentAction)
        {
            // Only this option's list is cleared here; messages earlier added to the individual
            // Data through AddError are not removed by this call.
            ErrorMessages.Clear();
            // A null parent gives false without recording any message, so HasError stays false
            // after this call.
            if (parentAction == null)
                return false;

            // An inactive option is accepted whatever its values hold.
            if (IsActif)
            {
                Data zMin; Data zMax;

                // For a parent type other than excavation or backfill, both bounds come back void.
                getMinMaxFromParentAction(parentAction, out zMin, out zMax);

                // When either bound is void, both levels are flagged zHorsAction and the range
                // checks are skipped.
                if (!Data.IsNullOrVoid(zMin) && !Data.IsNullOrVoid(zMax))
                {
                    // Argument order is value, upper bound, lower bound.
                    CheckIntegrityNiveaux(zBase, zMax, zMin);
                    CheckIntegrityNiveaux(zTete, zMax, zMin);
                }
                else
                {
                    AddError(zTete, "OptionTalusRisberme.zHorsAction");
                    AddError(zBase, "OptionTalusRisberme.zHorsAction");
                }
                //zBase doit être strictement plus bas que zTete
                if (!Data.IsNullOrVoid(zTete) && !Data.IsNullOrVoid(zBase))
                {
                    // A base at or above the head is rejected, including equal levels. The field
                    // that gets the message depends on the kind: zTete for a berm, zBase for a
                    // slope.
                    if (Tools.Point1EstAuDessusOuMemeNiveauQuePoint2(zBase, zTete))
                    {
                        if (TypeTalusRisberme == EnumTalusRisberme.Risberme)
                        {
                            AddError(zTete, "OptionTalusRisberme.zTeteSensDefinition");
                        }
                        else
                        {
                            AddError(zBase, "OptionTalusRisberme.zBaseSensDefinition");
                        }

                    }
                }

                // Each distance must be strictly positive. See CheckIntegrityDistance.
                CheckIntegrityDistance(aDistanceTete);
                CheckIntegrityDistance(bDistanceBase);

                if (!Data.IsNullOrVoid(aDistanceTete) && !Data.IsNullOrVoid(bDistanceBase))
                {
                    // A slope needs the head farther from the wall than the base, and a berm needs
                    // the reverse. Equal distances fail for both kinds. Example: a slope with a 4
                    // and b 2 passes, while a 2 and b 4 flags both fields.
                    if (TypeTalusRisberme == EnumTalusRisberme.Talus)
                    {
                        if (aDistanceTete.Value <= bDistanceBase.Value)
                        {
                            AddError(aDistanceTete, "OptionTalusRisberme.aInfb");
                            AddError(bDistanceBase, "OptionTalusRisberme.aInfb");
                        }
                    }
                    else
                    {
                        if (bDistanceBase.Value <= aDistanceTete.Value)
                        {
                            AddError(aDistanceTete, "OptionTalusRisberme.bInfa");
                            AddError(bDistanceBase, "OptionTalusRisberme.bInfa");
                        }
                    }

                }

                // The coefficient gets a format check only, with no range rule, and is copied back
                // when it parses.
                var checked_aeCoefMultiplicateur = Tools.CheckDataFormat(aeCoefMultiplicateur, ErrorMessages);

                if (!Data.IsNullOrVoid(checked_aeCoefMultiplicateur))
                {
                    aeCoefMultiplicateur.CopyFrom(checked_aeCoefMultiplicateur);
                }
            }

            // The result reflects only this option's list.
            return !ErrorMessages.HasError;
        }

        /// <summary>
        /// Chaines de caractères à imprimer
        /// </summary>
        /// <returns></returns>
        internal List<string> GetStringToPrint()
        {
            // An inactive option contributes no lines.
            List<string> listForPrint = new List<string>();

            if (IsActif)
            {
                // The label key is built from the class name and the kind's enum name.
                listForPrint.Add(string.Format("\t{0}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), Enum.GetName(typeof(EnumTalusRisberme), TypeTalusRisberme))), LocalizedGroup.Controls]));
                // Each line pairs a level with its distance: the head with a here, and the base
                // with b on the next line.
                listForPrint.Add(string.Format("\t{0} {1}\t{2} {3}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.zTete", GetType().Name.ToString())), LocalizedGroup.Controls],
                    zTete.DisplayUnitAndValue,
                    Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.aDistanceTete", GetType().Name.ToString())), LocalizedGroup.Controls],
                   aDistanceTete.DisplayUnitAndValue));
                listForPrint.Add(string.Format("\t{0} {1}\t{2} {3}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.zBase", GetType().Name.ToString())), LocalizedGroup.Controls],
                    zBase.DisplayUnitAndValue,
                    Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.bDistanceBase", GetType().Name.ToString())), LocalizedGroup.Controls],
                   bDistanceBase.DisplayUnitAndValue));
                listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.aeCoefMultiplicateur", GetType().Name.ToString())), LocalizedGroup.Controls],
                  aeCoefMultiplicateur.DisplayUnitAndValue));
            }

            return listForPrint;
        }

        /// <summary>
        /// HasError reads only the option's own list and not the per-Data lists.
        /// </summary>
        public bool HasError { get { return ErrorMessages.HasError; } }
        /// <summary>
        /// The message is always added to the option's list. It is also added to the Data's own
        /// list when a Data is given, so the panel can show it next to the field.
        /// </summary>
        public void AddError(Data data, string message)
        {
            ErrorMessages.Add(message);
            if (data != null)
                data.ErrorMessages.Add(message);
        }

        private void getMinMaxFromParentAction(KReaAction parentAction, out Data zMin, out Data zMax)
        {
            // Both outputs start void, so the default branch leaves them void, and CheckIntegrity
            // then reports zHorsAction.
            zMin = new Data("zMax", EnumDataType.DistanceCote, false);
            zMax = new Data("zMax", EnumDataType.DistanceCote, false);

            switch (parentAction.TypeAction)
            {

                case EnumActions.ExcavationEau:
                case EnumActions.Excavation3D:
                    // Both action types are cast to ActionExcavationEau. An object of another
                    // class under either type throws InvalidCastException.
                    getMinMaxFromExcavation((ActionExcavationEau)parentAction, out zMin, out zMax);
                    break;
                case EnumActions.Remblaiement:
                case EnumActions.Remblaiement3D:
                    // Both backfill types are cast to ActionRemblaiement in the same way.
                    getMinMaxFromRemblaiement((ActionRemblaiement)parentAction, out zMin, out zMax);
                    break;
                default:

                    //Il ne doit pas y avoir d'autre type parmi les action possibles etant parentAction

                    break;

            }
        }

        private void getMinMaxFromExcavation(ActionExcavationEau excavation, out Data zMin, out Data zMax)
        {
            // The lower bound is the excavation level.
            zMin = new Data("zMin", excavation.NiveauExcavation.Value, EnumDataType.DistanceCote, false);

            // The upper bound is the ground roof on the application side before this phase.
            // Example: excavation at -4 under a roof at -1 gives the range -4 to -1.
            var current = excavation.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(excavation.CoteApplication, excavation.ParentPhase.NumeroPhase - 1, true, true);

            if (!Data.IsNullOrVoid(current))
            {
                zMax = new Data("zMax", current.Value, EnumDataType.DistanceCote, false); ;
            }
            else
            {
                // With no roof, the range collapses to the excavation level alone, so only a level
                // equal to it can pass.
                zMax = new Data("zMax", excavation.NiveauExcavation.Value, EnumDataType.DistanceCote, false); ;
            }
        }

        private void getMinMaxFromRemblaiement(ActionRemblaiement remblai, out Data zMin, out Data zMax)
        {
            // The backfill range runs from its base up to the roof of the fill soil.
            zMax = new Data("zMax", remblai.SolRemblai.NiveauToitCouche.Value, EnumDataType.DistanceCote, false);
            zMin = new Data("zMin", remblai.NiveauBaseRemblai.Value, EnumDataType.DistanceCote, false);
        }

        private void CheckIntegrityNiveaux(Data zToCheck, Data zTopMax, Data ZBotMax)
        {
            // A value that fails the format check is left as it is, and the range tests are
            // skipped for it.
            var checked_zToCheck = Tools.CheckDataFormat(zToCheck, ErrorMessages);
            if (!Data.IsNullOrVoid(checked_zToCheck))
            {
                zToCheck.CopyFrom(checked_zToCheck);
                // Below the lower bound gives zHorsAction, and above the upper bound gives
                // zHorsSol. A level can trigger only one of the two when the bounds are ordered.
                if (Tools.Point1EstEnDessousDePoint2(zToCheck, ZBotMax))
                    AddError(zToCheck, "OptionTalusRisberme.zHorsAction");
                if (Tools.Point1EstAuDessusDePoint2(zToCheck, zTopMax))
                    AddError(zToCheck, "OptionTalusRisberme.zHorsSol");
            }
        }
        private void CheckIntegrityDistance(Data dToCheck)
        {
            var checked_dToCheck = Tools.CheckDataFormat(dToCheck, ErrorMessages);
            if (!Data.IsNullOrVoid(checked_dToCheck))
            {
                dToCheck.CopyFrom(checked_dToCheck);

                // Zero is rejected along with negative values.
                if (dToCheck.Value <= 0.0)
                    AddError(dToCheck, "OptionTalusRisberme.dInfZero");
            }
        }


        private void InitAction()
        {
            // A new option is inactive, of the berm kind, with all four geometric values void.
            IsActif = false;
            TypeTalusRisberme = EnumTalusRisberme.Risberme;

            zBase = new Data("zb", EnumDataType.DistanceCote, false);
            zTete = new Data("zb", EnumDataType.DistanceCote, false);
            aDistanceTete = new Data("zb", EnumDataType.DistanceCote, false);
            bDistanceBase = new Data("zb", EnumDataType.DistanceCote, false);
            // A default coefficient of 1.0 keeps the aQ factor unchanged until the user enters
            // another value.
            aeCoefMultiplicateur = new Data("αe", 1.0, EnumDataType.SansUnite, false);

            // CheckIntegrity and AddError rely on this list existing.
            ErrorMessages = new ErrorMessages();
        }
    }
}
