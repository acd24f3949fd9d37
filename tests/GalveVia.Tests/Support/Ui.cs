using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GalveVia.Tests.Support
{
    /// <summary>
    /// Runs screens as a user would meet them: the action runs on its own STA thread, and while its
    /// windows are open a timer hands each window that has settled to the first handler that takes
    /// it. Message boxes are recorded and closed unless a handler answers them; any other window
    /// that no handler takes is closed.
    /// </summary>
    public class Ui
    {
        private const int SettleTicks = 3;

        public List<string> Messages { get; } = new List<string>();
        public List<string> Windows { get; } = new List<string>();
        public Exception Error { get; private set; }

        private readonly List<Func<Form, bool>> handlers;
        private readonly Dictionary<Form, int> seen = new Dictionary<Form, int>();
        private readonly HashSet<Form> handled = new HashSet<Form>();

        private Ui(Func<Form, bool>[] handlers)
        {
            this.handlers = handlers.ToList();
        }

        public static Ui Run(Action action, params Func<Form, bool>[] handlers)
        {
            var ui = new Ui(handlers);
            var thread = new Thread(() => ui.RunOnThread(action));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("The screens did not close: " + string.Join(", ", ui.Windows));
            return ui;
        }

        /// <summary>
        /// A handler that takes the first window of type T and does what the user does on it. The
        /// steps run after the timer's tick: Mono does not tick a timer inside its own Tick, so a
        /// message box the steps open would otherwise never be handled. An exception in them is the
        /// run's Error.
        /// </summary>
        public static Func<Form, bool> On<T>(Action<T> user) where T : Form
        {
            bool done = false;
            return form =>
            {
                if (done || !(form is T)) return false;
                done = true;
                form.BeginInvoke(new Action(() => user((T)form)));
                return true;
            };
        }

        /// <summary>
        /// Answers the first message box whose text contains the given words with the given button.
        /// </summary>
        public static Func<Form, bool> Answer(string words, DialogResult answer) => form =>
        {
            if (!IsMessageBox(form) || !MessageText(form).Contains(words)) return false;
            form.DialogResult = answer;
            return true;
        };

        public string MessagesText => string.Join(" | ", Messages);

        private void RunOnThread(Action action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) => Tick();
            timer.Start();
            // An exception in a screen's event handler reaches the user as an error dialog.
            ThreadExceptionEventHandler threadException = (sender, e) => Error = Error ?? e.Exception;
            Application.ThreadException += threadException;
            try
            {
                action();
            }
            catch (Exception exception)
            {
                Error = exception;
            }
            finally
            {
                Application.ThreadException -= threadException;
                timer.Stop();
                timer.Dispose();
            }
        }

        private void Tick()
        {
            // Only the topmost window is the one the user can reach.
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(openForm => openForm.Visible && !handled.Contains(openForm));
            if (form == null) return;
            seen[form] = seen.TryGetValue(form, out int ticks) ? ticks + 1 : 1;
            if (seen[form] < SettleTicks) return;

            handled.Add(form);
            Windows.Add(form.GetType().Name);
            if (IsMessageBox(form))
                Messages.Add(MessageText(form));
            try
            {
                if (!handlers.Any(handler => handler(form)))
                    form.Close();
            }
            catch (Exception exception)
            {
                Error = Error ?? exception;
                form.Close();
            }
        }

        public static bool IsMessageBox(Form form) => form.GetType().Name == "MessageBoxForm";

        public static string MessageText(Form form) =>
            (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) ?? form.Text;

        /// <summary>
        /// A control of the form by its field name, as the designer named it.
        /// </summary>
        public static T Control<T>(Form form, string name) where T : class =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>
        /// Runs one of the form's own event handlers, as a click on its control would.
        /// </summary>
        public static void Invoke(Form form, string handlerName) =>
            form.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { form, EventArgs.Empty });
    }
}
