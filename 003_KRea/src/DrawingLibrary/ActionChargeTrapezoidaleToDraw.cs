/*
 * Describes a trapezoidal load for drawing: its two levels, its angle, and its top and bottom load
 * values in both working and as-passed forms. Two sign flags are worked out once in the
 * constructor.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary
{
    public class ActionChargeTrapezoidaleToDraw : ActionChargeTrapezoidale
    {
        public ActionChargeTrapezoidaleToDraw(Phase parentPhase
                                      , Data niveauHautTrapeze
                                      , Data niveauBasTrapeze
                                      , Data valeurChargeZt
                                      , Data valeurChargeZb
                                      , Data angle) : base(parentPhase)
        {
            NiveauHautTrapeze = niveauHautTrapeze;
            NiveauBasTrapeze = niveauBasTrapeze;

            _valeurChargeZt = new Data(valeurChargeZt);
            _valeurChargeZb = new Data(valeurChargeZb);
            _angle = new Data(angle);

            _valeurChargeZtToDisplay = valeurChargeZt;
            _valeurChargeZbToDisplay = valeurChargeZb;

            // A side counts as negative when its own value is below zero, or when it is exactly
            // zero and the other side is negative, so a zero end follows the sign of the opposite
            // end; for example top 0 and bottom -5 set both flags, top 3 and bottom -2 set only
            // the bottom flag, and 0 and 0 set neither.
            _valeurChargeZtNegative = (valeurChargeZt.Value < 0 || (valeurChargeZt.Value == 0 && valeurChargeZb.Value < 0));
            _valeurChargeZbNegative = (valeurChargeZb.Value < 0 || (valeurChargeZb.Value == 0 && valeurChargeZt.Value < 0));
        }

        private Data _angle;
        public Data Angle
        {
            get { return _angle; }
            set
            {
                _angle = value;
            }
        }

        private Data _valeurChargeZt;
        public Data ValeurChargeZt
        {
            get { return _valeurChargeZt; }
            set
            {
                _valeurChargeZt = value;
            }
        }

        private Data _valeurChargeZb;
        public Data ValeurChargeZb
        {
            get { return _valeurChargeZb; }
            set
            {
                _valeurChargeZb = value;
            }
        }

        /// <summary>
        /// Holds the argument as passed, while _valeurChargeZt holds a new Data built from it.
        /// </summary>
        private readonly Data _valeurChargeZtToDisplay;
        public Data ValeurChargeZtToDisplay
        {
            get
            {
                return _valeurChargeZtToDisplay;
            }
        }

        private readonly Data _valeurChargeZbToDisplay;
        public Data ValeurChargeZbToDisplay
        {
            get
            {
                return _valeurChargeZbToDisplay;
            }
        }

        /// <summary>
        /// Fixed at construction and not recomputed when ValeurChargeZt or ValeurChargeZb is
        /// replaced later.
        /// </summary>
        private readonly bool _valeurChargeZtNegative = false;

        public bool ValeurChargeZtNegative
        {
            get
            {
                return _valeurChargeZtNegative;
            }
        }

        private readonly bool _valeurChargeZbNegative = false;

        public bool ValeurChargeZbNegative
        {
            get
            {
                return _valeurChargeZbNegative;
            }
        }
    }
}
