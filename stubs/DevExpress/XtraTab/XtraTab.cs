// Stand-in for DevExpress.XtraTab and DevExpress.XtraTabbedMdi (DevExpress WinForms is not served here): the tab
// control on a Windows Forms TabControl, and the tabbed MDI manager as a strip of tabs over the MDI children.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingPage;
        public DefaultBoolean ShowTabHeader { get; set; }
        public DefaultBoolean MultiLine
        {
            get { return Multiline ? DefaultBoolean.True : DefaultBoolean.False; }
            set { Multiline = value == DefaultBoolean.True; }
        }
        // The designer names the selected page before it adds the pages.
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                pendingPage = null;
                if (value != null && TabPages.Contains(value)) SelectedTab = value;
                else pendingPage = value;
            }
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingPage != null && e.Control == pendingPage) SelectedTabPage = pendingPage;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    using DevExpress.XtraTab;

    // Each MDI child shows maximized and gets a tab; picking a tab brings its child forward.
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private TabControl tabs;
        public XtraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
        }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnMdiChildActivate;
                mdiParent = value;
                if (value != null) value.MdiChildActivate += OnMdiChildActivate;
            }
        }
        // The strip is made when the first child shows, and docked last, just outside the MDI client area.
        private void CreateTabs()
        {
            tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
            tabs.SelectedIndexChanged += delegate
            {
                var child = tabs.SelectedTab == null ? null : tabs.SelectedTab.Tag as Form;
                if (child != null && child != mdiParent.ActiveMdiChild) child.Activate();
            };
            mdiParent.Controls.Add(tabs);
            tabs.BringToFront();
        }
        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            if (child == null) return;
            if (tabs == null) CreateTabs();
            if (child.WindowState != FormWindowState.Maximized)
                mdiParent.BeginInvoke(new MethodInvoker(delegate { child.WindowState = FormWindowState.Maximized; }));
            foreach (TabPage page in tabs.TabPages)
            {
                if (page.Tag != child) continue;
                page.Text = child.Text;
                tabs.SelectedTab = page;
                return;
            }
            var newPage = new TabPage(child.Text) { Tag = child };
            tabs.TabPages.Add(newPage);
            tabs.SelectedTab = newPage;
            tabs.Visible = true;
            child.FormClosed += delegate
            {
                tabs.TabPages.Remove(newPage);
                tabs.Visible = tabs.TabCount > 0;
            };
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
