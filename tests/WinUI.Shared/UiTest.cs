// Shared by the UI test projects (linked into each): signs the seed user in once, as the program's start does, on a
// trial of its own (a fresh configuration folder); runs form code with its message boxes closed and their texts kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
    public static class UiTest
    {
        static UiTest()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "erp-ui-tests-" + Guid.NewGuid().ToString("N")));
            if (!Common.SignIn("admin", "admin")) throw new InvalidOperationException("the seed user could not sign in");
        }

        /// <summary>The signed-in company (touching it signs in).</summary>
        public static int CompanyID
        {
            get { return Common.currentEvent.GetCompanyID(); }
        }

        /// <summary>Runs the action; every message box it shows is closed and its text returned.</summary>
        public static List<string> Run(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>The control of that name anywhere in the form.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>A field of the form (controls and state the designers keep private).</summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(target);
        }

        /// <summary>Calls a handler or method of the form by name.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }
    }
}
