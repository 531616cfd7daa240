/*
 * Only MiddleCenter is set explicitly, to 1. The rest count upward in order, ending with
 * BottomLeft at 9.
 */
namespace Migrate.Library
{
    public enum ImagePosition
    {
        MiddleCenter = 1,
        MiddleLeft,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleRight,
        BottomRight,
        BottomCenter,
        BottomLeft
    }
}
