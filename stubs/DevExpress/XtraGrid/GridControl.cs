// Stand-in for DevExpress.XtraGrid (DevExpress WinForms is not served here): the grid control is a control (not a
// Panel: menu handlers tell panels from grids) that hosts one DataGridView per shown view (its MainView, and below it
// the detail of the focused master row). Mouse, key and drag events on those grids are raised again by the
// GridControl in its own coordinates.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private object dataSource;
        private BaseView mainView;
        private BaseView focusedView;

        public GridControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            ViewCollection = new ViewCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            LevelTree = new GridLevelNode();
            EmbeddedNavigator = new Control();
            LookAndFeel = new GridLookAndFeel();
        }

        public event EventHandler Load;

        public ViewCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public GridLevelNode LevelTree { get; private set; }
        public Control EmbeddedNavigator { get; private set; }
        public GridLookAndFeel LookAndFeel { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                var view = mainView as ColumnView;
                if (view != null) view.SetList(ColumnView.ToList(value));
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                focusedView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.Attach(this, DockStyle.Fill);
                var view = value as ColumnView;
                if (view != null) view.SetList(ColumnView.ToList(dataSource));
            }
        }

        public BaseView FocusedView
        {
            get { return focusedView ?? mainView; }
            set { focusedView = value; }
        }

        public void RefreshDataSource()
        {
            var view = mainView as ColumnView;
            if (view != null) view.RefreshData();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Load != null) Load(this, EventArgs.Empty);
        }

        // Hooks a view's grid so that what the user does on it reaches this control's events. The grid
        // has no menu of its own: a right-click on it opens this control's, whose SourceControl is this control.
        internal void Hook(ViewGrid grid, BaseView view)
        {
            grid.AllowDrop = AllowDrop;
            grid.MouseDown += (s, e) => { focusedView = view; OnMouseDown(grid.ToControl(e)); };
            grid.MouseUp += (s, e) => OnMouseUp(grid.ToControl(e));
            grid.MouseMove += (s, e) => OnMouseMove(grid.ToControl(e));
            grid.MouseClick += (s, e) => OnMouseClick(grid.ToControl(e));
            grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(grid.ToControl(e));
            // Mono opens a right-click's menu after Click, through the window clicked: a Click handler that makes Mono
            // create the grid's window again (a parent's BorderStyle) would leave it none, so that Click waits.
            grid.Click += (s, e) =>
            {
                var mouse = e as MouseEventArgs;
                if (mouse != null && mouse.Button == MouseButtons.Right) BeginInvoke(new Action(() => OnClick(e)));
                else OnClick(e);
            };
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.KeyUp += (s, e) => OnKeyUp(e);
            grid.KeyPress += (s, e) => OnKeyPress(e);
            grid.DragEnter += (s, e) => OnDragEnter(e);
            grid.DragOver += (s, e) => OnDragOver(e);
            grid.DragDrop += (s, e) => OnDragDrop(e);
            grid.DragLeave += (s, e) => OnDragLeave(e);
            grid.Enter += (s, e) => focusedView = view;
            grid.GotFocus += (s, e) => OnGotFocus(e);
        }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; foreach (Control c in Controls) c.AllowDrop = value; }
        }

        // The first level's template: the view a master row's detail shows unless MasterRowGetLevelDefaultView
        // names another.
        internal BaseView LevelTemplate()
        {
            return LevelTree.Nodes.Count > 0 ? LevelTree.Nodes[0].LevelTemplate : null;
        }
    }

    public class ViewCollection : List<BaseView>
    {
        private readonly GridControl grid;
        internal ViewCollection(GridControl grid) { this.grid = grid; }
        public new void Add(BaseView view)
        {
            if (Contains(view)) return;
            base.Add(view);
            if (view.GridControl == null) view.GridControl = grid;
        }
        public new void AddRange(IEnumerable<BaseView> views)
        {
            foreach (var view in views) Add(view);
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
        }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }

    // Kept only so that designer lines setting the grid's look compile.
    public class GridLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; }
        public object Style { get; set; }
    }

    public class GridSplitContainer : SplitContainer, ISupportInitialize
    {
        private GridControl grid;
        public GridControl Grid
        {
            get { return grid; }
            set { grid = value; if (value != null) { value.Dock = DockStyle.Fill; Panel1.Controls.Add(value); } Panel2Collapsed = true; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
