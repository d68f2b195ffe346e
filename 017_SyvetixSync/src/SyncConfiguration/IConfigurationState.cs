/*
 * Both interfaces carry Obsolete without the error flag, so referencing them raises a warning but
 * is still allowed. IConfigurationState gets and sets a configuration and reports whether it is
 * complete.
 */
using System;

namespace Syvetix.Sync.SyncConfiguration
{
    [Obsolete("This class doesn't do anything anymore")]
    public interface IConfigurationState
    {
        SyncConfigurationBase GetConfiguration();
        void SetConfiguration(SyncConfigurationBase config);
        bool IsComplete();
    }

    [Obsolete("This class doesn't do anything anymore")]
    public interface IWizardBasedConfiguration
    {
        object GetConfigurationFactory();
    }

}
