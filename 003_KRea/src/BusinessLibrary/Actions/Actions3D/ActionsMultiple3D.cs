using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A group of 3D actions of one type entered together in a grid, one line each; each line
    /// wraps its own action, which holds the data and the errors (as Buton3DMultiple does for struts).
    /// </summary>
    public abstract class Action3DMultiple<TLine> : KReaAction, IKReaActionMultiple
        where TLine : class
    {
        public List<TLine> Lines { get; set; } = new List<TLine>();

        public abstract EnumActions TypeActions { get; }

        /// <summary>
        /// The action a line wraps (none for an empty line).
        /// </summary>
        protected abstract ActionDesactivable GetLineAction(TLine line);

        protected abstract TLine NewLine(Phase parentPhase);

        protected abstract bool CheckLine(TLine line);

        protected abstract List<string> GetLineStringToPrint(TLine line);

        protected void InitGroup(Phase parentPhase, EnumActions typeAction)
        {
            TypeAction = typeAction;
            ParentPhase = parentPhase;
            // A new group starts with one empty line so the input table is never blank.
            if (Lines.Count == 0)
                Lines.Add(NewLine(parentPhase));
        }

        public List<ActionDesactivable> GetActions()
            => Lines.Select(GetLineAction).Where(action => action != null).ToList();

        /// <summary>
        /// Every line is checked; the group gathers the lines' errors. An empty group gets one line again.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            bool ok = true;
            if (Lines == null || Lines.Count == 0)
                Lines = new List<TLine> { NewLine(ParentPhase) };
            foreach (TLine line in Lines)
            {
                ActionDesactivable action = GetLineAction(line);
                if (action == null)
                {
                    ok = false;
                    continue;
                }
                action.ParentPhase = action.ParentPhase ?? ParentPhase;
                if (!CheckLine(line))
                {
                    ok = false;
                    ErrorMessages.AddRange(action.ErrorMessages);
                }
            }
            return ok;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> lines = new List<string> { $"{GetLocalizedActionName()} (n°{NumeroAction})" };
            foreach (TLine line in Lines)
                lines.AddRange(GetLineStringToPrint(line));
            return lines;
        }

        /// <summary>
        /// Every line's action moves (see KReaAction.Transpose).
        /// </summary>
        public override void Transpose(double refValue)
        {
            foreach (ActionDesactivable action in GetActions())
                action.Transpose(refValue);
        }
    }

    /// <summary>
    /// Beams entered together.
    /// </summary>
    public class Poutre3DMultiple : Action3DMultiple<ActionPoutre3DMultipleLine>
    {
        public Poutre3DMultiple()
        {
        }

        public Poutre3DMultiple(Phase parentPhase)
        {
            InitGroup(parentPhase, EnumActions.Poutre3DMultiple);
        }

        public override EnumActions TypeActions => EnumActions.Poutre3D;

        protected override ActionDesactivable GetLineAction(ActionPoutre3DMultipleLine line) => line?.PoutreAction;

        protected override ActionPoutre3DMultipleLine NewLine(Phase parentPhase) => new ActionPoutre3DMultipleLine(parentPhase);

        protected override bool CheckLine(ActionPoutre3DMultipleLine line) => line.CheckIntegrity();

        protected override List<string> GetLineStringToPrint(ActionPoutre3DMultipleLine line) => line.GetStringToPrint();
    }

    /// <summary>
    /// One row of the beams' grid; each value is the wrapped beam's own, so editing a cell edits the beam.
    /// </summary>
    public class ActionPoutre3DMultipleLine
    {
        private readonly Data _number = DataHelper.GetInitializedData(null, "Number", EnumDataType.Entier, false);

        public ActionPoutre3DMultipleLine()
        {
        }

        public ActionPoutre3DMultipleLine(Phase parentPhase)
        {
            PoutreAction = new ActionPoutre3D(parentPhase);
        }

        public ActionPoutre3D PoutreAction { get; set; }

        public Data Number => _number;
        public Data Z1 => PoutreAction.Noeud1.LevelPoint;
        public Data X1 => PoutreAction.Noeud1.GlobalX;
        public Data Y1 => PoutreAction.Noeud1.GlobalY;
        public Data Z2 => PoutreAction.Noeud2.LevelPoint;
        public Data X2 => PoutreAction.Noeud2.GlobalX;
        public Data Y2 => PoutreAction.Noeud2.GlobalY;
        public Data ModuleYoung => PoutreAction.ModuleYoung;
        public Data CoefficientPoisson => PoutreAction.CoefficientPoisson;
        public Data P => PoutreAction.Precontrainte;
        public Data Section => PoutreAction.Section;
        public Data InertieTorsion => PoutreAction.InertieTorsion;
        public Data InertieFlexionHorizontale => PoutreAction.InertieFlexionHorizontale;
        public Data InertieFlexionVerticale => PoutreAction.InertieFlexionVerticale;
        public Data PoidsLineique => PoutreAction.PoidsLineique;
        public EnumConditionBord ConditionBord { get => PoutreAction.ConditionBord; set => PoutreAction.ConditionBord = value; }
        public bool TravailTraction { get => PoutreAction.TravailTraction; set => PoutreAction.TravailTraction = value; }
        public Data Temperature => PoutreAction.Temperature;
        public Data Alpha => PoutreAction.CoefficientDilatationThermiqueLineique;

        /// <summary>
        /// Checks the beam; the row number follows its action number.
        /// </summary>
        public bool CheckIntegrity()
        {
            if (PoutreAction == null)
                return false;
            _number.Value = PoutreAction.NumeroAction;
            return PoutreAction.CheckIntegrity();
        }

        public List<string> GetStringToPrint()
        {
            if (PoutreAction == null)
                return new List<string>();
            List<string> lines = PoutreAction.GetStringToPrint(true);
            for (int i = 0; i < lines.Count; i++)
                lines[i] = "\t" + lines[i];
            return lines;
        }
    }

    /// <summary>
    /// Point loads entered together.
    /// </summary>
    public class ForcePonctuelle3DMultiple : Action3DMultiple<ActionForcePonctuelle3DMultipleLine>
    {
        public ForcePonctuelle3DMultiple()
        {
        }

        public ForcePonctuelle3DMultiple(Phase parentPhase)
        {
            InitGroup(parentPhase, EnumActions.ForcePonctuelle3DMultiple);
        }

        public override EnumActions TypeActions => EnumActions.ForcePonctuelle3D;

        protected override ActionDesactivable GetLineAction(ActionForcePonctuelle3DMultipleLine line) => line?.ForceAction;

        protected override ActionForcePonctuelle3DMultipleLine NewLine(Phase parentPhase) => new ActionForcePonctuelle3DMultipleLine(parentPhase);

        protected override bool CheckLine(ActionForcePonctuelle3DMultipleLine line) => line.CheckIntegrity();

        protected override List<string> GetLineStringToPrint(ActionForcePonctuelle3DMultipleLine line) => line.GetStringToPrint();
    }

    /// <summary>
    /// One row of the point loads' grid; each value is the wrapped load's own.
    /// </summary>
    public class ActionForcePonctuelle3DMultipleLine
    {
        private readonly Data _number = DataHelper.GetInitializedData(null, "Number", EnumDataType.Entier, false);

        public ActionForcePonctuelle3DMultipleLine()
        {
        }

        public ActionForcePonctuelle3DMultipleLine(Phase parentPhase)
        {
            ForceAction = new ActionForcePonctuelle3D(parentPhase);
        }

        public ActionForcePonctuelle3D ForceAction { get; set; }

        public Data Number => _number;
        public Data Z => ForceAction.Noeud.LevelPoint;
        public Data X => ForceAction.Noeud.GlobalX;
        public Data Y => ForceAction.Noeud.GlobalY;
        public Data Qx => ForceAction.ValeurForceX;
        public Data Qy => ForceAction.ValeurForceY;
        public Data Qz => ForceAction.ValeurForceZ;

        /// <summary>
        /// Checks the load; the row number follows its action number.
        /// </summary>
        public bool CheckIntegrity()
        {
            if (ForceAction == null)
                return false;
            _number.Value = ForceAction.NumeroAction;
            return ForceAction.CheckIntegrity();
        }

        public List<string> GetStringToPrint()
        {
            if (ForceAction == null)
                return new List<string>();
            List<string> lines = ForceAction.GetStringToPrint(true);
            for (int i = 0; i < lines.Count; i++)
                lines[i] = "\t" + lines[i];
            return lines;
        }
    }

    /// <summary>
    /// Grouted tie-backs entered together, all on the side the group gives.
    /// </summary>
    public class TirantScelle3DMultiple : Action3DMultiple<ActionTirantScelle3DMultipleLine>
    {
        public TirantScelle3DMultiple()
        {
        }

        public TirantScelle3DMultiple(Phase parentPhase)
        {
            CoteAncrage = EnumCoteParoi.Gauche;
            InitGroup(parentPhase, EnumActions.TirantScelle3DMultiple);
        }

        /// <summary>
        /// The side of the wall every tie-back of the group is anchored on.
        /// </summary>
        public EnumCoteParoi CoteAncrage { get; set; }

        public override EnumActions TypeActions => EnumActions.TirantScelle3D;

        protected override ActionDesactivable GetLineAction(ActionTirantScelle3DMultipleLine line) => line?.TirantAction;

        protected override ActionTirantScelle3DMultipleLine NewLine(Phase parentPhase) => new ActionTirantScelle3DMultipleLine(parentPhase) { CoteAncrage = CoteAncrage };

        /// <summary>
        /// The line's tie-back takes the group's side before it is checked.
        /// </summary>
        protected override bool CheckLine(ActionTirantScelle3DMultipleLine line)
        {
            line.CoteAncrage = CoteAncrage;
            line.TirantAction.CoteApplication = CoteAncrage;
            return line.CheckIntegrity();
        }

        protected override List<string> GetLineStringToPrint(ActionTirantScelle3DMultipleLine line) => line.GetStringToPrint();
    }
}
