namespace QuaraNo.ZalsaNex {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public enum SubmitterTypes {
        
        None,
        
        AutoInternet,
        
        ManualInternet,
        
        MediaFiler,
        
        ViewPrint,
        
        EFileForm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public enum SSAVerificationResults {
        
        Valid,
        
        SSNInvalid,
        
        GenderIncorrect,
        
        DOBIncorrect,
        
        DOBAndGenderIncorrect,
        
        NameIncorrect,
        
        UnknownMismatch,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public enum IntelligentCalendarAction {
        
        DisableTracker,
        
        EnableTracker,
        
        FilingCompletedFromTaxCalendar,
        
        ShowIntelligentCalendar,
        
        ShowClassicCalendar,
        
        FileOrPayNowLinkClicked,
        
        OldCalendarCheckedAsComplete,
        
        OldCalendarUnmarkedComplete,
        
        OldCalendarSetupReminders,
        
        OldCalendarEnableReminder,
        
        OldCalendarDisableReminder,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ZalsaNexSpace")]
    public enum IssueType {
        
        MissingPTSSubmissionInstructions,
        
        Missing1099FormColumns,
    }
}
