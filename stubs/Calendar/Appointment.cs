// Stand-in for the day-view calendar control's entries (Calendar.Appointment, DrawTool and the
// ResolveAppointments event types): plain holders of what DayView draws. Only the members the
// program calls.
using System;
using System.Collections.Generic;

namespace Calendar
{
    public class Appointment
    {
        private DateTime startDate;
        private DateTime endDate;
        private string title = "";
        private bool locked;

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>A locked entry cannot be changed in the view (no entry can here).</summary>
        public bool Locked
        {
            get { return locked; }
            set { locked = value; }
        }
    }

    /// <summary>The view's tool; it only knows its view.</summary>
    public class DrawTool
    {
        private DayView dayView;

        public DayView DayView
        {
            get { return dayView; }
            set { dayView = value; }
        }
    }

    public delegate void ResolveAppointmentsEventHandler(object sender, ResolveAppointmentsEventArgs args);

    /// <summary>The handler puts the entries to show into Appointments.</summary>
    public class ResolveAppointmentsEventArgs : EventArgs
    {
        private List<Appointment> appointments = new List<Appointment>();

        public List<Appointment> Appointments
        {
            get { return appointments; }
            set { appointments = value; }
        }
    }
}
