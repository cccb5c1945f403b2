using System.Drawing;

namespace KRea.Customization
{
    /// <summary>
    /// A control whose font and colour follow its message type; Customizer.CustomizeMessage styles it.
    /// </summary>
    public interface ICustomizableMessage
    {
        EnumMessageType MessageType { get; set; }

        Font Font { get; set; }

        Color ForeColor { get; set; }

        bool Enabled { get; set; }
    }
}
