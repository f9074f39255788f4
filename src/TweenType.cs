/*
 * Names the two ways a dialog can tween: by scale or by position.
 */
namespace Milenia
{
    public enum TweenType
    {
        scale,
        position
    }
}
