namespace QuaraNo.VelvaVexWebSecureService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="VelvaVexWebService")]
    public enum OutboundTable {
        
        OutboundBenefitCoverages,
        
        OutboundBenefitDependents,
        
        OutboundCompanyLocations,
        
        OutboundCompanyStateW2Infos,
        
        OutboundCompanySutaInfos,
        
        OutboundEmployeeAddresses,
        
        OutboundEmployeeBenefitCoverages,
        
        OutboundEmployeeContacts,
        
        OutboundEmployeeCustomFields,
        
        OutboundEmployeeDependents,
        
        OutboundEmployeeDirectDeposit,
        
        OutboundEmployeeI9,
        
        OutboundEmployeeLocalTaxCodes,
        
        OutboundEmployeePayCode,
        
        OutboundEmployeeRetirementElectionTiers,
        
        OutboundEmployees,
        
        OutboundEmployeeW4,
        
        OutboundExpenses,
        
        OutboundLocalTaxCodes,
        
        OutboundTimesheetEntries,
        
        OutboundWorkLocationChanges,
    }
}
