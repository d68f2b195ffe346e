/*
 * Checks that configuration discovery finds exactly seven adapter configurations and that each
 * one's web module ships a controller script and a view bound to the same controller name. Names
 * are sorted ordinally first, so discovery order does not matter, but an added or missing
 * configuration fails the test.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Syvetix.Sync;
using Xunit;

namespace Adapters.Tests
{
    public class AdapterDiscoveryTests
    {
        [Fact]
        public void EveryAdapterConfigurationIsFoundAndShipsItsWizard()
        {
            var types = SyncConfigurationBase.GetAvailableConfigurationTypes();
            Assert.Equal(
                new[] { "Ax2012SyncConfiguration", "BelneDexSyncConfiguration", "EldeViaSyncConfiguration", "FlatFileSyncConfiguration", "GPSyncConfiguration", "GenericSqlSyncConfiguration", "XMLConfiguration" },
                types.Select(t => t.Name).OrderBy(n => n, StringComparer.Ordinal));
            foreach (var type in types)
            {
                var module = ((IWebEnabledConfiguration)Activator.CreateInstance(type)).GetWebModule();
                // Group 1 is the controller name; a script that does not open with this exact
                // registration gives an empty Value, which NotEmpty rejects.
                var controller = Regex.Match(module.GetControllerJavascript(), @"^angular\.module\('main'\)\.controller\('(\w+)', function \(\$scope, \$rootScope, models\)").Groups[1].Value;
                Assert.NotEmpty(controller);
                Assert.StartsWith("<div ng-controller=\"" + controller + "\">", module.GetViewHtml());
            }
        }
    }
}
