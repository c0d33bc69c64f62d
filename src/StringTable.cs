// Stand-in for the string table behind StringTable.bz: it decodes nothing and returns ""
// for every id (the hidden strings are not written out here).
namespace Sto_Counting
{
    internal static class StringTable
    {
        internal static string bz(int id)
        {
            return string.Empty;
        }
    }
}
