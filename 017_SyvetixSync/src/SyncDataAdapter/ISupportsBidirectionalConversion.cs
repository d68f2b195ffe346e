/*
 * Lets an adapter read source data back from a SyncDataSet using a configuration.
 */
namespace Syvetix.Sync.SyncDataAdapter
{
	using Schema;

	public interface ISupportsBidirectionalConversion
	{
		void GetSourceDataFromDataSet(SyncDataSet sds, SyncConfigurationBase config);
	}
}
