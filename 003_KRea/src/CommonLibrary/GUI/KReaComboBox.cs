/*
 * Wraps a DevExpress image combo box so that its items are value/label pairs with unique values,
 * and adds lookup by value, per-item disabling and error highlighting. A user's change of
 * selection goes through SelectedIndexChanged into OnValueUpdated, which raises ValueUpdated and
 * logs the choice. Setting SelectedItemValue in code holds IsControlLoading true around the
 * change, so that event stays silent. Disabled items are tracked by the string form of their
 * values: EditValueChanging refuses them and DrawItem paints them grey. Errors colour the
 * background, and entering or leaving the control swaps that colour with the focus colour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.CommonLibrary.GUI
{
  public class KReaComboBox : ImageComboBoxEdit, INotifyValueChanged, ILocalizable
  {
    #region INotifyValueChanged Members

    public bool IsNotifyValueChangedControl { get; set; }

    public event EventHandler ValueUpdated;

    /// <summary>
    /// Raises ValueUpdated only if it has subscribers, the control is enabled, notification is on
    /// and no programmatic load is running. The handlers run before the selection is logged.
    /// </summary>
    protected void OnValueUpdated(object sender, EventArgs e)
    {
      if (ValueUpdated != null && Enabled && IsNotifyValueChangedControl && !IsControlLoading)
      {
        ValueUpdated(sender, e);
        Logger.Instance.LogAction(this, "Combo " + Name + " | Sélection : " + SelectedText);
      }
    }
    #endregion

    private void KReaComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      OnValueUpdated(this, e);
    }

    public bool IsControlLoading { get; set; }

    public bool IsLocalized { get; set; }

    /// <summary>
    /// Getting returns the Value of the selected ImageComboBoxItem, or null. Setting null clears
    /// the selection; any other value selects the first item whose Value Equals it, and leaves the
    /// selection unchanged when none matches. IsControlLoading stays true throughout, so the
    /// resulting SelectedIndexChanged does not raise ValueUpdated.
    /// </summary>
    public object SelectedItemValue
    {
      get
      {
        if (SelectedItem != null && SelectedItem is ImageComboBoxItem)
          return ((ImageComboBoxItem) SelectedItem).Value;
        else
          return null;
      }
      set
      {
        IsControlLoading = true;
        if (value == null)
          SelectedIndex = -1;
        else
        {
          for (int index = 0; index < Properties.Items.Count; index++)
          {
            if (Properties.Items[index].Value == null)
            {
              if (value == null)
              {
                SelectedIndex = index;
                break;
              }
            }
            else
            {
              if (Properties.Items[index].Value.Equals(value))
              {
                SelectedIndex = index;
                break;
              }
            }
          }
        }
        IsControlLoading = false;
      }
    }

    private readonly TSErrorProvider _ErrorProvider = new TSErrorProvider();

    /// <summary>
    /// Holds the ToString form of each disabled value, so two values with the same text share one
    /// entry.
    /// </summary>
    private List<string> disabledItems;

    public KReaComboBox()
    {
      // Stays true while construction runs and is reset at the end, so that later user changes
      // notify.
      IsControlLoading = true;
      Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      IsNotifyValueChangedControl = true;
      SelectedIndexChanged += KReaComboBox_SelectedIndexChanged;
      Properties.DrawItem += Properties_DrawItem;
      Properties.EditValueChanging += Properties_EditValueChanging;
      IsLocalized = true;
      // Together with the disabled text editor, the user can only pick from the list, and
      // scrolling over the box cannot change the selection.
      Properties.AllowMouseWheel = false;
      disabledItems = new List<string>();
      IsControlLoading = false;
    }

    public override string ToString()
    {
      return string.Format("{0} : {1}", Name, SelectedText);
    }

    public ImageComboBoxItem GetItem(object itemValue)
    {
      for (int index = 0; index < Properties.Items.Count; index++)
      {
        // Items with a null Value match only a null itemValue.
        if (object.Equals(Properties.Items[index].Value, itemValue))
          return Properties.Items[index];
      }
      return null;
    }

    public void RemoveItem(object itemValue)
    {
      ImageComboBoxItem item = GetItem(itemValue);
      if (item != null) Properties.Items.Remove(item);
    }

    public void AddItem(object itemValue, string itemLabel)
    {
      int itemsCount = Properties.Items.Count;
      InsertItem(itemsCount, itemValue, itemLabel);
    }

    /// <summary>
    /// A value already present is ignored. An index past the end appends: with 3 items, index 5
    /// adds the item at position 3.
    /// </summary>
    public void InsertItem(int index, object itemValue, string itemLabel)
    {
      if (GetItem(itemValue) == null)
      {
        ImageComboBoxItem item = new ImageComboBoxItem();
        item.Value = itemValue;
        item.Description = itemLabel;
        if (Properties.Items.Count >= index)
          Properties.Items.Insert(index, item);
        else
          Properties.Items.Add(item);
      }
    }

    /// <summary>
    /// Only marks the value; a current selection of it is kept. Afterwards, choosing it is refused
    /// in Properties_EditValueChanging and it is drawn grey.
    /// </summary>
    public void DisableItem(object itemValue)
    {
      if(!disabledItems.Contains(itemValue.ToString()))
        disabledItems.Add(itemValue.ToString());
    }

    public void EnableItem(object itemValue)
    {
      if (disabledItems.Contains(itemValue.ToString()))
        disabledItems.Remove(itemValue.ToString());
    }

    /// <summary>
    /// Selects the first item when nothing is selected. This is not a load, so ValueUpdated can
    /// fire.
    /// </summary>
    public void ResetIfVoid()
    {
      if (SelectedItemValue == null && Properties.Items.Count > 0)
        SelectedIndex = 0;
    }

    /// <summary>
    /// Selects the first item whose Value is an Action with this Identifiant. It then clears the
    /// error state whether or not an item matched.
    /// </summary>
    public void SelectionneActionByGuid(Guid identifiant)
    {
      foreach (ImageComboBoxItem item in Properties.Items)
      {
        if (item.Value != null && item.Value is Action)
        {
          if (((Action) item.Value).Identifiant == identifiant)
          {
            SelectedItem = item;
            break;
          }
        }
      }
      SetError(null);
    }

    public void SetError(string message)
    {
      List<string> messages = new List<string>();
      if (!String.IsNullOrEmpty(message))
      {
        messages.Add(message);
      }
      SetErrors(messages);
    }

    /// <summary>
    /// A null or empty list clears the highlight; any message turns the background light red.
    /// </summary>
    public void SetErrors(List<string> messages)
    {
      _ErrorProvider.SetErrors(messages, this);
      if (messages != null && messages.Count > 0)
        BackColor = ColorTranslator.FromHtml("#FF9393");
      else
        BackColor = Color.White;
    }

    /// <summary>
    /// Restores the error or white background that OnEnter replaced with the focus colour.
    /// </summary>
    protected override void OnLeave(EventArgs e)
    {
      base.OnLeave(e);
      if (_ErrorProvider.HasErrors)
        BackColor = ColorTranslator.FromHtml("#FF9393");
      else
        BackColor = Color.White;
    }

    protected override void OnEnter(EventArgs e)
    {
      base.OnEnter(e);
      BackColor = Customizer.Instance.GetFocusedControlBackColor();
    }

    /// <summary>
    /// Cancels a change to a disabled value, so the previous selection stays.
    /// </summary>
    void Properties_EditValueChanging(object sender, ChangingEventArgs e)
    {
      if (e.NewValue != null && disabledItems.Contains(e.NewValue.ToString()))
        e.Cancel = true;
    }

    void Properties_DrawItem(object sender, ListBoxDrawItemEventArgs e)
    {
      if (disabledItems.Count > 0)
      {
        object itemValue = ((ComboBoxItem)e.Item).Value;
        if (itemValue != null && disabledItems.Contains(itemValue.ToString()))
        {
          e.Appearance.ForeColor = Color.Gray;
        }
      }
    }
  }
}
