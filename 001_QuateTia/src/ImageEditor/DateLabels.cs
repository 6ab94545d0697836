/*
 * Turns a timestamp into display text relative to a reference time. FormatDayLabel compares
 * calendar days only, while FormatRelativeAge picks the coarsest fitting unit from minutes up to
 * years.
 */
namespace ImageEditor;

using System;
using System.Globalization;
using QuateTia.Screenpresso;

static class DateLabels
{
    public static string FormatDayLabel(DateTime date, DateTime now)
    {
        var days = (now.Date - date.Date).Days;
        if (days == 0) return Resources2.Today;
        if (days == 1) return Resources2.Yesterday;
        return date.ToString("D", CultureInfo.CurrentCulture);
    }

    public static string FormatRelativeAge(DateTime date, DateTime now)
    {
        var diff = now - date;
        if (diff.TotalMinutes < 1) return Resources2.JustNow;
        if (diff.TotalHours < 1) return Resources2.MinutesAgo((int)diff.TotalMinutes);
        if (diff.TotalDays < 1) return Resources2.HoursAgo((int)diff.TotalHours);
        // Counts calendar days here, so months and years come from 30- and 365-day integer
        // division: 45 days gives 1 month, and 400 days gives 1 year.
        var days = Math.Max(1, (now.Date - date.Date).Days);
        if (days < 30) return Resources2.DaysAgo(days);
        if (days < 365) return Resources2.MonthsAgo(days / 30);
        return Resources2.YearsAgo(days / 365);
    }
}
