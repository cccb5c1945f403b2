/*
 * Extends the tie-rod action with free and anchorage lengths for drawing, and derives from them a
 * total length and an angle in radians. The constructor passes the parent phase to the base and
 * fills the inherited activation, level, angle, prestress, side and stiffness. The two lengths
 * stay local to this class.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary
{
    public class ActionTirantToDraw : ActionTirant
    {
        private Data _longueurScellement;
        private Data _longueurUtile;

        public string SourceDisplayName { get; set; } = string.Empty;

        #region Constructeurs

        public ActionTirantToDraw(KReaBusinessLibrary.Phase parentPhase, Data niveauApplication,
            EnumCoteParoi coteApplication, Data raideur,
            Data precontrainte, Data angle, Data longueurUtile, Data longueurScellement, EnumActiverDesactiver typeActivation) : base(parentPhase)
        {
            TypeActivation = typeActivation;
            NiveauApplication = niveauApplication;
            // base is needed here because this class's own Angle is a read-only double that hides
            // the inherited Data.
            base.Angle = angle;
            Precontrainte = precontrainte;
            CoteApplication = coteApplication;
            Raideur = raideur;
            _longueurUtile = longueurUtile;
            _longueurScellement = longueurScellement;
        }

        #endregion Constructeurs

        #region Variables accessibles

        public Data LongueurScellement
        {
            get
            {
                // A missing or zero anchorage length is replaced by a quarter of the free length,
                // e.g. a free length of 8 gives 2. The stored field is not changed.
                if (DataHelper.IsNullOrVoid(_longueurScellement) || _longueurScellement.Value == 0)
                    return new Data("LS", LongueurUtile.Value / 4.0, EnumDataType.Length, false);
                else
                    return _longueurScellement;
            }
            set
            {
                _longueurScellement = value;
            }
        }

        public Data LongueurUtile
        {
            get
            {
                return _longueurUtile;
            }
            set
            {
                _longueurUtile = value;
            }
        }
        public Data LongueurTirant
        {
            get
            {
                Data data = new("LT", EnumDataType.Length, false);

                // The total is the free length plus half the anchorage length, e.g. 8 + 2/2 = 9.
                // If either is null or void, Value is left as the Data constructor sets it.
                if (!DataHelper.IsNullOrVoid(LongueurUtile) && !DataHelper.IsNullOrVoid(LongueurScellement))
                    data.Value = LongueurUtile.Value + LongueurScellement.Value / 2.0;

                return data;
            }
        }

        public double Angle
        {
            get
            {
                // Converts the inherited degree value to radians, or returns 0 when that value is
                // unset.
                if (DataHelper.IsNullOrVoid(base.Angle))
                    return 0;
                else return KReaBusinessLibrary.Tools.DegreesToRadians(base.Angle.Value);
            }
        }

        #endregion Variables accessibles
    }

}
