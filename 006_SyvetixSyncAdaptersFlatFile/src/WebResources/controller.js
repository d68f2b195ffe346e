angular.module('main').controller('FlatFileConfigController', function ($scope, $rootScope, models) {
    $scope.config = $scope.config || {};
    $scope.fileTypes = [
        { name: 'Comma-separated (*.csv)', extensions: ['*.csv'] },
        { name: 'Tab-delimited (*.txt, *.tab)', extensions: ['*.txt', '*.tab'] },
        { name: 'Excel (*.xls, *.xlsx)', extensions: ['*.xls', '*.xlsx'] }
    ];
    $scope.isFileType = function (type) {
        return angular.equals($scope.config.FileExtensions, type.extensions);
    };
    $scope.setFileType = function (type) {
        $scope.config.FileExtensions = type.extensions;
    };
    $scope.companyInUse = function () {
        return ($rootScope.globals.profileRef || []).some(function (p) { return p.SourceCompanyID === $scope.config.SourceCompanyID && p.ProfileID !== ($scope.s || {}).ProfileID; });
    };
});
