/*
 * Numbering starts at 1, so Stretch is 2, BlockCenter is 3, and 0 names no member.
 */
namespace Migrate.Library
{
    public enum ImageResizeTypes
    {
        Proportional = 1,
        Stretch,
        BlockCenter
    }
}
