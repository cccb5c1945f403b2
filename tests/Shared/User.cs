using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Shared by the test projects (each links this file): the user in front of the modal forms a job opens. A form on
/// top at two ticks running (its own message loop runs) is handed to the answer of its type name; each answer serves
/// once, and a form with no answer, or met again (an answer that left it open: a refused entry, a failed step), is
/// cancelled, so that no run waits for ever. The answers run on the form's own message loop, so an answer may open
/// the next form. The types met are kept in order, with any exception an answer threw.
/// </summary>
internal sealed class User : IDisposable
{
    private readonly Timer _timer = new Timer { Interval = 200 };
    private readonly Dictionary<string, Action<Form>> _answers;
    private Form _seen;
    // The forms whose answer runs: an answer that lets the loop run (DoEvents) is not the form met again.
    private readonly HashSet<Form> _answering = new HashSet<Form>();
    public readonly List<string> Met = new List<string>();

    public User(Dictionary<string, Action<Form>> answers)
    {
        _answers = new Dictionary<string, Action<Form>>(answers);
        _timer.Tick += (s, e) =>
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (top != null && _answering.Contains(top))
                top = null;
            if (top == null || top != _seen)
            {
                _seen = top;
                return;
            }
            _seen = null;
            string name = top.GetType().Name;
            Met.Add(name);
            Action<Form> answer;
            if (!_answers.TryGetValue(name, out answer)) answer = Answer(DialogResult.Cancel);
            _answers.Remove(name);
            // Run outside the tick: the answer may open the next modal form.
            top.BeginInvoke(new Action(() =>
            {
                _answering.Add(top);
                try
                {
                    answer(top);
                }
                catch (Exception exception)
                {
                    // Kept where the test sees it: among the forms met.
                    Met.Add(exception.GetType().Name + ": " + exception.Message);
                }
                finally
                {
                    _answering.Remove(top);
                }
            }));
        };
        _timer.Start();
    }

    /// <summary>
    /// The user clicks the control, which must be enabled: a click the user could not make is no job.
    /// </summary>
    public static void Click(Control control)
    {
        if (!control.Enabled) throw new InvalidOperationException(control.Name + " is disabled");
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Clicks the form's button of that name.
    /// </summary>
    public static void Press(Form form, string buttonName)
    {
        Control[] found = form.Controls.Find(buttonName, true);
        Click(found.Length == 1 ? found[0] : found.OfType<Button>().Single());
    }

    public static Action<Form> Press(string buttonName)
    {
        return form => Press(form, buttonName);
    }

    /// <summary>
    /// Answers a message box (or any form) with the given button.
    /// </summary>
    public static Action<Form> Answer(DialogResult result)
    {
        return form => form.DialogResult = result;
    }

    /// <summary>
    /// Mono's file dialog: the file type chosen in its list (1 is the first; 0 leaves it), the file name typed in its
    /// name box, then its accept button.
    /// </summary>
    public static Action<Form> ChooseFile(string path, int fileType = 0)
    {
        return form =>
        {
            var boxes = new List<ComboBox>();
            var stack = new Stack<Control>(form.Controls.Cast<Control>());
            while (stack.Count > 0)
            {
                Control c = stack.Pop();
                if (c.GetType() == typeof(ComboBox)) boxes.Add((ComboBox)c);
                foreach (Control child in c.Controls) stack.Push(child);
            }
            if (fileType > 0) boxes.Single(b => b.Text.Contains("*")).SelectedIndex = fileType - 1;
            boxes.Single(b => !b.Text.Contains("*")).Text = path;
            ((Button)form.AcceptButton).PerformClick();
        };
    }

    public void Dispose()
    {
        _timer.Dispose();
    }
}
