/*
 * Describes a linear force for drawing. Its level and raw angle are stored in the base action, and
 * the effort is kept as both a working value and an as-passed value, with a sign flag.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary
{
    public class ActionForceLineaireToDraw : ActionForceLineaire
    {
        public ActionForceLineaireToDraw(Phase parentPhase
                                            , Data nivaeuApplication
                                            , Data angle
                                            , Data valeurEffort) : base(parentPhase)
        {
            NiveauApplication = nivaeuApplication;
            // The base member is named explicitly because Angle here is a read-only double that
            // hides it.
            base.Angle = angle;
            _valeurEffortNegative = (valeurEffort.Value < 0);
            _valeurEffort = new Data(valeurEffort); ;
            _valeurEffortToDisplay = valeurEffort;
        }

        private readonly bool _valeurEffortNegative = false;

        private Data _valeurEffort;
        public Data ValeurEffort
        {
            get { return _valeurEffort; }
            set
            {
                _valeurEffort = value;
            }
        }

        private readonly Data _valeurEffortToDisplay;
        public Data ValeurEffortToDisplay
        {
            get
            {
                return _valeurEffortToDisplay;
            }
        }

        /// <summary>
        /// Code that sees this type reads a double from Angle, while code that sees the base type
        /// reads the base Data; a null or void base angle gives 0, otherwise its value goes through
        /// Tools.DegreesToRadians.
        /// </summary>
        public double Angle
        {
            get
            {
                if (DataHelper.IsNullOrVoid(base.Angle))
                {
                    return 0;
                }

                return Tools.DegreesToRadians(base.Angle.Value);
            }
        }

        public bool ValeurEffortNegative
        {
            get
            {
                return _valeurEffortNegative;
            }
        }
    }
}
