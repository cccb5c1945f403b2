using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;


namespace KRea.DrawingLibrary
{
    /// <summary>
    /// Classe qui permet de dessiner les charges horizontales linéiques (au niveau de l'ordonnée)
    /// </summary>
    public class ActionForceLineaireToDraw : ActionForceLineaire
    {
        #region attributs
        /// <summary>
        /// Valeur de l'effort 
        /// </summary>
        private Data _ValeurEffort;
        private Data _ValeurEffortToDisplay;
        private bool _ValeurEffortNegative = false;
        #endregion
        
        #region Propriétés

        /// <summary>
        /// Valeur de l'effort 
        /// </summary>
        public Data ValeurEffort
        {
            get { return _ValeurEffort; }
            set { _ValeurEffort = value; }
        }

        /// <summary>
        /// Valeur de l'effort  à afficher dans l'interface
        /// </summary>
        public Data ValeurEffortToDisplay
        {
            get { return _ValeurEffortToDisplay; }
        }

        /// <summary>
        /// Angle d'application de l'effort en Radians
        /// </summary>
        public double Angle
        {
            get 
            { 
                // Null or empty angles count as zero radians rather than failing the conversion.
                if (DataHelper.IsNullOrVoid(base.Angle)) return 0;
                else return Tools.DegreesToRadians(base.Angle.Value); 
            }
        }

        public bool ValeurEffortNegative
        {
            get { return _ValeurEffortNegative; }
        }

        #endregion


        /// <summary>
        /// Constructeur de l'objet qui permet de dessiner les charges lineaires
        /// </summary>
        /// <param name="parentPhase">La <see cref="Phase"/></param>
        /// <param name="nivaeuApplication">Le niveau d'application</param>
        /// <param name="angle">L'angle d'application</param>
        /// <param name="valeurEffort">La valeur de la force</param>
        public ActionForceLineaireToDraw(Phase parentPhase, Data nivaeuApplication,Data angle, Data valeurEffort)
            : base(parentPhase)
        {
            this.NiveauApplication = nivaeuApplication;
            // Stored in degrees on the base; the Angle property above returns radians.
            base.Angle = angle;
            // Captured from the original value, since drawing relies on the flag rather than the
            // sign of a later-replaced ValeurEffort.
            this._ValeurEffortNegative = valeurEffort.Value < 0 ? true : false;
            this._ValeurEffort = new Data(valeurEffort);
            this._ValeurEffortToDisplay = valeurEffort;
            
        }

    }
}
