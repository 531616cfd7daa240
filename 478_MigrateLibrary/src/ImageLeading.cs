/*
 * Square has no explicit value, so it follows Vertical and equals 3.
 */
namespace Migrate.Library
{
    public enum ImageLeading
    {
        Horizontal = 1,
        Vertical = 2,
        Square
    }
}
