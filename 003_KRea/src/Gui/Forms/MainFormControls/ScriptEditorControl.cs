/*
 * Hosts a script editor that colors script text as it is typed, keeps its own undo and redo
 * history, and converts between the editor's text and the active project. Each edit raises
 * TextChanged, which waits for a 200 ms pause before HandleTextchanged records an undo snapshot
 * and HighlightCodeTask rebuilds the whole box as RTF from regex matches. That highlight pass also
 * records in _errorLeft whether any text matched no pattern. LoadProjectFromScript checks that
 * flag, then decodes the text into a new active project or, on a parse failure, selects the
 * failing line and shows the message under the editor. The _suspendTextChanged and
 * _suspendUndoList flags are shared by these paths so that text the control sets itself is not
 * treated as a user edit.
 */
using DevExpress.Utils.Svg;

using DotNetRtfWriter;

using KRea.Customization;
using KRea.Files.ScriptCodec;
using KRea.Files.ScriptCodec.Helpers;
using KRea.Gui.Common.Controls;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using static KRea.Gui.Forms.MainFormControls.Win32;

namespace KRea.Gui.Forms.MainFormControls {
    public class ScriptEditorControl : UserControl {
        #region Fields
        /// <summary>
        /// Codec used to encode the active project into script text; decoding creates a fresh codec
        /// instead.
        /// </summary>
        private readonly V5ScriptCodec _codec;
        /// <summary>
        /// Folder offered by the open and save dialogs; seeded from the active project's folder
        /// while empty, then replaced by the folder of each file loaded or saved.
        /// </summary>
        private string _initialPath;
        /// <summary>
        /// While true, TextChanged is ignored; it is set around every change the control makes to
        /// the box itself, so recoloring or restoring text does not start another highlight pass.
        /// </summary>
        private bool _suspendTextChanged = false;
        /// <summary>
        /// Time of the latest edit, read by the delayed callback to tell whether typing has
        /// stopped.
        /// </summary>
        private DateTime _lastInput;
        /// <summary>
        /// Text as of the previous handled edit, with its caret in _oldSelectedIndex; it is what
        /// gets pushed onto the undo stack when the next edit is handled, and null means there is
        /// nothing to push yet.
        /// </summary>
        private string _oldValue = null;
        private int _oldSelectedIndex = 0;
        /// <summary>
        /// Stacks of full-text snapshots: undo pops the most recent earlier state, redo holds the
        /// states that undo replaced and is emptied by any new edit.
        /// </summary>
        private readonly Stack<UndoInfo> _undoList = new();
        private readonly Stack<UndoInfo> _redoList = new();
        /// <summary>
        /// While true, HandleTextchanged records no snapshot, so text set by undo or redo is not
        /// pushed as a new edit.
        /// </summary>
        private bool _suspendUndoList = false;
        /// <summary>
        /// True when the last highlight pass left non-whitespace text that no pattern matched;
        /// LoadProjectFromScript refuses to run while it is set.
        /// </summary>
        private bool _errorLeft = false;

        /// <summary>
        /// Mémorisation des données de sauvegarde
        /// </summary>
        private readonly struct UndoInfo {
            /// <summary>
            /// A snapshot keeps the whole text and only the caret index; restoring it collapses the
            /// selection.
            /// </summary>
            internal UndoInfo(string textValue, int selectionStart) {
                TextValue = textValue;
                SelectionStart = selectionStart;
            }
            internal string TextValue { get; }
            internal int SelectionStart { get; }
        }
        #endregion
        #region Constructors
        public ScriptEditorControl() {
            InitializeComponent();
            // The customized code font replaces the designer font once the controls exist.
            codeRichTextBox.Font = Customizer.CodeFont;
            _codec = new V5ScriptCodec();
        }
        #endregion
        #region Events Handling
        #region Localization
        /// <summary>
        /// Post-traitement aprés relocalisation
        /// </summary>
        public void LocalizerPostTreatment(ILocalizer localizer) {
            // A null localizer leaves the designer texts and tooltips unchanged.
            if (localizer != null) {
                loadFromProjectButton.Text = localizer["MainForm.Control.loadFromProjectButton", LocalizedGroup.LabelControl];
                loadProjectFromScriptButton.Text = localizer["MainForm.Control.loadProjectFromScriptButton", LocalizedGroup.LabelControl];

                btnLoadScript.ToolTip = localizer["MainForm.Control.btnLoadScript", LocalizedGroup.ToolTipText];
                btnSaveScript.ToolTip = localizer["MainForm.Control.btnSaveScript", LocalizedGroup.ToolTipText];
            }
        }
        #endregion
        #region Texte du script modifié
        private void CodeRichTextBox_TextChanged(object sender, EventArgs e) {
            if (_suspendTextChanged) { return; }
            // Debounce: each keystroke restamps the time and schedules a check 200 ms later on the
            // UI thread. With keystrokes at 0 and 150 ms, the first check runs at about 200 ms,
            // sees only 50 ms since the last input and returns; the second runs at about 350 ms
            // and handles the text once.
            _lastInput = DateTime.Now;
            _ = Task.Delay(200).ContinueWith(t => BeginInvoke(new Action(() => {
                if ((DateTime.Now - _lastInput).TotalMilliseconds < 200) { return; }
                HandleTextchanged();
            })));
        }

