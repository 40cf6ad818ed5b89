/*
 * Declares ten named units of date and time for selecting an interval.
 */
namespace CompleteItemOut {
    public enum DateInterval {
        Day,
        DayOfYear,
        Hour,
        Minute,
        Month,
        Quarter,
        Second,
        Weekday,
        WeekOfYear,
        Year
    }
}
