using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using KRea.Gui.Forms;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;

/// <summary>
/// The main form as the splash's start button builds it, for the tests of its jobs: shown by <see cref="Start"/>,
/// its project unloaded and the form disposed after each test.
/// </summary>
public abstract class MainFormFixture : IDisposable
{
    protected readonly MainForm _mainForm;

    protected MainFormFixture()
    {
        ProjectFixture.StartInFrench();
        Project.ActiveProject = null;
        // As the splash leaves them before its start button builds the main form: the licence connector (no
        // licence found here) and the splash, shown again when the main form closes.
        ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();
        MainForm.CurrentSplashScreen = new Form();
        // As the program's start leaves the soil library when it finds no soil file.
        ExternalDataSoils.Instance = new ExternalDataSoils();
        _mainForm = new MainForm("") { Opacity = 0 };
        MainForm.Instance = _mainForm;
    }

    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        MainForm.Instance = null;
        _mainForm.Dispose();
        MainForm.CurrentSplashScreen.Dispose();
    }

    /// <summary>
    /// Shows the main form: its start opens the project selection form and what follows, each answered by the user;
    /// returns the forms met, in order.
    /// </summary>
    protected List<string> Start(Dictionary<string, Action<Form>> answers)
    {
        using (var user = new User(answers))
        {
            typeof(Control).GetMethod("SetVisibleCore", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { true });
            return user.Met;
        }
    }

    /// <summary>
    /// Calls the main form's method (a menu item's or a button's handler) as its item does.
    /// </summary>
    protected object Call(string method, params object[] args)
    {
        return typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, args);
    }

    /// <summary>
    /// The main form's part of that field name.
    /// </summary>
    protected T Part<T>(string name) where T : class
    {
        return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm) as T;
    }
}
