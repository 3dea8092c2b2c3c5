// Stands in for the Android host (Mono.Android): android.widget.DatePicker, keeping its date and range.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget;

[Register("android/widget/DatePicker", DoNotGenerateAcw = true)]
public class DatePicker : FrameLayout
{
	public DatePicker(Context? context) : base(context) { }

	/// <summary>
	/// Year, Month and DayOfMonth start at zero, not today's date as on Android, so DateTime throws
	/// until UpdateDate runs.
	/// </summary>
	public int Year { get; private set; }
	public int Month { get; private set; }
	public int DayOfMonth { get; private set; }
	public long MinDate { get; set; }
	public long MaxDate { get; set; }
	public DateTime DateTime => new(Year, Month + 1, DayOfMonth);

	public void UpdateDate(int year, int month, int dayOfMonth) { Year = year; Month = month; DayOfMonth = dayOfMonth; }
}
