/*
 * Wraps common WinForms chores so that callers, often on worker threads, can read and change
 * controls safely across threads. Most getters and setters route their work through ThreadInvoke,
 * which runs the action on the control's UI thread when needed and swallows any exception.
 * GetAllControls flattens a control tree depth-first, and the hover colouring and name lookup
 * build on it. The ControlAndList helpers keep a ComboBox or ListBox in step with a parallel
 * List<uint>, so item i in the control stands for list[i], and Add and Clear must be used together
 * to keep both aligned. LabelWorking animates a label's text on a background thread until Stop is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Resources;
using System.Runtime.InteropServices;
using System.Xml.Linq;

#region FormUtils

public class DT_FormUtils
{
    /// <summary>
    /// Win32 system-menu command id for the Close item and menu-state flags for EnableMenuItem.
    /// </summary>
    const Int32 SC_CLOSE = 0xF060;
    const Int32 MF_GRAYED = 0x00000001;
    const Int32 MF_DISABLED = 0x00000002;

    [DllImport("user32.dll")]
    private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

    [DllImport("user32.dll")]
    private static extern Int32 EnableMenuItem(IntPtr hMenu, Int32 wIDEnableItem, Int32 wEnable);

    public static void SetFormExitButton(Form form, bool enabled)
    {
        // The flag is passed as GetSystemMenu's revert argument, and the Close item of the
        // returned menu is then set to the grayed state.
        EnableMenuItem(GetSystemMenu(form.Handle, enabled), SC_CLOSE, MF_GRAYED);
    }


    /// <summary>
    /// The event handlers read these static colours each time they fire, so changing a colour also
    /// affects controls that are already wired.
    /// </summary>
    public static Color COLOR_CTRL_MOUSEOVER = ColorTranslator.FromHtml("#E3E3E3");
    public static Color COLOR_CTRL_LEAVE = Color.White;
    public static Color COLOR_CTRL_SELECTED = ColorTranslator.FromHtml("#717171");
    public static void ControlSetHoverEvent(Control control)
    {
        ControlSetHoverEvent(control, new List<Control>());
    }
    /// <summary>
    /// Attaches three handlers that colour the control and every descendant not in exceptions. The
    /// list is captured by reference, so controls added to it later are also skipped. Calling this
    /// twice on one control stacks duplicate handlers.
    /// </summary>
    public static void ControlSetHoverEvent(Control control,List<Control> exceptions)
    {
        control.MouseEnter += (sender, e) =>
        {
            ((Control)sender).BackColor = COLOR_CTRL_MOUSEOVER;
            // Descendants are fetched again on each event, so children added after wiring are
            // coloured too.
            List<Control> l = GetAllControls((Control)sender);
            foreach(Control c in l)
            {
                if(exceptions.Contains(c) == false)
                {
                    c.BackColor = COLOR_CTRL_MOUSEOVER;
                }
            }
        };

        control.MouseLeave += (sender, e) =>
        {
            ((Control)sender).BackColor = COLOR_CTRL_LEAVE;
            List<Control> l = GetAllControls((Control)sender);
            foreach (Control c in l)
            {
                if (exceptions.Contains(c) == false)
                {
                    c.BackColor = COLOR_CTRL_LEAVE;
                }
            }
        };

        // The selected colour stays until the next MouseEnter or MouseLeave replaces it.
        control.MouseClick += (sender, e) =>
        {
            ((Control)sender).BackColor = COLOR_CTRL_SELECTED;
            List<Control> l = GetAllControls((Control)sender);
            foreach(Control c in l)
            {
                if(exceptions.Contains(c) == false)
                {
                    c.BackColor = COLOR_CTRL_SELECTED;
                }
            }
        };
    }
    public static bool IsMouseOverControl(Control control)
    {
        // Converts the screen mouse position to client coordinates, and edges count as inside: on
        // a 100x20 control, (100,20) is over it and (101,5) is not.
        Point relativeMousePosition = control.PointToClient(Control.MousePosition);
        if (relativeMousePosition.X >= 0 && relativeMousePosition.Y >= 0 &&
        relativeMousePosition.X <= control.Width && relativeMousePosition.Y <= control.Height)
        {
            return true;
        }
        return false;
    }

    public static void Try(Action action)
    {
        // Runs the action and discards any exception, so the caller gets no sign of failure.
        try { action(); } catch (Exception) { }
    }

    /// <summary>
    /// Depth-first, with each child's descendants added before the child itself: a panel P holding
    /// button B yields [B, P]. The root is not included, and null input gives an empty list.
    /// </summary>
    public static List<Control> GetAllControls(Control control)
    {
        List<Control> lst = new List<Control>();
        if (control != null)
        {
            foreach (Control c in control.Controls)
            {
                if(c.HasChildren)
                    lst.AddRange(GetAllControls(c));
                lst.Add(c);
            }
        }
        return lst;
    }

    /// <summary>
    /// Checks only the form's top-level controls and the direct children of top-level GroupBoxes.
    /// Combo boxes nested deeper or inside panels are not visited, and disabled boxes are skipped.
    /// </summary>
    public static bool CheckAllComboBoxesInForm_SelectedIndexIsValid(Form form, bool fix_to_index_0)
    {
        foreach (Control c in form.Controls)
        {
            if(c is ComboBox)
            {
                ComboBox cb = (ComboBox)c;
                if(cb.SelectedIndex == -1 && cb.Enabled)
                {
                    if(fix_to_index_0)
                    {
                        // When fixing, an unselected box is set to its first item and the scan
                        // goes on, so the method then returns true. Setting index 0 on an empty
                        // box throws.
                        cb.SelectedIndex = 0;
                    }
                    else
                    {
                        // Without fixing, the method returns at the first unselected enabled box
                        // and leaves later boxes unchecked.
                        return false;
                    }
                }
            }
            else if(c is GroupBox)
            {
                foreach (Control c2 in c.Controls)
                {
                    if (c2 is ComboBox)
                    {
                        ComboBox cb = (ComboBox)c2;
                        if (cb.SelectedIndex == -1 && cb.Enabled)
                        {
                            if (fix_to_index_0)
                            {
                                cb.SelectedIndex = 0;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }
        }

        return true;
    }

    /// <summary>
    /// A null control returns silently. Invoke is synchronous, so the caller waits until the UI
    /// thread has run the method, and any exception from the method or from the invoke is
    /// swallowed.
    /// </summary>
    public static void ThreadInvoke(Control c, Action method)
    {
        if (c == null)
        {
            return;
        }

        try
        {
            // InvokeRequired is true when the calling thread did not create the control's handle.
            if (c.InvokeRequired)// bin ich in einem anderen Prozess?
            {
                c.Invoke(method); //Dann rufe mi in meinem Prozess auf.
            }
            else
            {
                method(); //Sonst führe mich direkt aus
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Searches the descendants of form, not form itself, and returns the first match in
    /// GetAllControls order. When no name matches it returns a new blank Control, so the result is
    /// never null.
    /// </summary>
    public static Control GetElementByName(Control form, string name)
    {
        foreach(Control e in GetAllControls(form))
        {
            if (e.Name == name)
                return e;
        }
        return new Control();
    }

    /// <summary>
    /// Applies a read-only, full-row-select, non-resizable grid style on the grid's own thread.
    /// </summary>
    public static void InitDataGridView(DataGridView control)
    {
        ThreadInvoke(control, () =>
        {
            control.AllowUserToAddRows = false;
            control.ReadOnly = true;
            control.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            control.RowHeadersVisible = false;
            control.AllowUserToResizeRows = false;
            control.AllowUserToResizeColumns = false;
            control.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#717171");
            control.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        });
    }

    public static void CloseForm(Form form)
    {
        ThreadInvoke(form, () =>
        {
            if (form != null)
            {
                form.Close();
            }
        });
    }

    /// <summary>
    /// A Form child must first stop being top-level before it can take a parent, so it is made
    /// borderless and shown before being placed at location.
    /// </summary>
    public static void CreateControl(Control parent, Control child, Point location)
    {
        ThreadInvoke(parent, () =>
        {
            if (child is Form)
            {
                ((Form)child).TopLevel = false;
                ((Form)child).FormBorderStyle = FormBorderStyle.None;
                ((Form)child).Show();
            }
            child.Parent = parent;
            child.Location = location;
            child.BringToFront();
        });
    }

    /// <summary>
    /// Each property change is a separate synchronous Invoke on mainForm's thread, and TopLevel is
    /// cleared before Parent is set, as in CreateControl. Calling Invoke directly means exceptions
    /// reach the caller instead of being swallowed.
    /// </summary>
    public static void CreateFormInForm(Form mainForm, Form newForm, Point locationInMainForm)
    {
        mainForm.Invoke(new MethodInvoker(() =>
        {
            newForm.TopLevel = false;
        }));

        mainForm.Invoke(new MethodInvoker(() =>
        {
            newForm.Parent = mainForm;
        }));

        mainForm.Invoke(new MethodInvoker(() =>
        {
            newForm.FormBorderStyle = FormBorderStyle.None;
        }));

        mainForm.Invoke(new MethodInvoker(() =>
        {
            newForm.Location = locationInMainForm;
        }));

        mainForm.Invoke(new MethodInvoker(() =>
        {
            newForm.Show();
        }));
    }

    /// <summary>
    /// True only for a non-null thread that is still running.
    /// </summary>
    public static bool IsThreadActive(Thread thread)
    {
        if(thread == null)
        {
            return false;
        }
        else
        {
            if (thread.IsAlive)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }

    /// <summary>
    /// Cycles a label's text through the base text followed by zero to three dots, one step every
    /// interval_ms.
    /// </summary>
    public class LabelWorking
    {
        private Label label;
        private string labelTextWorking;
        private int interval_ms;
        private Thread labelWorkingThread;
        /// <summary>
        /// Working checks this after every sleep, and because it is public, setting it directly
        /// stops the loop just as Stop does.
        /// </summary>
        public bool flagLabelWorkingThreadStop;
        public LabelWorking(Label _label, string _labelTextWorking, int _interval_ms)
        {
            this.label = _label;
            this.labelTextWorking = _labelTextWorking;
            this.interval_ms = _interval_ms;

        }
        /// <summary>
        /// Each call creates a new thread, so a second Start without Stop leaves two loops writing
        /// to the same label.
        /// </summary>
        public void Start()
        {
            this.labelWorkingThread = new Thread(new ThreadStart(Working));
            this.labelWorkingThread.IsBackground = true;
            flagLabelWorkingThreadStop = false;
            this.labelWorkingThread.Start();
        }
        public void Stop()
        {
            // Does not wait for the thread, which ends after its current sleep, up to interval_ms
            // later.
            flagLabelWorkingThreadStop = true;
        }

        public void Working()
        {
            // With "Loading" and 500 ms the label shows "Loading", "Loading.", "Loading..",
            // "Loading..." and then starts over, one step every 500 ms.
            int step = 0;
            do
            {
                try
                {
                    switch (step)
                    {
                        case 0:
                            label.Invoke(new MethodInvoker(() =>
                            {
                                label.Text = labelTextWorking;
                            }));
                            step++;
                            break;
                        case 1:
                            label.Invoke(new MethodInvoker(() =>
                            {
                                label.Text = labelTextWorking + ".";
                            }));
                            step++;
                            break;
                        case 2:
                            label.Invoke(new MethodInvoker(() =>
                            {
                                label.Text = labelTextWorking + "..";
                            }));
                            step++;
                            break;
                        case 3:
                            label.Invoke(new MethodInvoker(() =>
                            {
                                label.Text = labelTextWorking + "...";
                            }));
                            step = 0;
                            break;
                    }
                }
                catch (Exception)
                {
                    //Das wird regelmäßig aufgerufen wenn das Fenster geschlossen wird
                }
                // The sleep also runs after a caught exception, so a closed window does not make
                // the loop spin without pause.
                Thread.Sleep(interval_ms);
            } while (flagLabelWorkingThreadStop == false);
        }
        /// <summary>
        /// Start must have been called first, because the thread field is only set there.
        /// </summary>
        public bool IsActive()
        {
            return labelWorkingThread.IsAlive;
        }
    }

    /// <summary>
    /// Appends the text to the control and listContent to list at the same position, so list[i]
    /// holds the value behind item i. For other control types only the list grows.
    /// </summary>
    public static void ControlAndList_Add(Control control, string text, ref List<uint> list, uint listContent)
    {
        if (control is ComboBox)
        {
            ComboBox cb = (ComboBox)control;
            ThreadInvoke(cb, () => cb.Items.Add(text));
        }
        else if (control is ListBox)
        {
            ListBox lb = (ListBox)control;
            ThreadInvoke(lb, () => lb.Items.Add(text));
        }

        list.Add(listContent);
    }

    public static void ControlAndList_Clear(Control control, ref List<uint> list)
    {
        if (control is ComboBox)
        {
            ComboBox cb = (ComboBox)control;
            ThreadInvoke(cb, () => cb.Items.Clear());
        }
        else if (control is ListBox)
        {
            ListBox lb = (ListBox)control;
            ThreadInvoke(lb, () => lb.Items.Clear());
        }

        list.Clear();
    }

    /// <summary>
    /// Selects the first position of listContent in list. It returns 0 when the value was found and
    /// 1 when it was missing and index 0 was chosen instead: with list [5,7,9], 7 selects index 1
    /// and returns 0, while 8 selects index 0 and returns 1.
    /// </summary>
    public static uint ControlAndList_SetIndex(Control control, List<uint> list, uint listContent)
    {
        int index;
        uint necessary_update;
        //content in list available
        if (list.Contains(listContent))
        {
            index = list.IndexOf(listContent);
            //control is updated
            necessary_update = 0;
        }
        //content has changed (old content no longer available)
        //Deviation -> Default value is then used
        else
        {
            index =0;
            //control is updated, use default value
            necessary_update = 1;
        }

        try
        {
            if (control is ComboBox)
            {
                ComboBox cb = (ComboBox)control;
                // An empty control is left unchanged, but the return value still reports whether
                // the value was found.
                if (cb.Items.Count > 0)
                {
                    ThreadInvoke(cb, () => cb.SelectedIndex = index);
                }

            }
            else if (control is ListBox)
            {
                ListBox lb = (ListBox)control;
                if (lb.Items.Count > 0)
                {
                    ThreadInvoke(lb, () => lb.SelectedIndex = index);
                }
            }
        }
        catch (Exception ex)
        {
            DT_DebugLog.DebugWriteLine(ex.ToString());
        }

        return necessary_update;
    }

    /// <summary>
    /// Returns the list value behind the selected item. It returns 0 when nothing is selected, the
    /// control is empty, or the type is neither ComboBox nor ListBox, so a stored 0 cannot be told
    /// apart from these cases.
    /// </summary>
    public static uint ControlAndList_GetIndex(Control control, List<uint> list)
    {
        uint listContent = 0;
        try
        {
            // The whole read runs on the UI thread, so ThreadInvoke swallows any indexing
            // exception, which then never reaches the catch below.
            ThreadInvoke(control, () => {
                if (control is ComboBox)
                {
                    ComboBox cb = (ComboBox)control;
                    if (cb.Items.Count > 0 && cb.SelectedIndex >= 0)
                    {
                        listContent = list[cb.SelectedIndex];
                    }

                }
                else if (control is ListBox)
                {
                    ListBox lb = (ListBox)control;
                    if (lb.Items.Count > 0 && lb.SelectedIndex >= 0)
                    {
                        listContent = list[lb.SelectedIndex];
                    }
                }
            });
        }
        catch (Exception ex)
        {
            DT_DebugLog.DebugWriteLine(ex.ToString());
        }

        return listContent;
    }

    /// <summary>
    /// Returns the selected item's text. When nothing is selected, SelectedItem is null, the throw
    /// is swallowed by ThreadInvoke and the result stays "".
    /// </summary>
    public static string ControlAndList_GetIndexText(Control control)
    {
        string text = "";
        try
        {
            if (control is ComboBox)
            {
                ComboBox cb = (ComboBox)control;
                if (cb.Items.Count >= 0)
                {
                    ThreadInvoke(cb, () => {
                        text = cb.SelectedItem.ToString();
                    });
                }
            }
            else if (control is ListBox)
            {
                ListBox lb = (ListBox)control;

                if (lb.Items.Count >= 0)
                {
                    ThreadInvoke(lb, () => {
                        text = lb.SelectedItem.ToString();
                    });
                }
            }
        }
        catch (Exception ex)
        {
            DT_DebugLog.DebugWriteLine(ex.ToString());
        }

        return text;
    }


    /// <summary>
    /// The SetControl overloads differ only by parameter types, and the ignore flags exist just to
    /// pick one: SetControl(c, true) shows c, while SetControl(c, false, true) enables it.
    /// </summary>
    public static void SetControl(Control control)
    {
        ThreadInvoke(control, () =>
        {
            control.BringToFront();
        });
    }

    public static void SetControl(Control control, string text)
    {
        ThreadInvoke(control, () =>
        {
            control.Text = text;
        });
    }

    /// <summary>
    /// The work is marshalled through the owning form; if the control has no form, FindForm gives
    /// null and ThreadInvoke does nothing.
    /// </summary>
    public static void SetControl(Control _control, Color _col)
    {
        Form f = _control.FindForm();
        ThreadInvoke(f, () => _control.ForeColor = _col);
    }

    public static void SetControl(Control _control, Color _col1, Color _col2)
    {
        Form f = _control.FindForm();
        ThreadInvoke(f, () => _control.ForeColor = _col1);
        ThreadInvoke(f, () => _control.BackColor = _col2);
    }

    public static void SetControl(Control _control, int pos_x, int pos_y)
    {
        ThreadInvoke(_control, () => _control.Location = new Point(pos_x, pos_y));
    }

    /// <summary>
    /// Only acts on a ProgressBar. A value outside Minimum..Maximum throws inside ThreadInvoke and
    /// is swallowed.
    /// </summary>
    public static void SetControl(Control _control, uint x)
    {
        Form f = _control.FindForm();

        if (_control is ProgressBar)
        {
            ProgressBar progressBar = (ProgressBar)_control;
            ThreadInvoke(f, () => progressBar.Value = (int)x);
        }

    }

    /// <summary>
    /// Brings the control to the front after setting its visibility.
    /// </summary>
    public static void SetControl(Control control, bool vis)
    {
        ThreadInvoke(control, () =>
        {
            control.Visible = vis;
            control.BringToFront();
        });
    }

    /// <summary>
    /// The ignore argument only selects this overload, and its value is not read.
    /// </summary>
    public static void SetControl(Control control, bool ignore, bool enabled)
    {
        ThreadInvoke(control, () =>
        {
            if (control.Enabled != enabled)
            {
                control.Enabled = enabled;
            }
        });
    }

    public static void SetControl(CheckBox _control, bool ignore1, bool ignore2, bool _checked)
    {
        ThreadInvoke(_control, () => _control.Checked = _checked);
    }

    public static void SetControl(RadioButton _control, bool ignore1, bool ignore2, bool _checked)
    {
        ThreadInvoke(_control, () => _control.Checked = _checked);
    }

    /// <summary>
    /// Returns SelectedIndex as an int, Text as a string or Checked as a bool, boxed. For any other
    /// type it shows a message box and returns a plain object.
    /// </summary>
    public static object GetControlVal(Control ctrl)
    {
        object ret = new object();

        if (ctrl is ComboBox) ThreadInvoke(ctrl, () => ret = ((ComboBox)ctrl).SelectedIndex);
        else if (ctrl is ListBox) ThreadInvoke(ctrl, () => ret = ((ListBox)ctrl).SelectedIndex);
        else if (ctrl is TextBox) ThreadInvoke(ctrl, () => ret = ((TextBox)ctrl).Text);
        else if (ctrl is Label) ThreadInvoke(ctrl, () => ret = ((Label)ctrl).Text);
        else if (ctrl is CheckBox) ThreadInvoke(ctrl, () => ret = ((CheckBox)ctrl).Checked);
        else if (ctrl is RadioButton) ThreadInvoke(ctrl, () => ret = ((RadioButton)ctrl).Checked);
        else MessageBox.Show(String.Format("FormUtils - GetControlVal: \"{0}\" noch adden!!", ctrl.GetType()));

        return ret;
    }
    /// <summary>
    /// val must be a boxed int; any other type throws inside ThreadInvoke, where the exception is
    /// swallowed.
    /// </summary>
    public static void SetControlVal(Control ctrl, object val)
    {
        if (ctrl is ComboBox) ThreadInvoke(ctrl, () => ((ComboBox)ctrl).SelectedIndex = (int)val);
        else if (ctrl is ListBox) ThreadInvoke(ctrl, () => ((ListBox)ctrl).SelectedIndex = (int)val);
        else MessageBox.Show(String.Format("FormUtils - GetControlVal: \"{0}\" noch adden!!", ctrl.GetType()));
    }

    /// <summary>
    /// Lazy pre-order walk in which each node is yielded before its children.
    /// </summary>
    public static IEnumerable<TreeNode> GetTreeNodesRecursively(TreeNodeCollection nodes)
    {
        foreach (TreeNode node in nodes)
        {
            yield return node;
            foreach (TreeNode child in GetTreeNodesRecursively(node.Nodes))
                yield return child;
        }
    }


    /// <summary>
    /// The label is shown only for more than 8 channels, so 8 hides it and 9 shows it. The control
    /// must be a Label or the cast throws.
    /// </summary>
    public static void CheckIfLabelIsVisible(Control control, uint global_channel_count)
    {
        Label lb = (Label)control;

        bool vis;
        if(global_channel_count <= 8)
        {
            vis = false;
        }
        else
        {
            vis = true;
        }
        ThreadInvoke(lb, () => lb.Visible = vis);
    }


    /// <summary>
    /// Adds a bold red label with a border at the fixed point (430,28). Each call adds one more
    /// label, and none are removed.
    /// </summary>
    public static void EnableWarningTextUpperRightScreen(Form form, string str)
    {
        Label label_firmware_update = new Label();
        Font font = new System.Drawing.Font("Roboto", 10, FontStyle.Bold);
        label_firmware_update.Font = font;
        label_firmware_update.Location = new Point(430, 28);
        label_firmware_update.Text = str;
        label_firmware_update.AutoSize = true;
        label_firmware_update.TextAlign = ContentAlignment.MiddleCenter;
        label_firmware_update.BorderStyle = BorderStyle.FixedSingle;
        label_firmware_update.ForeColor = Color.FromArgb(255, 204, 0, 0);
        form.Controls.Add(label_firmware_update);

        label_firmware_update.BringToFront();
    }

    /// <summary>
    /// Shows the tooltip text already assigned to the control for duration milliseconds.
    /// </summary>
    public static void ShowToolTipByClickWithDuration(Control control, ToolTip tooltip, int duration)
    {
        tooltip.Show(tooltip.GetToolTip(control), control, duration);
    }
}

#endregion
