// Stand-in for the GanttChart control (ProjectManager, Task, TaskFormat, Chart, TimeScaleDisplay): the project
// keeps its tasks with start and duration in days from its Start date, and the chart draws each task as a
// plain horizontal bar with its name. Relations and drag and drop are ignored.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GanttChart
{
    public enum TimeScaleDisplay
    {
        Day,
        Days,
        DayOfWeek,
        MonthDay
    }

    public class TaskFormat
    {
        public Brush Color { get; set; }
        public Pen Border { get; set; }
        public Brush BackFill { get; set; }
        public Brush ForeFill { get; set; }
        public Brush SlackFill { get; set; }
    }

    public class Task
    {
        public string Name { get; set; }
        public TaskFormat TaskFormat { get; set; }

        /// <summary>Days from the project's Start.</summary>
        internal int Start { get; set; }

        /// <summary>In days.</summary>
        internal int Duration { get; set; }

        internal Task Group { get; set; }
    }

    public class ProjectManager
    {
        private readonly List<Task> _tasks = new List<Task>();

        public DateTime Start { get; set; } = DateTime.Today;
        internal IEnumerable<Task> Tasks { get { return _tasks; } }

        public void Add(Task task)
        {
            if (!_tasks.Contains(task))
                _tasks.Add(task);
        }

        public void SetStart(Task task, int start)
        {
            task.Start = start;
        }

        public void SetDuration(Task task, int duration)
        {
            task.Duration = Math.Max(0, duration);
        }

        public void Group(Task group, Task member)
        {
            member.Group = group;
        }

        /// <summary>Relations are not drawn: does nothing.</summary>
        public void Relate(Task before, Task after)
        {
        }

        public void Clear()
        {
            _tasks.Clear();
        }
    }

    public class Chart : Control
    {
        private const int RowHeight = 24, NameWidth = 160;
        private ProjectManager _project;

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = System.Drawing.Color.White;
        }

        public string FullDateStringFormat { get; set; }
        public bool AllowTaskDragDrop { get; set; }
        public TimeScaleDisplay TimeScaleDisplay { get; set; }

        public void Init(ProjectManager project)
        {
            _project = project;
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_project == null)
                return;
            var tasks = new List<Task>(_project.Tasks);
            int first = int.MaxValue, last = int.MinValue;
            foreach (Task task in tasks)
            {
                first = Math.Min(first, task.Start);
                last = Math.Max(last, task.Start + task.Duration + 1);
            }
            if (tasks.Count == 0)
            {
                first = 0;
                last = 1;
            }
            Graphics g = e.Graphics;
            float day = Math.Max(1f, (Width - NameWidth - 10f) / (last - first));
            // Date labels along the top, about 80 pixels apart.
            int step = Math.Max(1, (int)Math.Ceiling(80 / day));
            string format = TimeScaleDisplay == TimeScaleDisplay.DayOfWeek ? "ddd MM-dd" : "MM-dd";
            for (int d = first; d < last; d += step)
            {
                float x = NameWidth + (d - first) * day;
                g.DrawLine(Pens.LightGray, x, 0, x, Height);
                if ((DateTime.MaxValue - _project.Start).TotalDays > d && (_project.Start - DateTime.MinValue).TotalDays > -d)
                    g.DrawString(_project.Start.AddDays(d).ToString(format), Font, Brushes.Black, x + 2, 4);
            }
            for (int i = 0; i < tasks.Count; i++)
            {
                Task task = tasks[i];
                int y = RowHeight * (i + 1);
                g.DrawString((task.Group == null ? "" : "    ") + task.Name, Font, Brushes.Black, 4, y + 4);
                var bar = new RectangleF(NameWidth + (task.Start - first) * day, y + 4, Math.Max(3f, task.Duration * day), RowHeight - 8);
                TaskFormat look = task.TaskFormat;
                g.FillRectangle(look != null && look.BackFill != null ? look.BackFill : Brushes.SteelBlue, bar);
                g.DrawRectangle(look != null && look.Border != null ? look.Border : Pens.Black, bar.X, bar.Y, bar.Width, bar.Height);
            }
        }
    }
}
