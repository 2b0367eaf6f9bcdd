/*
 * Drives a VW_OutputCard on a SerialPort it makes, named "/dev/null" unless told otherwise. A 50
 * ms WinForms timer, which only ticks while messages are pumped (in WaitFor or in a modal loop),
 * goes through the open forms and answers each new one once. Message boxes are recorded in Boxes
 * and answered by button text. Any other form is treated as the dialog's file dialog. Tests run
 * one at a time, so the scan of all open forms finds only this dialog's.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FirmwareUpdateLib.Tests
{
    /// <summary>
    /// A user at the dialog, made as the example makes it: clicks its controls, reads them, and
    /// answers the modal boxes it opens (pressing Buttons in turn, else OK) and its file dialog
    /// (typing File and pressing Open).
    /// </summary>
    sealed class User : IDisposable
    {
        public readonly VW_OutputCard Dialog;
        public readonly SerialPort Port;
        public readonly List<string> Boxes = new List<string>();
        public readonly Queue<string> Buttons = new Queue<string>();
        public string File;
        /// <summary>
        /// Forms already handled are kept, so a box still open on a later tick is not answered
        /// twice.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public User(string portName = "/dev/null")
        {
            Port = new SerialPort(portName);
            Dialog = new VW_OutputCard(Port);
            Dialog.Show();
            timer.Tick += Answer;
            timer.Start();
        }

        public T Get<T>(string name) where T : Control
        {
            // Find searches nested controls. An unknown name throws when [0] is read.
            return (T)Dialog.Controls.Find(name, true)[0];
        }

        public void Click(string name)
        {
            // The handler runs before PerformClick returns, so a modal box or file dialog it opens
            // is answered by timer ticks inside that modal loop.
            Get<Button>(name).PerformClick();
        }

        public void Tick(params int[] outputs)
        {
            foreach (int output in outputs)
                Get<CheckBox>("CB_Output" + output).Checked = true;
        }

        public string Status
        {
            get { return Get<Label>("StatusInfo").Text; }
        }

        public string LastBox
        {
            get { lock (Boxes) return Boxes.LastOrDefault(); }
        }

        public void Load(string file)
        {
            // File is set before the click because Answer reads it once the file dialog opens.
            File = file;
            Click("MBLoadfile");
        }

        /// <summary>
        /// Keeps the dialog responsive until done holds.
        /// </summary>
        public void WaitFor(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                // After the deadline the assert fails, with the current status in its message.
                Assert.True(DateTime.Now < end, "Timed out; status: " + Status);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
            {
                if (box == Dialog || !answered.Add(box))
                    continue;
                // Boxes are found by the type name MessageBoxForm, and their text is read from the
                // private field msgbox_text.
                if (box.GetType().Name == "MessageBoxForm")
                {
                    lock (Boxes)
                        Boxes.Add(box.Text + ": " + Field(box, "msgbox_text"));
                    string button = Buttons.Count > 0 ? Buttons.Dequeue() : "OK";
                    // BeginInvoke posts the click to run after this tick returns. First throws if
                    // no button has that text.
                    box.BeginInvoke((Action)(() => box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick()));
                }
                else
                {
                    // The dialog's private OpenFWFile field holds the file dialog. Its private
                    // name box is filled in and its Open button clicked.
                    object fileDialog = Field(Dialog, "OpenFWFile");
                    ((ComboBox)Field(fileDialog, "fileNameComboBox")).Text = File;
                    ((Button)Field(fileDialog, "openSaveButton")).PerformClick();
                }
            }
        }

        static object Field(object owner, string name)
        {
            // The search walks up the base types, because GetField with NonPublic does not return
            // a base type's private fields.
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                    return field.GetValue(owner);
            }
        }

        public void Dispose()
        {
            // The timer goes first, so no tick answers forms while the dialog is being disposed.
            timer.Dispose();
            Dialog.Dispose();
            Port.Dispose();
        }
    }
}
