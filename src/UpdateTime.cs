/*
 * Copies a DateTime field by field into a SYSTEMTIME struct and passes it to the Windows
 * SetLocalTime call, returning that call's success flag.
 */
using System;
using System.Runtime.InteropServices;

public class UpdateTime
{
    public static bool SetDate(DateTime dt)
    {
        SYSTEMTIME st;

        st.year = (short)dt.Year;
        st.month = (short)dt.Month;
        st.dayOfWeek = (short)dt.DayOfWeek;
        st.day = (short)dt.Day;
        st.hour = (short)dt.Hour;
        st.minute = (short)dt.Minute;
        st.second = (short)dt.Second;
        st.milliseconds = (short)dt.Millisecond;

        return SetLocalTime(ref st);
    }
    [DllImport("Kernel32.dll")]
    private static extern bool SetLocalTime(ref SYSTEMTIME time);

    /// <summary>
    /// The field order and 16-bit widths must match the Windows SYSTEMTIME layout, because the
    /// struct is passed by reference to native code.
    /// </summary>
    struct SYSTEMTIME
    {
        public short year;
        public short month;
        public short dayOfWeek;
        public short day;
        public short hour;
        public short minute;
        public short second;
        public short milliseconds;
    }
}
