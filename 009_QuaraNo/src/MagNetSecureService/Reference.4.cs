namespace QuaraNo.MagNetSecureService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public enum EFileType {
        
        FTP,
        
        Email,
        
        BBS,
        
        EFT,
        
        Website,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public enum EFileReturnType {
        
        _941,
        
        _1099,
        
        W2,
    }
}
