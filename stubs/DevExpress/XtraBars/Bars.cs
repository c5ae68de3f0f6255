// Stand-in for DevExpress.XtraBars (DevExpress WinForms is not served here): a bar manager whose main menu
// becomes a MenuStrip, its status bar a StatusStrip and other bars ToolStrips; ItemClick fires on click.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom }
    public enum BarCanDockStyle { Bottom }

    /// <summary>
    /// These arguments carry nothing in this stub, while in DevExpress they give the clicked item
    /// and link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        internal BarItem Item { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var link in links) Add(link);
        }
        // The Windows Forms items showing these links.
        internal ToolStripItem[] CreateToolStripItems()
        {
            return this.Select(link => link.Item.CreateToolStripItem()).ToArray();
        }
    }

    public class BarItem : Component
    {
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        private string caption = "";
        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                foreach (var item in shown) item.Text = value;
            }
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;
        private void PerformClick()
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs());
        }
        protected virtual ToolStripItem NewToolStripItem()
        {
            return new ToolStripMenuItem();
        }
        internal ToolStripItem CreateToolStripItem()
        {
            var item = NewToolStripItem();
            item.Text = caption;
            item.Click += delegate { PerformClick(); };
            shown.Add(item);
            return item;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarListItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        protected override ToolStripItem NewToolStripItem()
        {
            return new ToolStripStatusLabel();
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo();
        }
        public LinksInfo LinksPersistInfo { get; private set; }
        protected override ToolStripItem NewToolStripItem()
        {
            var item = new ToolStripMenuItem();
            item.DropDownItems.AddRange(LinksPersistInfo.CreateToolStripItems());
            return item;
        }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }

    /// <summary>
    /// These options are kept but never read here, as are DockRow and DockCol, while DevExpress
    /// uses them to draw and place the bar.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            OptionsBar = new BarOptions();
            DockStyle = BarDockStyle.Top;
        }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars) Add(bar);
        }
    }

    public class BarDockControl : Panel
    {
    }

    public class BarDockControls : Collection<BarDockControl>
    {
    }

    // At EndInit the bars are built into the dock controls (or onto the form) on their side.
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            Bars = new Bars();
            Items = new BarItems();
            DockControls = new BarDockControls();
            container.Add(this);
        }
        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// Strips are built only here and only when Form is set, so bars or links added after
        /// EndInit never show; DevExpress shows them whenever they are added.
        /// </summary>
        public void EndInit()
        {
            if (Form == null) return;
            foreach (var bar in Bars)
            {
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Text = bar.Text;
                strip.Items.AddRange(bar.LinksPersistInfo.CreateToolStripItems());
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                strip.Dock = side;
                Control host = Form;
                foreach (var dock in DockControls)
                {
                    if (dock.Dock != side) continue;
                    host = dock;
                    if (side == DockStyle.Top || side == DockStyle.Bottom) dock.Height = strip.PreferredSize.Height;
                    else dock.Width = strip.PreferredSize.Width;
                }
                host.Controls.Add(strip);
            }
        }
    }
}
