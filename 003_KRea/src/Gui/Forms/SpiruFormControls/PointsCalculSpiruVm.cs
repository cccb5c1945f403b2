/*
 * Wraps an IPointsCalculSpiru for DevExpress editors. Soil and NbPoints read and write through to
 * the wrapped point, and the other members are read-only pass-throughs. IDXDataErrorInfo lets the
 * editor ask for errors on one property or on the whole object, and NbPoints is the only value
 * checked.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using DevExpress.XtraEditors.DXErrorProvider;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.Forms.SpiruFormControls
{
    public class PointsCalculSpiruVm : IPointsCalculSpiru, IDXDataErrorInfo
    {
        private readonly IPointsCalculSpiru _point;

        /// <summary>
        /// Browsable(false) hides Soil from property-driven editors such as grids, while code can
        /// still get or set it.
        /// </summary>
        [Browsable(false)]
        public Soil Soil
        {
            get => _point.Soil;
            set => _point.Soil = value;
        }

        public string Name => _point.Name;

        public int NbPoints
        {
            get => _point.NbPoints;
            set => _point.NbPoints = value;
        }

        public string Zt => _point.Zt;

        public string Y => _point.Y;

        public string Yd => _point.Yd;

        public string C => _point.C;

        public string Phi => _point.Phi;

        public string DeltaPa => _point.DeltaPa;

        public string DeltaPb => _point.DeltaPb;

        public PointsCalculSpiruVm(IPointsCalculSpiru point)
        {
            _point = point;
        }

        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // NbPoints of 1 is flagged as critical, while 2 or more passes.
            if (propertyName == this.GetPropertyName<PointsCalculSpiruVm>(n => n.NbPoints) && NbPoints < 2)
            {
                info.ErrorText = propertyName + " should be greater than 2";
                info.ErrorType = ErrorType.Critical;
            }
        }

        public void GetError(ErrorInfo info)
        {
            // The check runs into a fresh ErrorInfo, so the caller's info only gets the generic
            // message, never the property text.
            var nbPointsErrorInfo = new ErrorInfo();
            GetPropertyError(this.GetPropertyName<PointsCalculSpiruVm>(n => n.NbPoints), nbPointsErrorInfo);

            if (nbPointsErrorInfo.ErrorText != "")
                info.ErrorText = "This object has errors";
        }
    }
}
