/*
 * Holds one pair of local tax strings, sent in lists by LocalMappings.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class LocalMapping
    {
        public string GPLocalTax { get; set; }
        public string GSLocalTax { get; set; }
    }
}
