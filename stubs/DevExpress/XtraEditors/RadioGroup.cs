// Stand-in for DevExpress.XtraEditors (DevExpress WinForms is not served here): a radio group on a panel of
// radio buttons, one per item; EditValue is the checked item's value.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;
        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Items.Changed += delegate { LoadItems(); };
            Properties.PropertiesChanged += delegate { Enabled = !Properties.ReadOnly; };
            BorderStyle = BorderStyle.FixedSingle;
        }
        public RepositoryItemRadioGroup Properties { get; private set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count || value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : null; }
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, value)) index = i;
                SelectedIndex = index;
            }
        }
        private void LoadItems()
        {
            Controls.Clear();
            selectedIndex = -1;
            int count = Properties.Items.Count;
            if (count == 0) return;
            // Columns 0 puts the items in a row when the group is wide, else in a column.
            int columns = Properties.Columns > 0 ? Properties.Columns : (Width > Height * 2 ? count : 1);
            int rows = (count + columns - 1) / columns;
            int width = ClientSize.Width / columns, height = Math.Max(20, ClientSize.Height / rows);
            for (int i = 0; i < count; i++)
            {
                int index = i;
                var item = Properties.Items[i];
                var button = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoCheck = false };
                button.SetBounds(4 + i % columns * width, i / columns * height, width - 4, height);
                button.Click += delegate { SelectedIndex = index; };
                Controls.Add(button);
            }
        }
    }
}
