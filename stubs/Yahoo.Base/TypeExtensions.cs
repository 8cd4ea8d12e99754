// Stand-in for the maker's Yahoo.TypeExtensions class; the program only names the type (to load
// this assembly early).
namespace Yahoo
{
    public static class TypeExtensions
    {
    }
}
