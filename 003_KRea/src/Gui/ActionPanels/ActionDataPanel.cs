/*
 * Builds an edit panel by reflection from the action's type. The constructor picks the editable
 * properties, makes one control per property and keeps each pair in _editors, so the order of that
 * list is the order of the lines. OnDataUpdated reads every property into its control, and
 * OnSaveToData writes every control back; in both, the kind of control decides how the value
 * moves. The panel subscribes to the action when it is built, and OnShallUnsubscribe removes that
 * subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Gui.ActionPanels
{
    /// <summary>
    /// Panel of the actions that have no drawn panel of their own. It shows one line per value the
    /// action keeps (declared on the action's classes, with a setter, not [XmlIgnore]): its Data
    /// values as label, value and unit, its yes/no switches as check boxes and its choices as lists.
    /// The lines are filled from the action in OnDataUpdated and written back in OnSaveToData.
    /// </summary>
    public class ActionDataPanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Width of every line; the group box is 10 wider.
        /// </summary>
        private const int LineWidth = 300;

        private readonly KReaGroupBox gbxValeurs;
        private readonly FlowLayoutPanel flpValeurs;

        /// <summary>One entry per line: the property and the control that edits it.</summary>
        private readonly List<KeyValuePair<PropertyInfo, Control>> _editors = new List<KeyValuePair<PropertyInfo, Control>>();

        public ActionDataPanel(KReaAction action)
        {
            gbxValeurs = new KReaGroupBox();
            flpValeurs = new FlowLayoutPanel();
            ((ISupportInitialize)gbxValeurs).BeginInit();
            gbxValeurs.SuspendLayout();

            flpValeurs.FlowDirection = FlowDirection.TopDown;
            flpValeurs.WrapContents = false;
            flpValeurs.Dock = DockStyle.Fill;
            flpValeurs.Name = "flpValeurs";
            foreach (PropertyInfo property in GetEditedProperties(action.GetType()))
            {
                Control editor = CreateEditor(property);
                _editors.Add(new KeyValuePair<PropertyInfo, Control>(property, editor));
                flpValeurs.Controls.Add(editor);
            }

            gbxValeurs.Controls.Add(flpValeurs);
            gbxValeurs.IsLocalized = false;
            gbxValeurs.ShowCaption = false;
            gbxValeurs.Location = new Point(3, 3);
            gbxValeurs.Name = "gbxValeurs";
            // Each line takes about 30 pixels, plus 10 for the frame, with at least 40: 3 lines
            // give 100, and an action with no editable value gives 40.
            gbxValeurs.Size = new Size(LineWidth + 10, Math.Max(40, _editors.Count * 30 + 10));
            ctlScrollAction.Controls.Add(gbxValeurs);
            // Index 0 puts the group box first in the z-order of ctlScrollAction's controls.
            ctlScrollAction.Controls.SetChildIndex(gbxValeurs, 0);
            ((ISupportInitialize)gbxValeurs).EndInit();
            gbxValeurs.ResumeLayout(false);

            gbxAction.Text = action.GetLocalizedActionName();

            // The lines must exist before the subscription and the first OnDataUpdated.
            Tools.SubscribeSinkToSource(this, action);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            // Shows the action's current values at once, so the panel never opens with blank
            // lines.
            OnDataUpdated(action);
        }

        /// <summary>
        /// The values of the action's own classes (not those of KReaAction itself), in the order
        /// the classes declare them.
        /// </summary>
        private static IEnumerable<PropertyInfo> GetEditedProperties(Type actionType)
        {
            foreach (PropertyInfo property in actionType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Properties declared on KReaAction itself, or on a class outside its hierarchy,
                // are left out, so only values of the concrete action types get a line.
                if (property.DeclaringType == typeof(KReaAction) || !typeof(KReaAction).IsAssignableFrom(property.DeclaringType))
                    continue;
                // The panel both reads and writes each value, so it needs a getter and a setter.
                // Indexers are left out because GetValue and SetValue are called with no index.
                if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0)
                    continue;
                // The true argument also looks for the attribute on overridden declarations.
                if (property.IsDefined(typeof(XmlIgnoreAttribute), true))
                    continue;
                Type type = property.PropertyType;
                // Only these three kinds get a line. Any enum that passes here reaches the last
                // branch of CreateEditor, which is why that branch needs no type test.
                if (type == typeof(Data) || type == typeof(bool) || type.IsEnum)
                    yield return property;
            }
        }

        /// <summary>
        /// Returns the control kind that the switches in OnDataUpdated and OnSaveToData test: a
        /// KReaLabelValue for Data, a KReaCheckBox for bool, and a FlowLayoutPanel for an enum.
        /// </summary>
        private static Control CreateEditor(PropertyInfo property)
        {
            Type type = property.PropertyType;
            if (type == typeof(Data))
            {
                return new KReaLabelValue
                {
                    Name = "txt" + property.Name,
                    IsLocalized = false,
                    ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal,
                    LabelText = property.Name,
                    LabelWidth = 140,
                    TextBoxWidth = 79,
                    LabelUnitWidth = 64,
                    TextBoxAlign = DockStyle.Right,
                    Margin = new Padding(2),
                    Size = new Size(LineWidth, 24)
                };
            }
            if (type == typeof(bool))
            {
                KReaCheckBox check = new KReaCheckBox { Name = "chk" + property.Name, Margin = new Padding(2), Size = new Size(LineWidth, 24) };
                check.Properties.Caption = property.Name;
                return check;
            }

            // A choice: its name, then the list of the enum's values.
            FlowLayoutPanel line = new FlowLayoutPanel { Name = "pnl" + property.Name, FlowDirection = FlowDirection.LeftToRight, WrapContents = false, Margin = new Padding(0), Size = new Size(LineWidth, 26) };
            // The label has to be added before the combo: the readers fetch the combo as
            // Controls[1] of this line.
            line.Controls.Add(new KReaLabel { Name = "lbl" + property.Name, Text = property.Name, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None, Size = new Size(140, 20), Margin = new Padding(2, 5, 2, 2) });
            KReaComboBox combo = new KReaComboBox { Name = "cmb" + property.Name, Size = new Size(150, 20), Margin = new Padding(2) };
            Tools.CreateComboBoxFromEnum(type, combo);
            line.Controls.Add(combo);
            return line;
        }

        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;
            // Runs on the action before any value is read, so the lines show the values as they
            // are after this call.
            actionSource.CheckIntegrity();

            foreach (KeyValuePair<PropertyInfo, Control> editor in _editors)
            {
                object value = editor.Key.GetValue(actionSource, null);
                switch (editor.Value)
                {
                    case KReaLabelValue labelValue:
                        // A null Data leaves its line as it was.
                        if (value is Data data)
                        {
                            labelValue.SetValueFromSource(data, false);
                            // A named Data shows its own name instead of the property name.
                            if (!string.IsNullOrEmpty(data.Name))
                                labelValue.LabelText = data.Name;
                        }
                        break;
                    case KReaCheckBox check:
                        // The property is a bool, so the value is always a boxed bool here and the
                        // cast cannot get null.
                        check.Checked = (bool)value;
                        break;
                    case FlowLayoutPanel line:
                        ((KReaComboBox)line.Controls[1]).SelectedItemValue = value;
                        break;
                }
            }

            Tools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            foreach (KeyValuePair<PropertyInfo, Control> editor in _editors)
            {
                switch (editor.Value)
                {
                    case KReaLabelValue labelValue:
                        // A Data the action has not created yet has nothing to receive the text.
                        (editor.Key.GetValue(actionSource, null) as Data)?.SaveInputValue(labelValue.Text);
                        break;
                    case KReaCheckBox check:
                        // Writes the box state straight into the bool property.
                        editor.Key.SetValue(actionSource, check.Checked, null);
                        break;
                    case FlowLayoutPanel line:
                        object selected = ((KReaComboBox)line.Controls[1]).SelectedItemValue;
                        // With no selection, the stored choice is kept.
                        if (selected != null)
                            editor.Key.SetValue(actionSource, selected, null);
                        break;
                }
            }
        }

        /// <summary>
        /// Undoes the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }
    }
}
