/*
 * Holds a surcharge load ready for drawing: side, application level, screen distance, width and
 * value. The value is kept both as given, for display, and as a new Data built from it, for
 * editing. Its sign is recorded once at construction. Unset lengths read back as zero, and the
 * action-level members return fixed results.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using System.Xml.Serialization;

namespace KRea.DrawingLibrary
{
    public class ActionSurchargeToDraw : KReaAction
    {
        private readonly Data _valeurSurchargeToDisplay;
        private readonly EnumCoteParoi _coteApplication;
        private readonly Data _niveauApplication;
        private Data _distanceEcran;
        private Data _largeurApplication;
        private Data _valeurSurcharge;

        /// <summary>
        /// Set only in the constructor from the sign of the original value, so it does not follow
        /// later changes to ValeurSurcharge.
        /// </summary>
        private readonly bool _valeurSurchargeNegative = false;

        public ActionSurchargeToDraw(EnumActions typeAction, EnumCoteParoi coteApplication, Data niveauApplication, Data distanceEcran, Data largeurApplication, Data valeurSurcharge)
        {
            TypeAction = typeAction;
            _coteApplication = coteApplication;
            _niveauApplication = niveauApplication;
            _distanceEcran = distanceEcran;
            _largeurApplication = largeurApplication;
            _valeurSurchargeToDisplay = valeurSurcharge;
            _valeurSurcharge = new Data(valeurSurcharge);
            _valeurSurchargeNegative = valeurSurcharge.Value < 0;
        }
        public EnumCoteParoi CoteApplication {get {
            return _coteApplication;
        }}

        /// <summary>
        /// Excluded from XML serialization and always 0 for this type.
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction => 0;

        public Data NiveauApplication => _niveauApplication;

        public Data LargeurApplication
        {
            get
            {
                // When the stored width is null or void, a fresh zero Length Data is returned
                // instead. The field itself stays unchanged, so each such read builds a new
                // object.
                if (DataHelper.IsNullOrVoid(_largeurApplication))
                    return new Data("LargeurApplication", 0, EnumDataType.Length, false);
                else
                    return _largeurApplication;
            }
            set { _largeurApplication = value; }
        }

        public Data DistanceEcran
        {
            get
            {
                // Same fallback as the width: an unset distance reads as a new zero Length.
                if (DataHelper.IsNullOrVoid(_distanceEcran))
                    return new Data("DistanceEcran", 0, EnumDataType.Length, false);
                else
                    return _distanceEcran;
            }
            set { _distanceEcran = value; }
        }

        public Data ValeurSurcharge { get => _valeurSurcharge; set => _valeurSurcharge = value; }
        public bool ValeurSurchargeNegative => _valeurSurchargeNegative;

        /// <summary>
        /// Retourne la valeur à afficher
        /// </summary>
        public Data ValeurSurchargeToDisplay
	    {
		    get { return _valeurSurchargeToDisplay; }
	    }

        public override bool CheckIntegrity()
        {
            return true;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            return new List<string>();
        }
    }
}
