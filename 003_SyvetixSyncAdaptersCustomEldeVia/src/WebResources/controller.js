angular.module('main').controller('EldeViaConfigController', function ($scope, $rootScope, models) {
    $scope.config = $scope.config || {};
    $scope.testFile = function () {
        $scope.fileStatus = null;
        new models.api.FileAccessTest({ FilePath: $scope.config.FilePath, AccessTypeRequired: 'Read' }).save().$promise.then(function (response) {
            $scope.fileStatus = response;
        });
    };
    $scope.companyInUse = function () {
        return ($rootScope.globals.profileRef || []).some(function (p) { return p.SourceCompanyID === $scope.config.SourceCompanyID && p.ProfileID !== ($scope.s || {}).ProfileID; });
    };
});
