(function (angular) {
    'use strict';

    // clears the SQL checksums of every data source, so that the next sync uploads the full dataset.
    angular.module('main').controller('TruncateSqlChecksumsController', function ($rootScope, $scope, $modalInstance, $q, flash, models) {
        var initializeController = function () {
            $scope.executing = false;
            $scope.success = null;
        };

        $scope.runTool = function () {
            $scope.executing = true;
            var calls = [];
            angular.forEach($rootScope.globals.profileRef, function (profile) {
                calls.push(new models.api.TruncateSqlChecksums({ ProfileID: profile.ProfileID, TruncateType: 'All' }).save().$promise);
            });
            return $q.all(calls).then(function (responses) {
                var failed = responses.filter(function (r) { return r.ErrorMessage; });
                $scope.executing = false;
                $scope.success = failed.length === 0;
                if ($scope.success) {
                    flash.success = 'SQL checksums have been cleared.';
                    $modalInstance.close(true);
                } else {
                    flash.error = failed[0].ErrorMessage;
                }
                return $scope.success;
            });
        };

        initializeController();
    });
})(angular);
