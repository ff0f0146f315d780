// Stand-in for the Office add-in runtime (Visual Studio Tools for Office): the ribbon controls, their
// factory and Microsoft.Office.Core.RibbonControlSize. Word is not here; the host (stubs/WordHost)
// raises Load, Click and TextChanged the way Word does when a user acts.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular = 0, RibbonControlSizeLarge = 1 }
}

namespace Microsoft.Office.Tools.Word
{
    public class ApplicationFactory
    {
        private readonly Ribbon.RibbonFactory _ribbonFactory = new Ribbon.RibbonFactory();

        public Ribbon.RibbonFactory GetRibbonFactory()
        {
            return _ribbonFactory;
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    /// <summary>
    /// Both event argument classes are empty here, while in VSTO RibbonControlEventArgs also
    /// carries the Control that raised the event.
    /// </summary>
    public class RibbonControlEventArgs { }
    public class RibbonUIEventArgs { }
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
        public RibbonComboBox CreateRibbonComboBox() { return new RibbonComboBox(); }
        public RibbonCheckBox CreateRibbonCheckBox() { return new RibbonCheckBox(); }
        public RibbonDropDownItem CreateRibbonDropDownItem() { return new RibbonDropDownItem(); }
    }

    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; private set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public event RibbonUIEventHandler Load;

        /// <summary>
        /// SuspendLayout and ResumeLayout do nothing in this stub, as on tabs and groups, whereas
        /// VSTO defers ribbon layout between the two calls.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }

        /// <summary>Raised by the host once the ribbon is shown.</summary>
        public void PerformLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory _factory;

        public RibbonCollectionBase(RibbonFactory factory)
        {
            _factory = factory;
        }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            return _factory.Ribbons.OfType<T>().FirstOrDefault();
        }
    }

    public abstract class RibbonComponent
    {
        public string Label { get; set; }
        public string Name { get; set; }
    }

    public class RibbonTab : RibbonComponent
    {
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonGroup : RibbonComponent
    {
        public IList<RibbonComponent> Items { get; } = new List<RibbonComponent>();
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonDropDownItem
    {
        public string Label { get; set; }
    }

    public class RibbonButton : RibbonComponent
    {
        public Core.RibbonControlSize ControlSize { get; set; }
        public string OfficeImageId { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public bool ShowImage { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>Raised by the host when the user clicks the button.</summary>
        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonComboBox : RibbonComponent
    {
        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public string Text { get; set; }
        public int MaxLength { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public event RibbonControlEventHandler TextChanged;

        /// <summary>Raised by the host when the user types text into the box.</summary>
        public void TypeText(string text)
        {
            Text = text;
            TextChanged?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonCheckBox : RibbonComponent
    {
        public bool Checked { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>Raised by the host when the user clicks the box: it toggles, then Click fires.</summary>
        public void PerformClick()
        {
            Checked = !Checked;
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }
}
