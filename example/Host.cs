/*
 * Starts an Excel application, opens the workbook at the given path or at GALLALIX.workbook.txt
 * beside the executable, and builds the customization from its own assembly. The one type carrying
 * an attribute named EntryPointAttribute becomes the workbook; its non-public InternalStartup runs
 * before PerformStartup, and only then is every concrete ribbon class created and loaded. Pick and
 * Click find ribbon controls by name or by space-normalised label and drive them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX.Start
{
    /// <summary>
    /// The host's part, as Excel with the VSTO runtime does it: opens the workbook, creates the
    /// customization's entry class, runs its start and creates its ribbons.
    /// </summary>
    public class Host
    {
        public Excel.Application Application { get; } = new Excel.Application();
        public Microsoft.Office.Tools.Excel.WorkbookBase Workbook { get; }
        public RibbonBase[] Ribbons { get; }

        public Host(string workbookPath = null)
        {
            Assembly customization = typeof(ThisWorkbook).Assembly;
            Application.Open(workbookPath ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GALLALIX.workbook.txt"));
            var factory = new Microsoft.Office.Tools.Excel.Factory();
            // Single throws unless exactly one type has the attribute; the attribute is matched by
            // its type name, so one of that name from any namespace counts.
            Type entry = customization.GetTypes().Single(t => t.GetCustomAttributes(false).Any(a => a.GetType().Name == "EntryPointAttribute"));
            Workbook = (Microsoft.Office.Tools.Excel.WorkbookBase)Activator.CreateInstance(entry, factory, Application);
            entry.GetMethod("InternalStartup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Workbook, null);
            Workbook.PerformStartup();
            // Each non-abstract RibbonBase type needs a public parameterless constructor, else
            // CreateInstance throws; the ribbons are made only after workbook startup.
            Ribbons = customization.GetTypes().Where(t => typeof(RibbonBase).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => (RibbonBase)Activator.CreateInstance(t)).ToArray();
            foreach (var ribbon in Ribbons) ribbon.PerformLoad();
        }

        /// <summary>
        /// Collapses runs of spaces and trims: "  ABRIR   XML " becomes "ABRIR XML", and null
        /// becomes an empty string. Only the space character is split on.
        /// </summary>
        static string Plain(string s) => string.Join(" ", (s ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

        /// <summary>
        /// Flattens tabs, groups and items in ribbon order; a dropdown is followed by its own
        /// buttons so they can be found too.
        /// </summary>
        RibbonControl[] Controls => Ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items)
            .SelectMany(c => c is RibbonDropDown d ? new[] { c }.Concat(d.Buttons) : new[] { c }).ToArray();

        /// <summary>
        /// The first control whose name matches exactly, or whose label matches after Plain on both
        /// sides, wins.
        /// </summary>
        RibbonControl Control(string nameOrLabel) =>
            Controls.FirstOrDefault(c => c.Name == nameOrLabel || Plain(c.Label) == Plain(nameOrLabel))
            ?? throw new ArgumentException("no ribbon control " + nameOrLabel);

        /// <summary>Picks an item of a dropdown (by its name or label), raising SelectionChanged.</summary>
        public void Pick(string dropDown, string item) => ((RibbonDropDown)Control(dropDown)).PerformSelect(item);

        /// <summary>Clicks a button (by its name or label).</summary>
        public void Click(string button) => ((RibbonButton)Control(button)).PerformClick(Ribbons[0]);

        public Excel.Worksheet Sheet(string name) => Application.Sheets[name];

        public void PrintRibbon(TextWriter w)
        {
            foreach (var tab in Ribbons.SelectMany(r => r.Tabs))
            {
                w.WriteLine("[" + tab.Label + "]");
                foreach (var group in tab.Groups)
                {
                    w.WriteLine("  " + group.Label);
                    foreach (var c in group.Items.OfType<RibbonControl>().Where(c => !(c is RibbonSeparator)))
                    {
                        w.Write("    " + c.Name + " \"" + Plain(c.Label) + "\"");
                        if (c is RibbonDropDown d)
                        {
                            // Item labels beginning with '-' are left out, and the dropdown's
                            // buttons follow with " + ".
                            w.Write(": " + string.Join(" | ", d.Items.Select(i => i.Label).Where(l => !l.StartsWith("-"))));
                            foreach (var b in d.Buttons) w.Write(" + " + b.Name + " \"" + Plain(b.Label) + "\"");
                        }
                        w.WriteLine();
                    }
                }
            }
        }
    }
}
