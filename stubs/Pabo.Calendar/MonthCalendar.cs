// Stand-in for Pabo.Calendar's MonthCalendar (a third-party month calendar): Windows Forms' own month calendar with
// the ActiveMonth (Month, Year) that the student general report sets to show a month.
using System;

namespace Pabo.Calendar
{
    public class MonthCalendar : System.Windows.Forms.MonthCalendar
    {
        public ActiveMonth ActiveMonth;
        public MonthCalendar() { ActiveMonth = new ActiveMonth(this); }
    }

    public class ActiveMonth
    {
        System.Windows.Forms.MonthCalendar calendar;
        public ActiveMonth(System.Windows.Forms.MonthCalendar calendar) { this.calendar = calendar; }

        public int Month
        {
            get { return calendar.SelectionStart.Month; }
            set { calendar.SetDate(new DateTime(Year, value, 1)); }
        }

        public int Year
        {
            get { return calendar.SelectionStart.Year; }
            set { calendar.SetDate(new DateTime(value, Month, 1)); }
        }
    }
}
