/*
 * Turns DateTime values into display text taken from the Wording resources: three forms of month
 * name, weekday names, a readable date with or without the weekday, and a formatted date string.
 * It also converts to Unix milliseconds and checks whether a day is already past. The
 * readable-date methods combine the private weekday lookup, the month lookup and IsToday. IsToday
 * and the yesterday and past-day checks read the current date from TimeProvider.Current, not
 * straight from the system clock.
 */
using System;
using RalbeFen.Core.Resources;
using RalbeFen.Utils;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class DateTimeExtensions
    {
        public static string GetTranslatedMonthName(this DateTime value)
        {
            // DateTime.Month is always 1 to 12, so the throwing arm is never reached for any
            // DateTime; the same holds for the other two month lookups.
            return value.Month switch
            {
                1 => Wording.JANUARY,
                2 => Wording.FEBRUARY,
                3 => Wording.MARCH,
                4 => Wording.APRIL,
                5 => Wording.MAY,
                6 => Wording.JUNE,
                7 => Wording.JULY,
                8 => Wording.AUGUST,
                9 => Wording.SEPTEMBER,
                10 => Wording.OCTOBER,
                11 => Wording.NOVEMBER,
                12 => Wording.DECEMBER,
                _ => throw new ArgumentException("Invalid month number")
            };
        }

        public static string GetTranslatedFormattedMonthName(this DateTime value)
        {
            return value.Month switch
            {
                1 => Wording.FORMATTED_JANUARY,
                2 => Wording.FORMATTED_FEBRUARY,
                3 => Wording.FORMATTED_MARCH,
                4 => Wording.FORMATTED_APRIL,
                5 => Wording.FORMATTED_MAY,
                6 => Wording.FORMATTED_JUNE,
                7 => Wording.FORMATTED_JULY,
                8 => Wording.FORMATTED_AUGUST,
                9 => Wording.FORMATTED_SEPTEMBER,
                10 => Wording.FORMATTED_OCTOBER,
                11 => Wording.FORMATTED_NOVEMBER,
                12 => Wording.FORMATTED_DECEMBER,
                _ => throw new ArgumentException("Invalid month number")
            };
        }

        public static string GetTranslatedFormattedInMonthWording(this DateTime value)
        {
            return value.Month switch
            {
                1 => Wording.FORMATTED_IN_JANUARY,
                2 => Wording.FORMATTED_IN_FEBRUARY,
                3 => Wording.FORMATTED_IN_MARCH,
                4 => Wording.FORMATTED_IN_APRIL,
                5 => Wording.FORMATTED_IN_MAY,
                6 => Wording.FORMATTED_IN_JUNE,
                7 => Wording.FORMATTED_IN_JULY,
                8 => Wording.FORMATTED_IN_AUGUST,
                9 => Wording.FORMATTED_IN_SEPTEMBER,
                10 => Wording.FORMATTED_IN_OCTOBER,
                11 => Wording.FORMATTED_IN_NOVEMBER,
                12 => Wording.FORMATTED_IN_DECEMBER,
                _ => throw new ArgumentException("Invalid month number")
            };
        }

        /// <summary>
        /// Only ConvertDateToReadableStringWithDay uses this; DayOfWeek from a DateTime is always
        /// one of the seven named values.
        /// </summary>
        private static string GetTranslatedDayOfWeekName(this DateTime value)
        {
            return value.DayOfWeek switch
            {
                DayOfWeek.Monday => Wording.MONDAY,
                DayOfWeek.Tuesday => Wording.TUESDAY,
                DayOfWeek.Wednesday => Wording.WEDNESDAY,
                DayOfWeek.Thursday => Wording.THURSDAY,
                DayOfWeek.Friday => Wording.FRIDAY,
                DayOfWeek.Saturday => Wording.SATURDAY,
                DayOfWeek.Sunday => Wording.SUNDAY,
                _ => throw new ArgumentException("Invalid day of week")
            };           
        }

        /// <summary>
        /// Returns the Today word only when asked for and the date is today; otherwise gives the
        /// day number and formatted month name, adding the year only when it differs from the year
        /// of DateTime.Today, which reads the system clock rather than TimeProvider.
        /// </summary>
        public static string ConvertDateToReadableString(this DateTime value, bool shouldReturnTodayString)
        {
            if (shouldReturnTodayString && value.IsToday())
            {
                return Wording.TODAY;   
            }
            
            var result = $"{value.Day} {value.GetTranslatedFormattedMonthName()}";
            if (value.Year != DateTime.Today.Year)
            {
                result += $" {value.Year}";
            }

            return result;
        }

        /// <summary>
        /// Checks today first, then yesterday, else builds weekday, day and month, adding the year
        /// when it is not the current one; every branch is upper-cased with the current culture.
        /// </summary>
        public static string ConvertDateToReadableStringWithDay(this DateTime value)
        {
            string result;
            if (value.IsToday())
            {
                result = Wording.TODAY;
            }
            else if (value.Date.AddDays(1) == TimeProvider.Current.Today)
            {
                // Reached when the value's date plus one day equals today, e.g. a value at 23:59
                // on the previous day; Date drops the time part.
                result = Wording.YESTERDAY;
            }
            else
            {
                result = $"{value.GetTranslatedDayOfWeekName()}, {value.Day} {value.GetTranslatedFormattedMonthName()}";
                if (value.Year != TimeProvider.Current.Today.Year)
                {
                    result += $" {value.Year}";
                }
            }            
            return result.ToUpper();
        }

        public static string GetFormattedDateString(this DateTime value)
        {
            return string.Format(Wording.DATE_FORMAT, value);
        }

        public static long ToUnixTimeMilliseconds(this DateTime value)
        {
            // A Utc value gets offset zero, while Local and Unspecified values are read as local
            // time, so an Unspecified value meant as UTC is shifted by the local offset.
            return new DateTimeOffset(value).ToUnixTimeMilliseconds();
        }      

        public static bool IsExceededToday(this DateTime value)
        {
            // True only for days strictly before today; any time on today's date gives false
            // because both sides are compared as dates.
            return TimeProvider.Current.Today.Date > value.Date;
        }

        private static bool IsToday(this DateTime value)
        {
            return TimeProvider.Current.Today == value.Date;
        }
    }
}
