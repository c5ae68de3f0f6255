// Stand-in for DevExpress.XtraNavBar (DevExpress WinForms is not served here): a navigation bar drawn as an
// accordion. Each group has a header button; the active group shows its control container (the code's
// groups all are control containers, so their item links are kept and not shown).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, ControlContainer }
    public enum NavBarViewKind { Default, NavigationPane }

    public class NavBarItem : Component
    {
        public NavBarItem() { Caption = ""; }
        public string Caption { get; set; }
        public string Name { get; set; }
    }

    public class NavBarItemLink
    {
        /// <summary>
        /// The item is dropped in this stub, whereas a DevExpress link keeps it and gives it back
        /// as its Item.
        /// </summary>
        public NavBarItemLink(NavBarItem item) { }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        public void AddRange(NavBarItemLink[] links)
        {
            foreach (var link in links) Add(link);
        }
    }

    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(this, Appearance);
        }
        public AppearanceObject Appearance { get; private set; }
    }

    public class NavBarGroup : Component
    {
        private string caption = "";
        private NavBarGroupControlContainer controlContainer;
        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection();
            Header = new Button { Text = caption, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
        }
        internal NavBarControl Owner { get; set; }
        internal Button Header { get; private set; }
        public string Caption
        {
            get { return caption; }
            set { caption = value; Header.Text = value; }
        }
        public string Name { get; set; }
        /// <summary>
        /// Expanded and GroupClientHeight are only stored here, and layout shows just the active
        /// group's container, while DevExpress uses them to open groups and to size a container
        /// group's client area.
        /// </summary>
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; }
        public NavLinkCollection ItemLinks { get; private set; }
        public NavBarGroupControlContainer ControlContainer
        {
            get { return controlContainer; }
            set { controlContainer = value; if (Owner != null) Owner.PerformLayout(); }
        }
        public NavBarGroupStyle GroupStyle { get; set; }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups)
        {
            foreach (var group in groups) Add(group);
        }
        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            owner.AttachGroup(item);
        }
        protected override void RemoveItem(int index)
        {
            var group = this[index];
            base.RemoveItem(index);
            owner.DetachGroup(group);
        }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 26;
        private NavBarGroup activeGroup;
        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection();
            OptionsNavPane = new NavPaneOptions();
            BorderStyle = BorderStyle.FixedSingle;
        }
        public NavBarGroupCollection Groups { get; private set; }
        public NavBarItemCollection Items { get; private set; }
        /// <summary>
        /// OptionsNavPane, PaintStyleKind and View are kept but never read, so the bar always draws
        /// as this accordion, whereas in DevExpress they choose the view, such as the navigation
        /// pane, and its look.
        /// </summary>
        public NavPaneOptions OptionsNavPane { get; private set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public BaseViewInfoRegistrator View { get; set; }
        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                if (activeGroup == value) return;
                activeGroup = value;
                PerformLayout();
            }
        }
        internal void AttachGroup(NavBarGroup group)
        {
            group.Owner = this;
            group.Header.Click += OnHeaderClick;
            Controls.Add(group.Header);
            if (activeGroup == null) activeGroup = group;
            PerformLayout();
        }
        internal void DetachGroup(NavBarGroup group)
        {
            group.Owner = null;
            group.Header.Click -= OnHeaderClick;
            Controls.Remove(group.Header);
            if (group.ControlContainer != null) group.ControlContainer.Visible = false;
            if (activeGroup == group) activeGroup = Groups.Count > 0 ? Groups[0] : null;
            PerformLayout();
        }
        private void OnHeaderClick(object sender, EventArgs e)
        {
            foreach (var group in Groups)
                if (group.Header == sender) ActiveGroup = group;
        }
        // Headers stack from the top; the active group's content fills the room between its header and the next.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var client = ClientRectangle;
            int contentHeight = Math.Max(0, client.Height - Groups.Count * HeaderHeight);
            int y = 0;
            foreach (var group in Groups)
            {
                group.Header.SetBounds(0, y, client.Width, HeaderHeight);
                y += HeaderHeight;
                var content = group.ControlContainer;
                if (content == null) continue;
                content.Visible = group == activeGroup;
                if (group != activeGroup) continue;
                content.SetBounds(0, y, client.Width, contentHeight);
                y += contentHeight;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
    }

    public class NavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }
}
