/*
 * Action carrying a surcharge's side, level, screen distance, width and value for drawing. The
 * value is kept twice: as the passed object for display and as a new Data built from it for work.
 * Its sign is captured once in the constructor. A missing width or distance reads as zero, and the
 * action reports itself as valid with nothing to print.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using System.Xml.Serialization;

namespace KRea.DrawingLibrary
{
    public class ActionSurchargeToDraw : KReaAction
    {
        #region attributes
        private Data _ValeurSurchargeToDisplay;
        private EnumCoteParoi _CoteApplication;
        private Data _NiveauApplication;
        private Data _DistanceEcran;
        private Data _LargeurApplication;
        private Data _ValeurSurcharge;
        private bool _ValeurSurchargeNegative = false;
        #endregion

        #region constructeur
        public ActionSurchargeToDraw(EnumActions typeAction, 
            EnumCoteParoi coteApplication, Data niveauApplication, 
            Data distanceEcran, Data largeurApplication, 
            Data valeurSurcharge): base()
        {
            TypeAction = typeAction;
            _CoteApplication = coteApplication;
            _NiveauApplication = niveauApplication;
            _DistanceEcran = distanceEcran;
            _LargeurApplication = largeurApplication;
            _ValeurSurchargeToDisplay = valeurSurcharge;
            _ValeurSurcharge = new Data(valeurSurcharge); 
            // Read from the argument at construction only, so later assignments to ValeurSurcharge
            // do not change ValeurSurchargeNegative; valeurSurcharge must be non-null here.
            _ValeurSurchargeNegative = (valeurSurcharge.Value < 0.0);
        }

        #endregion
        #region Properties

        public EnumCoteParoi CoteApplication
        {
            get { return _CoteApplication; }
        }

        /// <summary>
        /// Fixed at 0 and excluded from XML serialization.
        /// </summary>
        [XmlIgnore] public override int NumeroAction => 0;

        public Data NiveauApplication
        {
            get { return _NiveauApplication; }
        }

        public Data LargeurApplication
        {
            // A null or void width yields a fresh zero Data on each read instead of the stored
            // value, so callers can use its Value directly.
            get { return DataHelper.IsNullOrVoid(_LargeurApplication) ? new Data("LargeurApplication", 0.0, EnumDataType.Unit, false) : _LargeurApplication; }
            set { _LargeurApplication = value; }
        }

        public Data DistanceEcran
        {
            get { return DataHelper.IsNullOrVoid(_DistanceEcran) ? new Data("DistanceEcran", 0.0, EnumDataType.Unit, false) : _DistanceEcran; }
            set { _DistanceEcran = value; }
        }

        public Data ValeurSurcharge
        {
            get { return _ValeurSurcharge; }
            set { _ValeurSurcharge = value; }
        }

        public bool ValeurSurchargeNegative
        {
            get { return (_ValeurSurchargeNegative);}
        }

        public Data ValeurSurchargeToDisplay => _ValeurSurchargeToDisplay;

        #endregion

        /// <summary>
        /// No checks are made; every instance passes.
        /// </summary>
        public override bool CheckIntegrity()
        {
            return true;
        }

        /// <summary>
        /// Contributes no lines to printed output.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            return new List<string>();
        }
    }
}
