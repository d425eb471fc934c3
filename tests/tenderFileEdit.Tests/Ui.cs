using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tenderFileEdit.Tests
{
    /// <summary>
    /// Runs a test's WinForms code on an STA thread and answers the program's modal dialogs the
    /// way a user would: message boxes, file dialogs and the 操作指引 window.
    /// </summary>
    public class Ui
    {
        /// <summary>Texts of the message boxes answered, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Answers for the next message boxes; with none left, Yes (or OK).</summary>
        public readonly Queue<DialogResult> Replies = new Queue<DialogResult>();
        /// <summary>Paths for the next file dialogs; with none left, Cancel.</summary>
        public readonly Queue<string> Files = new Queue<string>();
        /// <summary>Modal windows of the program's own that were shown (OIForm, CheckForm …).</summary>
        public readonly List<Form> Shown = new List<Form>();
        /// <summary>Closes each modal window of the program's own as soon as it shows.</summary>
        public bool CloseOwnDialogs = true;

        private readonly HashSet<Form> answered = new HashSet<Form>();

        public static void Run(Action<Ui> body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                Ui ui = new Ui();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => ui.Answer();
                timer.Start();
                try
                {
                    body(ui);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        f.Dispose();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(4)))
            {
                throw new TimeoutException("the UI thread did not finish");
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Pumps messages until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 60000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("condition not met");
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || answered.Contains(f))
                {
                    continue;
                }
                string type = f.GetType().FullName;
                if (type == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    answered.Add(f);
                    Messages.Add((string)Priv.Get(f, "msgbox_text"));
                    MessageBoxButtons buttons = (MessageBoxButtons)Priv.Get(f, "msgbox_buttons");
                    f.DialogResult = Replies.Count > 0 ? Replies.Dequeue()
                        : buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                }
                else if (type == "System.Windows.Forms.CommonDialog+DialogForm")
                {
                    answered.Add(f);
                    FileDialog dialog = (FileDialog)Priv.Get(f, "owner");
                    if (Files.Count > 0)
                    {
                        dialog.FileName = Files.Dequeue();
                        // Mono's FileDialog turns a close into Cancel unless its OK button set this flag
                        typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, true);
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
                else if (f.Modal && f.GetType().Assembly == typeof(Main1Form).Assembly)
                {
                    answered.Add(f);
                    Shown.Add(f);
                    if (CloseOwnDialogs)
                    {
                        f.Close();
                    }
                }
            }
        }
    }

    /// <summary>Reaches the program's private fields and handlers, as the Designer's wiring does.</summary>
    public static class Priv
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Get(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                {
                    return f.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Clicks a control of the form, as the user does.</summary>
        public static void Click(object form, string control)
        {
            Call(Get(form, control), "OnClick", EventArgs.Empty);
        }
    }
}
