using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelviLin.DVDProfiler.AddingTime.Tests
{
    /// <summary>
    /// Drives MainForm as a user does: shown, its buttons and menu items clicked, its dialogs read and closed.
    /// </summary>
    internal static class Ui
    {
        internal static MainForm Show()
        {
            MainForm form = new MainForm();

            form.Show();

            return form;
        }

        internal static T Get<T>(Form form, String name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static void Click(Form form, String name)
        {
            Get<Button>(form, name).PerformClick();
        }

        internal static void Type(Form form, String text)
        {
            Get<TextBox>(form, "InputTextBox").Text = text;
            Click(form, "AddButton");
        }

        internal static String[] Items(Form form, String name)
        {
            return Get<ListBox>(form, name).Items.Cast<String>().ToArray();
        }

        internal static void Key(Form form, Keys key)
        {
            typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new Object[] { key });
        }

        internal static void Menu(Form form, String name)
        {
            ToolStripMenuItem help = (ToolStripMenuItem)form.MainMenuStrip.Items[0];

            help.DropDownItems[name].PerformClick();
        }

        /// <summary>
        /// Runs the action and closes the modal dialog that it opens. Returns a message box's text, or another
        /// dialog's type name, title and the texts of its controls; null when no dialog opens.
        /// </summary>
        internal static String Dialog(Action action)
        {
            String seen = null;

            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);

                    if (dialog != null)
                    {
                        FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

                        seen = (message != null)
                            ? (String)message.GetValue(dialog)
                            : dialog.GetType().Name + ": " + dialog.Text + "\n" + String.Join("\n", dialog.Controls.Cast<Control>().Select(control => control.Text));

                        dialog.Close();
                    }
                };

                timer.Start();

                action();
            }

            return seen;
        }

        /// <summary>
        /// The text of the ToolTip that the form's Load handler set on the control, found through the MouseEnter
        /// handler that the ToolTip hooks on the control.
        /// </summary>
        internal static String ToolTipOf(Control control)
        {
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);

            Object key = typeof(Control).GetField("MouseEnterEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            return events[key]?.GetInvocationList().Select(handler => handler.Target).OfType<ToolTip>().Single().GetToolTip(control);
        }
    }
}
