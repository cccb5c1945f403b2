/*
 * Drawing variant of an anchor action that sets the inherited level, side, stiffness, prestress,
 * angle and activation type and adds LongueurUtile and LongueurScellement. A missing or zero
 * LongueurScellement is derived as a quarter of LongueurUtile. LongueurTirant combines the two
 * lengths. Angle hides the inherited Data angle with a converted double.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary
{
    public class ActionTirantToDraw : ActionTirant
    {
        #region attributes
        private Data _LongueurScellement;
        private Data _LongueurUtile;
        #endregion
        
        #region constructeur
        public ActionTirantToDraw(Phase parentPhase, 
            Data niveauApplication, EnumCoteParoi coteApplication, Data raideur, Data precontrainte, 
            Data angle, Data longueurUtile, Data longueurScellement, EnumActiverDesactiver typeActivation)
            : base(parentPhase)
        {
            TypeActivation = typeActivation;
            NiveauApplication = niveauApplication;
            // base.Angle is required here because Angle in this class is a read-only double that
            // hides the inherited Data property.
            base.Angle = angle;
            Precontrainte = precontrainte;
            CoteApplication = coteApplication;
            Raideur = raideur;
            _LongueurUtile = longueurUtile;
            _LongueurScellement = longueurScellement;
        }
        #endregion

        #region Properties
        public Data LongueurScellement
        {
            // Fallback example: LongueurUtile 12 and no stored value give a new LS of 3;
            // LongueurUtile must then be non-null.
            get { return (DataHelper.IsNullOrVoid(_LongueurScellement)||(_LongueurScellement.Value == 0)) ? new Data("LS", (LongueurUtile.Value / 4), EnumDataType.Unit, false) : _LongueurScellement; }
            set { _LongueurScellement = value; }
        }

        public Data LongueurUtile
        {
            get { return _LongueurUtile; }
            set { _LongueurUtile = value; }
        }

        public Data LongueurTirant
        {
            get
            {
                Data LT = new Data("LT", EnumDataType.Unit, false);
                // Adds half of LongueurScellement: 12 + 3 / 2 = 13.5. If LongueurUtile is void, LT
                // is returned without a value set.
                if (!DataHelper.IsNullOrVoid(LongueurUtile) && (!DataHelper.IsNullOrVoid(LongueurScellement)))
                    LT.Value = LongueurUtile.Value + (LongueurScellement.Value / 2.00);
                return LT;
            }
        }

        public double Angle
        {
            get
            {
                // A void inherited angle reads as 0.0 instead of being passed through
                // Tools.DegreesToRadians.
                if (DataHelper.IsNullOrVoid(base.Angle))
                    return 0.0;
                else
                    return Tools.DegreesToRadians(base.Angle.Value);
            }
        }

        #endregion
    }
}
