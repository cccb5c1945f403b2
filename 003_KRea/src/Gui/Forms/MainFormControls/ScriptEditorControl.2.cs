/*
 * Edits the active project's script as text: it colours the syntax, keeps its own undo and redo
 * history, turns the project into a script and back through the codec, and loads or saves script
 * files. Each text change waits 200 ms before anything happens. The last change in a burst then
 * reaches HandleTextchanged, which records an undo snapshot and calls HighlightCodeTask.
 * HighlightCodeTask rebuilds the box as RTF and sets errorLeft. LoadProjectFromScript refuses to
 * run while errorLeft is set. The flags suspendTextChanged and suspendUndoList are shared by these
 * methods, so that text written by the code itself is neither re-handled nor recorded as an undo
 * step.
 */
using KRea.Customization;
using KRea.Files.V5ScriptCodec;
using KRea.Files.V5ScriptCodec.Helpers;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace KRea.Gui.Forms.MainFormControls
{
	public partial class ScriptEditorControl : UserControl
	{
		/// <summary>
		/// Used by GenerateScriptFromProject to encode the active project; LoadProjectFromScript
		/// decodes with its own local instance instead.
		/// </summary>
		private readonly V5ScriptCodec codec;
		/// <summary>
		/// Starting folder for the open and save dialogs. It is seeded from the project file's
		/// directory while empty, and replaced by the folder of each file loaded or saved.
		/// </summary>
		private string initialPath;
		/// <summary>
		/// Time of the latest handled keystroke, compared by the delayed task to decide whether a
		/// newer edit has superseded it.
		/// </summary>
		private DateTime lastInput;
		#region .ctor

		public ScriptEditorControl()
		{
			InitializeComponent();
			this.codeRichTextBox.Font = Customizer.CodeFont;
			this.codec = new V5ScriptCodec();
		}

		public void LocalizerPostTreatment(ILocalizer localizer)
		{
			if (localizer != null)
			{
				this.loadFromProjectButton.Text = localizer["MainForm.Control.loadFromProjectButton", LocalizedGroup.UiCaptions];
				this.loadProjectFromScriptButton.Text = localizer["MainForm.Control.loadProjectFromScriptButton", LocalizedGroup.UiCaptions];
				this.btnLoadScript.ToolTip = localizer["MainForm.Control.btnLoadScript", LocalizedGroup.UiTooltip];
				this.btnSaveScript.ToolTip = localizer["MainForm.Control.btnSaveScript", LocalizedGroup.UiTooltip];
			}
		}
		#endregion

		#region Homemade Undo/Redo

		/// <summary>
		/// Snapshot of the editor text and caret position, restored by Undo and Redo.
		/// </summary>
		private readonly struct UndoInfo
		{
			internal string TextValue { get; }

			internal int SelectionStart { get; }

			public UndoInfo(string textValue, int selectionStart)
			{
				this.TextValue = textValue;
				this.SelectionStart = selectionStart;
			}
		}

		/// <summary>
		/// Set while code writes to the box, so CodeRichTextBox_TextChanged ignores those writes.
		/// </summary>
		private bool suspendTextChanged = false;
		/// <summary>
		/// Text as of the last recorded change; it is pushed onto undoList when the next change
		/// arrives. Null means there is no baseline yet, so the next change records nothing.
		/// </summary>
		private string oldValue = null;
		private int oldSelectedIndex = 0;
		/// <summary>
		/// True when the last highlight left non-whitespace text that no pattern coloured.
		/// </summary>
		private bool errorLeft = false;
		/// <summary>
		/// undoList holds states from before each recorded change, and redoList holds states undone
		/// since the last new edit.
		/// </summary>
		private Stack<UndoInfo> undoList = new Stack<UndoInfo>();
		private Stack<UndoInfo> redoList = new Stack<UndoInfo>();
		private bool suspendUndoList = false;

		private void CodeRichTextBox_TextChanged(object sender, EventArgs e)
		{
			// Also returns when the programmatic writes in HighlightCodeTask and ApplyUndoItem
			// raise this event.
			if (this.suspendTextChanged) return;

			//Mark the moment of the input
			this.lastInput = DateTime.Now;
			//Wait and check back later if a more recent input has arrived since we started waiting
			_ = Task.Delay(200).ContinueWith(t => this.BeginInvoke(new Action(() =>
			  {
				  //If an input has arrived since the beginning of task, we can drop processing 'cos it will be re-handle a following call to the task
				  if ((DateTime.Now - this.lastInput).TotalMilliseconds < 200) return;        //200 because we delayed the task for 200 and it is not executed instantly
                // Example: keys at t=0 and t=150 ms. The first task wakes at about 200 ms, sees
                // only 50 ms since the last input and drops out. The second wakes at about 350 ms
                // and runs HandleTextchanged once.
                HandleTextchanged();
			  })));
		}

		private void HandleTextchanged()
		{
			//Suspend TextChange here to avoid recursive call of Task in Task when TextBox.Text is affected with a value in Highlight
			this.suspendTextChanged = true;

			if (this.lblError.Visible) ClearError();

			// Pushes the previous snapshot and stores the current one, so each undo step returns
			// to the state before one debounced burst of typing. Any new edit invalidates the redo
			// history.
			if (!suspendUndoList)
			{
				if (oldValue is not null) undoList.Push(new UndoInfo(oldValue, oldSelectedIndex));
				oldValue = this.codeRichTextBox.Text;
				oldSelectedIndex = this.codeRichTextBox.SelectionStart;
				if (redoList.Count > 0) redoList.Clear();
			}

			//Set errorLeft to false to trigger errorLeft on redo
			errorLeft = false;
			try
			{
				//Actualize colors of script
				HighlightCodeTask(this.codeRichTextBox);
				// Resets the flag even when HighlightCodeTask returned early on empty text, so the
				// next edit is recorded again.
				suspendUndoList = false;
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex);
			}
			finally
			{
				//Back to normal task for Text change
				this.suspendTextChanged = false;
			}
		}

		/// <summary>
		/// Rebuilds the whole box as a single RTF paragraph. The text is red by default. Comments,
		/// strings, #rrggbb codes, numbers and instructions are then coloured in that order, and
		/// each later pass skips matches that fall inside earlier spans. Whatever no pass coloured
		/// decides errorLeft.
		/// </summary>
		private void HighlightCodeTask(KReaRichTextBox richTextBox)
		{
			if (string.IsNullOrEmpty(richTextBox.Text)) return;
			// Keeps the Rtf assignment below from producing an undo entry.
			this.suspendUndoList = true;
			richTextBox.SuspendDrawing = true;
			//Creating the doc
			var document = new DotNetRtfWriter.RtfDocument(DotNetRtfWriter.PaperSize.A4, DotNetRtfWriter.PaperOrientation.Landscape, DotNetRtfWriter.Lcid.French);

			//Initialize used descriptors
			var courier = document.CreateFont(Customizer.CodeFont.Name);
			var color_variables = document.CreateColor(Color.DarkSlateGray);
			var color_instructions = document.CreateColor(Color.RoyalBlue);
			var color_numbers = document.CreateColor(Color.Red);
			var color_comments = document.CreateColor(Color.Green);
			var color_strings = document.CreateColor(Color.Peru);
			var color_black = document.CreateColor(Color.Black);
			var color_white = document.CreateColor(Color.White);

			string script = richTextBox.Text;
			// \v is turned into \n so that regex positions match the character positions of the
			// RTF paragraph built from the same string.
			script = script.Replace('\v', '\n');

			//Creation of paragraph saved in .rtf
			var paragraph = document.AddParagraph();
			paragraph.Alignment = DotNetRtfWriter.Align.Left;
			paragraph.DefaultCharFormat.Font = courier;
			paragraph.DefaultCharFormat.AnsiFont = courier;
			paragraph.SetText(script);

			//Regex for number and backgroud color
			string regexBg = "#([a-fA-F0-9]{6})";

			//Matches equal to the regex
			var resultNums = Regex.Matches(script, CodecUtility.NumbersRegex);
			var resultInstructions = Regex.Matches(script, CodecUtility.InstructionsRegex);
			var resultComments = Regex.Matches(script, CodecUtility.CommentsRegex, RegexOptions.Multiline);
			var resultStrings = Regex.Matches(script, CodecUtility.StringRegex);
			var resultBg = Regex.Matches(script, regexBg);

			var colored = new List<Match>();

			//Default format
			var format = paragraph.AddCharFormat(0, script.Length - 1);
			// Every character starts red. Any text no pattern recognises stays red and is flagged
			// by errorLeft.
			format.FgColor = color_numbers;
			format.FontSize = 10;

			//Green
			foreach (var res in resultComments.Cast<Match>())
			{
				ColorMatch(color_comments, paragraph, res);
				colored.Add(res);
			}
			//Orange
			var orangedRes = new List<Match>();
			foreach (var res in resultStrings.Cast<Match>())
			{
				// Skips a string whose start lies inside a comment or right at its end. Example:
				// comment at 10 with length 5 and a string at 15: the test 10+5 < 15 is false, so
				// the string is skipped.
				if (resultComments.Any(s => (s.Index < res.Index && !(s.Index + s.Length < res.Index))))
				{
					continue;
				}

				ColorMatch(color_strings, paragraph, res);
				colored.Add(res);
				orangedRes.Add(res);
			}
			//Colored text
			foreach (var res in resultBg.Cast<Match>())
			{
				// Colour codes fully enclosed in a coloured string are left in the string's
				// colour.
				if (orangedRes.Any(s => s.Index < res.Index && s.Index + s.Length > res.Index + res.Length))
				{
					continue;
				}

				if (resultComments.Any(s => s.Index < res.Index && !(s.Index + s.Length < res.Index + res.Length)))
				{
					continue;
				}

				// The matched code is shown with itself as the background.
				Color color = ColorTranslator.FromHtml(res.Value);
				DotNetRtfWriter.ColorDescriptor c = document.CreateColor(color);
				// Dark backgrounds get white text and light ones black. For example, #000080 has a
				// brightness of about 0.25, so its text is white.
				if (color.GetBrightness() < 0.4)
					ColorMatch(color_white, c, paragraph, res);
				else
					ColorMatch(color_black, c, paragraph, res);
				colored.Add(res);
			}
			//Dark slate gray
			foreach (var res in resultNums.Cast<Match>())
			{
				if (orangedRes.Any(s => s.Index < res.Index && s.Index + s.Length > res.Index + res.Length))
				{
					continue;
				}

				if (resultComments.Any(s => s.Index < res.Index && !(s.Index + s.Length < res.Index + res.Length)))
				{
					continue;
				}

				// Numbers that sit inside a colour code such as #123456 are not recoloured as
				// numbers.
				if (resultBg.Any(s => s.Index < res.Index && !(s.Index + s.Length < res.Index + res.Length)))
				{
					continue;
				}

				ColorMatch(color_variables, paragraph, res);
				colored.Add(res);
			}
			//Blue
			foreach (var res in resultInstructions.Cast<Match>())
			{
				if (orangedRes.Any(s => s.Index < res.Index && s.Index + s.Length > res.Index + res.Length))
				{
					continue;
				}

				if (resultComments.Any(s => s.Index < res.Index && !(s.Index + s.Length < res.Index + res.Length)))
				{
					continue;
				}

				ColorMatch(color_instructions, paragraph, res);
				colored.Add(res);
			}

			var toReplace = script;

			//Going out of the list in reverse order to avoid messing up previous matches
			colored = colored.OrderByDescending(q => q.Index).ToList();
			// The spans are removed from the highest index down, so each removal leaves earlier
			// indexes valid. The bounds check skips spans that no longer fit once overlapping
			// matches have shortened the string.
			foreach (var c in colored)
			{
				//Remove colored item
				if (c.Index < toReplace.Length && c.Index + c.Length - 1 < toReplace.Length) toReplace = toReplace.Remove(c.Index, c.Length);
			}

			// Any visible character left over after all matched spans are removed means the script
			// holds something no pattern recognises.
			this.errorLeft = !string.IsNullOrWhiteSpace(toReplace);

			//Save scroll position
			var scroll = richTextBox.GetScrollPos();
			//Save start and length selection
			var selStart = richTextBox.SelectionStart;
			var selLen = richTextBox.SelectionLength;

			//Rewrite all rtf in rich text box
			richTextBox.Rtf = document.Render();

			//Rewrite saved selection
			richTextBox.SelectionStart = selStart;
			// Assigning Rtf resets the caret and scroll position, so both are put back afterwards
			// to keep the user's view steady.
			richTextBox.SelectionLength = selLen;

			//Rewrite saved scroll position
			richTextBox.SetScrollPos(scroll);
			richTextBox.SuspendDrawing = false;
			richTextBox.Invalidate();
			suspendUndoList = false;
		}

		private static void ColorMatch(DotNetRtfWriter.ColorDescriptor fgColor, DotNetRtfWriter.RtfParagraph par, Match m)
		{
			var format = par.AddCharFormat(m.Index, m.Index + m.Length - 1);
			format.FgColor = fgColor;
			format.FontSize = 10;
		}

		private static void ColorMatch(DotNetRtfWriter.ColorDescriptor fgColor, DotNetRtfWriter.ColorDescriptor bgColor, DotNetRtfWriter.RtfParagraph par, Match m)
		{
			var format = par.AddCharFormat(m.Index, m.Index + m.Length - 1);
			format.FgColor = fgColor;
			format.BgColor = bgColor;
			format.FontSize = 10;
		}
		#endregion

		#region ScriptEditing

		private void LoadFromProjectButton_Click(object sender, EventArgs e)
		{
			GenerateScriptFromProject();
		}

		public void GenerateScriptFromProject()
		{
			// A project flagged with errors is not encoded at all.
			if (Project.ActiveProject.HasError)
			{
				_ = Customizer.ShowMessageBox(Project.Localizer["MainForm.ScriptProjectHasError", LocalizedGroup.UiError]);
				return;
			}

			Cursor.Current = Cursors.WaitCursor;
			// ClearScript nulls oldValue, so the encoded text becomes a new baseline rather than
			// an undo step.
			ClearScript();

			try
			{
				//Encode in editor
				this.InitializeEditor(codec.Encode(Project.ActiveProject));
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void LoadProjectFromScriptButton_Click(object sender, EventArgs e)
		{
			LoadProjectFromScript();
		}

		public void LoadProjectFromScript()
		{
			// Relies on the state left by the last highlight pass, so leftover red text blocks
			// decoding.
			if (errorLeft)
			{
				_ = Customizer.ShowMessageBox(Project.Localizer["MainForm.ScriptHasError", LocalizedGroup.UiError]);
				return;
			}

			this.lblError.Text = "";
			this.lblError.Visible = false;
			//The \n in a rtf corresponds to a \v : rewriting \n
			var script = this.codeRichTextBox.Text.Replace('\v', '\n');
			try
			{
				//Ask if current project must be overwrited
				var dr = Customizer.ShowMessageBox(Project.Localizer["MainForm.AskOverwriteCurrentProject", LocalizedGroup.UiMessage], MessageBoxButtons.YesNoCancel);
				if (dr == DialogResult.Cancel) return;
				// Yes keeps the current project file path, so the decoded project replaces that
				// file when saved. No leaves the path empty.
				var workingPath = dr == DialogResult.Yes ? Project.ActiveProject.ProjectFilePath : string.Empty;

				Cursor.Current = Cursors.WaitCursor;

				var codec = new V5ScriptCodec();
				var project = codec.Decode(script);
				project.ProjectFilePath = workingPath;
				//Set selected phase to last phase
				project.SelectedPhaseIndex = project.PhasesCount - 1;
				//Reconstruct project and check its integrity
				MainForm.UnloadActiveProject();
				// The old project is unloaded before the decoded one becomes active, and the main
				// form is refreshed only after the integrity checks have run.
				MainForm.SetActiveProject(project);
				project.CheckIntegrity();
				project.IsChecked = false;
				project.CheckIntegrity();
				MainForm.Instance.UpdateMainFormFromProject();
			}
			catch (CodecParsingException cpex)
			{
				//Retrieve full value of script
				var lines = script.Split('\n');

				// Converts the codec's line index into a character offset so the failing line can
				// be selected in the box.
				if (cpex.ErrorLineIndex < lines.Length)
				{
					var selectionStart = 0;
					var errorLineIndex = cpex.ErrorLineIndex;
					//Compute errorLine length in script.Rtf content (with potential empty line at the beginning of script)
					for (int i = 0; i < lines.Length && i < errorLineIndex; i++)
					{
						selectionStart += lines[i].Length + 1;
						// Each blank line before the target pushes the target one line further.
						// Example: lines "", "a", "b" with index 1. At i=0 the offset becomes 1
						// and the index 2. At i=1 the offset becomes 3, and the line selected is
						// "b".
						if (string.IsNullOrWhiteSpace(lines[i])) errorLineIndex++;
					}

					if (errorLineIndex < lines.Length)
					{
						//Select the error line
						suspendTextChanged = true;
						// The flag stops the red recolouring from starting a new highlight pass
						// that would repaint it.
						this.codeRichTextBox.SelectionStart = selectionStart;
						this.codeRichTextBox.SelectionLength = lines[errorLineIndex].Length;
						//Color the failed codeline to red
						this.codeRichTextBox.SelectionColor = Color.Red;
						suspendTextChanged = false;
					}
				}
				//Write parsing error information
				this.lblError.Text += $"Erreur : {cpex.LineError}\nFormat attendu : {cpex.HelpMessage}";
				// The parse error stays shown until a later highlight pass clears it.
				this.lblError.Appearance.ForeColor = Color.Red;
				this.lblError.Visible = true;
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnLoadScript_Click(object sender, EventArgs e)
		{
			LoadScript();
		}

		public void LoadScript()
		{
			try
			{
				// The project's folder is used only until a script has been loaded or saved.
				if (Project.ActiveProject != null && string.IsNullOrEmpty(this.initialPath) && !string.IsNullOrEmpty(Project.ActiveProject.ProjectFilePath))
					this.initialPath = Path.GetDirectoryName(Project.ActiveProject.ProjectFilePath);

				using (var openFileDialog = TSFileDialog.GetOpenScriptFileDialog(this.initialPath))
				{
					if (openFileDialog.ShowDialog() == DialogResult.OK)
					{
						LoadScriptFromFile(openFileDialog.FileName);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex);
			}
		}

		public void LoadScriptFromFile(string filePath)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				InitializeEditor(File.ReadAllText(filePath));
				// initialPath is updated only after the file has been read and the editor filled.
				this.initialPath = Path.GetDirectoryName(filePath);
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void InitializeEditor(string initialValue)
		{
			// Only the undo stack is cleared here. Setting Text then goes through the normal
			// debounced path.
			undoList.Clear();
			this.codeRichTextBox.Text = initialValue;
		}

		private void btnSaveScript_Click(object sender, EventArgs e)
		{
			SaveScript();
		}

		public void SaveScript()
		{
			try
			{
				if (Project.ActiveProject != null && string.IsNullOrEmpty(this.initialPath) && !string.IsNullOrEmpty(Project.ActiveProject.ProjectFilePath))
					this.initialPath = Path.GetDirectoryName(Project.ActiveProject.ProjectFilePath);

				using (var saveFileDialog = TSFileDialog.GetSaveScriptFileDialog(this.initialPath))
				{
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						//The \n in a rtf corresponds to a \v : rewriting \n
						string _script = this.codeRichTextBox.Text.Replace('\v', '\n');
						// Writes \n line breaks in place of the box's \v, the same conversion used
						// before decoding.
						File.WriteAllText(saveFileDialog.FileName, _script);
						this.initialPath = Path.GetDirectoryName(saveFileDialog.FileName);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Sets oldValue to null as well as clearing the undo stack, so the next handled change
		/// starts a fresh history.
		/// </summary>
		internal void ClearScript()
		{
			oldValue = null;
			undoList.Clear();
			this.codeRichTextBox.Text = "";
			ClearError();
		}

		private void ClearError()
		{
			this.lblError.Text = "";
			this.lblError.Visible = true;
		}

		private void codeRichTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Tab indents and Shift+Tab unindents every line touched by the selection, using
			// spaces up to the next multiple of four.
			if (e.KeyCode == Keys.Tab)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				var sel = this.codeRichTextBox.SelectionStart;
				var len = this.codeRichTextBox.SelectionLength;
				var ls = this.codeRichTextBox.GetLineFromCharIndex(this.codeRichTextBox.SelectionStart);
				// The selection length minus one is used so that a selection ending just after a
				// line break does not include the next line.
				var le = this.codeRichTextBox.GetLineFromCharIndex(this.codeRichTextBox.SelectionStart + Math.Max(this.codeRichTextBox.SelectionLength - 1, 0));
				var selectnScrollOffset = 0;
				for (var l = ls; l <= le; l++)
				{
					var ls2 = this.codeRichTextBox.GetFirstCharIndexFromLine(l);
					var le2 = this.codeRichTextBox.GetFirstCharIndexFromLine(l + 1) - 1;
					// For the last line, GetFirstCharIndexFromLine(l + 1) gives -1, so the line is
					// taken to run to the end of the text.
					if (le2 < ls2) le2 = this.codeRichTextBox.TextLength;
					var lt = this.codeRichTextBox.Text.Substring(ls2, le2 - ls2);
					var lti = lt.TrimStart();
					var spCnt = lt.Length - lti.Length;
					// Example: 6 leading spaces gives 4 - 2 = 2, so Tab brings the line to 8 and
					// Shift+Tab brings it to 4. With 0 spaces, Tab adds 4.
					var tabIndent = 4 - (spCnt % 4);
					if (e.Shift)
					{
						if (spCnt > 0)
						{
							// A Shift+Tab never removes more spaces than the line has. Example: 1
							// space gives tabIndent 3, which is cut to 1.
							if (tabIndent > spCnt) tabIndent = spCnt;
							this.codeRichTextBox.Select(ls2, tabIndent);
							this.codeRichTextBox.SelectedText = string.Empty;
							len -= tabIndent;
							if (ls == le) selectnScrollOffset = -tabIndent;
						}
					}
					else
					{
						this.codeRichTextBox.Select(ls2, 0);
						this.codeRichTextBox.SelectedText = new string(' ', tabIndent);
						len += tabIndent;
						if (ls == le) selectnScrollOffset = tabIndent;
					}
				}
				// On a single line the caret moves by the amount added or removed. Across several
				// lines the original start is kept and the selection length is adjusted.
				if (ls == le) this.codeRichTextBox.Select(sel + selectnScrollOffset, 0);
				else this.codeRichTextBox.Select(sel, len);
			}
		}

		private void Undo()
		{
			if (undoList.Count == 0) return;
			// The current state is saved to redoList before it is overwritten, so Redo can return
			// to it.
			redoList.Push(new UndoInfo(this.codeRichTextBox.Text, this.codeRichTextBox.SelectionStart));
			ApplyUndoItem(undoList.Pop());
		}

		/// <summary>
		/// Restores a snapshot while both flags stop the text write from being recorded or
		/// re-handled. HandleTextchanged is called directly so the restored text is highlighted and
		/// checked.
		/// </summary>
		private void ApplyUndoItem(UndoInfo undoItem)
		{
			suspendUndoList = true;
			suspendTextChanged = true;
			this.codeRichTextBox.SuspendDrawing = true;
			var scroll = this.codeRichTextBox.GetScrollPos();
			this.codeRichTextBox.Text = undoItem.TextValue;
			this.codeRichTextBox.SelectionStart = undoItem.SelectionStart;
			this.codeRichTextBox.SelectionLength = 0;
			this.codeRichTextBox.SetScrollPos(scroll);
			HandleTextchanged();
			// The restored text becomes the baseline, so the next edit pushes it as the state to
			// undo back to.
			oldValue = this.codeRichTextBox.Text;
			oldSelectedIndex = this.codeRichTextBox.SelectionStart;
			suspendTextChanged = false;
			suspendUndoList = false;
		}

		private void Redo()
		{
			if (redoList.Count == 0) return;
			undoList.Push(new UndoInfo(this.codeRichTextBox.Text, this.codeRichTextBox.SelectionStart));
			ApplyUndoItem(redoList.Pop());
		}

		private void codeRichTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			// Undo and Redo are bound on KeyUp for Ctrl+Z and Ctrl+Y.
			if (e.KeyCode == Keys.Z && e.Control)
			{
				Undo();
			}
			else if (e.KeyCode == Keys.Y && e.Control)
			{
				Redo();
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			Manuals.Open(EnumManuals.Script);
		}
		#endregion
	}
}
