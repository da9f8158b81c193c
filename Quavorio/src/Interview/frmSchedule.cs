/*
 * Shows one day of interview appointments in a DayView, with the day chosen by a date picker.
 * Changing the picker's value moves the view's start date, then rebuilds AppointmentList from
 * VInterview rows whose start falls on that day. The view gets that list through its
 * ResolveAppointments event, which is subscribed inside the binding method.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Quavorio.Model;

namespace Quavorio.Interview
{
    public class frmSchedule : Office2007Form
    {
        private PanelEx panelEx1;
        private Calendar.DayView dayView1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput date;
        private LabelX labelX1;
        /// <summary>
        /// Replaced with a new list on each bind; it is null before the first bind, and the resolve
        /// handler treats null as an empty day.
        /// </summary>
        private List<Calendar.Appointment> AppointmentList;
        private System.ComponentModel.IContainer components = null;

        public frmSchedule()
        {
            InitializeComponent();
            date.Value = DateTime.Now;
            dayView1.StartDate = DateTime.Now;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Calendar.DrawTool drawTool1 = new Calendar.DrawTool();
            this.dayView1 = new Calendar.DayView();
            this.panelEx1 = new PanelEx();
            this.labelX1 = new LabelX();
            this.date = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date)).BeginInit();
            this.SuspendLayout();
            // 
            // dayView1
            // 
            drawTool1.DayView = this.dayView1;
            this.dayView1.ActiveTool = drawTool1;
            this.dayView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dayView1.HalfHourHeight = 26;
            this.dayView1.Location = new System.Drawing.Point(0, 29);
            this.dayView1.Name = "dayView1";
            this.dayView1.SelectionEnd = new DateTime(((long)(0)));
            this.dayView1.SelectionStart = new DateTime(((long)(0)));
            this.dayView1.Size = new System.Drawing.Size(869, 593);
            this.dayView1.StartDate = new DateTime(((long)(0)));
            this.dayView1.TabIndex = 2;
            this.dayView1.Text = "dayView1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.date);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(869, 29);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(5, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(40, 20);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "时间";
            // 
            // date
            // 
            this.date.BackgroundStyle.Class = "DateTimeInputBackground";
            this.date.ButtonDropDown.Visible = true;
            this.date.Location = new System.Drawing.Point(50, 4);
            this.date.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.date.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.date.MonthCalendar.ClearButtonVisible = true;
            this.date.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.date.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.date.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.date.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.date.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.date.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.date.MonthCalendar.DisplayMonth = new DateTime(2008, 9, 1, 0, 0, 0, 0);
            this.date.MonthCalendar.MarkedDates = new DateTime[0];
            this.date.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.date.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.date.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.date.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.date.MonthCalendar.TodayButtonVisible = true;
            this.date.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.date.Name = "date";
            this.date.Size = new System.Drawing.Size(121, 21);
            this.date.TabIndex = 0;
            this.date.ValueChanged += new EventHandler(this.date_ValueChanged);
            // 
            // frmSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 622);
            this.Controls.Add(this.dayView1);
            this.Controls.Add(this.panelEx1);
            this.Name = "frmSchedule";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "面试日程";
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.date)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 绑定面试日程数据
        /// </summary>
        private void BindInterviewSchedule(DateTime dt)
        {
            //清空
            dayView1.Invalidate();
            AppointmentList = null;
            AppointmentList = new List<Calendar.Appointment>();

            Calendar.Appointment appointment = new Calendar.Appointment();

            VInterview vinterview = new VInterview();
            // Matches by calendar day: 15 Sep 2008 becomes 20080915, and startdt is turned into
            // the same kind of integer by SQLite's strftime, so the time of day is ignored.
            List<VInterview> list = vinterview.FindList(string.Concat("cast(strftime('%Y%m%d',startdt) as integer)=", Convert.ToInt32(dt.ToString("yyyyMMdd"))));

            foreach (VInterview item in list)
            {
                appointment = new Calendar.Appointment();
                appointment.StartDate = item.Startdt;
                appointment.EndDate = item.Enddt;
                // Each title lists the applicant, the interviewer, the position and an HH:mm range
                // such as 09:00-09:30.
                appointment.Title = "应聘者：" + item.Name + "   面试者：" + item.Charge + "   应聘职位：" + item.Positionname + "   时间：" + item.Startdt.ToString("HH:mm") + "-" + item.Enddt.ToString("HH:mm");
                appointment.Locked = true;
                AppointmentList.Add(appointment);
            }

            dayView1.ResolveAppointments += new Calendar.ResolveAppointmentsEventHandler(dayView1_ResolveAppointments);
        }

        private void dayView1_ResolveAppointments(object sender, Calendar.ResolveAppointmentsEventArgs args)
        {
            if (AppointmentList == null)
            {
                args.Appointments = new List<Calendar.Appointment>();
            }
            else
            {
                args.Appointments = AppointmentList;
            }
        }

        private void date_ValueChanged(object sender, EventArgs e)
        {
            // The view is moved first so that the rebound appointments fall inside the day it
            // displays.
            dayView1.StartDate = date.Value;
            BindInterviewSchedule(date.Value);
        }
    }
}
