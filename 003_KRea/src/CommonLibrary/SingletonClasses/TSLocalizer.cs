/*
 * Reads a language's translation XML from the program resources into one dictionary per message
 * group, answers lookups by key, and walks control trees to set their texts and tooltips. Load
 * must succeed first: until it does, every lookup fails, so texts fall back to their keys and
 * tooltips to empty strings. Control keys take the form Owner.Control.Name or Owner.ToolTip.Name.
 * The owner is the form's type name, an ActionPanel's type name, or "Common" for controls whose
 * texts are shared. All callers reach one instance through Instance, and a later Load replaces the
 * whole set of strings only when it parses successfully.
 */
namespace KReaBusinessLibrary.Localization
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;

    using KRea.Gui.Common.Controls;
    using KRea.Gui.Common.Panels;
    using KRea.Properties;

    #endregion

    /// <summary>
    /// Classe de traduction de 'labels' et de message.
    /// </summary>
    public sealed class Localizer : ILocalizer
    {
        #region Statics

        /// <summary>
        /// Donne accès à l'instance du singleton.
        /// </summary>
        public static Localizer Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new Localizer();
                return _Instance;
            }
        }

        /// <summary>
        /// The single instance is built when the class is first used; building it loads no language
        /// file.
        /// </summary>
        private static Localizer _Instance = new Localizer();

        #endregion

        /// <summary>
        /// Gates every lookup and the two-argument Localize; it becomes true only at the end of a
        /// successful Load.
        /// </summary>
        private bool _Loaded = false;
        /// <summary>
        /// Holds the dictionaries of the current language; Load replaces them as a whole rather
        /// than adding to them.
        /// </summary>
        private LocalizedStrings _LocalizedStrings;
        /// <summary>
        /// Runtime types whose Text is never overwritten by Localize. The match is exact on
        /// GetType(), so a subclass of a listed type is still localised, and the tooltips of listed
        /// types are still applied.
        /// </summary>
        private List<Type> _UnlocalizableTypes;

        private Localizer()
        {
            _Loaded = false;
            _LocalizedStrings = null;
            _UnlocalizableTypes = new List<Type>();
            _UnlocalizableTypes.Add(typeof(ActionPanel));
            _UnlocalizableTypes.Add(typeof(KReaComboBox));
            _UnlocalizableTypes.Add(typeof(KReaLayout));
            _UnlocalizableTypes.Add(typeof(KReaMemoEdit));
            _UnlocalizableTypes.Add(typeof(KReaPanel));
            _UnlocalizableTypes.Add(typeof(KReaPictureEdit));
            _UnlocalizableTypes.Add(typeof(KReaRadioButton));
            _UnlocalizableTypes.Add(typeof(KReaSplitContainer));
            _UnlocalizableTypes.Add(typeof(KReaTabControl));
            _UnlocalizableTypes.Add(typeof(KReaTextBox));
            _UnlocalizableTypes.Add(typeof(KReaColorPickEdit));
            _UnlocalizableTypes.Add(typeof(KReaScrollControl));
        }

        /// <summary>
        /// Charge le fichier de traduction par rapport à la langue du logiciel.
        /// </summary>
        /// <param name="language">La langue du logiciel.</param>
        /// <returns>True si le chargement s'est bien passé, false sinon.</returns>
        public bool Load(EnumProgramLanguage language)
        {
            // Strings are collected into a fresh set, so a file that fails halfway never reaches
            // _LocalizedStrings; the set is installed only after the whole tree has been read.
            LocalizedStrings ls = new LocalizedStrings(language);
            // Reset before parsing, so a thrown exception or a missing Localization root makes
            // Load return false. Later lookups then fail instead of reading the previous
            // language's strings.
            _Loaded = false;
            try
            {
                XmlDocument localizationXml = OpenLanguageFile(language);
                XmlNode localizationNode = null;
                // The document's children can include the XML declaration and comments, so the
                // root is found by its name; without a "Localization" element nothing is loaded.
                foreach (XmlNode node in localizationXml.ChildNodes)
                {
                    if (node.Name == "Localization")
                    {
                        localizationNode = node;
                        break;
                    }
                }
                if (localizationNode != null)
                {
                    foreach (XmlNode node in localizationNode.ChildNodes)
                    {
                        switch (node.Name)
                        {
                            case "Enumerations":
                                LoadData(node, ls.Enumerations);
                                break;
                            case "Messages":
                                LoadData(node, ls.Messages);
                                break;
                            case "Errors":
                                LoadData(node, ls.Erreurs);
                                break;
                            case "Forms":
                                LoadData(node, ls.FormsControls);
                                break;
                            // Any other section whose name exactly matches a LocalizedGroup member
                            // goes into Others, and sections matching no member are skipped. A
                            // section named "Controls" lands in Others, but the group indexer
                            // reads Controls from the Forms section, so only this[code] can reach
                            // it.
                            default:
                                // A section named after another group (e.g. "ERROR_MESSAGE") holds that group.
                                LocalizedGroup otherGroup;
                                if (Enum.TryParse(node.Name, out otherGroup))
                                {
                                    // Several sections of the same group merge into one
                                    // dictionary; for a duplicate key, the first value wins.
                                    if (!ls.Others.ContainsKey(otherGroup)) ls.Others.Add(otherGroup, new Dictionary<string, string>());
                                    LoadData(node, ls.Others[otherGroup]);
                                }
                                break;
                        }
                    }
                    _LocalizedStrings = ls;
                    _Loaded = true;
                    Logger.Instance.Log(Logger.Level.INFO, "Localizer successfully loaded file : " + language.ToString());
                }
            }
            catch (Exception e)
            {
                // The failure is passed on, and Load returns false because _Loaded is still false.
                ExceptionManager.ManageException(e, Logger.Level.ERROR);
            }
            return _Loaded;
        }

        /// <summary>
        /// A language without a case here leaves the content empty, and loading an empty document
        /// throws an XmlException, which Load catches and reports as a failure.
        /// </summary>
        private XmlDocument OpenLanguageFile(EnumProgramLanguage language)
        {
            string content = string.Empty;
            switch (language)
            {
                case EnumProgramLanguage.French:
                    content = Resources.French;
                    break;
                case EnumProgramLanguage.English:
                    content = Resources.English;
                    break;
                case EnumProgramLanguage.Spanish:
                    content = Resources.Spanish;
                    break;
            }

            // The resource is a string, so it is encoded as UTF-8 bytes to give XmlDocument a
            // stream to read.
            Byte[] byteArray = Encoding.UTF8.GetBytes(content);
            MemoryStream stream = new MemoryStream(byteArray);
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(stream);
            stream.Close();
            return xmlDocument;
        }

        /// <summary>
        /// Reads two element levels under a section, joining their names into the key. For example,
        /// &lt;Messages&gt;&lt;Save&gt;&lt;Done&gt; Saved
        /// &lt;/Done&gt;&lt;/Save&gt;&lt;/Messages&gt; yields the key "Save.Done" with the value
        /// "Saved".
        /// </summary>
        private void LoadData(XmlNode xmlNode, Dictionary<string, string> dico)
        {
            string key = string.Empty;
            string value = string.Empty;

            foreach (XmlNode child in xmlNode.ChildNodes)
            {
                // Comments, whitespace and text between entries are not entries.
                if (child.NodeType != XmlNodeType.Element)
                    continue;

                foreach (XmlNode s in child.ChildNodes)
                {
                    if (s.NodeType != XmlNodeType.Element)
                        continue;

                    // Reset for each entry, so an entry without text stores an empty string
                    // instead of the previous entry's value.
                    value = string.Empty;

                    key = child.Name + "." + s.Name;

                    if (s.HasChildNodes)
                    {
                        // Only a leading text node is read, trimmed at both ends; an entry
                        // starting with CDATA or a child element stores an empty string.
                        if (s.FirstChild.NodeType == XmlNodeType.Text)
                            value = s.FirstChild.Value.Trim();
                    }

                    // A repeated key keeps its first value and logs a warning, instead of letting
                    // Dictionary.Add throw.
                    if (dico.ContainsKey(key))
                    {
                        Logger.Instance.Log(Logger.Level.WARNING, string.Format("(Localization) The localized key '{0}' already exists. Will use only the first value from the language file.", key));
                    }
                    else
                    {
                        dico.Add(key, value);
                    }
                }
            }
        }

        /// <summary>
        /// Localise l'ensemble des contrôles dont dérive <paramref name="control"/>.
        /// </summary>
        /// <param name="control">Le conrtôle a localiser recursivement.</param>
        public void Localize(Control control, KReaToolTip toolTip)
        {
            // Does nothing before a successful Load. The overloads below have no such check:
            // called before a load, they set each named control's text to its key. The empty
            // parent name makes the walk start by finding the control's form.
            if (_Loaded)
                Localize(control, toolTip, string.Empty);
        }

        /// <summary>
        /// Localise l'ensemble des contrôles dont dérive <paramref name="control"/>.
        /// </summary>
        /// <param name="control">Le conrtôle a localiser recursivement.</param>
        /// <param name="parentCodeName">Le nom du parent du formulaire de premier niveau ou utilisateur de KReaPanel.</param>
        public void Localize(Control control, KReaToolTip toolTip, string parentCodeName)
        {
            // Uses the default tooltip width defined on TsLocalizer.
            Localize(control, toolTip, parentCodeName, KRea.CommonLibrary.Localization.TsLocalizer.DefaultToolTipWidth);
        }

        /// <summary>
        /// As <see cref="Localize(Control, KReaToolTip, string)"/>, tooltips being cut in lines of about
        /// <paramref name="toolTipWidth"/> characters. A control that shares its texts with other screens
        /// (ISharedLocalizable) takes them from the keys "Common.Control.key" and "Common.ToolTip.key"; a control that
        /// localises its own parts (ICustomLocalization) is left to do so.
        /// </summary>
        public void Localize(Control control, KReaToolTip toolTip, string parentCodeName, int toolTipWidth)
        {
            // Récupération du parent d'un panel
            if (control is ActionPanel)
            {
                // An ActionPanel names its keys after its own type for itself and for every child
                // below it, whatever form holds it.
                parentCodeName = control.GetType().Name;
            }
            else
            {
                // Récupération du formulaire parent de la première exécution
                if (parentCodeName == string.Empty)
                {
                    // Only the first call with an empty owner looks up the form, and the name
                    // found is passed down to all children. A control outside any form keeps an
                    // empty owner, giving keys such as ".Control.btnSave".
                    Form parentForm = control.FindForm();
                    parentCodeName = parentForm == null ? string.Empty : parentForm.GetType().Name;
                }
            }

            /*
             * Le code de traduction est construit ainsi : NomFormulaire.ToolTip.NomElement pour une info-bulle
             * ou NomFormulaire.Control.NomElement pour le texte du contrôle.
             * L'info-bulle n'est appliquée que si le contrôle implémente <code>ILocalizable</code> et est localisé.
             */
            ILocalizable localizableControl = control as ILocalizable;
            string keyOwner, keyName;
            // The key parts are computed once and serve both the tooltip and the text lookup.
            GetKeyParts(control, control.Name, parentCodeName, out keyOwner, out keyName);
            if (localizableControl != null && localizableControl.IsLocalized)
            {
                // A missing tooltip comes back as an empty string with no warning, so controls
                // without a tooltip entry are skipped by the test below.
                string toolTipStr = GetControlToolTipLocalizedString(keyName, keyOwner, true);
                if (toolTip != null && !string.IsNullOrEmpty(toolTipStr))
                {
                    // DevExpress editors carry their own tooltip properties; other controls are
                    // registered on the shared tooltip component. In both cases the text is
                    // formatted with toolTipWidth.
                    BaseControl baseControl = control as BaseControl;
                    if (baseControl != null)
                    {
                        baseControl.ToolTipController = toolTip;
                        baseControl.ToolTip = Tools.GetFormatedToolTipString(toolTipStr, toolTipWidth);
                        baseControl.ToolTipIconType = ToolTipIconType.Hand;
                    }
                    else
                    {
                        toolTip.SetToolTip(control, Tools.GetFormatedToolTipString(toolTipStr, toolTipWidth));
                        toolTip.SetToolTipIconType(control, ToolTipIconType.Hand);
                    }
                }
            }

            // A control that does not implement ILocalizable always gets its text replaced; one
            // that does gets it replaced only when IsLocalized is true.
            if (!_UnlocalizableTypes.Contains(control.GetType()) && (localizableControl == null || localizableControl.IsLocalized))
            {
                // Unnamed controls are left alone. A named control whose key is missing gets the
                // key itself as its text (for example "MainForm.Control.btnSave") and a warning is
                // logged.
                if (!string.IsNullOrEmpty(keyName))
                {
                    control.Text = GetControlToolTipLocalizedString(keyName, keyOwner, false);
                }
            }

            // Children inherit the owner name found for this control, so a whole form's tree uses
            // one owner.
            foreach (Control c in control.Controls)
            {
                // A child that localises itself is not descended into; its own children are its
                // responsibility.
                ICustomLocalization customLocalization = c as ICustomLocalization;
                if (customLocalization != null)
                {
                    customLocalization.CustomLocalize(toolTip, parentCodeName, toolTipWidth);
                    continue;
                }
                // Dispatch is on the exact type name, so a subclass of these types takes the
                // default branch. The children of the three listed types are not walked.
                switch (c.GetType().Name)
                {
                    case "KReaLabelValue":
                        LocalizeKReaLabelValue((KReaLabelValue)c, toolTip, parentCodeName);
                        break;
                    case "KReaGridControl":
                        LocalizekReaGridControl((KReaGridControl)c, toolTip, parentCodeName);
                        break;
                    case "StatusStrip":
                        LocalizeStatusStrip((StatusStrip)c, toolTip, parentCodeName);
                        break;
                    default:
                        Localize(c, toolTip, parentCodeName, toolTipWidth);
                        break;
                }
            }
        }

        /// <summary>
        /// Every bar item's caption is read from FormName.Control.ItemName. There is no _Loaded
        /// check, no shared keys and no tooltip, and an item with no entry shows its key.
        /// </summary>
        public void Localize(DevExpress.XtraBars.BarManager barManager)
        {
            string parentCodeName = barManager.Form.GetType().Name;
            foreach (DevExpress.XtraBars.BarItem item in barManager.Items)
            {
                item.Caption = GetControlToolTipLocalizedString(item.Name, parentCodeName, false);
            }
        }

        /// <summary>
        /// The tooltip is set even when its entry is missing (as an empty string); the label text
        /// is replaced only when IsLocalized is true.
        /// </summary>
        private void LocalizeKReaLabelValue(KReaLabelValue kReaLabelValue, KReaToolTip toolTip, string parentCodeName)
        {
            string keyOwner, keyName;
            GetKeyParts(kReaLabelValue, kReaLabelValue.Name, parentCodeName, out keyOwner, out keyName);
            kReaLabelValue.SetToolTip(toolTip, GetControlToolTipLocalizedString(keyName, keyOwner, true));
            if (kReaLabelValue.IsLocalized)
            {
                kReaLabelValue.LabelText = GetControlToolTipLocalizedString(keyName, keyOwner, false);
            }
        }

        /// <summary>
        /// Column keys join view and column names, for example
        /// "MainForm.Control.gridView1.colName". A missing caption shows that key, and a missing
        /// tooltip is empty. Shared "Common" keys do not apply here.
        /// </summary>
        private void LocalizekReaGridControl(KReaGridControl kReaGridControl, KReaToolTip toolTip, string parentCodeName)
        {
            if (!kReaGridControl.IsLocalized)
                return;

            foreach (DevExpress.XtraGrid.Views.Grid.GridView gv in kReaGridControl.Views)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gv.Columns)
                {
                    gc.Caption = GetControlToolTipLocalizedString(gv.Name + "." + gc.Name, parentCodeName, false);
                    gc.ToolTip = GetControlToolTipLocalizedString(gv.Name + "." + gc.Name, parentCodeName, true);
                }
            }
        }

        /// <summary>
        /// Only status labels are handled, and only their tooltip text; their displayed Text and
        /// other item types are left unchanged.
        /// </summary>
        private void LocalizeStatusStrip(StatusStrip statusStrip, KReaToolTip toolTip, string parentCodeName)
        {
            foreach (ToolStripItem toolStripItem in statusStrip.Items)
            {
                if (toolStripItem is ToolStripStatusLabel)
                {
                    ((ToolStripStatusLabel)toolStripItem).ToolTipText = GetControlToolTipLocalizedString(toolStripItem.Name, parentCodeName, true);
                }
            }
        }

        /// <summary>
        /// Obtient la traduction de la clé <paramref name="code"/> pour un groupe de message donné <paramref name="group"/>.
        /// </summary>
        /// <param name="code">La clé de la traduction.</param>
        /// <param name="group">Le groupe de la clé.</param>
        public string this[string code, LocalizedGroup group]
        {
            // A found key returns its value. A missing tooltip returns an empty string silently,
            // since absent tooltips are normal. Any other missing key logs a warning and returns
            // the key, so the screen shows the key rather than a blank.
            get
            {
                string localizedString = string.Empty;
                if (GetLocalizedString(code, group, out localizedString))
                {
                    return localizedString;
                }
                else
                {
                    if (group != LocalizedGroup.ToolTips && group != LocalizedGroup.ToolTip)
                    {
                        // Pour ne pas garder de melange Clair/Crypté, si la traduction n'est pas trouvée je lance un warning et 
                        // j'envoi le code en dur ( exemple : " Critere_Identifiant"
                        Logger.Instance.Log(Logger.Level.WARNING, string.Format("(Localization) String indexer [] could not localize string <{0}>", code));
                        return code;
                    }
                    else
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Translation of the key <paramref name="code"/> in whichever group holds it; the key itself when none does.
        /// </summary>
        public string this[string code]
        {
            // Searches every group in the order given by AllGroups and returns the first match, so
            // a key present in both Forms and Messages yields the Forms value. With no file loaded
            // or an empty code, it logs a warning and returns the code unchanged.
            get
            {
                string localizedString;
                if (_Loaded && !string.IsNullOrEmpty(code))
                {
                    foreach (Dictionary<string, string> dico in _LocalizedStrings.AllGroups())
                        if (dico.TryGetValue(code, out localizedString))
                            return localizedString;
                }
                Logger.Instance.Log(Logger.Level.WARNING, string.Format("(Localization) String indexer [] could not localize string <{0}>", code));
                return code;
            }
        }

        /// <summary>
        /// The owner and name of the keys of a control's texts: its screen and its name, or "Common" and its shared
        /// key for a control whose texts are shared by several screens.
        /// </summary>
        private static void GetKeyParts(object control, string controlName, string parentCodeName, out string keyOwner, out string keyName)
        {
            // A shared control with a non-empty shared key uses the owner "Common". For example,
            // SharedLocalizedString "Save" gives the text key "Common.Control.Save" and the
            // tooltip key "Common.ToolTip.Save" on any screen.
            ISharedLocalizable shared = control as ISharedLocalizable;
            if (shared != null && !string.IsNullOrEmpty(shared.SharedLocalizedString))
            {
                keyOwner = "Common";
                keyName = shared.SharedLocalizedString;
            }
            else
            {
                keyOwner = parentCodeName;
                keyName = controlName;
            }
        }

        /// <summary>
        /// True once a language file has been loaded.
        /// </summary>
        public bool IsLoaded
        {
            get { return _Loaded; }
        }

        private bool GetLocalizedString(string key, LocalizedGroup group, out string localizedString)
        {
            localizedString = string.Empty;
            if (!_Loaded)
                return false;

            Dictionary<string, string> searchedDico = null;

            // The four control-related groups all read the Forms dictionary; text and tooltip are
            // told apart by the middle part of the key, not by the dictionary. A group with no
            // section of its own leaves searchedDico null and the lookup fails.
            switch (group)
            {
                case LocalizedGroup.Enumerations:
                    searchedDico = _LocalizedStrings.Enumerations;
                    break;
                case LocalizedGroup.Messages:
                    searchedDico = _LocalizedStrings.Messages;
                    break;
                case LocalizedGroup.Erreurs:
                    searchedDico = _LocalizedStrings.Erreurs;
                    break;
                case LocalizedGroup.Controls:
                case LocalizedGroup.Control:
                case LocalizedGroup.ToolTip:
                case LocalizedGroup.ToolTips:
                    searchedDico = _LocalizedStrings.FormsControls;
                    break;
                default:
                    _LocalizedStrings.Others.TryGetValue(group, out searchedDico);
                    break;
            }

            if (!String.IsNullOrEmpty(key) && searchedDico != null && searchedDico.TryGetValue(key, out localizedString))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds the full key from its parts: ("btnSave", "MainForm", true) looks up
        /// "MainForm.ToolTip.btnSave" in the ToolTips group, so a miss returns an empty string.
        /// With false it looks up "MainForm.Control.btnSave", and a miss returns that key.
        /// </summary>
        public string GetControlToolTipLocalizedString(string controlName, string parentFormName, bool askToolTip)
        {
            string keyLocalizer;
            keyLocalizer = string.Format("{0}.{1}.{2}", parentFormName, (askToolTip ? "ToolTip" : "Control"), controlName);
            return Instance[keyLocalizer, (askToolTip ? LocalizedGroup.ToolTips : LocalizedGroup.Controls)];
        }

        /// <summary>
        /// One set per Load call: four fixed sections plus a dictionary for each other group found
        /// in the file.
        /// </summary>
        private class LocalizedStrings
        {
            private EnumProgramLanguage Language { get; set; }
            public Dictionary<string, string> Enumerations { get; set; }
            public Dictionary<string, string> Messages { get; set; }
            public Dictionary<string, string> Erreurs { get; set; }
            public Dictionary<string, string> FormsControls { get; set; }
            public Dictionary<LocalizedGroup, Dictionary<string, string>> Others { get; set; }

            public LocalizedStrings(EnumProgramLanguage language)
            {
                this.Language = language;
                this.Enumerations = new Dictionary<string, string>();
                this.Messages = new Dictionary<string, string>();
                this.Erreurs = new Dictionary<string, string>();
                this.FormsControls = new Dictionary<string, string>();
                this.Others = new Dictionary<LocalizedGroup, Dictionary<string, string>>();
            }

            /// <summary>
            /// The order of these yields is the precedence used by the single-key indexer when a
            /// key appears in several groups.
            /// </summary>
            public IEnumerable<Dictionary<string, string>> AllGroups()
            {
                yield return FormsControls;
                yield return Messages;
                yield return Erreurs;
                yield return Enumerations;
                foreach (Dictionary<string, string> dico in Others.Values)
                    yield return dico;
            }
        }
    }
}
