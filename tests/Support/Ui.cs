using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA.Tests
{
    /// <summary>
    /// Drives forms as a user would: reads their controls by name, clicks buttons, calls their
    /// handlers, and answers the message boxes they show while keeping each box's text.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        /// <summary>The texts of the message boxes shown so far (cleared by Clear()).</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The answer given to the next message boxes (OK, Yes, No ...).</summary>
        public static DialogResult Answer = DialogResult.OK;

        private static Timer closer;

        /// <summary>Starts answering message boxes for the rest of the run, and forgets old texts.</summary>
        public static void Clear()
        {
            Messages.Clear();
            Answer = DialogResult.OK;
            if (closer == null)
            {
                closer = new Timer { Interval = 50 };
                closer.Tick += delegate { CloseBoxes(); };
                closer.Start();
            }
        }

        private static void CloseBoxes()
        {
            foreach (Form f in new List<Form>(OpenForms()))
            {
                if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = Answer;
                    f.Close();
                }
            }
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms)
            {
                yield return f;
            }
        }

        /// <summary>A field of the form, or of the form it derives from.</summary>
        public static T Get<T>(object form, string name)
        {
            Type type = form.GetType();
            while (type.GetField(name, Any) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, Any).GetValue(form);
        }

        public static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, Any).Invoke(form, args);
        }

        /// <summary>Calls a handler with (sender, EventArgs.Empty), as its control's event would.</summary>
        public static void Fire(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        public static void Type(object form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
            Application.DoEvents();
        }
    }
}
