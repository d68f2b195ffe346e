angular.module('main').controller('GenericSqlConfigController', function ($scope, $rootScope, models) {
    $scope.config = $scope.config || {};
    $scope.companyInUse = function () {
        return ($rootScope.globals.profileRef || []).some(function (p) { return p.SourceCompanyID === $scope.config.SourceCompanyID && p.ProfileID !== ($scope.s || {}).ProfileID; });
    };
});
