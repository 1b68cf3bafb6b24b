// Stand-in: the program looks its strings up by number in hidden data that is not part of this
// source. Nothing is decoded; each id gives back its own number as text, the same on every call,
// so the names that must meet (control names, resource keys, table and grid columns) still meet.
using System.Globalization;

namespace App
{
    internal static class ResourceLoader
    {
        internal static string LookupString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
