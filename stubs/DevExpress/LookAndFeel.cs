// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.LookAndFeel and DevExpress.Skins. Skins are
// registered and named, and change nothing visible: every control keeps the plain Windows Forms look.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using DevExpress.LookAndFeel;

namespace DevExpress.LookAndFeel
{
    /// <summary>The look-and-feel settings of a control (or, for Default, of the whole program).</summary>
    public partial class UserLookAndFeel
    {
        private static readonly UserLookAndFeel _default = new UserLookAndFeel();
        private string _skinName = "DevExpress Style";

        public UserLookAndFeel() { UseDefaultLookAndFeel = true; }

        /// <summary>The settings every control with UseDefaultLookAndFeel follows.</summary>
        public static UserLookAndFeel Default { get { return _default; } }

        public string SkinName
        {
            get { return UseDefaultLookAndFeel && this != _default ? _default._skinName : _skinName; }
            set { _skinName = value ?? string.Empty; }
        }

        public bool UseDefaultLookAndFeel { get; set; }

        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>The colours of a skin element.</summary>
    public partial class SkinColor
    {
        internal SkinColor(Color backColor, Color backColor2, Color foreColor)
        {
            BackColor = backColor;
            BackColor2 = backColor2;
            ForeColor = foreColor;
        }

        public Color BackColor { get; private set; }

        public Color BackColor2 { get; private set; }

        public Color ForeColor { get; private set; }
    }

    /// <summary>One element of a skin (form, button...), with its colours.</summary>
    public partial class SkinElement
    {
        internal SkinElement(string name, SkinColor color)
        {
            ElementName = name;
            Color = color;
        }

        public string ElementName { get; private set; }

        public SkinColor Color { get; private set; }
    }

    /// <summary>A skin: its elements by name. Every skin here answers the system colours.</summary>
    public partial class Skin
    {
        internal Skin(string name) { Name = name; }

        public string Name { get; private set; }

        public SkinElement this[string elementName]
        {
            get
            {
                var color = new SkinColor(SystemColors.Control, SystemColors.Control, SystemColors.ControlText);
                return new SkinElement(elementName, color);
            }
        }
    }

    /// <summary>The common skin elements.</summary>
    public partial class CommonSkins
    {
        public const string SkinForm = "Form";

        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            return new Skin((lookAndFeel ?? UserLookAndFeel.Default).SkinName);
        }
    }

    /// <summary>Registers skin assemblies: the skin names they describe become known; nothing else changes.</summary>
    public partial class SkinManager
    {
        private static readonly SkinManager _default = new SkinManager();
        private readonly List<string> _skinNames = new List<string>();

        public static SkinManager Default { get { return _default; } }

        /// <summary>
        /// Reads the skin descriptors of a skin assembly: each public type of namespace DevExpress.UserSkins with
        /// string[] properties {display name, resource prefix}.
        /// </summary>
        public void RegisterAssembly(Assembly assembly)
        {
            if (assembly == null) return;
            foreach (var type in assembly.GetExportedTypes())
            {
                if (type.Namespace != "DevExpress.UserSkins" || type.GetConstructor(Type.EmptyTypes) == null) continue;
                object descriptor = Activator.CreateInstance(type);
                foreach (var property in type.GetProperties())
                {
                    var info = property.PropertyType == typeof(string[]) ? property.GetValue(descriptor, null) as string[] : null;
                    if (info != null && info.Length > 0 && !_skinNames.Contains(info[0])) _skinNames.Add(info[0]);
                }
            }
        }

        internal IList<string> SkinNames { get { return _skinNames; } }
    }
}
