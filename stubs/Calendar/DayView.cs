// Stand-in for the day-view calendar control (Calendar.DayView): a scrolling control that shows
// one day (StartDate) as rows of half an hour, HalfHourHeight pixels each, under a header with
// the date. Each time it paints it raises ResolveAppointments and draws the entries of that day
// as boxes by time, overlapping ones side by side. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Calendar
{
    public class DayView : ScrollableControl
    {
        private const int HeaderHeight = 20;
        private const int HourWidth = 50;

        private DrawTool activeTool;
        private int halfHourHeight = 18;
        private DateTime selectionStart;
        private DateTime selectionEnd;
        private DateTime startDate = DateTime.Today;

        public event ResolveAppointmentsEventHandler ResolveAppointments;

        public DayView()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            AutoScroll = true;
            AutoScrollMinSize = new Size(0, HeaderHeight + 48 * halfHourHeight);
        }

        public DrawTool ActiveTool
        {
            get { return activeTool; }
            set { activeTool = value; }
        }

        public int HalfHourHeight
        {
            get { return halfHourHeight; }
            set
            {
                halfHourHeight = value;
                AutoScrollMinSize = new Size(0, HeaderHeight + 48 * halfHourHeight);
                Invalidate();
            }
        }

        public DateTime SelectionStart
        {
            get { return selectionStart; }
            set { selectionStart = value; }
        }

        public DateTime SelectionEnd
        {
            get { return selectionEnd; }
            set { selectionEnd = value; }
        }

        /// <summary>The day shown.</summary>
        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                startDate = value;
                Invalidate();
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Opens on the working day, from 08:00.
            if (Visible && AutoScrollPosition.Y == 0)
            {
                AutoScrollPosition = new Point(0, 16 * halfHourHeight);
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ResolveAppointmentsEventArgs args = new ResolveAppointmentsEventArgs();
            if (ResolveAppointments != null)
            {
                ResolveAppointments(this, args);
            }

            Graphics g = e.Graphics;
            g.TranslateTransform(0, AutoScrollPosition.Y);
            int width = ClientSize.Width;
            int top = HeaderHeight;
            for (int i = 0; i < 48; i++)
            {
                int y = top + i * halfHourHeight;
                g.DrawLine(i % 2 == 0 ? Pens.DarkGray : Pens.LightGray, i % 2 == 0 ? 0 : HourWidth, y, width, y);
                if (i % 2 == 0)
                {
                    g.DrawString((i / 2).ToString("00") + ":00", Font, Brushes.Black, 2, y + 2);
                }
            }
            g.DrawLine(Pens.DarkGray, HourWidth, top, HourWidth, top + 48 * halfHourHeight);
            g.ResetTransform();
            g.FillRectangle(SystemBrushes.Control, 0, 0, width, HeaderHeight);
            g.DrawString(startDate.ToString("yyyy-MM-dd dddd"), Font, SystemBrushes.ControlText, HourWidth + 4, 4);
            g.SetClip(new Rectangle(0, HeaderHeight, width, ClientSize.Height - HeaderHeight));
            g.TranslateTransform(0, AutoScrollPosition.Y);

            // The entries of the shown day, in time order, each put in the first column that is
            // free at its start.
            DateTime dayStart = startDate.Date;
            DateTime dayEnd = dayStart.AddDays(1);
            List<Appointment> shown = new List<Appointment>();
            if (args.Appointments != null)
            {
                foreach (Appointment appointment in args.Appointments)
                {
                    if (appointment.StartDate < dayEnd && appointment.EndDate > dayStart)
                    {
                        shown.Add(appointment);
                    }
                }
            }
            shown.Sort(delegate(Appointment a, Appointment b) { return a.StartDate.CompareTo(b.StartDate); });
            List<DateTime> columnEnds = new List<DateTime>();
            int[] columns = new int[shown.Count];
            for (int i = 0; i < shown.Count; i++)
            {
                int column = columnEnds.FindIndex(delegate(DateTime end) { return end <= shown[i].StartDate; });
                if (column == -1)
                {
                    column = columnEnds.Count;
                    columnEnds.Add(shown[i].EndDate);
                }
                columnEnds[column] = shown[i].EndDate;
                columns[i] = column;
            }
            int columnWidth = columnEnds.Count == 0 ? 0 : (width - HourWidth - 4) / columnEnds.Count;
            for (int i = 0; i < shown.Count; i++)
            {
                DateTime from = shown[i].StartDate < dayStart ? dayStart : shown[i].StartDate;
                DateTime to = shown[i].EndDate > dayEnd ? dayEnd : shown[i].EndDate;
                int y1 = top + (int)((from - dayStart).TotalMinutes * halfHourHeight / 30);
                int y2 = top + (int)((to - dayStart).TotalMinutes * halfHourHeight / 30);
                Rectangle box = new Rectangle(HourWidth + 2 + columns[i] * columnWidth, y1, columnWidth - 2, Math.Max(y2 - y1, halfHourHeight / 2));
                g.FillRectangle(Brushes.LightYellow, box);
                g.DrawRectangle(Pens.SteelBlue, box);
                g.DrawString(shown[i].Title, Font, Brushes.Black, new RectangleF(box.X + 3, box.Y + 2, box.Width - 6, box.Height - 4));
            }
        }
    }
}
