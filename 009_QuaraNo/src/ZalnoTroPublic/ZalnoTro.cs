namespace QuaraNo.ZalnoTroPublic {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ZalnoTroPublic.ZalnoTro")]
    public interface ZalnoTro {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ZalnoTro/SwapRegKey", ReplyAction="http://tempuri.org/ZalnoTro/SwapRegKeyResponse")]
        byte[] SwapRegKey(string regKey, string passWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ZalnoTro/CreateCert", ReplyAction="http://tempuri.org/ZalnoTro/CreateCertResponse")]
        byte[] CreateCert(string companyID, string passWord, string auth, string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ZalnoTro/CreateGartaVioForGoWeb", ReplyAction="http://tempuri.org/ZalnoTro/CreateGartaVioForGoWebResponse")]
        string CreateGartaVioForGoWeb(string companyID, string password, string auth, string CompanyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ZalnoTro/ValidateCert", ReplyAction="http://tempuri.org/ZalnoTro/ValidateCertResponse")]
        ZalnoTroReturnAuth ValidateCert(string GartaVio, string CallingMethod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ZalnoTro/ValidCertList", ReplyAction="http://tempuri.org/ZalnoTro/ValidCertListResponse")]
        string[] ValidCertList(string[] companyIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ZalnoTro/RevokedCertThumbprints", ReplyAction="http://tempuri.org/ZalnoTro/RevokedCertThumbprintsResponse")]
        string[] RevokedCertThumbprints(string[] companyIDs);
    }
}
