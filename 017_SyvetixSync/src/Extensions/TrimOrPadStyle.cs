/*
 * Selects the side, start or end, at which trimming or padding applies.
 */
namespace Syvetix.Sync.Extensions
{
    public enum TrimOrPadStyle
    {
        FromStart,
        FromEnd
    }
}
