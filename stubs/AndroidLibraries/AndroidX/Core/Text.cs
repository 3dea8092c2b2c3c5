// Stands in for AndroidX Core (Xamarin.AndroidX.Core): HTML to text. Nothing is styled: the
// markup becomes plain text, with line breaks where blocks and <br> end.
using System.Net;
using System.Text.RegularExpressions;

namespace AndroidX.Core.Text;

public static class HtmlCompat
{
	public const int FromHtmlModeLegacy = 0;
	public const int FromHtmlModeCompact = 63;

	public static Java.Lang.ICharSequence FromHtml(string source, int flags)
	{
		var text = Regex.Replace(source ?? "", @"\s+", " ");
		text = Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
		text = Regex.Replace(text, @"</(p|div|h[1-6])>", (flags & 1) == 0 ? "\n\n" : "\n", RegexOptions.IgnoreCase);
		text = Regex.Replace(text, @"<li[^>]*>", "\n• ", RegexOptions.IgnoreCase);
		text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
		return new Android.Text.SpannableString(text.Trim('\n', ' '));
	}
}
