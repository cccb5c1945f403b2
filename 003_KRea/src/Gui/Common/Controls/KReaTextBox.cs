/*
 * Text editor fed from a Data value. It ignores programmatic Text writes while the user is
 * editing, raises ValueUpdated when an edit ends or on key release, and reflects errors in its
 * background color. OnEnter snapshots the text and sets IsBeingModified; OnLeave clears it and
 * fires only if the text changed. Errors go both to a TSErrorProvider and to the background color.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using KRea.CommonLibrary;
using KRea.Customization;

using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Common.Controls;

[DefaultProperty("Name")]
public class KReaTextBox : TextEdit, INotifyValueChanged, ILocalizable
{
    public bool IsLocalized { get; set; }

    /// <summary>
    /// True between OnEnter and OnLeave; while true the Text setter drops assignments.
    /// </summary>
    public bool IsBeingModified { get; set; }

    /// <summary>
    /// When true, every key release raises ValueUpdated, not only Enter.
    /// </summary>
    public bool IsKeyUpManaged { get; set; }

    public bool IsIgnoredForEmptyFormCheck { get; set; }

    private string _previousValue = string.Empty;

    public override string Text
    {
        get
        {
            return base.Text;
        }
        set
        {
            //Fortemment recommandé de ne pas appeler d'événement OnValueUpdate dans cette fonction, sinon on aura une récursion infinie à chaque appel
            if (IsBeingModified == false)
            {
                base.Text = value;
            }
        }
    }

    /// <summary>
    /// Walks up the parent chain; used to skip logging for boxes nested in a KReaLabelValue.
    /// </summary>
    public bool IsInKReaLabelValue
    {
        get
        {
            Control ctrl = Parent;
            while (ctrl != null)
            {
                if (ctrl is KReaLabelValue)
                    return true;
                ctrl = ctrl.Parent;
            }
            return false;
        }
    }

    private readonly TSErrorProvider _errorProvider = new TSErrorProvider();

    public KReaTextBox()
    {
        IsLocalized = true;
        IsBeingModified = false;
        IsKeyUpManaged = false;
    }

    public override string ToString()
    {
        return $"{Name} : {Text}";
    }

    /// <summary>
    /// Errors are applied before the text; the display value goes through the Text override and is
    /// dropped while the user is editing.
    /// </summary>
    public void SetValueFromSource(Data dataSource)
    {
        SetErrors(dataSource.ErrorMessages);

        ResetText();
        Text = dataSource.DisplayValue;
    }

    public event System.EventHandler ValueUpdated;

    protected void OnValueUpdated(object sender, System.EventArgs e)
    {
        // Fires only with subscribers and while enabled; logging happens only after firing.
        if (ValueUpdated != null && Enabled)
        {
            ValueUpdated(sender, e);
            
            if (!IsInKReaLabelValue)
            {
                Logger.Instance?.LogAction(FindForm()?.Name, $"Textbox {Name} : {Text}");
            }
        }
    }

    protected override void OnLeave(EventArgs e)
    {
        base.OnLeave(e);

        IsBeingModified = false;

        // A box with errors returns to the error color instead of the focus color.
        if (_errorProvider.HasErrors)
        {
            // #E74856
            BackColor = ColorTranslator.FromHtml("#E74856");
        }
        else
        {
            BackColor = Color.White;
        }

        // Compares with the text captured in OnEnter, so leaving without a change raises nothing.
        if (_previousValue != Text)
        {
            OnValueUpdated(this, e);
        }
    }

    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);
        
        _previousValue = Text;
        IsBeingModified = true;
        BackColor = Customizer.GetFocusedControlBackColor();
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
        base.OnKeyUp(e);
        
        // Enter always raises ValueUpdated; other keys do so only when IsKeyUpManaged is set.
        if (IsKeyUpManaged || e.KeyCode == Keys.Enter)
        {
            // The flag is cleared around the event so handlers can set Text, then restored if
            // focus remains (a handler that moves focus away has already run the leave).
            if(e.KeyCode == Keys.Enter)
                IsBeingModified = false;

            OnValueUpdated(this, e);

            if (e.KeyCode == Keys.Enter && ContainsFocus)
                IsBeingModified = true;
        }
    }

    /// <summary>
    /// A null or empty message yields an empty list, which clears the errors.
    /// </summary>
    public void SetError(string message)
    {
        List<string> messages = new List<string>();
        
        if (!string.IsNullOrEmpty(message))
        {
            messages.Add(message);
        }

        SetErrors(messages);
    }

    public void SetErrors(List<string> messages)
    {
        _errorProvider.SetErrors(messages, this);

        // A null or empty list sets the background back to white.
        if (messages != null && messages.Count > 0)
        {
            // #E74856
            BackColor = ColorTranslator.FromHtml("#E74856");
        }
        else
        {
            BackColor = Color.White;
        }
    }
}
