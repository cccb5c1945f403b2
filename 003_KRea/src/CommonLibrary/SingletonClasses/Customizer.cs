using System.Linq;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars;
using KRea.Properties;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.UserSkins;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

namespace KRea.Customization
{
    /// <summary>
    /// Class used to customize the main aspect of KRea4 IHM
    /// </summary>
    public class Customizer
    {
        #region Constants
        /// <summary>
        /// HTML colour strings, turned into Color with ColorTranslator.FromHtml wherever they are
        /// used.
        /// </summary>
        public const string ErrorTextBoxBackColor = "#FF9393";
        public const string DisabledGridCellsBackColor = "#EBECEF";
        public const string KReaFocusControlBackColor = "#F8EDFF";
        public const string PelviRenFocusControlBackColor = "#FFF7EE";

        public const string ToolTipsBackColor = "#FEFFBD";

        public const string KReaSkinName = "KReaStyle";
        public const string PelviRenSkinName = "PelviRenStyle";

        public const string KReaSkinColor = "#800080";
        public const string KReaSkinColorEC7Line = "#800080";
        public const string PelviRenSkinColor = "#FF410A";

        public const string DefaultFontName = "Arial";
        public const float DefaultFontSize = 8;

        /// <summary>
        /// Arial 8 pt, the font of menus and chart labels.
        /// </summary>
        public static Font DefaultFont { get; } = new Font(DefaultFontName, DefaultFontSize, GraphicsUnit.Point);

        /// <summary>
        /// Fixed-width font of the script editor.
        /// </summary>
        public static Font CodeFont { get; } = new Font("Courier New", 9, GraphicsUnit.Point);

        /// <summary>
        /// Colours of the result (ELS) and water lines of the charts.
        /// </summary>
        public static Color ChartLineElsColor => GetSkinColorFromProgramName();
        public static Color ChartLineWaterColor => Color.Blue;

        /// <summary>
        /// Indexes into the action button image list; each edition has its own add and remove
        /// images.
        /// </summary>
        public const int KReaActionAddImageIndex = 0;
        public const int PelviRenActionAddImageIndex = 2;

        public const int KReaActionRemoveImageIndex = 1;
        public const int PelviRenActionRemoveImageIndex = 3;

        /// <summary>
        /// Indexes into the menu image list: the KRea images run 0 to 6 and the PelviRen images 7 to
        /// 13, with the save images apart at 37 and 38.
        /// </summary>
        public const int KReaMenuFichierImageIndex = 0;
        public const int KReaMenuEnregistrerImageIndex = 37;
        public const int KReaMenuDonneesImageIndex = 1;
        public const int KReaMenuAssistantsImageIndex = 2;
        public const int KReaMenuEcran1ImageIndex = 3;
        public const int KReaMenuEcran2ImageIndex = 4;
        public const int KReaMenuClaculsImageIndex = 5;
        public const int KReaMenuAideImageIndex = 6;

        public const int PelviRenMenuFichierImageIndex = 7;
        public const int PelviRenMenuEnregistrerImageIndex = 38;
        public const int PelviRenMenuDonneesImageIndex = 8;
        public const int PelviRenMenuAssistantsImageIndex = 9;
        public const int PelviRenMenuEcran1ImageIndex = 10;
        public const int PelviRenMenuEcran2ImageIndex = 11;
        public const int PelviRenMenuClaculsImageIndex = 12;
        public const int PelviRenMenuAideImageIndex = 13;
        #endregion

        #region Methods

        /// <summary>
        /// Returns the Skin color as function of the program name
        /// </summary>
        /// <returns>The Skin color as function of the program name</returns>
        public static Color GetSkinColorFromProgramName()
        {
            // Every edition other than PelviRen takes the KRea colour.
            return Configuration.ProgramName == Configuration.EnumProgram.PelviRen ? ColorTranslator.FromHtml(PelviRenSkinColor) : ColorTranslator.FromHtml(KReaSkinColor);
        }

        /// <summary>
        /// Gives the same result as GetSkinColorFromProgramName; the EC7 line constant is not used
        /// here.
        /// </summary>
        public Color GetEC7SkinColorFromProgramName()
        {
            return Configuration.ProgramName == Configuration.EnumProgram.PelviRen ? ColorTranslator.FromHtml(PelviRenSkinColor) : ColorTranslator.FromHtml(KReaSkinColor);
        }

        /// <summary>
        /// Gives the KRea colour whatever the edition.
        /// </summary>
        public Color GetCharacLineColorFromProgramName()
        {
            return ColorTranslator.FromHtml(KReaSkinColor);
        }

