// Stand-in for the VSTO runtime (Microsoft.Office.Tools.Excel, Microsoft.Office.Tools.Ribbon) and
// Microsoft.Office.Core: not on these machines. It holds what the customization calls, plus the
// few members a host uses to start it and to press its ribbon (PerformStartup, PerformLoad,
// PerformSelect, PerformClick).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular = 0, RibbonControlSizeLarge = 1 }
}

namespace Microsoft.Office.Tools.Excel
{
    public class Factory
    {
        readonly Ribbon.RibbonFactory ribbonFactory = new Ribbon.RibbonFactory();
        public Ribbon.RibbonFactory GetRibbonFactory() => ribbonFactory;
    }

    /// <summary>Base of the workbook host item (the customization's entry class).</summary>
    public class WorkbookBase
    {
        public WorkbookBase(Factory factory, Interop.Excel.Application application) { Application = application; }
        public Interop.Excel.Application Application { get; }
        public event EventHandler Startup;
        public event EventHandler Shutdown;
        public void PerformStartup() => Startup?.Invoke(this, EventArgs.Empty);
        public void PerformShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Base of the worksheet host items; each stands for the sheet with its code name.</summary>
    public class WorksheetBase
    {
        /// <summary>
        /// Every argument is ignored and the object wraps no sheet, unlike a VSTO worksheet host
        /// item, which stands for a worksheet of the workbook and exposes its members.
        /// </summary>
        public WorksheetBase(Factory factory, Interop.Excel.Application application, string codeName) { }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public class RibbonControlEventArgs : EventArgs { }
    public class RibbonUIEventArgs : EventArgs { }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> ribbons = new List<RibbonBase>();
        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonSeparator CreateRibbonSeparator() => new RibbonSeparator();
        public RibbonDropDown CreateRibbonDropDown() => new RibbonDropDown();
        public RibbonDropDownItem CreateRibbonDropDownItem() => new RibbonDropDownItem();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
    }

    public class RibbonBase : System.ComponentModel.Component
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.ribbons.Add(this);
        }
        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event RibbonUIEventHandler Load;
        public void PerformLoad() => Load?.Invoke(this, new RibbonUIEventArgs());
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
    }

    public class RibbonCollectionBase
    {
        readonly RibbonFactory factory;
        public RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }
        public T GetRibbon<T>() where T : RibbonBase => factory.ribbons.OfType<T>().FirstOrDefault();
    }

    public class RibbonComponent
    {
        public string Name { get; set; }
        public string Label { get; set; }
    }

    public class RibbonControl : RibbonComponent { }

    public class RibbonTab : RibbonComponent
    {
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonGroup : RibbonComponent
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonSeparator : RibbonControl { }

    public class RibbonDropDownItem : RibbonComponent
    {
        public System.Drawing.Image Image { get; set; }
    }

    public class RibbonDropDown : RibbonControl
    {
        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public IList<RibbonControl> Buttons { get; } = new List<RibbonControl>();
        public RibbonDropDownItem SelectedItem { get; set; }
        public event RibbonControlEventHandler SelectionChanged;
        public event RibbonControlEventHandler ButtonClick;

        /// <summary>Picks the item with this label, as a user does, and raises SelectionChanged.</summary>
        public void PerformSelect(string label)
        {
            SelectedItem = Items.First(i => i.Label == label);
            SelectionChanged?.Invoke(this, new RibbonControlEventArgs());
        }

        internal void PerformButtonClick(RibbonButton button) => ButtonClick?.Invoke(button, new RibbonControlEventArgs());
    }

    public class RibbonButton : RibbonControl
    {
        public System.Drawing.Image Image { get; set; }
        public bool ShowImage { get; set; }
        public Core.RibbonControlSize ControlSize { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>Clicks the button; one inside a dropdown raises that dropdown's ButtonClick.</summary>
        public void PerformClick(RibbonBase ribbon)
        {
            var owner = ribbon.Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Items).OfType<RibbonDropDown>()
                .FirstOrDefault(d => d.Buttons.Contains(this));
            if (owner != null) owner.PerformButtonClick(this);
            else Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }
}
