/*
 * Saves and restores the state of Windows Forms input controls as name/value pairs. Get walks a
 * control collection depth-first and records one Property for each leaf control whose exact type
 * is in the table from GetTypeList. Set walks a collection the same way and writes back the saved
 * value whose Name equals the control's Name. Controls are matched only by name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BradaBex
{
    /// <summary>
    /// One saved control state: Name holds the control's Name, and Value holds the boxed value its
    /// getter read (a string for text, a bool for checked state, an int for an index or position).
    /// </summary>
    public class Property
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ControlProperty
    {
        /// <summary>
        /// Builds a new table on every call, keyed by exact control type. List and combo boxes save
        /// SelectedIndex, so no selection is saved as -1. The int setters need Value to be a boxed
        /// int.
        /// </summary>
        public static Dictionary<System.Type, GetSet> GetTypeList() => new Dictionary<System.Type, GetSet>
        {
            {
                typeof(TextBox),
                new GetSet
                {
                    GetValue = c => c.Text,
                    SetValue = (c, v) => c.Text = v
                }
            },
            {
                typeof(RadioButton),
                new GetSet
                {
                    GetValue = c => c.Checked,
                    SetValue = (c, v) => c.Checked = v
                }
            },
            {
                typeof(ComboBox),
                new GetSet
                {
                    GetValue = c => c.SelectedIndex,
                    SetValue = (c, v) => c.SelectedIndex = (int) v
                }
            },
            {
                typeof(CheckBox),
                new GetSet
                {
                    GetValue = c => c.Checked,
                    SetValue = (c, v) => c.Checked = v
                }
            },
            {
                typeof(ListBox),
                new GetSet
                {
                    GetValue = c => c.SelectedIndex,
                    SetValue = (c, v) => c.SelectedIndex = (int) v
                }
            },
            {
                typeof(TrackBar),
                new GetSet
                {
                    GetValue = c => c.Value,
                    SetValue = (c, v) => c.Value = (int) v
                }
            },
            {
                typeof(VScrollBar),
                new GetSet
                {
                    GetValue = c => c.Value,
                    SetValue = (c, v) => c.Value = (int) v
                }
            }
        };

        public static Property[] Get(Control.ControlCollection coll)
        {
            var getSet = GetTypeList();
            var prop = new List<Property>();
            foreach (Control c in coll)
            {
                // A control with children is treated only as a container, so its own value is
                // never saved, only its descendants' values.
                if (c.Controls.Count > 0)
                {
                    var p = Get(c.Controls);
                    prop.AddRange(p);
                }
                else
                {
                    // GetType() gives the exact runtime type, so a subclass of a listed control
                    // type is skipped.
                    if (!getSet.ContainsKey(c.GetType())) continue;
                    prop.Add(new Property {Name = c.Name, Value = getSet[c.GetType()].GetValue(c)});
                }
            }

            return prop.ToArray();
        }

        public static void Set(Control.ControlCollection coll, Property[] val)
        {
            var getSet = GetTypeList();
            foreach (Control c in coll)
            {
                if (c.Controls.Count > 0)
                {
                    Set(c.Controls, val);
                }
                else
                {
                    if (!getSet.ContainsKey(c.GetType())) continue;
                    // If several saved entries share this name, the first one wins. Same-named
                    // controls in different containers therefore all receive the first recorded
                    // value.
                    var q = from p in val where p.Name == c.Name select p;
                    var l = q as Property[] ?? q.ToArray();
                    if (!l.Any()) continue;
                    try
                    {
                        getSet[c.GetType()].SetValue(c, l.First().Value);
                    }
                    catch (System.ArgumentException)
                    {
                        // An index or value outside the control's current range leaves that
                        // control as it is; the rest are still restored.
                    }
                }
            }
        }
    }
}
