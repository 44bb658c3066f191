/*
 * Test helper whose WinForms timer ticks every 100 ms while a handler waits. MessageBox and file
 * dialogs run their own modal message loops, so these ticks still fire. Answer can then close a
 * box and record its text, or type FileName into the dialog held in Dialog and confirm it. Get,
 * Set and Call reach private fields and methods by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ContactInfoManagement.Tests
{
    /// <summary>
    /// Answers the message boxes (with Yes or OK) and the file dialog that a handler opens, as a
    /// user would, and keeps the boxes' texts.
    /// </summary>
    class UiDriver : IDisposable
    {
        public readonly List<string> Boxes = new List<string>();
        public FileDialog Dialog;
        public string FileName;
        readonly Timer timer = new Timer() { Interval = 100 };

        public UiDriver()
        {
            timer.Tick += Answer;
            timer.Start();
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Boxes are recognised by their internal form type name. Setting DialogResult ends
                // that form's modal loop and returns control to the handler.
                if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                {
                    Boxes.Add((string)Get(form, "msgbox_text"));
                    form.DialogResult = DialogResult.Yes;
                }
            }
            // Dialog is cleared after one use, so each assignment answers a single dialog; a
            // dialog that is not yet visible is tried again on the next tick.
            if (Dialog != null && ((Form)Get(Dialog, "form")).Visible)
            {
                ((ComboBox)Get(Dialog, "fileNameComboBox")).Text = FileName;
                ((Button)Get(Dialog, "openSaveButton")).PerformClick();
                Dialog = null;
            }
        }

        public static object Get(object target, string name)
        {
            // Get walks up the base types because GetField with NonPublic does not return private
            // fields declared on a base class, such as the dialog's internal fields; Set and Call
            // look only at the runtime type.
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return field.GetValue(target);
                }
            }
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        public static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