        public static Color GetFocusedControlBackColor()
        {
            return Configuration.ProgramName == Configuration.EnumProgram.PelviRen ? ColorTranslator.FromHtml(PelviRenFocusControlBackColor) : ColorTranslator.FromHtml(KReaFocusControlBackColor);
        }

        /// <summary>
        /// Customizer singleton instance
        /// </summary>
        private static Customizer _Instance = new Customizer();
        /// <summary>
        /// The field is set at type load, so the null check only matters if it is ever cleared.
        /// </summary>
        public static Customizer Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new Customizer();
                return _Instance;
            }
        }

        /// <summary>
        /// Customize the skin of KRea
        /// </summary>
        public void InitProgramSkin()
        {
            // The skin assembly must be registered before SkinName is set, or the edition skin
            // name cannot be resolved.
            SkinManager.Default.RegisterAssembly(typeof(SkinDevExpress).Assembly);
            // These two calls must come before the first window is created, as Windows Forms
            // requires.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            UserLookAndFeel.Default.SkinName = GetSkinNameFromProgramName();

            // Sets the default font for DevExpress appearances, so controls created after this
            // call use Arial 8 pt.
            AppearanceObject.DefaultFont = new System.Drawing.Font(DefaultFontName, DefaultFontSize, GraphicsUnit.Point);
        }

        /// <summary>
        /// Customizes the BaseForm
        /// </summary>
        /// <param name="baseForm"></param>
        public void CustomizeBaseForm(BaseForm baseForm)
        {
            baseForm.Icon = GetIconFromProgramName();
        }

        /// <summary>
        /// Return the KRea icon from program name
        /// </summary>
        public static Icon GetIconFromProgramName()
        {
            return (Configuration.ProgramName == Configuration.EnumProgram.PelviRen ? Resources.PelviRenIcon : Resources.KRea4Icon);
        }

        /// <summary>
        /// Shows a message box titled with the program's name, e.g. "K-Réa".
        /// </summary>
        public static DialogResult ShowMessageBox(string message, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            string title = Configuration.ProgramName == Configuration.EnumProgram.PelviRen ? "EnumProgram.PelviRen" : "EnumProgram.KRea";
            title = Project.Localizer?[title, LocalizedGroup.Enumerations] ?? title;
            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// Customizes a KReaLabel (or any control showing a message)
        /// </summary>
        /// <param name="kReaLabel">KReaLabel to customize</param>
        public static void CustomizeMessage(ICustomizableMessage kReaLabel)
        {
            // Info, error and OK messages are bold and coloured; any other type is regular and
            // coloured by its enabled state.
            switch (kReaLabel.MessageType)
            {
                case EnumMessageType.InfoMessage:
                    // new Font(font, style) builds a new Font from the current family and size, so
                    // the label's size stays the same.
                    kReaLabel.Font = new System.Drawing.Font(kReaLabel.Font, System.Drawing.FontStyle.Bold);
                    kReaLabel.ForeColor = GetSkinColorFromProgramName();
                    break;
                case EnumMessageType.ErrorMessage:
                    kReaLabel.Font = new System.Drawing.Font(kReaLabel.Font, System.Drawing.FontStyle.Bold);
                    kReaLabel.ForeColor = Color.Red;
                    break;
                case EnumMessageType.OKMessage:
                    kReaLabel.Font = new System.Drawing.Font(kReaLabel.Font, System.Drawing.FontStyle.Bold);
                    kReaLabel.ForeColor = Color.Green;
                    break;
                default:
                    kReaLabel.Font = new System.Drawing.Font(kReaLabel.Font, System.Drawing.FontStyle.Regular);
                    UpDateCustomizableMessageEnabledStatus(kReaLabel);
                    break;
            }
        }

        /// <summary>
        /// Only SimpleMessage labels change colour here; other types keep the colour
        /// CustomizeMessage gave them.
        /// </summary>
        public static void UpDateCustomizableMessageEnabledStatus(ICustomizableMessage kReaLabel)
        {
            if (kReaLabel.MessageType == EnumMessageType.SimpleMessage)
            {
                if (kReaLabel.Enabled)
                    kReaLabel.ForeColor = Color.Black;
                else
                    kReaLabel.ForeColor = Color.Gray;
            }
        }

        public void CustomizeKReaHyperLink(KReaHyperLink link)
        {
            link.ForeColor = GetSkinColorFromProgramName();
            link.BorderStyle = BorderStyles.NoBorder;
        }

        /// <summary>
        /// Gets the KRea skin name.
        /// </summary>
        /// <returns>The KRea skin name</returns>
        private string GetSkinNameFromProgramName()
        {
            return Configuration.ProgramName == Configuration.EnumProgram.PelviRen ? PelviRenSkinName : KReaSkinName;
        }
        #endregion

    }


}
