/*
 * Holds one soil-pressure action for one wall side: a list of points, each with a level and three
 * pressures (rest pressure, limit passive, limit active), plus one flag per pressure kind saying
 * whether that kind is imposed. When built for a phase, it starts from a copy of the points of the
 * latest earlier action of the same type on the same side. Points can also come from a pasted
 * two-column diagram. The flags decide what the integrity check validates and which columns the
 * printed summary shows. Reading the point list always re-sorts it by level and renumbers it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;


namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Classe représentant l'action Imposer Pression de repos
    /// </summary>
    public class ActionPousseeButeeImposee : KReaAction
    {
        /// <summary>
        /// Backing list; null after the XML constructor until a setter or the deserializer fills
        /// it.
        /// </summary>
        private List<PointPressionsImposees> _PointsPressionsImposees;


        #region Propriétés propres à la classe

        /// <summary>
        /// Liste des couples de points de pression de repos imposés
        /// </summary>
        public List<PointPressionsImposees> PointsPressionImposees
        {
            get
            {
                // A null list is returned as null and not replaced, so callers that may see a
                // deserialized action must test for null.
                if (_PointsPressionsImposees != null)
                {
                    // The sort happens in place on every read, so the stored order always follows
                    // the level and the numbers stay consistent with it.
                    _PointsPressionsImposees.Sort(PointPressionsImposees.ComparePointsByCote);
                    int i = 1;
                    // Numbers start at 1, e.g. three points sorted by level get 1, 2, 3 whatever
                    // order they were added in.
                    foreach (PointPressionsImposees pt in _PointsPressionsImposees) { pt.Numero = (i++); }
                }
                return _PointsPressionsImposees;
            }
            set { _PointsPressionsImposees = value; }
        }

        /// <summary>
        /// Together with the two flags below, selects which pressure kinds are imposed; the import
        /// sets one of them, InitValues resets all three, and the check and the printout read them.
        /// </summary>
        public bool IsPressionsReposImposees { get; set; }

        public bool IsPousseeLimiteImposee { get; set; }

        public bool IsButeeLimiteImposee { get; set; }

        #endregion

        #region Constructeurs


        /// <summary>
        /// Constructeur vide pour la serialization XML
        /// </summary>
        public ActionPousseeButeeImposee() : base() {  }
        
        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        /// <param name="parentPhase"></param>
        public ActionPousseeButeeImposee(Phase parentPhase)
            : base()
        {
            // The parent phase must be set before InitValues, which reaches the phasing through
            // it.
            this.ParentPhase = parentPhase;
            this.TypeAction = EnumActions.PousseeButeeImposee;
            // The side is set before InitValues because the copy of earlier points matches on this
            // side.
            this.CoteApplication = EnumCoteParoi.Gauche;
            
            // A fresh empty list keeps the points non-null when no earlier action is found.
            this.PointsPressionImposees = new List<PointPressionsImposees>();

            this.InitValues();
        }

        #endregion
        #region Specific
        /// <summary>
        /// Clears the three flags, then replaces the points with copies of the latest matching
        /// earlier action's points; the earlier action's flags are not copied, so every kind starts
        /// as not imposed.
        /// </summary>
        public void InitValues()
        {
            this.IsPressionsReposImposees = false;
            this.IsButeeLimiteImposee = false;
            this.IsPousseeLimiteImposee = false;

            // Gathers actions of this type from the initial phase up to the parent phase; the
            // parent phase and its phasing must be set.
            List<KReaAction> actions = this.ParentPhase.ParentPhasage.GetActionsFromInitialPhaseToPhase(this.TypeAction, this.ParentPhase, ParentPhase.ParentPhasage, true, false, true, null);

            if (actions.Count > 0)
            {
                // The scan starts from the end of the returned list and stops at the first match,
                // so the last matching entry in that list wins.
                int i = actions.Count - 1;
                bool modifFind = false;

                while (i >= 0 && !modifFind)
                {
                    ActionPousseeButeeImposee action = (ActionPousseeButeeImposee)actions[i];
                    // The identifier test skips this action itself if the list contains it.
                    if (action.CoteApplication == this.CoteApplication && action.Identifiant!=this.Identifiant)
                    {
                        modifFind = true;
                        // A new list of new point objects is built from the values, so editing
                        // these points never changes the earlier action's points.
                        this.PointsPressionImposees = new List<PointPressionsImposees>();
                        foreach (PointPressionsImposees point in action.PointsPressionImposees)
                        {
                            this.PointsPressionImposees.Add(new PointPressionsImposees(point.Niveau.Value, point.PousseeLimiteImposee.Value, point.ButeeLimiteImposee.Value, point.PressionReposImposee.Value));
                        }
                    }
                    i--;
                }
            }
        }
        /// <summary>
        /// Reads a diagram pasted from another program, one point a line: its level then the pressure
        /// (separated by spaces, tabs or ';', the decimal mark '.' or ','). The pressure goes to the
        /// point of that level, or to a new point whose other pressures are 0; that pressure becomes
        /// imposed. A negative pressure is not read (counted in the result).
        /// </summary>
        /// <returns>The number of points left out</returns>
        /// <exception cref="FormatException">A line does not hold two numbers.</exception>
        public int ImportDiagramFromString(IEnumerable<string> lines, PointPressionsImposees.EnumDataPBImposee typePression)
        {
            // Counts pairs with a negative pressure; these are skipped and not reported as errors.
            int invalidPoints = 0;
            List<double[]> read = new List<double[]>();
            // All lines are parsed before any point is touched, so a FormatException from a bad
            // line leaves the existing points and flags unchanged.
            foreach (string line in lines)
            {
                // Splitting on '\r' as well keeps a trailing carriage return from a CRLF text out
                // of the second word.
                string[] words = line.Split(new[] { ' ', '\t', ';', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                // A blank line, or one holding only separators, is skipped.
                if (words.Length == 0)
                    continue;
                if (words.Length < 2)
                    throw new FormatException(line);
                // Words after the second are ignored, e.g. "2,5;120;x" reads as level 2.5 and
                // pressure 120.
                read.Add(new[] { ParseDiagramNumber(words[0]), ParseDiagramNumber(words[1]) });
            }

            // The import also works on an action whose list is still null after XML construction.
            if (this.PointsPressionImposees == null)
                this.PointsPressionImposees = new List<PointPressionsImposees>();
            foreach (double[] couple in read)
            {
                // Zero is accepted; only strictly negative pressures are left out.
                if (couple[1] < 0)
                {
                    invalidPoints++;
                    continue;
                }
                // An existing point matches when its level is set and almost equal to the read
                // level, so a level already present receives the pressure instead of a duplicate
                // point.
                PointPressionsImposees point = this.PointsPressionImposees.FirstOrDefault(p => !Data.IsNullOrVoid(p.Niveau) && Tools.IsAlmostEqualTo(p.Niveau.Value, couple[0]));
                if (point == null)
                {
                    // A new point starts with all three pressures at 0, and only the imported kind
                    // is set below.
                    point = new PointPressionsImposees(couple[0], 0, 0, 0);
                    this.PointsPressionImposees.Add(point);
                }
                // If the input repeats a level, the second pair finds the point created by the
                // first and overwrites its pressure, e.g. "3 10" then "3 12" leaves one point at
                // level 3 with pressure 12.
                point.GetData(typePression).Value = couple[1];
            }

            // Only the flag of the imported kind is set; the other two flags keep their values.
            switch (typePression)
            {
                case PointPressionsImposees.EnumDataPBImposee.PressionRepos:
                    this.IsPressionsReposImposees = true;
                    break;
                case PointPressionsImposees.EnumDataPBImposee.ButeeLimite:
                    this.IsButeeLimiteImposee = true;
                    break;
                case PointPressionsImposees.EnumDataPBImposee.PousseeLimite:
                    this.IsPousseeLimiteImposee = true;
                    break;
            }
            return invalidPoints;
        }

        /// <summary>
        /// Commas are turned into dots before parsing with the invariant culture, so "2,5" and
        /// "2.5" both give 2.5 on any machine. NumberStyles.Float accepts a sign and an exponent
        /// but no thousands separator, e.g. "-1,5e1" gives -15.
        /// </summary>
        private static double ParseDiagramNumber(string word)
        {
            return double.Parse(word.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion
        #region Override de Action

        /// <summary>
        /// Renvoi le numéro d'action dans le phasage
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                return this.GetNumeroActionInPhasage<ActionPousseeButeeImposee>();
            }
        }

        /// <summary>
        /// Vérifie l'intégrité des données à iso-résutlats
        /// </summary>
        /// <returns>true si les données sont ok, sinon false</returns>
        public override bool CheckIntegrity()
        {
            // The result starts true and can only turn false when at least one kind is imposed.
            bool isOK = true;

            this.ErrorMessages.Clear();
            // With no imposed kind the points are neither required nor checked.
            bool hasChoice = IsPousseeLimiteImposee || IsPressionsReposImposees || IsButeeLimiteImposee;
            if (hasChoice)
            {
                // At least one point is required for the result to stay true.
                isOK = isOK && this.PointsPressionImposees.Count > 0;

                int i = 0;
                foreach (PointPressionsImposees point in this.PointsPressionImposees)
                {
                    // Points are renumbered in the order the getter just sorted them, so each
                    // point check sees its rank by level.
                    point.Numero = ++i;
                    isOK = isOK && point.CheckIntegrity(this);
                }
                // Fewer than two points adds an error message, shown with the other messages of
                // this action.
                if (this.PointsPressionImposees.Count < 2)
                    AddError(null, "CommonErrors.DeuxPointsMini");
            }
            // An error is added when the parent phase already holds another action of this type on
            // the same side.
            if (this.ParentPhase.ExisteAction(this.TypeAction, this.CoteApplication, this))
                AddError(null, "CommonErrors.CoteApplicationNonDisponible");
            return isOK;
        }

        /// <summary>
        /// Récupère la sortie de l'action
        /// </summary>
        /// <returns></returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> stringToPrint = new List<string>();
            // This point is created only to read the unit of the rest pressure; that label is used
            // for all three pressure rows.
            PointPressionsImposees pression = new PointPressionsImposees();

            string unitName = string.Format("[{0}]", ProgramDataTypes.Instance.GetUnitLabel(pression.PressionReposImposee.DataTypeName
                                                                                , UnitConverter.ActiveUnitSystem
                                                                                , pression.PressionReposImposee.IsPerLinearUnitData));

            // Header line: the localized action name followed by the localized side.
            stringToPrint.Add(string.Format("{0} {1}"
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", this.GetType().Name.ToString())
                                                                                                           , LocalizedGroup.Controls]
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.Action.{0}", this.CoteApplication.ToString()), LocalizedGroup.Controls])
                                                                                                           );
            // The unit appears only for an imposed kind, and the value text is the localized
            // "Imposee" or "Automatique" label, not a number.
            stringToPrint.Add(string.Format("\t{0} {1} {2} = {3}"
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.PressionRepos", this.GetType().Name.ToString()), LocalizedGroup.Controls]
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.p0", this.GetType().Name.ToString()), LocalizedGroup.Controls]
                                            , this.IsPressionsReposImposees ? unitName : ""
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", this.GetType().Name.ToString()
                                                                                                           , this.IsPressionsReposImposees ? "Imposee" : "Automatique")
                                                                                                      , LocalizedGroup.Controls]
                                            ));
            stringToPrint.Add(string.Format("\t{0} {1} {2} = {3}"
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.ButeeLimite", this.GetType().Name.ToString()), LocalizedGroup.Controls]
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.pb", this.GetType().Name.ToString()), LocalizedGroup.Controls]
                                            , this.IsButeeLimiteImposee ? unitName : ""
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", this.GetType().Name.ToString()
                                                                                                           , this.IsButeeLimiteImposee ? "Imposee" : "Automatique")
                                                                                                      , LocalizedGroup.Controls]
                                            ));
            // The last summary row ends with a newline, which separates it from the point rows.
            stringToPrint.Add(string.Format("\t{0} {1} {2} = {3}\n"
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.PousseeLimite", this.GetType().Name.ToString()), LocalizedGroup.Controls]
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.pa", this.GetType().Name.ToString()), LocalizedGroup.Controls]
                                            , this.IsPousseeLimiteImposee ? unitName : ""
                                            , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", this.GetType().Name.ToString()
                                                                                                           , this.IsPousseeLimiteImposee ? "Imposee" : "Automatique")
                                                                                                      , LocalizedGroup.Controls]
                                            ));
            bool isAllValeursPressionsSenseesEditables = IsPressionsReposImposees || IsButeeLimiteImposee || IsPousseeLimiteImposee;

            // Point rows are printed only when at least one kind is imposed.
            if (isAllValeursPressionsSenseesEditables)            
            {
                foreach (PointPressionsImposees point in PointsPressionImposees)
                {
                    // Each row gives the level, then a tab, label and value for each imposed kind
                    // only, e.g. with only limit passive imposed a row reads level, then pb =
                    // value.
                    stringToPrint.Add(string.Format("{0}{1}{2}{3}{4}{5}{6}{7}"
                                                    , Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.z", this.GetType().Name.ToString())
                                                                                                  , LocalizedGroup.Controls]
                                                    , point.Niveau.DisplayUnitAndValue
                                                    , this.IsPressionsReposImposees?"\t"+ Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.p0", this.GetType().Name.ToString())
                                                                                                  , LocalizedGroup.Controls]:""
                                                    , this.IsPressionsReposImposees?" = "+point.PressionReposImposee.DisplayValue:""
                                                    , this.IsButeeLimiteImposee?"\t"+Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.pb", this.GetType().Name.ToString())
                                                                                                  , LocalizedGroup.Controls]:"" 
                                                    , this.IsButeeLimiteImposee?" = "+point.ButeeLimiteImposee.DisplayValue:""
                                                    , this.IsPousseeLimiteImposee?"\t" + Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.pa", this.GetType().Name.ToString())
                                                                                                  , LocalizedGroup.Controls]:""
                                                    , this.IsPousseeLimiteImposee?" = "+point.PousseeLimiteImposee.DisplayValue:""));
                }
            }
            return stringToPrint;
        }

        /// <summary>
        /// récupère le nom de l'action par le service de localization
        /// </summary>
        /// <returns></returns>
        public override string GetLocalizedActionName()
        {
            // The name comes from the enumeration group, not from the controls group used in the
            // printout.
            return Project.Localizer["EnumComboActionsCaracteristiquesSols.PousseeButeeImposee", LocalizedGroup.Enumerations];
        }
        #endregion
    }
}
