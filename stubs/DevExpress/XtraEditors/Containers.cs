// Stand-in for DevExpress.XtraEditors (DevExpress WinForms is not served here): panels, group boxes, the
// split container, the scrollable panel, the user control, the data navigator and the range control client,
// built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    internal static class BorderHelper
    {
        internal static BorderStyle ToBorderStyle(BorderStyles style)
        {
            return style == BorderStyles.NoBorder || style == BorderStyles.Default ? BorderStyle.None : BorderStyle.FixedSingle;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate
            {
                AppearanceHelper.Apply(this, Appearance);
                BackgroundImage = Appearance.Image;
                BackgroundImageLayout = ImageLayout.Stretch;
            };
            LookAndFeel = new UserLookAndFeel();
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraUserControl : UserControl
    {
        // Tab reaching the user control: Mono makes it its form's active control, leaving (and validating) the
        // focused control, then selects its first child even when that validation gave the focus back to the
        // control left (a warning), which is then validated again; .NET selects the child only while the user
        // control is still the active one.
        protected override void Select(bool directed, bool forward)
        {
            base.Select(false, forward);
            IContainerControl container = Parent == null ? null : Parent.GetContainerControl();
            if (directed && (container == null || container.ActiveControl == this))
                SelectNextControl(null, forward, true, true, false);
        }
    }

    public class XtraScrollEventArgs : ScrollEventArgs
    {
        public XtraScrollEventArgs(ScrollEventType type, int oldValue, int newValue, ScrollOrientation orientation)
            : base(type, oldValue, newValue, orientation) { }
    }
    public delegate void XtraScrollEventHandler(object sender, XtraScrollEventArgs e);

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(this, Appearance);
        }
        public AppearanceObject Appearance { get; private set; }
        // Mono: narrower than its vertical scroll bar, the panel gives the horizontal one a range of -1 to -1, and from
        // then on each layout throws, putting the hidden bar back to 0. The range is put back to 0 first.
        protected override void OnSizeChanged(EventArgs e)
        {
            MendScrollRange();
            base.OnSizeChanged(e);
        }
        protected override void AdjustFormScrollbars(bool displayScrollbars)
        {
            MendScrollRange();
            base.AdjustFormScrollbars(displayScrollbars);
        }
        private void MendScrollRange()
        {
            foreach (ScrollProperties bar in new ScrollProperties[] { HorizontalScroll, VerticalScroll })
                if (bar.Maximum < 0)
                {
                    bar.Maximum = 0;
                    bar.Minimum = 0;
                }
        }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool AllowTouchScroll { get; set; }
        public new event XtraScrollEventHandler Scroll;
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            if (Scroll != null) Scroll(this, new XtraScrollEventArgs(se.Type, se.OldValue, se.NewValue, se.ScrollOrientation));
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int old = VerticalScroll.Value;
            base.OnMouseWheel(e);
            if (FireScrollEventOnMouseWheel && Scroll != null && VerticalScroll.Value != old)
                Scroll(this, new XtraScrollEventArgs(ScrollEventType.ThumbPosition, old, VerticalScroll.Value, ScrollOrientation.VerticalScroll));
        }
    }

    // One side of a SplitContainerControl: a panel filling the split container's own panel.
    public class SplitGroupPanel : Panel
    {
        private readonly SplitContainerControl owner;
        private readonly bool first;
        private BorderStyles borderStyle;
        internal SplitGroupPanel(SplitContainerControl owner, bool first)
        {
            this.owner = owner;
            this.first = first;
            Dock = DockStyle.Fill;
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (owner.Added != null && (e.Control.Anchor & (AnchorStyles.Right | AnchorStyles.Bottom)) != 0 && !owner.Added.ContainsKey(e.Control))
                owner.Added.Add(e.Control, e.Control.Location);
        }
        /// <summary>
        /// ShowCaption is kept but never read, so the panel's Text is never drawn as a caption,
        /// unlike DevExpress.
        /// </summary>
        public bool ShowCaption { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = BorderHelper.ToBorderStyle(value); }
        }
        public int MinSize
        {
            get { return first ? owner.Panel1MinSize : owner.Panel2MinSize; }
            set
            {
                if (first) owner.Panel1MinSize = value;
                else owner.Panel2MinSize = value;
            }
        }
    }

    // SplitterPosition is the size of the fixed panel (Panel2's when Panel2 is fixed, else Panel1's);
    // Horizontal puts the panels side by side.
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int splitterPosition = -1;
        private bool horizontal = true;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private SplitPanelVisibility panelVisibility;
        private bool applying;
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(this, true);
            Panel2 = new SplitGroupPanel(this, false);
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            SplitterMoved += OnUserMovedSplitter;
        }
        public new SplitGroupPanel Panel1 { get; private set; }
        public new SplitGroupPanel Panel2 { get; private set; }
        public bool Horizontal
        {
            get { return horizontal; }
            set
            {
                horizontal = value;
                Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplyPosition();
            }
        }
        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2
                    : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : System.Windows.Forms.FixedPanel.None;
                ApplyPosition();
            }
        }
        public int SplitterPosition
        {
            get
            {
                if (fixedPanel != SplitFixedPanel.Panel2) return SplitterDistance;
                return (horizontal ? Width : Height) - SplitterDistance - SplitterWidth;
            }
            set
            {
                splitterPosition = value;
                ApplyPosition();
            }
        }
        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set
            {
                panelVisibility = value;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }
        private void ApplyPosition()
        {
            if (splitterPosition < 0) return;
            int total = horizontal ? Width : Height;
            int distance = Math.Min(WantedDistance(total), total - Panel2MinSize - SplitterWidth);
            distance = Math.Max(distance, Panel1MinSize);
            if (distance + Panel2MinSize + SplitterWidth > total || distance == SplitterDistance) return;
            applying = true;
            try { SplitterDistance = distance; }
            finally { applying = false; }
        }
        // The splitter distance that gives the fixed panel the size SplitterPosition asks for.
        private int WantedDistance(int total)
        {
            return fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
        }
        // The wanted position holds through every resize, until the user drags the splitter.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }
        private void OnUserMovedSplitter(object sender, SplitterEventArgs e)
        {
            if (!applying && splitterPosition >= 0) splitterPosition = SplitterPosition;
        }
        // The designer adds right- or bottom-anchored controls before it sizes the split container, so
        // between BeginInit and EndInit their designed places are kept and anchored again at the end.
        internal Dictionary<Control, Point> Added;
        public new void BeginInit() { Added = new Dictionary<Control, Point>(); }
        public new void EndInit()
        {
            if (Added == null) return;
            // The designer may also set a control's anchor after adding it: every right- or
            // bottom-anchored control of the panels keeps the place it has now, its designed one.
            var anchored = Panel1.Controls.Cast<Control>().Concat(Panel2.Controls.Cast<Control>())
                .Where(c => (c.Anchor & (AnchorStyles.Right | AnchorStyles.Bottom)) != 0).ToList();
            foreach (var c in anchored) if (!Added.ContainsKey(c)) Added[c] = c.Location;
            // The container's own layout is still suspended, so its panels don't have their designed
            // sizes yet: they take them while the controls are anchored again.
            bool side = Orientation == Orientation.Vertical;
            int total = side ? Width : Height, w = SplitterWidth;
            int d = splitterPosition < 0 ? SplitterDistance : WantedDistance(total);
            d = Math.Max(0, Math.Min(d, total - w));
            Panel1.Dock = Panel2.Dock = DockStyle.None;
            Panel1.Size = side ? new Size(d, Height) : new Size(Width, d);
            Panel2.Size = side ? new Size(Math.Max(0, total - d - w), Height) : new Size(Width, Math.Max(0, total - d - w));
            foreach (var c in anchored)
            {
                AnchorStyles anchor = c.Anchor;
                c.Location = Added[c];
                c.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                c.Anchor = anchor;
            }
            Panel1.Dock = Panel2.Dock = DockStyle.Fill;
            Added = null;
        }
    }

    public class NavigatorButtonBase
    {
        private bool enabled = true;
        private bool visible = true;
        internal event EventHandler Changed;
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; }
        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class NavigatorButton : NavigatorButtonBase
    {
    }

    // imageIndex names the standard picture: 0 first, 1 previous page, 2 previous, 3 next, 4 next page, 5 last.
    public class NavigatorCustomButton : NavigatorButton
    {
        public NavigatorCustomButton(int index, int imageIndex, bool enabled, bool visible, string hint, object tag)
        {
            ImageIndex = imageIndex;
            Enabled = enabled;
            Visible = visible;
            Hint = hint;
            Tag = tag;
        }
        /// <summary>
        /// Buttons show these text glyphs rather than images, and an ImageIndex outside 0 to 5
        /// shows the Hint as the button's text. The Hint is never a tooltip here, while DevExpress
        /// can show it as one.
        /// </summary>
        internal string Glyph
        {
            get
            {
                string[] glyphs = { "|<", "<<", "<", ">", ">>", ">|" };
                return ImageIndex >= 0 && ImageIndex < glyphs.Length ? glyphs[ImageIndex] : Hint;
            }
        }
    }

    public class NavigatorCustomButtons : Collection<NavigatorCustomButton>
    {
        internal event EventHandler Changed;
        public void AddRange(NavigatorCustomButton[] buttons)
        {
            foreach (var b in buttons) Add(b);
        }
        protected override void InsertItem(int index, NavigatorCustomButton item)
        {
            base.InsertItem(index, item);
            item.Changed += delegate { OnChanged(); };
            OnChanged();
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }
        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    // The standard record buttons are kept as settings; the custom buttons are shown.
    public class NavigatorButtons
    {
        internal NavigatorButtons(NavigatorCustomButtons customButtons)
        {
            CustomButtons = customButtons;
            First = new NavigatorButton();
            PrevPage = new NavigatorButton();
            Prev = new NavigatorButton();
            Next = new NavigatorButton();
            NextPage = new NavigatorButton();
            Last = new NavigatorButton();
            Append = new NavigatorButton();
            Remove = new NavigatorButton();
            EndEdit = new NavigatorButton();
            CancelEdit = new NavigatorButton();
        }
        public NavigatorCustomButtons CustomButtons { get; private set; }
        public NavigatorButton First { get; private set; }
        public NavigatorButton PrevPage { get; private set; }
        public NavigatorButton Prev { get; private set; }
        public NavigatorButton Next { get; private set; }
        public NavigatorButton NextPage { get; private set; }
        public NavigatorButton Last { get; private set; }
        public NavigatorButton Append { get; private set; }
        public NavigatorButton Remove { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; private set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class DataNavigator : Panel
    {
        public DataNavigator()
        {
            CustomButtons = new NavigatorCustomButtons();
            CustomButtons.Changed += delegate { LoadButtons(); };
            // Only the custom buttons are ever shown; the standard First to CancelEdit buttons and
            // BorderStyle are kept but unused. DevExpress shows the standard buttons by default
            // and moves through its data with them.
            Buttons = new NavigatorButtons(CustomButtons);
        }
        public NavigatorCustomButtons CustomButtons { get; private set; }
        public NavigatorButtons Buttons { get; private set; }
        public new BorderStyles BorderStyle { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;
        private void LoadButtons()
        {
            Controls.Clear();
            foreach (var custom in CustomButtons)
            {
                if (!custom.Visible) continue;
                var navigatorButton = custom;
                var button = new SmallButton { Text = custom.Glyph, Enabled = custom.Enabled };
                button.Click += delegate
                {
                    if (button.Enabled && ButtonClick != null) ButtonClick(this, new NavigatorButtonClickEventArgs(navigatorButton));
                };
                Controls.Add(button);
            }
            PerformLayout();
        }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            for (int i = 0; i < Controls.Count; i++) Controls[i].SetBounds(i * 32, 0, 32, ClientSize.Height);
        }
    }

    /// <summary>
    /// This client holds no settings and shows nothing, whereas DevExpress draws a date-time chart
    /// inside a range control with it.
    /// </summary>
    public class DateTimeChartRangeControlClient : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
