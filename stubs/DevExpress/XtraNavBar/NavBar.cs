// Stand-in for DevExpress.XtraNavBar (DevExpress WinForms is not served here): a navigation bar drawn as an
// accordion. Each group has a header button; the active group shows its control container, or its item
// links as link labels whose click fires LinkClicked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane, Skin }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        public NavBarItem() { Caption = ""; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public string Caption { get { return Item.Caption; } }
        public NavBarGroup Group { get; internal set; }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public void AddRange(NavBarItemLink[] links)
        {
            foreach (var link in links) Add(link);
        }
        protected override void InsertItem(int index, NavBarItemLink item)
        {
            item.Group = group;
            base.InsertItem(index, item);
            group.LoadLinks();
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            group.LoadLinks();
        }
    }

    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; };
        }
        public AppearanceObject Appearance { get; private set; }
    }

    public class NavBarGroup : Component
    {
        private string caption = "";
        private NavBarGroupControlContainer controlContainer;
        private NavBarGroupStyle groupStyle;
        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection(this);
            Header = new Button { Text = caption, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
            LinksPanel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Visible = false };
        }
        internal NavBarControl Owner { get; set; }
        internal Button Header { get; private set; }
        internal FlowLayoutPanel LinksPanel { get; private set; }
        internal Control Content
        {
            get { return groupStyle == NavBarGroupStyle.ControlContainer && controlContainer != null ? (Control)controlContainer : LinksPanel; }
        }
        public string Caption
        {
            get { return caption; }
            set { caption = value; Header.Text = value; }
        }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; }
        public NavLinkCollection ItemLinks { get; private set; }
        public NavBarGroupControlContainer ControlContainer
        {
            get { return controlContainer; }
            set { controlContainer = value; UpdateOwner(); }
        }
        public NavBarGroupStyle GroupStyle
        {
            get { return groupStyle; }
            set { groupStyle = value; UpdateOwner(); }
        }
        internal void LoadLinks()
        {
            LinksPanel.Controls.Clear();
            foreach (var link in ItemLinks)
            {
                var itemLink = link;
                var label = new LinkLabel { Text = link.Caption, AutoSize = true, Margin = new Padding(12, 4, 4, 4) };
                label.LinkClicked += delegate
                {
                    itemLink.Item.RaiseLinkClicked(itemLink);
                    if (Owner != null) Owner.RaiseLinkClicked(itemLink);
                };
                LinksPanel.Controls.Add(label);
            }
        }
        private void UpdateOwner()
        {
            if (Owner != null) Owner.PerformLayout();
        }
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
        public NavPaneOptions OptionsNavPane { get; private set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public BaseViewInfoRegistrator View { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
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
        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link));
        }
        internal void AttachGroup(NavBarGroup group)
        {
            group.Owner = this;
            group.Header.Click += OnHeaderClick;
            Controls.Add(group.Header);
            Controls.Add(group.LinksPanel);
            if (activeGroup == null) activeGroup = group;
            PerformLayout();
        }
        internal void DetachGroup(NavBarGroup group)
        {
            group.Owner = null;
            group.Header.Click -= OnHeaderClick;
            Controls.Remove(group.Header);
            Controls.Remove(group.LinksPanel);
            group.Content.Visible = false;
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
                group.LinksPanel.Visible = false;
                if (group.ControlContainer != null) group.ControlContainer.Visible = false;
                if (group != activeGroup) continue;
                var content = group.Content;
                content.SetBounds(0, y, client.Width, contentHeight);
                content.Visible = true;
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
