/*
 * Init-only display model for an extra internet data bucket. Computed properties build the value
 * suffix text and the validity text.
 */
using System;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils;

namespace RalbeFen.Core.Model.Usages
{
    public class AdditionalInternetDataBucket : BaseItem
    {
        public string Title { get; init; }

        public string Value { get; init; }

        public string InitialValue { get; init; }

        public int RemainingValuePercent { get; init; }

        public bool HasRemainingValueBar { get; init; }

        public string Unit { get; init; }

        public bool IsUnlimited { get; init; }

        public DateTime? ValidFor { get; init; }

        /// <summary>
        /// DateTime.MinValue counts as no date, the same as null.
        /// </summary>
        public bool IsValidForDate => ValidFor is not null && ValidFor != DateTime.MinValue;

        /// <summary>
        /// Example: InitialValue "10" and Unit "GB" give the FROM text followed by "10 GB". A null
        /// or empty InitialValue gives the unit alone.
        /// </summary>
        public string ValueAdditionalText => string.IsNullOrEmpty(InitialValue)
            ? Unit
            : $"{Wording.FROM} {InitialValue} {Unit}";

        /// <summary>
        /// Checks only HasValue, so a MinValue date still takes the day-count branch, unlike
        /// IsValidForDate.
        /// </summary>
        public string ValidForDescription => ValidFor.HasValue
            ? GetValidDates(TimeProvider.RemainingDaysFromNow(ValidFor))
            : Wording.REMAINING;

        private static string GetValidDates(int value)
        {
            // Joins the remaining and valid texts with the day count. LocalizeNumerals picks the
            // singular or plural day word for that count.
            return $"{Wording.REMAINING}, {Wording.VALID} {value} {StringHelpers.LocalizeNumerals(value, Wording.DAY, Wording.DAYS, Wording.DAYS)}";
        }
    }
}
