/*
 * Returns filter options for a configuration, each string key mapping to a list of option strings.
 */
using System.Collections.Generic;

namespace Syvetix.Sync
{
	public interface IFilterableAdapter
	{
		Dictionary<string, List<string>> GetFilterOptions(SyncConfigurationBase config);
	}
}
