// Stand-in for VALTERO.Portal.Core (the maker's shared library, which can't be had here): joins CAML predicates.
using System.Collections.Generic;
using System.Linq;

namespace VALTERO.Portal.Core
{
    public static class CAMLGenerator
    {
        // CAML's And and Or take two operands, so more filters nest two at a time.
        public static string JoinFilters(IEnumerable<string> filters, string op)
        {
            var items = filters.Where(x => !string.IsNullOrEmpty(x)).ToList();
            if (items.Count == 0)
                return string.Empty;
            if (items.Count == 1)
                return items[0];
            return $"<{op}>{items[0]}{JoinFilters(items.Skip(1), op)}</{op}>";
        }

        public static List<string> BuilderFieldQuery(List<CAMLPredicateData> predicates, List<string> groups)
        {
            return predicates.Select(x => x.ToString()).Concat(groups).ToList();
        }
    }
}
