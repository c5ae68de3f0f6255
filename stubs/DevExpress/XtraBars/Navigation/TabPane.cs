// Stand-in for DevExpress.XtraBars.Navigation (DevExpress WinForms is not served here): the tab pane on a
// Windows Forms TabControl; SelectedPageChanged fires when the user picks another page.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : TabPage
    {
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class TabPane : TabControl
    {
        public TabPageCollection Pages { get { return TabPages; } }
        public NavigationPageBase SelectedPage
        {
            get { return SelectedTab as NavigationPageBase; }
            set { SelectedTab = value; }
        }
        public int SelectedPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null) SelectedPageChanged(this, new SelectedPageChangedEventArgs());
        }
        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new PageControls(this);
        }

        // When the selected page is removed, the page selected in its place is shown: Mono keeps the
        // index and leaves the page that moves up to it hidden.
        private class PageControls : TabControl.ControlCollection
        {
            private readonly TabPane pane;
            public PageControls(TabPane pane) : base(pane) { this.pane = pane; }
            public override void Remove(Control value)
            {
                bool selected = value == pane.SelectedTab;
                base.Remove(value);
                if (selected && pane.SelectedTab != null) pane.SelectedTab.Show();
            }
        }
    }
}
