// Stand-in for the UI control suite (DevComponents Editors): ComboItem (a list entry shown by its
// Text) and DateTimeInput, a DateTimePicker that may also be empty. Empty reads as
// DateTime.MinValue, as the callers expect; the check box in front of the date clears it.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class InputButtonSettings
    {
        public bool Visible { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly InputButtonSettings buttonDropDown = new InputButtonSettings();
        private readonly MonthCalendarItem monthCalendar = new MonthCalendarItem();
        private DateTime reported = DateTime.MinValue;

        public DateTimeInput()
        {
            ShowCheckBox = true;
            Checked = false;
        }

        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public InputButtonSettings ButtonDropDown { get { return buttonDropDown; } }
        public MonthCalendarItem MonthCalendar { get { return monthCalendar; } }

        public new eDateTimePickerFormat Format
        {
            get { return base.Format == DateTimePickerFormat.Custom ? eDateTimePickerFormat.Custom : eDateTimePickerFormat.Long; }
            set { base.Format = value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom : DateTimePickerFormat.Long; }
        }

        /// <summary>The date shown, or DateTime.MinValue while the input is empty.</summary>
        public new DateTime Value
        {
            get { return Checked ? base.Value : DateTime.MinValue; }
            set
            {
                if (value < MinDate || value > MaxDate)
                {
                    Checked = false;
                }
                else
                {
                    base.Value = value;
                    Checked = true;
                }
                OnValueChanged(EventArgs.Empty);
            }
        }

        // Raised once per change of Value, whether it comes from the user (date or check box) or
        // from code.
        protected override void OnValueChanged(EventArgs e)
        {
            if (Value == reported)
                return;
            reported = Value;
            base.OnValueChanged(e);
        }

        // The picker reports no change when its check box is toggled; these catch that.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            OnValueChanged(EventArgs.Empty);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            OnValueChanged(EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class MonthCalendarItem
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly ElementStyle commandsBackgroundStyle = new ElementStyle();
        private readonly ElementStyle navigationBackgroundStyle = new ElementStyle();

        public DateTime[] AnnuallyMarkedDates { get; set; }
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public bool ClearButtonVisible { get; set; }
        public ElementStyle CommandsBackgroundStyle { get { return commandsBackgroundStyle; } }
        public DateTime DisplayMonth { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public ElementStyle NavigationBackgroundStyle { get { return navigationBackgroundStyle; } }
        public bool TodayButtonVisible { get; set; }
        public bool Visible { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }
}
