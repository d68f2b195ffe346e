/*
 * Value type pairing a code string with a display name.
 */
namespace Syvetix.Sync.SyncDataAdapter
{
    public struct FederalTaxCode
    {
        public string Code { get; set; }
        public string FriendlyName { get; set; }        
    }    
}
