/*
 * Kinds of sync code; values are implicit, numbered from zero in declaration order.
 */
namespace Syvetix.Sync
{
    public enum SyncCodeType
    {
        Deduction,
        Benefit,
        Earnings,
        TimeOff,
        Tax,
        State
    }
}
