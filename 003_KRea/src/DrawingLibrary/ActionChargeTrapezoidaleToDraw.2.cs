using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Math;


namespace KRea.DrawingLibrary
{
    /// <summary>
    /// Classe qui permet de dessiner les Charges trapezoidales
    /// </summary>
    public class ActionChargeTrapezoidaleToDraw : KReaBusinessLibrary.Actions.ActionChargeTrapezoidale
    {
        #region Attributs

        /// <summary>
        /// Valeur de la charge en Zt
        /// </summary>
        private Data _ValeurChargeZt;
        /// <summary>
        /// Valeur de la charge en Zb
        /// </summary>
        private Data _ValeurChargeZb;
        /// <summary>
        /// Angle par rapport à l'horizontal de l'application de la charge
        /// </summary>
        private Data _Angle;

        /// <summary>
        /// Caller instances kept for display; the ValeurCharge fields hold copies.
        /// </summary>
        private Data _ValeurChargeZtToDisplay;
        private Data _ValeurChargeZbToDisplay;

        private bool _ValeurChargeZtNegative = false;
        private bool _ValeurChargeZbNegative = false;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Constructeur de la classe qui permet de creer une charge trapezoidale
        /// </summary>
        /// <param name="parentPhase">La <see cref="KReaBusinessLibrary.Phase"/> parent contenant les informations</param>
        /// <param name="niveauHautTrapeze">Le niveau haut trapeze en format <see cref="Data"/></param>
        /// <param name="niveauBasTrapeze">Le niveau bas trapeze en format <see cref="Data"/></param>
        /// <param name="valeurChargeZt">La valeur du trapeze en Zt</param>
        /// <param name="valeurChargeZb">La valeur du trapeze en Zb</param>
        /// <param name="Angle">L'angle d'application</param>
        public ActionChargeTrapezoidaleToDraw(KReaBusinessLibrary.Phase parentPhase,
                                              Data niveauHautTrapeze, 
                                              Data niveauBasTrapeze, 
                                              Data valeurChargeZt,
                                              Data valeurChargeZb, 
                                              Data Angle)
            : base(parentPhase)
        {
            
            this.NiveauHautTrapeze = niveauHautTrapeze;
            this.NiveauBasTrapeze = niveauBasTrapeze;
            this._ValeurChargeZt = new Data(valeurChargeZt);
            this._ValeurChargeZb = new Data(valeurChargeZb);
            // The constructor parameter Angle shadows the property of the same name, so this reads
            // the argument.
            this._Angle = new Data(Angle);

            this._ValeurChargeZtToDisplay = valeurChargeZt;
            this._ValeurChargeZbToDisplay = valeurChargeZb;

            // A zero end takes the sign of the other end, so a load of 0 at Zt and -5 at Zb marks
            // both ends negative, while 0 and 0 marks neither.
            this._ValeurChargeZtNegative = valeurChargeZt.Value < 0 || (valeurChargeZt.Value == 0 && valeurChargeZb.Value < 0);
            this._ValeurChargeZbNegative = valeurChargeZb.Value < 0 || (valeurChargeZb.Value == 0 && valeurChargeZt.Value < 0);
            
            }
        #endregion

        #region Propriétés

        /// <summary>
        /// Angle par rapport à l'horizontal de l'application de la charge
        /// </summary>
        public Data Angle
        {
            get { return _Angle; }
            set { _Angle = value; }
        }

        /// <summary>
        /// Valeur de la charge en Zt
        /// </summary>
        public Data ValeurChargeZt
        {
            get { return _ValeurChargeZt; }
            set { _ValeurChargeZt = value; }
        }

        /// <summary>
        /// Valeur de la charge en Zb
        /// </summary>
        public Data ValeurChargeZb
        {
            get { return _ValeurChargeZb; }
            set { _ValeurChargeZb = value; }
        }


        /// <summary>
        /// Valeur de la charge en Zt
        /// </summary>
        public Data ValeurChargeZtToDisplay
        {
            get { return _ValeurChargeZtToDisplay; }
        }

        /// <summary>
        /// Valeur de la charge en Zb
        /// </summary>
        public Data ValeurChargeZbToDisplay
        {
            get { return _ValeurChargeZbToDisplay; }
        }

        public bool ValeurChargeZtNegative
        {
            get { return _ValeurChargeZtNegative; }
        }

        public bool ValeurChargeZbNegative
        {

            get { return _ValeurChargeZbNegative; }
        }

        #endregion

    }
}
