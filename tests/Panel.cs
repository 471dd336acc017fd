using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace NimpCP.Tests
{
    // The real panel window in the bundle folder (the working folder), driven through its own
    // handlers. Its message boxes are answered with Answer, and their texts kept in Messages.
    public class Panel : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly fmNimpCp Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

        public Panel()
        {
            // As under Windows' debugger: a control touched from another thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            answerer.Interval = 100;
            answerer.Tick += delegate { AnswerBoxes(); };
            answerer.Start();
            Form = new fmNimpCp();
            Form.Show();
        }

        void AnswerBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
                Button[] buttons = box.Controls.OfType<Button>().ToArray();
                (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == Answer.ToString()) ?? buttons[0]).PerformClick();
            }
        }

        public object Call(string method, params object[] args)
        {
            try { return typeof(fmNimpCp).GetMethod(method, Any).Invoke(Form, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public void Click(string handler) { Call(handler, Form, EventArgs.Empty); }

        public T Get<T>(string field) { return (T)typeof(fmNimpCp).GetField(field, Any).GetValue(Form); }

        // Runs a background job of the window to its end, when its progress bar is back at 0.
        public void Run(string handler, string worker)
        {
            Click(handler);
            Until(() => !Get<BackgroundWorker>(worker).IsBusy && Get<ProgressBar>("pbProcess").Value == 0, 120);
        }

        public static bool Until(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(100);
            }
            return true;
        }

        // What the Windows stand-ins were asked, one line each.
        public static string StubsLog { get { return File.Exists("stubs.log") ? File.ReadAllText("stubs.log") : ""; } }

        public void Dispose()
        {
            answerer.Dispose();
            Form.Dispose();
        }
    }
}