        private void HandleTextchanged() {
            _suspendTextChanged = true;
            if (lblError.Visible) { ClearError(); }
            if (!_suspendUndoList) {
                // Sauvegarde des données du précédent texte pour undo
                if (_oldValue != null) { _undoList.Push(new UndoInfo(_oldValue, _oldSelectedIndex)); }
                // The current text becomes the baseline that the next edit will push, so each undo
                // step returns to the text as of the previous handled edit.
                _oldValue = codeRichTextBox.Text;
                _oldSelectedIndex = codeRichTextBox.SelectionStart;
                // A new edit makes the redo states unreachable, so they are dropped.
                if (_redoList.Count > 0) { _redoList.Clear(); }
            }
            // Reset before highlighting; an empty box returns early from HighlightCodeTask and
            // leaves it false.
            _errorLeft = false;
            try { HighlightCodeTask(codeRichTextBox); _suspendUndoList = false; }
            catch (Exception ex) { ExceptionManager.ManageException(ex); }
            finally { _suspendTextChanged = false; }
        }

        /// <summary>
        /// Rebuilds the box as one RTF paragraph in the code font, lays colored character ranges
        /// over it for each pattern, then swaps the result in while keeping the selection and
        /// scroll position.
        /// </summary>
        private void HighlightCodeTask(KReaRichTextBox richTextBox) {

            if (string.IsNullOrEmpty(richTextBox.Text)) { return; }
            _suspendUndoList = true;

            // Drawing stays suspended from here until the new RTF is in place.
            richTextBox.SuspendDrawing = true;

            RtfDocument rtfDoc = new(PaperSize.A4, PaperOrientation.Landscape, Lcid.French);

            FontDescriptor fd = rtfDoc.CreateFont(Customizer.CodeFont.Name);
            // As applied below, comments are drawn green, strings peru, numbers dark slate gray,
            // instructions royal blue, and any text that no pattern matches red.
            ColorDescriptor commentColor_ = rtfDoc.CreateColor(Color.DarkSlateGray);
            ColorDescriptor actionColor_ = rtfDoc.CreateColor(Color.RoyalBlue);
            ColorDescriptor numColor_ = rtfDoc.CreateColor(Color.Red);
            ColorDescriptor strColor_ = rtfDoc.CreateColor(Color.Green);
            ColorDescriptor colorColor_ = rtfDoc.CreateColor(Color.Peru);
            ColorDescriptor blackColor_ = rtfDoc.CreateColor(Color.Black);
            ColorDescriptor whiteColor_ = rtfDoc.CreateColor(Color.White);

            string text = richTextBox.Text;
            // Remplacement du code RTF de la fin de ligne pour la regex string
            text = text.Replace((char)11, '\n');
            RtfParagraph par = rtfDoc.AddParagraph();
            par.Alignment = Align.Left;
            par.DefaultCharFormat.Font = fd;
            par.DefaultCharFormat.AnsiFont = fd;
            par.SetText(text);


            // A '#' followed by exactly six hex digits, such as #1E90FF; three-digit forms like
            // #FFF are not matched.
            string colorHtml = @"#([a-fA-F0-9]{6})";
            MatchCollection colorsMatches = Regex.Matches(text, colorHtml);
            MatchCollection numsMatches = Regex.Matches(text, CodecUtility.NumbersRegex);
            MatchCollection actionsMatches = Regex.Matches(text, CodecUtility.InstructionsRegex);
            MatchCollection comMatches = Regex.Matches(text, CodecUtility.CommentsRegex,
                RegexOptions.Multiline);
            MatchCollection stringMatches = Regex.Matches(text, CodecUtility.StringRegex);
            // Mémorisation des index déjà traités
            List<Match> doneMatches = new();
            // Whole text must be in red
            RtfCharFormat cf00 = par.AddCharFormat(0, text.Length - 1);
            // This red base layer stays visible only on text that no later pass colors, the same
            // text that sets _errorLeft.
            cf00.FgColor = numColor_;
            cf00.FontSize = 10;

            // Commentaires dans le texte
            foreach (Match m in comMatches) {
                // Comments are colored first and without any check; the later passes test against
                // comMatches to skip what lies inside a comment.
                ColorMatch(strColor_, par, m);
                doneMatches.Add(m);
            }
            // Holds only strings that lie outside comments, so colors, numbers and instructions
            // inside those strings can be skipped.
            List<Match> coloredMatches = new();
            // Chaînes de textes dans le texte
            foreach (Match m in stringMatches) {
                // Check if str is not in comment 
                if (comMatches.Cast<Match>().Any(s => s.Index < m.Index && (s.Index + s.Length >= m.Index))) { continue; }
                // A string is skipped when a comment starts before it and reaches at least its
                // first character: a comment at index 0 with length 10 hides a string starting at
                // index 4.
                ColorMatch(colorColor_, par, m);
                doneMatches.Add(m);
                coloredMatches.Add(m);
            }
            // Couleurs dans le texte
            foreach (Match m in colorsMatches) {
                // Check if str is not in comment or in string
                if (coloredMatches.Any(s => s.Index < m.Index && (s.Index + s.Length > m.Index + m.Length))) { continue; }
                if (comMatches.Cast<Match>().Any(s => s.Index < m.Index && (s.Index + s.Length >= m.Index + m.Length))) { continue; }
                // FromHtml reads the six hex digits as red, green and blue.
                Color? c = ColorTranslator.FromHtml(m.Value);
                ColorDescriptor cd = rtfDoc.CreateColor(c.Value);
                // GetBrightness is (max + min) / 2 of the channels over 255. #000080 gives (128 +
                // 0) / 2 / 255 ≈ 0.25, below 0.4, so it shows white text on a navy background,
                // while #FFD700 gives 0.5 and black text.
                if (c.Value.GetBrightness() < .4) {
                    ColorMatch(whiteColor_, cd, par, m);
                }
                else {
                    ColorMatch(blackColor_, cd, par, m);
                }
                doneMatches.Add(m);
            }
            // Nombres dans le texte
            foreach (Match m in numsMatches) {
                // Check if str is not in string 
                if (coloredMatches.Any(s => s.Index < m.Index && (s.Index + s.Length > m.Index + m.Length))) { continue; }
                if (comMatches.Cast<Match>().Any(s => s.Index < m.Index && (s.Index + s.Length >= m.Index + m.Length))) { continue; }
                // Digits inside a color code such as #123456 start after its '#', so they are
                // skipped here and the swatch keeps its colors.
                if (colorsMatches.Cast<Match>().Any(s => s.Index < m.Index && (s.Index + s.Length >= m.Index + m.Length))) { continue; }
                ColorMatch(commentColor_, par, m);
                doneMatches.Add(m);
            }

            // Lignes d'instructions dans le texte
            foreach (Match m in actionsMatches) {
                // Check if str is not in string
                if (coloredMatches.Any(s => s.Index < m.Index && (s.Index + s.Length > m.Index + m.Length))) { continue; }
                // Check if str is not in comment
                if (comMatches.Cast<Match>().Any(s => s.Index < m.Index && (s.Index + s.Length >= m.Index + m.Length))) { continue; }
                ColorMatch(actionColor_, par, m);
                doneMatches.Add(m);
            }

            // Removes every colored span from a copy of the text; any non-whitespace that is left
            // matched no pattern.
            string doneText = text;
            // Removing from the highest index down keeps the indices of spans not yet removed
            // valid: removing 5..7 before 0..2 leaves 0..2 where it was.
            doneMatches = doneMatches.OrderByDescending(q => q.Index).ToList();
            foreach (Match m in doneMatches) {
                // Overlapping matches can point past the already shortened text; such spans are
                // skipped rather than removed.
                if (m.Index < doneText.Length && m.Index + m.Length - 1 < doneText.Length) { doneText = doneText.Remove(m.Index, m.Length); }
            }
            _errorLeft = !string.IsNullOrWhiteSpace(doneText);

            // On finalise le texte
            POINT pos = richTextBox.GetScrollPos();
            int selectedStart = richTextBox.SelectionStart;
            int selectedLength = richTextBox.SelectionLength;
            // This raises TextChanged, which is ignored because HandleTextchanged set
            // _suspendTextChanged before calling here.
            richTextBox.Rtf = rtfDoc.Render();
            richTextBox.SelectionStart = selectedStart;
            richTextBox.SelectionLength = selectedLength;
            richTextBox.SetScrollPos(pos);
            richTextBox.SuspendDrawing = false;

            // Refresh
            richTextBox.Invalidate();
            _suspendUndoList = false;
        }

