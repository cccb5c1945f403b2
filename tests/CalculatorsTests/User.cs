using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// The user in front of the modal forms a job opens: each form, found by its type name, gets its answer once, then is
/// closed if still open; a form with no answer is closed. The answers run on the form's own message loop, so an
/// answer may open the next form.
/// </summary>
internal sealed class User : IDisposable
{
    private readonly Timer _timer = new Timer { Interval = 150 };
    private readonly Dictionary<string, Action<Form>> _answers;
    private readonly HashSet<Form> _answered = new HashSet<Form>();
    public readonly List<string> Met = new List<string>();

    public User(Dictionary<string, Action<Form>> answers)
    {
        _answers = answers;
        _timer.Tick += (s, e) =>
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (top == null || _answered.Contains(top)) return;
            _answered.Add(top);
            Met.Add(top.GetType().Name);
            top.BeginInvoke(new Action(() =>
            {
                Action<Form> answer;
                try
                {
                    if (_answers.TryGetValue(top.GetType().Name, out answer)) answer(top);
                }
                catch (Exception e)
                {
                    // Kept where the test sees it: among the forms met.
                    Met.Add(e.GetType().Name + ": " + e.Message);
                }
                finally
                {
                    // A form its answer left open (a refused entry, a failed step) is closed: the job goes on
                    // instead of waiting.
                    if (!top.IsDisposed && top.Visible) top.Close();
                }
            }));
        };
        _timer.Start();
    }

    /// <summary>
    /// Clicks the form's button of that name.
    /// </summary>
    public static void Press(Form form, string buttonName)
    {
        form.Controls.Find(buttonName, true).OfType<Button>().Single().PerformClick();
    }

    public void Dispose()
    {
        _timer.Dispose();
    }
}
