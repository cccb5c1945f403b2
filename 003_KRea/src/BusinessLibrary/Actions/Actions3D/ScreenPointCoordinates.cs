using System;
using System.Linq;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A point on a wall of the 3D structure: its level, and either its wall number with the
    /// abscissa along that wall, or its global plan coordinates. -1 as wall number means no wall.
    /// </summary>
    public class ScreenPointCoordinates : IEventSource<ScreenPointCoordinates>
    {
        public ScreenPointCoordinates()
        {
            LevelPoint = new Data("z", EnumDataType.DistanceCote, false);
            AbscissePoint = new Data("x", EnumDataType.Length, false);
            GlobalX = new Data("X", EnumDataType.Length, false);
            GlobalY = new Data("Y", EnumDataType.Length, false);
            NumeroEcran = -1;
        }

        public Data LevelPoint { get; set; }

        /// <summary>
        /// Distance from the first node of the wall, along the wall.
        /// </summary>
        public Data AbscissePoint { get; set; }

        public Data GlobalX { get; set; }

        public Data GlobalY { get; set; }

        public int NumeroEcran { get; set; }

        public EnumCoupleEcran CoupleEcran { get; set; }

        /// <summary>
        /// Fills the global coordinates from the wall and the abscissa when they are not given.
        /// </summary>
        public void EnsureGlobalCoordinates(Project project)
        {
            if (!DataHelper.IsNullOrVoid(GlobalX) && !DataHelper.IsNullOrVoid(GlobalY))
                return;

            WallStructure wall = project.Structure3D.GetWalls().FirstOrDefault(w => w.Number == NumeroEcran);
            if (wall == null || DataHelper.IsNullOrVoid(AbscissePoint))
                return;

            double dx = wall.Node2.X.Value - wall.Node1.X.Value;
            double dy = wall.Node2.Y.Value - wall.Node1.Y.Value;
            double length = Math.Sqrt(dx * dx + dy * dy);
            double ratio = length == 0 ? 0 : AbscissePoint.Value / length;
            GlobalX.Value = wall.Node1.X.Value + ratio * dx;
            GlobalY.Value = wall.Node1.Y.Value + ratio * dy;
        }

        /// <summary>
        /// Checks the level and the plan position (global coordinates as typed, otherwise a wall and an
        /// abscissa); the messages go to errorMessages with the prefix.
        /// </summary>
        public bool CheckIntegrity(ErrorMessages errorMessages, Phase phase, string messagePrefix = "")
        {
            int before = errorMessages.Count;

            Data level = DataHelper.CheckDataFormat(LevelPoint, errorMessages, messagePrefix);
            if (!DataHelper.IsNullOrVoid(level))
                LevelPoint.CopyFrom(level);

            // The global coordinates are read first: a point typed in them has them before its check.
            Data x = DataHelper.CheckDataFormat(GlobalX, errorMessages, messagePrefix);
            if (!DataHelper.IsNullOrVoid(x))
                GlobalX.CopyFrom(x);
            Data y = DataHelper.CheckDataFormat(GlobalY, errorMessages, messagePrefix);
            if (!DataHelper.IsNullOrVoid(y))
                GlobalY.CopyFrom(y);

            if (DataHelper.IsNullOrVoid(GlobalX) || DataHelper.IsNullOrVoid(GlobalY))
            {
                Data abscisse = DataHelper.CheckDataFormat(AbscissePoint, errorMessages, messagePrefix);
                if (!DataHelper.IsNullOrVoid(abscisse))
                    AbscissePoint.CopyFrom(abscisse);
                Project project = phase?.ParentPhasage?.ParentDonneesProjet?.ParentProject;
                if (project?.Structure3D != null && !project.Structure3D.GetWalls().Any(w => w.Number == NumeroEcran))
                    errorMessages.Add(messagePrefix + "CommonErrors.EcranInexistant");
            }

            return errorMessages.Count == before;
        }

        /// <summary>
        /// True when both points have the same level and the same plan position (global coordinates
        /// when both have them, otherwise wall and abscissa).
        /// </summary>
        public bool AreSameCoordinates(ScreenPointCoordinates other)
        {
            if (other == null || LevelPoint.Value != other.LevelPoint.Value)
                return false;
            if (!DataHelper.IsNullOrVoid(GlobalX) && !DataHelper.IsNullOrVoid(other.GlobalX))
                return GlobalX.Value == other.GlobalX.Value && GlobalY.Value == other.GlobalY.Value;
            return NumeroEcran == other.NumeroEcran && AbscissePoint.Value == other.AbscissePoint.Value;
        }

        public void CopyFrom(ScreenPointCoordinates source)
        {
            LevelPoint.CopyFrom(source.LevelPoint);
            AbscissePoint.CopyFrom(source.AbscissePoint);
            GlobalX.CopyFrom(source.GlobalX);
            GlobalY.CopyFrom(source.GlobalY);
            NumeroEcran = source.NumeroEcran;
            CoupleEcran = source.CoupleEcran;
        }

        /// <summary>
        /// Takes the point of another action (a modification takes the points of the activation it
        /// changes), then fills its plan coordinates from its wall in the project when they are missing.
        /// </summary>
        public void CopyFrom(ScreenPointCoordinates source, Project project)
        {
            CopyFrom(source);
            if (project?.Structure3D != null)
                EnsureGlobalCoordinates(project);
        }

        #region INTERFACE : IEventSource

        public event TEventHandler<ScreenPointCoordinates> Updated;
        public event TEventHandler<ScreenPointCoordinates> SaveTo;
        public event TEventHandler<ScreenPointCoordinates> ShallUnsubscribe;

        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            SaveTo?.Invoke(this);
            // The texts saved are read before the point is shown again (its action checks them again).
            foreach (Data data in new[] { LevelPoint, AbscissePoint, GlobalX, GlobalY })
                DataHelper.DataBasicCheckIntegrity(data);
            // A point typed in its global coordinates (as this control does) is on the wall it lies on, at its abscissa
            // along it; on no wall, its wall is -1.
            Project project = Project.ActiveProject;
            if (project?.Structure3D != null && !DataHelper.IsNullOrVoid(GlobalX) && !DataHelper.IsNullOrVoid(GlobalY))
            {
                (int wall, double abscisse) = Structure3DHelper.FindNearestWallAndAbscisse(project.Structure3D, GlobalX.Value, GlobalY.Value, project.ProjectOptions.PrecisionGeometrie.Value);
                NumeroEcran = wall;
                AbscissePoint.Value = abscisse;
            }
            Updated?.Invoke(this);
        }

        public void OnDies(IEventSink_Base mySinkObject, Type mySourceType)
        {
            if (mySourceType == null || mySourceType == GetType())
            {
                Updated = null;
                SaveTo = null;
                ShallUnsubscribe?.Invoke(this);
                ShallUnsubscribe = null;
            }
        }

        #endregion
    }
}