        /// <summary>
        /// The end index passed is the match's last character, as for the whole-text format: a
        /// match at 4 with length 3 covers 4 to 6.
        /// </summary>
        private static void ColorMatch(ColorDescriptor fgColor, RtfParagraph par, Match m) {
            RtfCharFormat cf0 = par.AddCharFormat(m.Index, m.Index + m.Length - 1);
            cf0.FgColor = fgColor;
            cf0.FontSize = 10;
        }

        /// <summary>
        /// Same range as the other overload, plus a background; used to show a color code on its
        /// own color.
        /// </summary>
        private static void ColorMatch(ColorDescriptor fgColor, ColorDescriptor bgColor, RtfParagraph par, Match m) {
            RtfCharFormat cf0 = par.AddCharFormat(m.Index, m.Index + m.Length - 1);
            cf0.FgColor = fgColor;
            cf0.BgColor = bgColor;
            cf0.FontSize = 10;
        }

        private void LoadFromProjectButton_Click(object sender, EventArgs e) {
            GenerateScriptFromProject();
        }
        /// <summary>
        /// Génération du script d'après projet
        /// </summary>
        public void GenerateScriptFromProject() {
            // A project flagged in error is not encoded; the user gets a message and the editor
            // keeps its text.
            if (MainForm.ActiveProject.HasError) {
                // Can not generate a script from a project in error
                _ = Customizer.ShowMessageBox(Project.Localizer["MainForm.ScriptProjectHasError", LocalizedGroup.ErrorMessage],
                    MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // Clearing drops the old text, the undo history and the error text before the encoded
            // script is set.
            ClearScript();
            try { InitializeEditor(_codec.Encode(MainForm.ActiveProject)); }
            catch (Exception ex) { ExceptionManager.ManageException(ex); }
            finally { Cursor.Current = Cursors.Default; }
        }
        private void LoadProjectFromScriptButton_Click(object sender, EventArgs e) {
            LoadProjectFromScript();
        }
        /// <summary>
        /// Chargement d'un projet à partir du script affiché dans l'éditeur
        /// </summary>
        public void LoadProjectFromScript() {
            // The flag comes from the last highlight pass, so text with unrecognized parts is
            // refused before any question is asked.
            if (_errorLeft) {
                _ = Customizer.ShowMessageBox(Project.Localizer["MainForm.ScriptHasError", LocalizedGroup.ErrorMessage],
                    MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // The label is emptied before decoding, so the catch below, which appends to it, shows
            // only the new message.
            lblError.Text = "";
            lblError.Visible = false;
            // Remplacement du code RTF de la fin de ligne 
            string text = codeRichTextBox.Text.Replace((char)11, '\n');
            // Decode makes the project it reads the active one: a script in error gives back the shown project.
            Project shownProject = MainForm.ActiveProject;
            try {
                DialogResult result = Customizer.ShowMessageBox(Project.Localizer["MainForm.AskOverwriteCurrentProject", LocalizedGroup.Question],
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.None);
                // Yes keeps the current project's file path on the new project, No leaves it with
                // an empty path, and Cancel returns before anything is decoded.
                if (result == DialogResult.Cancel) { return; }
                string pFilePath = result == DialogResult.Yes
                    ? MainForm.ActiveProject.ProjectFilePath
                    : string.Empty;
                Cursor.Current = Cursors.WaitCursor;
                // Chargement du projet
                V5ScriptCodec cod = new();
                Project parsedProject = cod.Decode(text);
                parsedProject.ProjectFilePath = pFilePath;
                // Something loaded, an error can occurs during project generation
                parsedProject.SelectedPhaseIndex = parsedProject.PhasesCount - 1;
                // Remplacement du projet actif par le projet chargé
                // Inutile de libérer les ressources d'un projet chargé à partir d'un script
                // (ex. db sqlite1
                MainForm.UnloadActiveProject();
                MainForm.SetActiveProject(parsedProject);
                // Vérification de l'intégrité des données du projet
                parsedProject.CheckIntegrity();
                // IsChecked is reset between the two integrity checks, so the second call runs on
                // a project marked as unchecked.
                parsedProject.IsChecked = false;
                parsedProject.CheckIntegrity();
                // Affichage des données du nouveau projet
                MainForm.Instance.UpdateMainFormFromProject();
            }
            catch (CodecParsingException ex) {
                MainForm.ActiveProject = shownProject;
                // The box's line-break character was replaced one for one before decoding, so
                // offsets into these lines match offsets in the box.
                string[] lines = text.Split('\n');
                // An ErrorLineIndex beyond the script's lines selects nothing and only shows the
                // message.
                if (ex.ErrorLineIndex < lines.Length) {
                    // Calcul de l'index de début de ligne
                    int index = 0;
                    int lineErrorIndex = ex.ErrorLineIndex;
                    // ErrorLineIndex does not count the empty lines (Decode drops them), so each
                    // empty line passed, or met where the target is, pushes the target one line
                    // further. The +1 is the '\n' removed by Split. Example: lines "a", "", "b"
                    // with ErrorLineIndex 1 gives index 3 and selects "b".
                    for (int i = 0; i < lines.Length && (i < lineErrorIndex || string.IsNullOrEmpty(lines[i])); i++) {
                        index += lines[i].Length + 1;
                        if (string.IsNullOrEmpty(lines[i])) {
                            lineErrorIndex++;
                        }
                    }
                    // The shifted target can run past the last line when only empty lines follow,
                    // in which case nothing is selected.
                    if (lineErrorIndex < lines.Length) {
                        // Suspending TextChanged keeps this red marking from being treated as an
                        // edit and overwritten by a new highlight pass.
                        _suspendTextChanged = true;
                        codeRichTextBox.SelectionStart = index;
                        codeRichTextBox.SelectionLength = lines[lineErrorIndex].Length;
                        codeRichTextBox.SelectionColor = Color.Red;
                        _suspendTextChanged = false;
                    }
                }
                // The message shows the failing line and the expected format, both taken from the
                // exception.
                lblError.Text += "Erreur : " + ex.LineError + "\nFormat attendu : " + ex.HelpMessage;
                lblError.Appearance.ForeColor = Color.Red;
                lblError.Visible = true;
            }
            catch (Exception ex) { ExceptionManager.ManageException(ex); }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void BtnLoadScript_Click(object sender, EventArgs e) {
            LoadScript();
        }
        /// <summary>
        /// Lancer une boîte de dialogue d'ouverture et charger le script sélectionné
        /// </summary>
        public void LoadScript() {
            try {
                //Gestion répertoire initial
                if (MainForm.ActiveProject != null && string.IsNullOrEmpty(_initialPath) && !string.IsNullOrEmpty(MainForm.ActiveProject.ProjectFilePath)) {
                    _initialPath = Path.GetDirectoryName(MainForm.ActiveProject.ProjectFilePath);
                }
                using OpenFileDialog openFileDialog = TSFileDialog.GetOpenScriptFileDialog(_initialPath);
                if (openFileDialog.ShowDialog() == DialogResult.OK) {
                    LoadScriptFromFile(openFileDialog.FileName);
                }
            }
            catch (Exception ex) { ExceptionManager.ManageException(ex); }
        }
        /// <summary>
        /// Charger un fichier dans l'éditeur
        /// </summary>
        /// <param name="filePath"></param>
        public void LoadScriptFromFile(string filePath) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                // Setting the text raises TextChanged, so the loaded script is highlighted after
                // the usual 200 ms pause.
                InitializeEditor(File.ReadAllText(filePath));
                // The folder is remembered only after the file was read, so a failed read keeps
                // the previous folder.
                _initialPath = Path.GetDirectoryName(filePath);
            }
            catch (Exception ex) {
                ExceptionManager.ManageException(ex);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }
        private void InitializeEditor(string initialValue) {
            // Empties the undo stack before setting the text, which then goes through the normal
            // TextChanged path.
            _undoList.Clear();
            codeRichTextBox.Text = initialValue;
        }

        private void BtnSaveScript_Click(object sender, EventArgs e) {
            SaveScript();
        }
        /// <summary>
        /// Enregistrer le contenu de l'éditeur dans un fichier
        /// </summary>
        public void SaveScript() {
            try {
                //Gestion répertoire initial
                if (MainForm.ActiveProject != null && string.IsNullOrEmpty(_initialPath) && !string.IsNullOrEmpty(MainForm.ActiveProject.ProjectFilePath)) {
                    _initialPath = Path.GetDirectoryName(MainForm.ActiveProject.ProjectFilePath);
                }
                using SaveFileDialog saveFileDialog = TSFileDialog.GetSaveScriptFileDialog(_initialPath);
                if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                    // Remplacement du code RTF de la fin de ligne 
                    string text = codeRichTextBox.Text.Replace((char)11, '\n');
                    File.WriteAllText(saveFileDialog.FileName, text);
                    _initialPath = Path.GetDirectoryName(saveFileDialog.FileName);
                }
            }
            catch (Exception ex) {
                ExceptionManager.ManageException(ex);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }
        internal void ClearScript() {
            // Resetting the baseline means the first text handled afterwards pushes no snapshot.
            _oldValue = null;
            _undoList.Clear();
            codeRichTextBox.Text = "";
            ClearError();
        }
        private void ClearError() {
            lblError.Text = "";
            lblError.Visible = true;
        }

        /// <summary>
        /// La touche de tabulation doit indenter de 4 espaces
        /// </summary>
        private void CodeRichTextBox_KeyDown(object sender, KeyEventArgs e) {
            // Tab indents each line touched by the selection to the next multiple of four leading
            // spaces, and Shift+Tab removes up to four back toward the previous multiple. A line
            // with 6 leading spaces gets 2 more with Tab (8) and loses 2 with Shift+Tab (4).
            if (e.KeyCode == Keys.Tab) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                int selStart = codeRichTextBox.SelectionStart;
                int selLength = codeRichTextBox.SelectionLength;
                int firstLine = codeRichTextBox.GetLineFromCharIndex(codeRichTextBox.SelectionStart);
                // Subtracting one keeps a selection that ends just after a line break from pulling
                // in the next line; an empty selection stays on its own line.
                int lastLine = codeRichTextBox.GetLineFromCharIndex(codeRichTextBox.SelectionStart + Math.Max(codeRichTextBox.SelectionLength - 1, 0));
                int adjustOffset = 0;
                for (int i = firstLine; i <= lastLine; i++) {
                    int currentLineStartIndex = codeRichTextBox.GetFirstCharIndexFromLine(i);
                    int nextLineStartIndex = codeRichTextBox.GetFirstCharIndexFromLine(i + 1);
                    // GetFirstCharIndexFromLine gives -1 past the last line, so the last line runs
                    // to the end of the text; other lines stop before their line break.
                    int currentLineEndIndex = nextLineStartIndex < 0 ? codeRichTextBox.TextLength : nextLineStartIndex - 1;
                    string currentLine = codeRichTextBox.Text[currentLineStartIndex..currentLineEndIndex];
                    string currentLineSubTab = currentLine.TrimStart();
                    // All leading whitespace counts as indentation, since TrimStart removes every
                    // kind of whitespace.
                    int indentCount = currentLine.Length - currentLineSubTab.Length;
                    int spaceCount = 4 - (indentCount % 4);
                    if (e.Shift) {
                        if (indentCount <= 0) { continue; }
                        // Shift removes at most the existing indentation: a line with 2 leading
                        // spaces loses 2, not 4.
                        if (spaceCount > indentCount) { spaceCount = indentCount; }
                        codeRichTextBox.Select(currentLineStartIndex, spaceCount);
                        codeRichTextBox.SelectedText = string.Empty;
                        // The selection length follows every inserted or removed space, so a
                        // multi-line selection still covers the same lines afterwards.
                        selLength -= spaceCount;
                        if (firstLine == lastLine) {
                            adjustOffset = -spaceCount;
                        }
                    }
                    else {
                        codeRichTextBox.Select(currentLineStartIndex, 0);
                        codeRichTextBox.SelectedText = new string(' ', spaceCount);
                        selLength += spaceCount;
                        if (firstLine == lastLine) {
                            adjustOffset = spaceCount;
                        }
                    }
                }
                // A single-line edit puts the caret back shifted by the spaces added or removed; a
                // multi-line edit reselects from the original start with the adjusted length.
                if (firstLine == lastLine) {
                    codeRichTextBox.Select(selStart + adjustOffset, 0);
                }
                else {
                    codeRichTextBox.Select(selStart, selLength);
                }
            }
        }

        /// <summary>
        /// The current state goes to the redo stack before the previous snapshot is restored, so
        /// Redo can return to it.
        /// </summary>
        private void Undo() {
            if (_undoList.Count == 0) { return; }
            _redoList.Push(new UndoInfo(codeRichTextBox.Text, codeRichTextBox.SelectionStart));
            ApplyUndoItem(_undoList.Pop());
        }

        /// <summary>
        /// Restores a snapshot without recording it as an edit, then rehighlights it.
        /// </summary>
        private void ApplyUndoItem(UndoInfo undoItem) {
            _suspendUndoList = true;
            _suspendTextChanged = true;
            codeRichTextBox.SuspendDrawing = true;
            POINT pos = codeRichTextBox.GetScrollPos();
            codeRichTextBox.Text = undoItem.TextValue;
            codeRichTextBox.SelectionStart = undoItem.SelectionStart;
            codeRichTextBox.SelectionLength = 0;
            codeRichTextBox.SetScrollPos(pos);
            // Called directly because TextChanged was suppressed; with _suspendUndoList set, it
            // only rehighlights and records no snapshot.
            HandleTextchanged();
            // The restored text becomes the baseline, so the next real edit pushes it onto the
            // undo stack.
            _oldValue = codeRichTextBox.Text;
            _oldSelectedIndex = codeRichTextBox.SelectionStart;
            _suspendTextChanged = false;
            _suspendUndoList = false;
        }

        private void Redo() {
            if (_redoList.Count == 0) { return; }
            // Mirrors Undo: the current state goes back onto the undo stack before the redo
            // snapshot is applied.
            _undoList.Push(new UndoInfo(codeRichTextBox.Text, codeRichTextBox.SelectionStart));
            ApplyUndoItem(_redoList.Pop());
        }

        private void CodeRichTextBox_KeyUp(object sender, KeyEventArgs e) {
            // Ctrl+Z and Ctrl+Y drive this control's own snapshot stacks.
            if (e.KeyCode == Keys.Z && e.Control) {
                Undo();
            }
            else if (e.KeyCode == Keys.Y && e.Control) {
                Redo();
            }
        }

        private void BtnHelp_Click(object sender, EventArgs e) {
            Manuals.Open(EnumManuals.Script);
        }
        #endregion
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The icon collection was created with components as its container, so disposing
            // components releases it as well.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer généré
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScriptEditorControl));
            tableLayoutPanel1 = new TableLayoutPanel();
            btnHelpScript = new KReaButton();
            iconCollection = new DevExpress.Utils.SvgImageCollection(components);
            buttonsLayout = new FlowLayoutPanel();
            btnLoadScript = new KReaButton();
            btnSaveScript = new KReaButton();
            loadFromProjectButton = new KReaButton();
            loadProjectFromScriptButton = new KReaButton();
            codeRichTextBox = new KReaRichTextBox();
            lblError = new KReaLabel();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)iconCollection).BeginInit();
            buttonsLayout.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(btnHelpScript, 1, 0);
            tableLayoutPanel1.Controls.Add(buttonsLayout, 0, 0);
            tableLayoutPanel1.Controls.Add(codeRichTextBox, 0, 1);
            tableLayoutPanel1.Controls.Add(lblError, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(553, 570);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // btnHelpScript
            // 
            btnHelpScript.AutoSize = true;
            btnHelpScript.ImageOptions.ImageIndex = 3;
            btnHelpScript.ImageOptions.ImageList = iconCollection;
            btnHelpScript.IsLocalized = true;
            btnHelpScript.Location = new Point(448, 3);
            btnHelpScript.MinimumSize = new Size(23, 23);
            btnHelpScript.Name = "btnHelpScript";
            btnHelpScript.Size = new Size(102, 28);
            btnHelpScript.TabIndex = 3;
            btnHelpScript.Text = @"Aide script _";
            btnHelpScript.Click += BtnHelp_Click;
            // 
            // iconCollection
            // 
            iconCollection.Add("MenuEnregistrerKRea", (SvgImage)resources.GetObject("iconCollection.MenuEnregistrerKRea"));
            iconCollection.Add("MenuFichier_Ouvrir", (SvgImage)resources.GetObject("iconCollection.MenuFichier_Ouvrir"));
            iconCollection.Add("ScriptHelp", (SvgImage)resources.GetObject("iconCollection.ScriptHelp"));
            iconCollection.Add("MenuAideKRea", (SvgImage)resources.GetObject("iconCollection.MenuAideKRea"));
            // 
            // buttonsLayout
            // 
            buttonsLayout.AutoSize = true;
            buttonsLayout.Controls.Add(btnLoadScript);
            buttonsLayout.Controls.Add(btnSaveScript);
            buttonsLayout.Controls.Add(loadFromProjectButton);
            buttonsLayout.Controls.Add(loadProjectFromScriptButton);
            buttonsLayout.Location = new Point(0, 0);
            buttonsLayout.Margin = new Padding(0);
            buttonsLayout.Name = "buttonsLayout";
            buttonsLayout.Size = new Size(252, 34);
            buttonsLayout.TabIndex = 0;
            // 
            // btnLoadScript
            // 
            btnLoadScript.AutoSize = true;
            btnLoadScript.ImageOptions.ImageIndex = 1;
            btnLoadScript.ImageOptions.ImageList = iconCollection;
            btnLoadScript.IsLocalized = true;
            btnLoadScript.Location = new Point(3, 3);
            btnLoadScript.MinimumSize = new Size(23, 23);
            btnLoadScript.Name = "btnLoadScript";
            btnLoadScript.Size = new Size(24, 28);
            btnLoadScript.TabIndex = 2;
            btnLoadScript.Click += BtnLoadScript_Click;
            // 
            // btnSaveScript
            // 
            btnSaveScript.AutoSize = true;
            btnSaveScript.ImageOptions.ImageIndex = 0;
            btnSaveScript.ImageOptions.ImageList = iconCollection;
            btnSaveScript.IsLocalized = true;
            btnSaveScript.Location = new Point(33, 3);
            btnSaveScript.MinimumSize = new Size(23, 23);
            btnSaveScript.Name = "btnSaveScript";
            btnSaveScript.Size = new Size(24, 28);
            btnSaveScript.TabIndex = 3;
            btnSaveScript.Click += BtnSaveScript_Click;
            // 
            // loadFromProjectButton
            // 
            loadFromProjectButton.AutoSize = true;
            loadFromProjectButton.IsLocalized = true;
            loadFromProjectButton.Location = new Point(63, 3);
            loadFromProjectButton.MinimumSize = new Size(75, 23);
            loadFromProjectButton.Name = "loadFromProjectButton";
            loadFromProjectButton.Size = new Size(105, 28);
            loadFromProjectButton.TabIndex = 0;
            loadFromProjectButton.Text = @"_Generate script";
            loadFromProjectButton.Click += LoadFromProjectButton_Click;
            // 
            // loadProjectFromScriptButton
            // 
            loadProjectFromScriptButton.AutoSize = true;
            loadProjectFromScriptButton.IsLocalized = true;
            loadProjectFromScriptButton.Location = new Point(174, 3);
            loadProjectFromScriptButton.MinimumSize = new Size(75, 23);
            loadProjectFromScriptButton.Name = "loadProjectFromScriptButton";
            loadProjectFromScriptButton.Size = new Size(75, 28);
            loadProjectFromScriptButton.TabIndex = 1;
            loadProjectFromScriptButton.Text = @"_Run script";
            loadProjectFromScriptButton.Click += LoadProjectFromScriptButton_Click;
            // 
            // codeRichTextBox
            // 
            codeRichTextBox.AcceptsTab = true;
            tableLayoutPanel1.SetColumnSpan(codeRichTextBox, 2);
            codeRichTextBox.DetectUrls = false;
            codeRichTextBox.Dock = DockStyle.Fill;
            codeRichTextBox.Location = new Point(3, 37);
            codeRichTextBox.Name = "codeRichTextBox";
            codeRichTextBox.Size = new Size(547, 508);
            codeRichTextBox.SuspendDrawing = false;
            codeRichTextBox.TabIndex = 1;
            codeRichTextBox.Text = "";
            codeRichTextBox.WordWrap = false;
            codeRichTextBox.TextChanged += CodeRichTextBox_TextChanged;
            codeRichTextBox.KeyDown += CodeRichTextBox_KeyDown;
            codeRichTextBox.KeyUp += CodeRichTextBox_KeyUp;
            // 
            // lblError
            // 
            lblError.Appearance.ForeColor = Color.Black;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            tableLayoutPanel1.SetColumnSpan(lblError, 2);
            lblError.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Interparameters;
            lblError.IsLocalized = false;
            lblError.IsPerSystemUnitData = false;
            lblError.Location = new Point(3, 551);
            lblError.MessageType = EnumMessageType.SimpleMessage;
            lblError.Name = "lblError";
            lblError.Size = new Size(547, 16);
            lblError.TabIndex = 2;
            lblError.Text = "lblError";
            lblError.Visible = false;
            // 
            // ScriptEditorControl
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(tableLayoutPanel1);
            Name = "ScriptEditorControl";
            Size = new Size(553, 570);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)iconCollection).EndInit();
            buttonsLayout.ResumeLayout(false);
            buttonsLayout.PerformLayout();
            ResumeLayout(false);

        }
        private IContainer components = null;
        private KReaButton btnSaveScript;
        private KReaButton btnHelpScript;
        private DevExpress.Utils.SvgImageCollection iconCollection;
        private KReaButton btnLoadScript;
        /// <summary>
        /// The editor box; its TextChanged, KeyDown and KeyUp handlers drive highlighting, tab
        /// indentation and undo or redo.
        /// </summary>
        private KReaRichTextBox codeRichTextBox;
        private FlowLayoutPanel buttonsLayout;
        private KReaButton loadFromProjectButton;
        private KReaButton loadProjectFromScriptButton;
        /// <summary>
        /// Shows the decoding error under the editor; hidden at design time and emptied before each
        /// decode.
        /// </summary>
        private KReaLabel lblError;
        private TableLayoutPanel tableLayoutPanel1;
        #endregion
    }
}
