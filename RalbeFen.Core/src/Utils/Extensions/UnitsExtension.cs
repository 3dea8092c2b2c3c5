/*
 * Turns raw counts into display values: data sizes into GB or a fitting unit, seconds into minute
 * or hour text, and cents into decimal money. The time formatters share GetFormattedTimeRichText,
 * which builds a RichTextBuilder of number and label spans. The plain-string versions build that
 * and convert it to text.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class UnitsExtension
    {
        public static double GetPrettyGBSizeByStartUnit(this long self, string unit = "K")
        {
            unit ??= "K";
            // Any unit other than GB, MB, KB or B, including the default "K", is treated as
            // kilobytes, so 5242880 K gives 5 GB. The result is rounded to two decimals.
            return Math.Round(unit.ToUpper() switch
            {
                "GB" => (double)self,
                "MB" => self / 1024.0,
                "KB" => self / 1024.0 / 1024.0,
                "B" => self / 1024.0 / 1024.0 / 1024.0,
                "" => self / 1024.0 / 1024.0,
                _ => self / 1024.0 / 1024.0,
            }, 2);
        }

        public static string GetPrettyKBToSuitableUnitString(this long self)
        {
            // Above 1048576 KB the value is shown in GB, up to 1024 KB in KB, and in MB between
            // them. For example, 2048 gives 2 MB and exactly 1048576 gives 1024 MB.
            return self > 1048576L
                ? $"{GetPrettyGBSizeByStartUnit(self)} {Wording.GB}"
                : self <= 1024L ? $"{self} {Wording.KB}" : $"{Math.Round((double)self / 1024.0, 2)} {Wording.MB}";
        }

        public static string GetPrettyMinutesSizeByStartUnit(this long self, string unit = "S")
        {
            unit ??= "S";
            // Only "M" in either case means minutes. Every other unit is read as seconds, which
            // are then truncated to whole minutes, so 90 seconds gives "1".
            TimeSpan time = (unit.ToUpper() == "M")
                ? TimeSpan.FromSeconds(self * 60)
                : TimeSpan.FromSeconds(self);

            // Days are counted too, so durations of 24 hours or more do not wrap, e.g. 1500 minutes
            // gives "1500".
            return $"{(long)time.TotalMinutes}";
        }

        public static string GetPrettySecToHours(this long self, bool isShortFormat = false)
        {
            TimeSpan timeSpan = TimeSpan.FromSeconds(self);
            // TotalHours is truncated, so hours above 24 are kept: 90061 seconds gives 25 hours, 1
            // minute and 1 second.
            var hours = (int)timeSpan.TotalHours;
            var minutes = timeSpan.Minutes;
            var seconds = timeSpan.Seconds;

            return GetStringFromTimes(isShortFormat, hours, minutes, seconds);
        }

        public static string GetPrettySecToMin(this long self, bool isShortFormat = false)
        {
            return self.GetPrettySecToMinRichText(isShortFormat).Build().ToString();
        }

        public static string GetPrettyOnlyMinutesFromSeconds(this long self, bool isShortFormat = false)
        {
            TimeSpan timeSpan = TimeSpan.FromSeconds(self);
            var minutes = (int)timeSpan.TotalMinutes;
            // The short format uses a fixed abbreviation; otherwise LocalizeNumerals chooses the
            // label from the count.
            string minutesString = isShortFormat ? Wording.INFO_MINUTES_SHORT: StringHelpers.LocalizeNumerals(minutes, Wording.INFO_MINUTS_SINGULAR, Wording.INFO_MINUTS_DUAL, Wording.INFO_MINUTS_PLURAL);

            return $"{minutes} {minutesString}";
        }

        public static RichTextBuilder GetPrettySecToMinRichText(this long self, bool isShortFormat = false)
        {
            TimeSpan timeSpan = TimeSpan.FromSeconds(self);
            // Hours are passed as zero and folded into minutes, so 3725 seconds gives 62 minutes
            // and 5 seconds.
            var minutes = (int)timeSpan.TotalMinutes;
            var seconds = timeSpan.Seconds;
            return GetFormattedTimeRichText(isShortFormat, 0, minutes, seconds);
        }

        public static decimal GetPrettyMoney(this long self)
        {
            // Divides cents by 100, formats with two decimals and parses the result back through
            // ToDecimal, which turns a comma separator into a dot. For example, 12345 gives
            // 123.45.
            return (self / (decimal)100).ToString("#.00").ToDecimal();
        }

        private static string GetStringFromTimes(bool isShortFormat, int hh, int mm, int ss)
        {
            return GetFormattedTimeRichText(isShortFormat, hh, mm, ss).Build().ToString();
        }

        private static RichTextBuilder GetFormattedTimeRichText(bool isShortFormat, int hh, int mm, int ss)
        {
            string hoursString = isShortFormat ? Wording.INFO_HOURS_SHORT: StringHelpers.LocalizeNumerals(hh, Wording.INFO_HOURS_SINGULAR, Wording.INFO_HOURS_DUAL, Wording.INFO_HOURS_PLURAL);
            string minutesString = isShortFormat ? Wording.INFO_MINUTES_SHORT : StringHelpers.LocalizeNumerals(mm, Wording.INFO_MINUTS_SINGULAR, Wording.INFO_MINUTS_DUAL, Wording.INFO_MINUTS_PLURAL);
            string secondsString = isShortFormat ? Wording.INFO_SECONDS_SHORT: StringHelpers.LocalizeNumerals(ss, Wording.INFO_SECONDS_SINGULAR, Wording.INFO_SECONDS_DUAL, Wording.INFO_SECONDS_PLURAL);

            var builder = new RichTextBuilder();

            // Hours and minutes are left out when zero, while seconds always appear, so 0 seconds
            // still yields a "0" span. Each number uses TextXL and each label uses TextBase.
            if (hh > 0)
            {
                builder.WithSpanAndDifferentTypography($"{hh} ", TypographyType.TextXL, TextStyleType.None)
                        .WithSpanAndDifferentTypography($"{hoursString} ", TypographyType.TextBase, TextStyleType.None);
            }

            if (mm > 0)
            {
                builder.WithSpanAndDifferentTypography($"{mm} ", TypographyType.TextXL, TextStyleType.None)
                        .WithSpanAndDifferentTypography($"{minutesString} ", TypographyType.TextBase, TextStyleType.None);
            }

            builder.WithSpanAndDifferentTypography($"{ss} ", TypographyType.TextXL, TextStyleType.None)
                    .WithSpanAndDifferentTypography($"{secondsString}", TypographyType.TextBase, TextStyleType.None);

            return builder;
        }
    }
}
