using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace VALTERO.Portal.ListFilter.Extensions
{
    public static class StringExtensions
    {
        // Each plain Latin letter with the letters of Latin-1 Supplement and Latin Extended-A that carry a diacritic over it.
        private static readonly Dictionary<char, List<char>> Accented = Enumerable.Range(0xC0, 0x180 - 0xC0)
            .Select(x => (char)x)
            .Select(x => new { Letter = x, Parts = x.ToString().Normalize(NormalizationForm.FormD) })
            .Where(x => x.Parts.Length > 1 && x.Parts.Skip(1).All(IsMark))
            .GroupBy(x => x.Parts[0], x => x.Letter)
            .ToDictionary(x => x.Key, x => x.ToList());

        // The text as typed, without its diacritics, and each spelling of the plain text in which one letter carries one.
        public static IEnumerable<string> DiacriticVariations(this string text)
        {
            var plain = text.RemoveDiacritics();
            var variations = new List<string> { text, plain };
            for (var i = 0; i < plain.Length; i++)
            {
                if (Accented.TryGetValue(plain[i], out var letters))
                    variations.AddRange(letters.Select(x => plain.Substring(0, i) + x + plain.Substring(i + 1)));
            }
            return variations.Distinct();
        }

        private static string RemoveDiacritics(this string text)
        {
            return new string(text.Normalize(NormalizationForm.FormD).Where(x => !IsMark(x)).ToArray()).Normalize(NormalizationForm.FormC);
        }

        private static bool IsMark(char c)
        {
            return CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark;
        }
    }
}
