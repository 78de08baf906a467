// Stand-in for Telerik UI for WinForms (RadTimePicker): a time box over a plain DateTimePicker, with only the members this program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTimePicker : Control, ISupportInitialize
    {
        private readonly DateTimePicker picker = new DateTimePicker
        {
            Format = DateTimePickerFormat.Time,
            ShowUpDown = true,
            Dock = DockStyle.Fill,
        };

        public RadTimePicker()
        {
            Controls.Add(picker);
        }

        /// <summary>Layout settings the designer writes; kept, not used for drawing.</summary>
        public Root RootElement { get; } = new Root();

        // The designer sets the range from year 1 to 9999, wider than a DateTimePicker takes,
        // so the range is kept here and Value is clamped to it and to the picker's own limits.
        public DateTime MinValue { get; set; } = DateTimePicker.MinimumDateTime;
        public DateTime MaxValue { get; set; } = DateTimePicker.MaximumDateTime;

        public DateTime Value
        {
            get { return picker.Value; }
            set
            {
                DateTime low = MinValue > DateTimePicker.MinimumDateTime ? MinValue : DateTimePicker.MinimumDateTime;
                DateTime high = MaxValue < DateTimePicker.MaximumDateTime ? MaxValue : DateTimePicker.MaximumDateTime;
                picker.Value = value < low ? low : value > high ? high : value;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class Root
        {
            public string AccessibleDescription { get; set; }
            public string AccessibleName { get; set; }
            public Rectangle ControlBounds { get; set; }
            public bool StretchVertically { get; set; }
        }
    }
}
