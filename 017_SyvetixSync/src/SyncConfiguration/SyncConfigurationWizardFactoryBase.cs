/*
 * Abstract base declaring a get/set pair for a sync configuration, which subclasses implement; the
 * base keeps no state.
 */
using System;

namespace Syvetix.Sync.SyncConfiguration
{
    [Obsolete("This class doesn't do anything anymore")]
    public abstract class SyncConfigurationWizardFactoryBase
    {
        protected const String ENTRY_POINT_PAGE = "ChooseDataSource";

        public abstract SyncConfigurationBase GetSyncConfiguration();
        public abstract void SetConfiguration(SyncConfigurationBase config);

        /// <summary>
        /// The type argument is accepted but not stored or used.
        /// </summary>
        public SyncConfigurationWizardFactoryBase(Type wizardStateType)
        {
        }
    }
}
