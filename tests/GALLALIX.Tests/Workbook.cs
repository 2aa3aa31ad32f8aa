using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALLALIX.Start;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALLALIX.Tests
{
    /// <summary>
    /// Starts the workbook as the start program does (a fresh one per test) and answers the
    /// dialogs the jobs show, recording each one's caption and text.
    /// </summary>
    public class Workbook
    {
        public readonly Host Host;
        public readonly List<string> Dialogs = new List<string>();

        public Workbook(string year = "2023")
        {
            // Globals are set once per process by the workbook's start; a new workbook needs them empty.
            foreach (var f in typeof(Ribbon1).Assembly.GetType("GALLALIX.Globals").GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                f.SetValue(null, null);
            Host = new Host();
            if (year != null) Sheet("INICIO").Range["C3"].Value = year;
        }

        public static string Data(string file) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", file);

        public Excel.Worksheet Sheet(string name) => Host.Application.Sheets[name];
        public Excel.Worksheet Active => Host.Application.ActiveSheet;
        public object Cell(string sheet, string address) => Sheet(sheet).Range[address].Value;
        public string Formula(string sheet, string address) => Sheet(sheet).Range[address].Formula;

        /// <summary>Picks a dropdown item, answering the dialogs it shows in turn.</summary>
        public void Pick(string dropDown, string item, params string[] answers) => Run(() => Host.Pick(dropDown, item), answers);

        public void Click(string button, params string[] answers) => Run(() => Host.Click(button), answers);

        /// <summary>
        /// Runs a job; each dialog it shows gets the next answer: the caption of a button to
        /// press ("Yes", "No", "OK", "Cancel"), "file:PATH" for a file dialog or "text:VALUE" for an
        /// input box. A dialog with no answer left, or one still open after 20 s, is closed and
        /// fails the test.
        /// </summary>
        public void Run(Action job, params string[] answers)
        {
            var pending = new Queue<string>(answers);
            var seen = new HashSet<Form>();
            string failure = null;
            var started = DateTime.Now;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || seen.Contains(form)) continue;
                    seen.Add(form);
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                    Dialogs.Add(form.Text + ": " + text);
                    if (pending.Count == 0) { failure = "unexpected dialog " + form.Text + ": " + text; form.Close(); continue; }
                    string answer = pending.Dequeue();
                    if (answer.StartsWith("file:"))
                    {
                        All(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer.Substring(5);
                        answer = "Open";
                    }
                    if (answer.StartsWith("text:"))
                    {
                        All(form).OfType<TextBox>().First().Text = answer.Substring(5);
                        answer = "OK";
                    }
                    All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == answer).PerformClick();
                }
                if ((DateTime.Now - started).TotalSeconds > 20)
                {
                    failure = "dialog left open";
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(failure == null, failure);
            Assert.True(pending.Count == 0, "dialogs not shown: " + string.Join(", ", pending));
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }
}
