/*
 * String helpers for HTML text: strip tags character by character, detect whether any tag is
 * present, and drop trailing line breaks and whitespace.
 */
using System;
using System.Text.RegularExpressions;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class HtmlStringExtensions
    {
        public static string RemoveHtmlTagsFromString(this string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return string.Empty;
            }

            // The output can never be longer than the input, so a buffer of the source length
            // always suffices.
            var array = new char[source.Length];
            var arrayIndex = 0;
            var inside = false;

            foreach (var let in source)
            {
                switch (let)
                {
                    // The brackets themselves are dropped and everything between them is skipped,
                    // so "a<b>c" gives "ac"; a '<' with no closing '>' drops the rest of the
                    // string.
                    case '<':
                        inside = true;
                        continue;
                    case '>':
                        inside = false;
                        continue;
                }

                if (inside)
                {
                    continue;
                }

                array[arrayIndex] = let;
                arrayIndex++;
            }

            return new string(array, 0, arrayIndex);
        }

        public static bool IsHtml(this string text)
        {
            // A match needs '<', at least one character other than '>', and then '>', so "a<>b"
            // does not count as HTML.
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, @"<[^>]+>");
        }

        public static string DeleteAllEntersFromHtml(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            var change = text.Replace("\n", string.Empty);
            // The lookahead removes a run of br tags and whitespace only where nothing but
            // whitespace and tags follows up to the end: "Hi<br/> <br>" becomes "Hi", "Hi<br></p>"
            // becomes "Hi</p>", and "a<br>b" is unchanged.
            var result = Regex.Replace(change, @"((<\/?\s*br\s*\/?>)|\s)+(?=(\s|(<[^>]*>))*$)", string.Empty);
            return result;
        }
    }
}
