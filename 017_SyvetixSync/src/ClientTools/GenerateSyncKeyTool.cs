/*
 * Describes one modal tool by returning fixed strings: an icon class, a name, a description, the
 * Angular controller script, the modal markup and the controller's name. The markup calls close,
 * selectAllProfiles, selectProfile, getSelectedProfileDescription and generateSyncKey and shows
 * error, each defined on the scope the script builds. The script reads the data sources from
 * $rootScope.globals.profileRef, sends one GenerateNewSyncKey save per chosen source, and reports
 * the outcome through flash or the scope's error field.
 */
namespace Syvetix.Sync.ClientTools
{
	public class GenerateSyncKeyTool : IClientModalTool
	{
		public string GetGlyphIconClass()
		{
			return "glyphicon-link";
		}
		public string GetName()
		{
			return "Generate New Sync Key";
		}

		public string GetDescription()
		{
			return "Generates a new Sync Key used for Cloud Service verification.";
		}

		public string GetControllerJavascript()
		{
			// Selection starts as all data sources, although init also stores the first profile.
			// For one profile, a single save is sent; an ErrorMessage in the reply is shown,
			// otherwise the modal closes with a success flash. For all profiles, pending starts at
			// the profile count and finish decrements it after every success or failure. With
			// three profiles, the third reply takes it from 1 to 0, and the flash and close happen
			// only if no reply set failed; otherwise the latest error text stays on screen.
			return @"angular.module('main').controller('GenerateSyncKeyModalController', function ($rootScope, $scope, $modalInstance, flash, models) {
    // models
	$scope.models = {
		selectedAllProfiles: true,
        selectedProfile: {}
    };
    
    // helpers
    $scope.close = function () {
        $modalInstance.close();
    };

    $scope.selectProfile = function (profile) {
    	$scope.models.selectedProfile = profile;
    	$scope.models.selectedAllProfiles = false;
    };

    $scope.selectAllProfiles = function () {
    	$scope.models.selectedProfile = null;
    	$scope.models.selectedAllProfiles = true;
    }

    $scope.getSelectedProfileDescription = function () {
    	if ($scope.models.selectedAllProfiles)
    		return 'All Data Sources';
    	return $scope.models.selectedProfile.SourceCompanyID;
    }

	$scope.generateSyncKey = function() {
		$scope.error = '';
    	if (!$scope.models.selectedAllProfiles) {
    		if (!$scope.models.selectedProfile) {
    			$scope.error = 'You must select a data source to generate a new Sync Key for.';
    		}
    		var dto = new models.api.GenerateNewSyncKey({ ProfileID: $scope.models.selectedProfile.ProfileID });
    		dto.save().$promise.then(function (response) {
    			if (response.ErrorMessage) {
    				$scope.error = response.ErrorMessage;
    			} else {
    				$scope.close();
    				flash.success = 'A new Sync Key for ' + $scope.models.selectedProfile.SourceCompanyID + ' has been generated.';
    			}
    		});
    	}
    	else {
    		var dto;
    		var pending = $rootScope.globals.profileRef.length;
    		var failed = false;
    		var finish = function () {
    			pending--;
    			if (pending === 0 && !failed) {
    				flash.success = 'Sync Keys have been generated for all data sources.';
    				$scope.close();
    			}
    		};
    		angular.forEach($rootScope.globals.profileRef, function (profile) {
    			dto = new models.api.GenerateNewSyncKey({ ProfileID: profile.ProfileID });
    			dto.save().$promise.then(function (response) {
    				if (response.ErrorMessage) {
    					failed = true;
    					$scope.error = response.ErrorMessage;
    				}
    				finish();
    			}, function () {
    				failed = true;
    				$scope.error = 'A new Sync Key for ' + profile.SourceCompanyID + ' could not be generated.';
    				finish();
    			});
    		});
    	}
	}

    // setup
    var init = function () {
        $scope.models.selectedProfile = $rootScope.globals.profileRef[0];
    };

    init();
});";
		}

		/// <summary>
		/// Bootstrap panel whose dropdown labels itself through getSelectedProfileDescription. The
		/// dropdown offers an All entry plus one entry per profile from globals.profileRef passed
		/// through filterSqlProfiles. The generate button carries confirmation text in
		/// ng-confirm-click next to data-ng-click, and the error alert appears only when error is
		/// non-empty.
		/// </summary>
		public string GetModalHtml()
		{
			return @"<div class=""panel panel-primary"" style=""margin-bottom: 0;"">
    <div class=""panel-heading clearfix"">
        <h4 style=""display:inline;"">Generate a new Sync Key</h4>
        <div style=""float:right""><button ng-click=""close()"" class=""btn btn-xs btn-danger""><span class=""glyphicon glyphicon-remove""></span></button></div>
	</div>
    <div class=""panel-body"">
        <div class=""row"" style=""margin-bottom:10px;"">
			   <div class=""col-xs-7"">
                Choose a data source that you'd like to generate a new key for
            </div>
            <div class=""col-xs-5"">
                <div class=""btn-group"" style=""width: 100%"" dropdown>
                    <button type=""button"" style=""width:inherit"" class=""btn btn-default dropdown-toggle btn-xs"">
                        <span style=""float:left"">{{getSelectedProfileDescription()}}</span>
                        <span style=""float:right; margin: 6px"" class=""caret""></span>
                      </button>
                    <ul style=""width:inherit"" class=""dropdown-menu"" role=""menu"">
						<li><a ng-click=""selectAllProfiles()"">All</a></li>
						<li class=""divider""></li>
                        <li ng-repeat=""profile in globals.profileRef | filter:filterSqlProfiles"">
                            <a ng-click=""selectProfile(profile)"">{{profile.SourceCompanyID}}</a>
                        </li>
                    </ul>
                </div>
            </div>
		</div>
		<hr />
		<button class=""btn btn-success"" type=""button"" 
				ng-confirm-click=""Are you sure?  If you have not done so, you will need to clear your current Sync Key on Syvetix Online."" 
				data-ng-click=""generateSyncKey()"">Generate New Sync Key</button>
		<div ng-show=""error"">
             <br />
             <div class=""alert alert-danger"">
                <p>
                    <strong>Error:</strong>
                    <span>{{error}}</span>
                </p>
            </div>
        </div>
    </div>
</div>";
		}

		/// <summary>
		/// Matches the name the script registers on the main Angular module; change both together.
		/// </summary>
		public string GetControllerName()
		{
			return "GenerateSyncKeyModalController";
		}
	}
}
