namespace KRea.Gui.Common.Controls
{
    using KRea.Customization;
    using KReaBusinessLibrary.ConvertibleData;
    using KReaBusinessLibrary.Localization;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Label styled through Customizer by message type, optionally showing a unit label derived
    /// from its data type.
    /// </summary>
    public class KReaLabel : LabelControl, ILocalizable, ISharedLocalizable, ICustomizableMessage
    {
        private EnumMessageType _MessageType;
        private bool _lastEnabledStatus;

        public KReaLabel()
        {
            this.IsLocalized = true;
            // Seeded from the current Enabled value so the first paint only restyles if Enabled
            // changed after construction.
            this._lastEnabledStatus = base.Enabled;
            // Setting the property, not the field, applies the initial style through Customizer.
            this.MessageType = EnumMessageType.SimpleMessage;
        }

        public bool IsLocalized { get; set; }

        /// <summary>
        /// Key of a text shared by several screens ("Common.Control." + key); empty for none.
        /// </summary>
        public string SharedLocalizedString { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Enabled changes are caught at paint time, so the restyle happens on the next repaint
            // rather than when Enabled is set.
            if (base.Enabled != this._lastEnabledStatus)
            {
                Customizer.UpDateCustomizableMessageEnabledStatus(this);
                // Recorded after restyling so the Customizer call runs once per change, not on
                // every paint.
                this._lastEnabledStatus = base.Enabled;
            }
            base.OnPaint(e);
        }

        public override string ToString()
        {
            return string.Format("{0} : {1}", base.Name, this.Text);
        }


        #region Unites

        private EnumDataType _DataTypeName = EnumDataType.SansUnite;
        /// <summary>
        /// Tyep des données du controle
        /// pour défini l'unité associée au nom du controle
        /// </summary>
        public EnumDataType DataTypeName
        {
            get { return _DataTypeName; }

            set
            {
                _DataTypeName = value;
                // Only unit-bearing types replace the text; the unitless and integer types leave
                // whatever text the label already has.
                if (_DataTypeName != EnumDataType.SansUnite &&
                    _DataTypeName != EnumDataType.SansUnite2Decimales &&
                    _DataTypeName != EnumDataType.Entier)
                    this.Text = ProgramDataTypes.Instance.GetUnitLabel(_DataTypeName,
                        UnitConverter.ActiveUnitSystem, IsPerSystemUnitData);
            }
        }

        /// <summary>
        /// Set this before DataTypeName, since the setter reads it when building the text.
        /// </summary>
        public bool IsPerSystemUnitData { get; set; }
        #endregion

        /// <summary>
        /// Type de message à afficher 
        /// pour changer les couleurs de fond ou le format du controle
        /// </summary>
        public EnumMessageType MessageType
        {
            get { return _MessageType; }
            set
            {
                _MessageType = value;
                // changement systématique du style à chaque set
                Customizer.CustomizeMessage(this);
            }
        }
    }
}

namespace KRea.Customization
{
    public enum EnumMessageType
    {
        InfoMessage,
        ErrorMessage,
        OKMessage,
        SimpleMessage,
        Ok = OKMessage,
        IsError = ErrorMessage
    }
}
