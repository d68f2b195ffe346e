/*
 * Turns a SyncDataSet into one XML string under a SyncDataSet root. Each collection that passes
 * isNotEmptyOrNull gets a wrapper element holding one element per item and one child element per
 * field. Non-string values go through parseForXML and enum-like fields through DBValue<string>()
 * before addBaseElement adds them to their parent. References to other records are written as that
 * record's ID, or as an empty string when the reference is missing. Employees carry nested lists
 * of their own, and each employee pay record nests further detail lists. Any exception is logged
 * and an empty string is returned.
 */
using System;
using System.Xml;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Evals;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using Syvetix.Sync.SyncDataAdapter;

namespace Syvetix.Sync.Adapters.Xml
{
    public partial class XMLDataAdapter : SyncDataAdapterBase, ISupportsBidirectionalConversion, IFilterableAdapter
    {
        #region Public Methods

        /// <summary>
        /// Builds the tree in the adapter's doc field rather than in a local document, appends
        /// every section to doc.DocumentElement, and returns doc.OuterXml. Sections are written in
        /// a fixed order, from Company940s through WorkLocations, with Employees last. The order of
        /// elements in the output therefore follows the order of the code here, not the order of
        /// properties on the data set. Items within a section keep the collection's enumeration
        /// order, and duplicate items are written once for each time they appear.
        /// </summary>
        public string XMLFromDataSet(SyncDataSet ds)
        {
            // Starts empty and is replaced only after the whole tree has been built. A failure in
            // any section therefore returns an empty string instead of a partial document.
            string result = string.Empty;
            // Everything that can throw is inside this try. A null entry inside any collection
            // throws on its first property access, and the catch turns that into an empty result.
            try
            {
                /*<?xml version="1.0"> <SyncDataSet>
                 * <Company940sList><Company940></N/A><Company940><Company940sList>
                 * <Company941sList><Company941></Company941><Company941></Company941><Company941sList> </SyncDataSet>
                */
                // create XML declaration 
                XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "UTF-8", null);

                // The root is appended first and the declaration is then inserted before it, which
                // leaves the declaration as the document's first node. From here on
                // doc.DocumentElement is this root, and each section hangs its wrapper element on
                // it.
                XmlElement rootNode = doc.CreateElement("SyncDataSet");
                doc.AppendChild(rootNode);
                doc.InsertBefore(dec, rootNode);
                // Reused as the wrapper for each section in turn. Every section assigns a fresh
                // element before adding children, so no items carry over from one section to the
                // next.
                XmlElement tempElement;
                // A collection that fails isNotEmptyOrNull produces no wrapper element at all, not
                // an empty one. The same test guards every section and every nested list below, so
                // an absent element in the output means the collection was absent or empty.
                if (isNotEmptyOrNull(ds.Company940s))
                {
                    tempElement = doc.CreateElement("Company940sList");

                    foreach (Company940 companyEl in ds.Company940s)
                    {
                        XmlElement el = doc.CreateElement("Company940");
                        addBaseElement("EmployeeCount", parseForXML(companyEl.EmployeeCount), el);
                        addBaseElement("ExemptPayments", parseForXML(companyEl.ExemptPayments), el);
                        addBaseElement("FUTAWages", parseForXML(companyEl.FUTAWages), el);
                        addBaseElement("PaymentsOver7K", parseForXML(companyEl.PaymentsOver7K), el);
                        // ReportingYear is cast to decimal so it goes through the same parseForXML
                        // overload as the amount fields around it.
                        addBaseElement("ReportingYear", parseForXML((decimal)companyEl.ReportingYear), el);
                        addBaseElement("TotalPayments", parseForXML(companyEl.TotalPayments), el);
                        addBaseElement("TotalWages", parseForXML(companyEl.TotalWages), el);
                        tempElement.AppendChild(el);
                    }
                    // The wrapper joins the root only after all of its item elements are built.
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.Company941s))
                {
                    tempElement = doc.CreateElement("Company941sList");

                    foreach (Company941 companyEl in ds.Company941s)
                    {
                        // Each Company941 item writes its amounts and rates through parseForXML.
                        // The count fields are cast to decimal? so they use the nullable decimal
                        // overload, and the two dates, QuarterEnd and ReportRanDate, use whatever
                        // overload matches their own type.
                        XmlElement el = doc.CreateElement("Company941");
                        addBaseElement("AdditionalMedicareTaxRate", parseForXML(companyEl.AdditionalMedicareTaxRate), el);
                        addBaseElement("AdditionalTaxableMedicareWagesTips", parseForXML(companyEl.AdditionalTaxableMedicareWagesTips), el);
                        addBaseElement("AdjustmentForFractionOfCents", parseForXML(companyEl.AdjustmentForFractionOfCents), el);
                        addBaseElement("AdjustmentForSickPay", parseForXML(companyEl.AdjustmentForSickPay), el);
                        addBaseElement("AdjustmentForTipsAndGroupTermLife", parseForXML(companyEl.AdjustmentForTipsAndGroupTermLife), el);
                        addBaseElement("AdvancedEicPayments", parseForXML(companyEl.AdvancedEicPayments), el);
                        addBaseElement("CobraPremiumTotal", parseForXML(companyEl.CobraPremiumTotal), el);
                        addBaseElement("EmployeeCobra", parseForXML((decimal?)companyEl.EmployeeCobra), el);
                        addBaseElement("EmployeeCount", parseForXML((decimal?)companyEl.EmployeeCount), el);
                        addBaseElement("ExemptFicaWages", parseForXML(companyEl.ExemptFicaWages), el);
                        addBaseElement("ExemptFicaWagesMarch", parseForXML(companyEl.ExemptFicaWagesMarch), el);
                        addBaseElement("FederalTaxWithheld", parseForXML(companyEl.FederalTaxWithheld), el);
                        addBaseElement("FicaMedicareTaxRate", parseForXML(companyEl.FicaMedicareTaxRate), el);
                        addBaseElement("FicaSocialSecurityTaxRate", parseForXML(companyEl.FicaSocialSecurityTaxRate), el);
                        addBaseElement("MedicareWagesAndTips", parseForXML(companyEl.MedicareWagesAndTips), el);
                        addBaseElement("NumberExemptEmpMarch", parseForXML((decimal?)companyEl.NumberExemptEmpMarch), el);
                        addBaseElement("NumberQualifiedThisQuarter", parseForXML((decimal?)companyEl.NumberQualifiedThisQuarter), el);
                        addBaseElement("QuarterEnd", parseForXML(companyEl.QuarterEnd), el);
                        addBaseElement("ReportRanDate", parseForXML(companyEl.ReportRanDate), el);
                        addBaseElement("SocialSecurityWages", parseForXML(companyEl.SocialSecurityWages), el);
                        addBaseElement("TaxableTips", parseForXML(companyEl.TaxableTips), el);
                        addBaseElement("TaxDueOnUnreportedTips", parseForXML(companyEl.TaxDueOnUnreportedTips), el);
                        addBaseElement("TotalQualifiedQuarter", parseForXML((decimal?)companyEl.TotalQualifiedQuarter), el);
                        addBaseElement("WagesTipsOther", parseForXML(companyEl.WagesTipsOther), el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.Departments))
                {
                    tempElement = doc.CreateElement("DepartmentsList");

                    foreach (Department dEl in ds.Departments)
                    {
                        XmlElement el = doc.CreateElement("Department");
                        // Active goes through parseForXML, while DepartmentID and DisplayName are
                        // passed straight to addBaseElement, as string fields are throughout this
                        // method.
                        addBaseElement("Active", parseForXML(dEl.Active), el);
                        addBaseElement("DepartmentID", dEl.DepartmentID, el);
                        addBaseElement("DisplayName", dEl.DisplayName, el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.Divisions))
                {
                    tempElement = doc.CreateElement("DivisionsList");

                    foreach (Division dEl in ds.Divisions)
                    {
                        // A division writes only its DivisionID.
                        XmlElement el = doc.CreateElement("Division");
                        addBaseElement("DivisionID", dEl.DivisionID, el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.EvaluationCriteria))
                {
                    // This section writes each criterion's full definition. Policies further down
                    // refer to criteria by CriteriaID only, so a reader of the XML resolves policy
                    // criteria against this list.
                    tempElement = doc.CreateElement("EvaluationCriteriaList");

                    foreach (EvaluationCriteria eCriteria in ds.EvaluationCriteria)
                    {
                        XmlElement el = doc.CreateElement("EvaluationCriteria");
                        addBaseElement("CriteriaID", parseForXML(eCriteria.CriteriaID), el);
                        addBaseElement("Description", eCriteria.Description, el);
                        // Multiplier and Order are cast to int? so they use the nullable int
                        // overload of parseForXML.
                        addBaseElement("Multiplier", parseForXML((int?)eCriteria.Multiplier), el);
                        addBaseElement("Order", parseForXML((int?)eCriteria.Order), el);
                        addBaseElement("Title", eCriteria.Title, el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.EvaluationPolicies))
                {
                    tempElement = doc.CreateElement("EvaluationPoliciesList");

                    foreach (EvaluationPolicy evalPol in ds.EvaluationPolicies)
                    {
                        // Each policy element gets its scalar fields first, then an optional
                        // CriteriaList, then an optional CriteriaScoringList.
                        XmlElement el = doc.CreateElement("EvaluationPolicy");

                        addBaseElement("Active", parseForXML(evalPol.Active), el);
                        addBaseElement("AllowEmployeeComments", parseForXML(evalPol.AllowEmployeeComments), el);
                        addBaseElement("AllowManagerOverallComments", parseForXML(evalPol.AllowManagerOverallComments), el);
                        addBaseElement("CreatedDateUTC", parseForXML(evalPol.CreatedDateUTC), el);
                        addBaseElement("Description", evalPol.Description, el);
                        addBaseElement("EvaluationPolicyID", evalPol.EvaluationPolicyID, el);
                        // HowToCalculateTotal, RecurrenceOffsetType and StartDateField are written
                        // as their DBValue<string>() text rather than through parseForXML.
                        addBaseElement("HowToCalculateTotal", evalPol.HowToCalculateTotal.DBValue<string>(), el);
                        addBaseElement("IncludeGoals", parseForXML(evalPol.IncludeGoals), el);
                        addBaseElement("Name", evalPol.Name, el);
                        addBaseElement("OverallCommentIntructions", evalPol.OverallCommentIntructions, el);
                        addBaseElement("RecurrenceOffsetType", evalPol.RecurrenceOffsetType.DBValue<string>(), el);
                        addBaseElement("RecurrenceValue", parseForXML(evalPol.RecurrenceValue), el);
                        addBaseElement("RequireEmployeeToAcknowledge", parseForXML(evalPol.RequireEmployeeToAcknowledge), el);
                        addBaseElement("StartDateField", evalPol.StartDateField.DBValue<string>(), el);
                        addBaseElement("VersionName", evalPol.VersionName, el);
                        addBaseElement("VersionNumber", parseForXML(evalPol.VersionNumber), el);
                        // Nested criteria keep only CriteriaID; a policy whose Criteria fails
                        // isNotEmptyOrNull gets no CriteriaList element.
                        if (isNotEmptyOrNull(evalPol.Criteria))
                        {
                            XmlElement cListNode = doc.CreateElement("CriteriaList");
                            foreach(EvaluationCriteria eval in evalPol.Criteria)
                            {
                                XmlElement listEval = doc.CreateElement("EvaluationCriteria");
                                addBaseElement("CriteriaID", parseForXML(eval.CriteriaID),listEval);
                                cListNode.AppendChild(listEval);
                            }
                            el.AppendChild(cListNode);
                        }
                        // The scoring list is built after CriteriaList, so when both exist,
                        // CriteriaList comes first inside the policy element. Each
                        // EvaluationScoring child writes RangeFrom, RangeTo and WordListValue
                        // through parseForXML and Word as a plain value.
                        if (isNotEmptyOrNull(evalPol.CriteriaScoring))
                        {
                            XmlElement sListNode = doc.CreateElement("CriteriaScoringList");
                            foreach (EvaluationScoring eval in evalPol.CriteriaScoring)
                            {
                                XmlElement listNode = doc.CreateElement("EvaluationScoring");
                                addBaseElement("RangeFrom", parseForXML(eval.RangeFrom), listNode);
                                addBaseElement("RangeTo", parseForXML(eval.RangeTo), listNode);
                                addBaseElement("Word", eval.Word, listNode);
                                addBaseElement("WordListValue", parseForXML(eval.WordListValue), listNode);
                                sListNode.AppendChild(listNode);
                            }
                            el.AppendChild(sListNode);
                        }
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.FederalUnemploymentMetaData))
                {
                    tempElement = doc.CreateElement("FederalUnemploymentMetaDataList");

                    foreach (FUTAMetaData fEl in ds.FederalUnemploymentMetaData)
                    {
                        // The wrapper takes its name from the FederalUnemploymentMetaData
                        // property, while each item element is named FUTAMetaData. QuarterEnd goes
                        // through parseForXML like the two numbers.
                        XmlElement el = doc.CreateElement("FUTAMetaData");
                        addBaseElement("FutaRate", parseForXML(fEl.FutaRate), el);
                        addBaseElement("QuarterEnd", parseForXML(fEl.QuarterEnd), el);
                        addBaseElement("WageLimit", parseForXML(fEl.WageLimit), el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.PayrollBenefitCodes))
                {
                    tempElement = doc.CreateElement("PayrollBenefitCodesList");

                    foreach (BenefitCode bEl in ds.PayrollBenefitCodes)
                    {
                        // Each benefit code writes its BeginDate, EndDate and every SubjectTo flag
                        // through parseForXML, one child element per property, and its two IDs as
                        // plain text.
                        XmlElement el = doc.CreateElement("BenefitCode");
                        addBaseElement("Active", parseForXML(bEl.Active), el);
                        addBaseElement("BeginDate", parseForXML(bEl.BeginDate), el);
                        addBaseElement("BenefitCodeID", bEl.BenefitCodeID, el);
                        addBaseElement("DisplayName", bEl.DisplayName, el);
                        addBaseElement("EndDate", parseForXML(bEl.EndDate), el);
                        addBaseElement("SubjectToFederalTax", parseForXML(bEl.SubjectToFederalTax), el);
                        addBaseElement("SubjectToFuta", parseForXML(bEl.SubjectToFuta), el);
                        addBaseElement("SubjectToLocalTax", parseForXML(bEl.SubjectToLocalTax), el);
                        addBaseElement("SubjectToMedicare", parseForXML(bEl.SubjectToMedicare), el);
                        addBaseElement("SubjectToSocialSecurity", parseForXML(bEl.SubjectToSocialSecurity), el);
                        addBaseElement("SubjectToStateTax", parseForXML(bEl.SubjectToStateTax), el);
                        addBaseElement("SubjectToSuta", parseForXML(bEl.SubjectToSuta), el);
                        addBaseElement("Taxable", parseForXML(bEl.Taxable), el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.PayrollDeductionCodes))
                {
                    tempElement = doc.CreateElement("PayrollDeductionCodesList");

                    // Deduction codes write their ShelteredFrom flags as separate elements. Most
                    // of these are repeated per employee in EmployeeDeductionCode further down;
                    // ShelteredFromFuta appears only here.
                    foreach (DeductionCode de in ds.PayrollDeductionCodes)
                    {
                        XmlElement el = doc.CreateElement("DeductionCode");
                        addBaseElement("Active", parseForXML(de.Active), el);
                        addBaseElement("BeginDate", parseForXML(de.BeginDate), el);
                        addBaseElement("DeductionCodeID", de.DeductionCodeID, el);
                        addBaseElement("DisplayName", de.DisplayName, el);
                        addBaseElement("EndDate", parseForXML(de.EndDate), el);
                        addBaseElement("ShelteredFromFederalTax", parseForXML(de.ShelteredFromFederalTax), el);
                        addBaseElement("ShelteredFromFica", parseForXML(de.ShelteredFromFica), el);
                        addBaseElement("ShelteredFromFuta", parseForXML(de.ShelteredFromFuta), el);
                        addBaseElement("ShelteredFromLocalTax", parseForXML(de.ShelteredFromLocalTax), el);
                        addBaseElement("ShelteredFromStateTax", parseForXML(de.ShelteredFromStateTax), el);
                        addBaseElement("TaxShelteredAnnuity", parseForXML(de.TaxShelteredAnnuity), el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.PayrollEarningsCodes))
                {
                    tempElement = doc.CreateElement("PayrollEarningsCodesList");

                    foreach (EarningsCode ec in ds.PayrollEarningsCodes)
                    {
                        // Earnings codes pass BasePayCodeID, DisplayName, EarningsCodeID and Type
                        // unchanged, and send the flat rates and IsSubjectTo flags through
                        // parseForXML.
                        XmlElement el = doc.CreateElement("EarningsCode");
                        addBaseElement("Active", parseForXML(ec.Active), el);
                        addBaseElement("BasePayCodeID", ec.BasePayCodeID, el);
                        addBaseElement("DisplayName", ec.DisplayName, el);
                        addBaseElement("EarningsCodeID", ec.EarningsCodeID, el);
                        addBaseElement("FlatFederalTaxRate", parseForXML(ec.FlatFederalTaxRate), el);
                        addBaseElement("FlatStateTaxRate", parseForXML(ec.FlatStateTaxRate), el);
                        addBaseElement("IsSubjectToFederalTax", parseForXML(ec.IsSubjectToFederalTax), el);
                        addBaseElement("IsSubjectToFUTA", parseForXML(ec.IsSubjectToFUTA), el);
                        addBaseElement("IsSubjectToLocalTax", parseForXML(ec.IsSubjectToLocalTax), el);
                        addBaseElement("IsSubjectToMedicareTax", parseForXML(ec.IsSubjectToMedicareTax), el);
                        addBaseElement("IsSubjectToSocialSecurityTax", parseForXML(ec.IsSubjectToSocialSecurityTax), el);
                        addBaseElement("IsSubjectToStateTax", parseForXML(ec.IsSubjectToStateTax), el);
                        addBaseElement("IsSubjectToSUTA", parseForXML(ec.IsSubjectToSUTA), el);
                        addBaseElement("IsTaxable", parseForXML(ec.IsTaxable), el);
                        addBaseElement("Type", ec.Type, el);

                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.PayrollTaxCodes))
                {
                    tempElement = doc.CreateElement("PayrollTaxCodesList");

                    foreach (TaxCode te in ds.PayrollTaxCodes)
                    {
                        XmlElement el = doc.CreateElement("TaxCode");
                        addBaseElement("DisplayName", te.DisplayName, el);
                        addBaseElement("EmployeePaid", parseForXML(te.EmployeePaid), el);
                        addBaseElement("ExemptAmount", parseForXML(te.ExemptAmount), el);
                        addBaseElement("FlatTaxAmount", parseForXML(te.FlatTaxAmount), el);
                        addBaseElement("SubType", te.SubType, el);
                        addBaseElement("TaxCodeID", te.TaxCodeID, el);
                        // TaxLevel goes through DBValue<string>(), while SubType and TaxType are
                        // passed unchanged.
                        addBaseElement("TaxLevel", te.TaxLevel.DBValue<string>(), el);
                        addBaseElement("TaxRate", parseForXML(te.TaxRate), el);
                        addBaseElement("TaxType", te.TaxType, el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.Positions))
                {
                    tempElement = doc.CreateElement("PositionsList");

                    foreach (Position po in ds.Positions)
                    {
                        // A position writes only Description and PositionID, both as plain values.
                        XmlElement el = doc.CreateElement("Position");
                        addBaseElement("Description", po.Description, el);
                        addBaseElement("PositionID", po.PositionID, el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.StateUnemploymentMetaData))
                {
                    tempElement = doc.CreateElement("StateUnemploymentMetaDataList");

                    // SUTAMetaData items carry State and StateSutaID as plain values, and the
                    // rates, the wage base and QuarterEnd through parseForXML.
                    foreach (SUTAMetaData suem in ds.StateUnemploymentMetaData)
                    {
                        XmlElement el = doc.CreateElement("SUTAMetaData");
                        addBaseElement("EmploymentTrainingRate", parseForXML(suem.EmploymentTrainingRate), el);
                        addBaseElement("QuarterEnd", parseForXML(suem.QuarterEnd), el);
                        addBaseElement("State", suem.State, el);
                        addBaseElement("StateSutaID", suem.StateSutaID, el);
                        addBaseElement("SutaTaxRate", parseForXML(suem.SutaTaxRate), el);
                        addBaseElement("SutaWageBase", parseForXML(suem.SutaWageBase), el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.StateW2IDs))
                {
                    tempElement = doc.CreateElement("StateW2IDsList");

                    foreach (StateW2ID w2 in ds.StateW2IDs)
                    {
                        // Each StateW2ID writes State and W2ID as plain values.
                        XmlElement el = doc.CreateElement("StateW2ID");
                        addBaseElement("State", w2.State, el);
                        addBaseElement("W2ID", w2.W2ID, el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.EmployeesTimeOffCodes))
                {
                    // The wrapper is named TimeOffCodesList, while the data set property is
                    // EmployeesTimeOffCodes.
                    tempElement = doc.CreateElement("TimeOffCodesList");

                    foreach (TimeOffCode te in ds.EmployeesTimeOffCodes)
                    {
                        XmlElement el = doc.CreateElement("TimeOffCode");
                        addBaseElement("Description", te.Description, el);
                        // A time-off code without an EarningCode still gets an EarningCodeID
                        // element, holding an empty string.
                        addBaseElement("EarningCodeID", te.EarningCode != null ? te.EarningCode.EarningsCodeID : string.Empty, el);
                        addBaseElement("TimeOffCodeID", te.TimeOffCodeID, el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                if (isNotEmptyOrNull(ds.WorkLocations))
                {
                    tempElement = doc.CreateElement("WorkLocationsList");

                    foreach (WorkLocation wl in ds.WorkLocations)
                    {
                        // Work locations hold only plain values, so each field goes straight to
                        // addBaseElement.
                        XmlElement el = doc.CreateElement("WorkLocation");
                        addBaseElement("Address1", wl.Address1, el);
                        addBaseElement("Address2", wl.Address2, el);
                        addBaseElement("Address3", wl.Address3, el);
                        addBaseElement("City", wl.City, el);
                        addBaseElement("Country", wl.Country, el);
                        addBaseElement("County", wl.County, el);
                        addBaseElement("DisplayName", wl.DisplayName, el);
                        addBaseElement("Fax", wl.Fax, el);
                        addBaseElement("LocationID", wl.LocationID, el);
                        addBaseElement("MainContact", wl.MainContact, el);
                        addBaseElement("Phone1", wl.Phone1, el);
                        addBaseElement("Phone2", wl.Phone2, el);
                        addBaseElement("Phone3", wl.Phone3, el);
                        addBaseElement("PostalCode", wl.PostalCode, el);
                        addBaseElement("StateOrProvince", wl.StateOrProvince, el);
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                // Employees come last. Each Employee element gets its scalar fields first. Then,
                // when present, come AddressesList with PrimaryAddressID, BenefitCodesList,
                // DeductionCodesList, EarningsCodesList, PayrollTaxCodesList, PayRecordsList,
                // StateExemptionsList, SutaInfosList and W4sList, in that order.
                if (isNotEmptyOrNull(ds.Employees))
                {
                    tempElement = doc.CreateElement("EmployeesList");
                    foreach (Employee emp in ds.Employees)
                    {
                        XmlElement el = doc.CreateElement("Employee");
                        addBaseElement("Active", parseForXML(emp.Active), el);
                        addBaseElement("BirthDate", parseForXML(emp.BirthDate), el);
                        // References to class, department, division, location and position are
                        // flattened to their IDs. A missing reference still writes the element,
                        // with an empty string, so every employee has the same set of scalar
                        // elements.
                        addBaseElement("ClassID", emp.Class != null ? emp.Class.ClassID : string.Empty, el);
                        addBaseElement("DepartmentID", emp.Department != null ? emp.Department.DepartmentID : string.Empty, el);
                        addBaseElement("DivisionID", emp.Division != null ? emp.Division.DivisionID : string.Empty, el);
                        addBaseElement("EmployeeID", emp.EmployeeID, el);
                        addBaseElement("EmploymentType", emp.EmploymentType, el);
                        addBaseElement("EnrolledInDirectDeposit", parseForXML(emp.EnrolledInDirectDeposit), el);
                        // EthnicOrigin and Gender are written as DBValue<string>() text, while
                        // EmploymentType and MaritalStatus further down are passed unchanged.
                        addBaseElement("EthnicOrigin", emp.EthnicOrigin.DBValue<string>(), el);
                        addBaseElement("FirstName", emp.FirstName, el);
                        addBaseElement("Gender", emp.Gender.DBValue<string>(), el);
                        addBaseElement("HireDate", parseForXML(emp.HireDate), el);
                        // The HRData and PrimaryPayCode sub-objects are flattened into prefixed
                        // scalar elements, such as HRDataEndDate, rather than nested elements.
                        // Without HRData, all three HR date elements are still written from a null
                        // date. The (DateTime?) casts on the next two lines give each conditional
                        // a nullable type, so null can stand in for a date there.
                        addBaseElement("HRDataEndDate", parseForXML(emp.HRData != null ? emp.HRData.EndDate : null), el);
                        addBaseElement("HRDataSeniorityDate", parseForXML(emp.HRData != null ? emp.HRData.SeniorityDate : (DateTime?)null), el);
                        addBaseElement("HRDataStartDate", parseForXML(emp.HRData != null ? emp.HRData.StartDate : (DateTime?)null), el);
                        addBaseElement("LastName", emp.LastName, el);
                        addBaseElement("LocationID", emp.Location != null ? emp.Location.LocationID : string.Empty, el);
                        addBaseElement("MaritalStatus", emp.MaritalStatus, el);
                        addBaseElement("MiddleName", emp.MiddleName, el);
                        addBaseElement("MostRecentHireDate", parseForXML(emp.MostRecentHireDate), el);
                        addBaseElement("PositionID", emp.Position != null ? emp.Position.PositionID : string.Empty, el);
                        // AnnualHoursWorked falls back to null when there is no primary pay code.
                        addBaseElement("PrimaryPayCodeAnnualHoursWorked", parseForXML(emp.PrimaryPayCode != null ? emp.PrimaryPayCode.AnnualHoursWorked : null), el);
                        // Empty when either PrimaryPayCode or its EarningsCode is missing; only
                        // when both exist is the code's EarningsCodeID written.
                        addBaseElement("PrimaryPayCodeEarningsCodeID", emp.PrimaryPayCode != null ? emp.PrimaryPayCode.EarningsCode != null ? emp.PrimaryPayCode.EarningsCode.EarningsCodeID : string.Empty : string.Empty, el);
                        // Unlike the other pay-code fields, a missing PrimaryPayCode writes a pay
                        // rate of 0.00M through parseForXML instead of an empty value. A missing
                        // pay code and a zero rate therefore produce the same element.
                        addBaseElement("PrimaryPayCodePayRate", parseForXML(emp.PrimaryPayCode != null ? emp.PrimaryPayCode.PayRate : 0.00M), el);
                        addBaseElement("PrimaryPayCodePayRateFrequency", emp.PrimaryPayCode != null ? emp.PrimaryPayCode.PayRateFrequency.DBValue<string>() : string.Empty, el);
                        // SSN and SupervisorEmployeeID are plain string fields on the employee,
                        // written as they are, with no lookup through another record.
                        addBaseElement("SSN", emp.SSN, el);
                        addBaseElement("Suffix", emp.Suffix, el);
                        addBaseElement("SupervisorEmployeeID", emp.SupervisorEmployeeID, el);
                        addBaseElement("TerminationDate", parseForXML(emp.TerminationDate), el);
                        addBaseElement("WorkHoursPerYear", parseForXML(emp.WorkHoursPerYear), el);

                        #region Addresses
                        // Addresses and relations share one AddressesList. Every address becomes a
                        // ContactInformation element first, then the contact information of every
                        // relation. For example, two addresses and one relation give three
                        // ContactInformation children.
                        if (isNotEmptyOrNull(emp.Addresses) || isNotEmptyOrNull(emp.Relations))
                        {
                            XmlElement conInfoList = doc.CreateElement("AddressesList");
                            // This test has no braces and guards only the foreach that follows;
                            // the relation block below has its own test.
                            if (isNotEmptyOrNull(emp.Addresses))
                            foreach (ContactInformation conInfo in emp.Addresses)
                            {
                                // Each address writes every contact field as a plain value except
                                // IsVerified, the only one passed through parseForXML.
                                XmlElement conNode = doc.CreateElement("ContactInformation");
                                addBaseElement("Address1", conInfo.Address1, conNode);
                                addBaseElement("Address2", conInfo.Address2, conNode);
                                addBaseElement("Address3", conInfo.Address3, conNode);
                                addBaseElement("AddressID", conInfo.AddressID, conNode);
                                addBaseElement("City", conInfo.City, conNode);
                                addBaseElement("Country", conInfo.Country, conNode);
                                addBaseElement("County", conInfo.County, conNode);
                                addBaseElement("Email", conInfo.Email, conNode);
                                addBaseElement("Fax", conInfo.Fax, conNode);
                                addBaseElement("FaxExtension", conInfo.FaxExtension, conNode);
                                addBaseElement("ForeignAddress", conInfo.ForeignAddress, conNode);
                                addBaseElement("ForeignPostalCode", conInfo.ForeignPostalCode, conNode);
                                addBaseElement("ForeignState", conInfo.ForeignState, conNode);
                                addBaseElement("IsVerified", parseForXML(conInfo.IsVerified), conNode);
                                addBaseElement("Phone1", conInfo.Phone1, conNode);
                                addBaseElement("Phone1Extension", conInfo.Phone1Extension, conNode);
                                addBaseElement("Phone2", conInfo.Phone2, conNode);
                                addBaseElement("Phone2Extension", conInfo.Phone2Extension, conNode);
                                addBaseElement("Phone3", conInfo.Phone3, conNode);
                                addBaseElement("Phone3Extension", conInfo.Phone3Extension, conNode);
                                addBaseElement("State", conInfo.State, conNode);
                                addBaseElement("ZipCode", conInfo.ZipCode, conNode);
                                conInfoList.AppendChild(conNode);
                            }

                            if (isNotEmptyOrNull(emp.Relations))
                            {
                                foreach (EmployeeRelation relation in emp.Relations)
                                {
                                    // A relation's AddressID is built from the trimmed EmployeeID
                                    // followed by the relation's Order. For EmployeeID " E100 "
                                    // and Order 2, this gives "E1002".
                                    string overhead = emp.EmployeeID.Trim() + relation.Order.ToString();
                                    ContactInformation conInfo = relation.ContactInformation;
                                    // The built ID is stored in conInfo.AddressID so the AddressID
                                    // element below carries it, in the same place as a real
                                    // address's ID.
                                    conInfo.AddressID = overhead;
                                    // Relation entries use the same element name and field order
                                    // as addresses, so within the XML only the form of AddressID
                                    // tells them apart.
                                    XmlElement conNode = doc.CreateElement("ContactInformation");
                                    addBaseElement("Address1", conInfo.Address1, conNode);
                                    addBaseElement("Address2", conInfo.Address2, conNode);
                                    addBaseElement("Address3", conInfo.Address3, conNode);
                                    addBaseElement("AddressID", conInfo.AddressID, conNode);
                                    addBaseElement("City", conInfo.City, conNode);
                                    addBaseElement("Country", conInfo.Country, conNode);
                                    addBaseElement("County", conInfo.County, conNode);
                                    addBaseElement("Email", conInfo.Email, conNode);
                                    addBaseElement("Fax", conInfo.Fax, conNode);
                                    addBaseElement("FaxExtension", conInfo.FaxExtension, conNode);
                                    addBaseElement("ForeignAddress", conInfo.ForeignAddress, conNode);
                                    addBaseElement("ForeignPostalCode", conInfo.ForeignPostalCode, conNode);
                                    addBaseElement("ForeignState", conInfo.ForeignState, conNode);
                                    addBaseElement("IsVerified", parseForXML(conInfo.IsVerified), conNode);
                                    addBaseElement("Phone1", conInfo.Phone1, conNode);
                                    addBaseElement("Phone1Extension", conInfo.Phone1Extension, conNode);
                                    addBaseElement("Phone2", conInfo.Phone2, conNode);
                                    addBaseElement("Phone2Extension", conInfo.Phone2Extension, conNode);
                                    addBaseElement("Phone3", conInfo.Phone3, conNode);
                                    addBaseElement("Phone3Extension", conInfo.Phone3Extension, conNode);
                                    addBaseElement("State", conInfo.State, conNode);
                                    addBaseElement("ZipCode", conInfo.ZipCode, conNode);
                                    conInfoList.AppendChild(conNode);
                                }
                            }
                            el.AppendChild(conInfoList);
                            // PrimaryAddressID is written after AddressesList and only inside this
                            // branch. An employee with neither addresses nor relations gets no
                            // PrimaryAddressID element, while one with a list but no
                            // PrimaryAddress gets an empty one.
                            addBaseElement("PrimaryAddressID", emp.PrimaryAddress != null ? emp.PrimaryAddress.AddressID : string.Empty, el);
                        }
                        #endregion

                        #region BenefitCodes
                        // Benefit code assignments keep only Active and the referenced code's
                        // BenefitCodeID, which is empty when the reference is missing; the code's
                        // details are in PayrollBenefitCodesList.
                        if (isNotEmptyOrNull(emp.BenefitCodes))
                        {
                            XmlElement bList = doc.CreateElement("BenefitCodesList");

                            foreach (EmployeeBenefitCode b in emp.BenefitCodes)
                            {
                                XmlElement bEl = doc.CreateElement("EmployeeBenefitCode");
                                addBaseElement("Active", parseForXML(b.Active), bEl);
                                addBaseElement("BenefitCodeID", b.BenefitCode != null ? b.BenefitCode.BenefitCodeID : string.Empty, bEl);
                                bList.AppendChild(bEl);
                            }
                            el.AppendChild(bList);
                        }
                        #endregion

                        #region DeductionCodes
                        if (isNotEmptyOrNull(emp.DeductionCodes))
                        {
                            XmlElement dList = doc.CreateElement("DeductionCodesList");

                            // Unlike the benefit and earnings assignments, each deduction
                            // assignment also carries its own dates, frequency, shelter flags and
                            // VariableDeduction, all through parseForXML.
                            foreach (EmployeeDeductionCode dc in emp.DeductionCodes)
                            {
                                XmlElement dcEl = doc.CreateElement("EmployeeDeductionCode");
                                addBaseElement("Active", parseForXML(dc.Active), dcEl);
                                addBaseElement("BeginDate", parseForXML(dc.BeginDate), dcEl);
                                addBaseElement("DeductionCodeID", dc.DeductionCode != null ? dc.DeductionCode.DeductionCodeID : string.Empty, dcEl);
                                addBaseElement("DeductionFrequency", parseForXML(dc.DeductionFrequency), dcEl);
                                addBaseElement("EndDate", parseForXML(dc.EndDate), dcEl);
                                addBaseElement("ShelteredFromFederalTax", parseForXML(dc.ShelteredFromFederalTax), dcEl);
                                addBaseElement("ShelteredFromFica", parseForXML(dc.ShelteredFromFica), dcEl);
                                addBaseElement("ShelteredFromLocalTax", parseForXML(dc.ShelteredFromLocalTax), dcEl);
                                addBaseElement("ShelteredFromStateTax", parseForXML(dc.ShelteredFromStateTax), dcEl);
                                addBaseElement("TaxShelteredAnnuity", parseForXML(dc.TaxShelteredAnnuity), dcEl);
                                addBaseElement("VariableDeduction", parseForXML(dc.VariableDeduction), dcEl);
                                dList.AppendChild(dcEl);
                            }
                            el.AppendChild(dList);
                        }
                        #endregion

                        #region EarningsCodes
                        if (isNotEmptyOrNull(emp.EarningsCodes))
                        {
                            XmlElement ecList = doc.CreateElement("EarningsCodesList");

                            foreach (EmployeeEarningsCode ec in emp.EarningsCodes)
                            {
                                XmlElement ecEl = doc.CreateElement("EmployeeEarningsCode");
                                addBaseElement("Active", parseForXML(ec.Active), ecEl);
                                // Earnings code assignments mirror benefit codes: Active plus
                                // EarningsCodeID, which is empty when the reference is missing.
                                addBaseElement("EarningsCodeID", ec.EarningsCode != null ? ec.EarningsCode.EarningsCodeID : string.Empty, ecEl);
                                ecList.AppendChild(ecEl);
                            }
                            el.AppendChild(ecList);
                        }
                        #endregion

                        #region TaxCodes
                        if (isNotEmptyOrNull(emp.PayrollTaxCodes))
                        {
                            // The per-employee wrapper reuses the name PayrollTaxCodesList from
                            // the top-level tax code section. Here its children are
                            // EmployeeTaxCode elements that carry only Active and the TaxCodeID of
                            // PayrollTaxCode, which is empty when that reference is missing.
                            XmlElement txList = doc.CreateElement("PayrollTaxCodesList");

                            foreach (EmployeeTaxCode tx in emp.PayrollTaxCodes)
                            {
                                XmlElement txEl = doc.CreateElement("EmployeeTaxCode");
                                addBaseElement("Active", parseForXML(tx.Active), txEl);
                                addBaseElement("TaxCodeID", tx.PayrollTaxCode != null ? tx.PayrollTaxCode.TaxCodeID : string.Empty, txEl);
                                txList.AppendChild(txEl);
                            }
                            el.AppendChild(txList);
                        }
                        #endregion

                        #region PayRecords
                        if (isNotEmptyOrNull(emp.PayRecords))
                        {
                            // Each EmployeePayRecord gets its header fields, then an optional
                            // PayRecordBenefitsList, DeductionsList, DirectDepositsList,
                            // EarningsList and TaxesList in that order, and joins PayRecordsList
                            // only after all five are built.
                            XmlElement prList = doc.CreateElement("PayRecordsList");
                            foreach (EmployeePayRecord pr in emp.PayRecords)
                            {
                                XmlElement EmployeePayRecord = doc.CreateElement("EmployeePayRecord");
                                addBaseElement("Address1", pr.Address1, EmployeePayRecord);
                                addBaseElement("Address2", pr.Address2, EmployeePayRecord);
                                addBaseElement("BatchID", pr.BatchID, EmployeePayRecord);
                                addBaseElement("CheckDate", parseForXML(pr.CheckDate), EmployeePayRecord);
                                addBaseElement("CheckNumber", pr.CheckNumber, EmployeePayRecord);
                                addBaseElement("City", pr.City, EmployeePayRecord);
                                addBaseElement("Country", pr.Country, EmployeePayRecord);
                                addBaseElement("Custom1", pr.Custom1, EmployeePayRecord);
                                addBaseElement("Custom2", pr.Custom2, EmployeePayRecord);
                                addBaseElement("DeclaredTips", parseForXML(pr.DeclaredTips), EmployeePayRecord);
                                // Department and Location are flattened to their IDs, empty when
                                // absent, while the name and address fields are copied from the
                                // pay record itself.
                                addBaseElement("DepartmentID", pr.Department != null ? pr.Department.DepartmentID : string.Empty, EmployeePayRecord);
                                addBaseElement("FirstName", pr.FirstName, EmployeePayRecord);
                                addBaseElement("IsVoided", parseForXML(pr.IsVoided), EmployeePayRecord);
                                addBaseElement("LastName", pr.LastName, EmployeePayRecord);
                                addBaseElement("LocationID", pr.Location != null ? pr.Location.LocationID : string.Empty, EmployeePayRecord);
                                addBaseElement("NetWages", parseForXML(pr.NetWages), EmployeePayRecord);
                                addBaseElement("PeriodEndDate", parseForXML(pr.PeriodEndDate), EmployeePayRecord);
                                addBaseElement("PeriodStartDate", parseForXML(pr.PeriodStartDate), EmployeePayRecord);
                                addBaseElement("RecordID", parseForXML(pr.RecordID), EmployeePayRecord);
                                // RecordType and W4FilingStatus go through DBValue<string>(), and
                                // the dates, amounts, counts and flags around them through
                                // parseForXML.
                                addBaseElement("RecordType", pr.RecordType.DBValue<string>(), EmployeePayRecord);
                                addBaseElement("SequenceNumber", parseForXML(pr.SequenceNumber), EmployeePayRecord);
                                addBaseElement("SSN", pr.SSN, EmployeePayRecord);
                                addBaseElement("StateOrProvince", pr.StateOrProvince, EmployeePayRecord);
                                addBaseElement("W4AdditionalWithholding", parseForXML(pr.W4AdditionalWithholding), EmployeePayRecord);
                                addBaseElement("W4Exemptions", parseForXML(pr.W4Exemptions), EmployeePayRecord);
                                addBaseElement("W4FilingStatus", pr.W4FilingStatus.DBValue<string>(), EmployeePayRecord);
                                addBaseElement("Zip", pr.Zip, EmployeePayRecord);

                                #region PayRecord Benefits
                                if (isNotEmptyOrNull(pr.Benefits))
                                {
                                    XmlElement PayRecordBenefitsList = doc.CreateElement("PayRecordBenefitsList");
                                    foreach (BenefitDetail bd in pr.Benefits)
                                    {
                                        XmlElement BenefitDetail = doc.CreateElement("BenefitDetail");
                                        addBaseElement("BenefitAmount", parseForXML(bd.BenefitAmount), BenefitDetail);
                                        addBaseElement("BenefitCodeID", bd.BenefitCode != null ? bd.BenefitCode.BenefitCodeID : string.Empty, BenefitDetail);
                                        addBaseElement("CodeDescription", bd.CodeDescription, BenefitDetail);
                                        addBaseElement("Custom1", bd.Custom1, BenefitDetail);
                                        addBaseElement("Custom2", bd.Custom2, BenefitDetail);
                                        addBaseElement("EndDate", parseForXML(bd.EndDate), BenefitDetail);
                                        // NativeRowID is written under the element name RowID, as
                                        // it is in the deduction, earnings and tax details below.
                                        addBaseElement("RowID", parseForXML(bd.NativeRowID), BenefitDetail);
                                        addBaseElement("StartDate", parseForXML(bd.StartDate), BenefitDetail);
                                        PayRecordBenefitsList.AppendChild(BenefitDetail);
                                    }
                                    EmployeePayRecord.AppendChild(PayRecordBenefitsList);
                                }
                                #endregion

                                #region PayRecord Deductions
                                if (isNotEmptyOrNull(pr.Deductions))
                                {
                                    XmlElement DeductionsList = doc.CreateElement("DeductionsList");
                                    foreach (DeductionDetail dd in pr.Deductions)
                                    {

                                        // Each deduction detail flattens DeductionCode to its
                                        // DeductionCodeID, empty when missing, and sends the
                                        // amount and both dates through parseForXML.
                                        XmlElement DeductionDetail = doc.CreateElement("DeductionDetail");
                                        addBaseElement("CodeDescription", dd.CodeDescription, DeductionDetail);
                                        addBaseElement("Custom1", dd.Custom1, DeductionDetail);
                                        addBaseElement("Custom2", dd.Custom2, DeductionDetail);
                                        addBaseElement("DeductionAmount", parseForXML(dd.DeductionAmount), DeductionDetail);
                                        addBaseElement("DeductionCodeID", dd.DeductionCode != null ? dd.DeductionCode.DeductionCodeID : string.Empty, DeductionDetail);
                                        addBaseElement("EndDate", parseForXML(dd.EndDate), DeductionDetail);
                                        addBaseElement("RowID", parseForXML(dd.NativeRowID), DeductionDetail);
                                        addBaseElement("StartDate", parseForXML(dd.StartDate), DeductionDetail);
                                        DeductionsList.AppendChild(DeductionDetail);
                                    }
                                    EmployeePayRecord.AppendChild(DeductionsList);
                                }
                                #endregion

                                #region DirectDeposits
                                if (isNotEmptyOrNull(pr.DirectDeposits))
                                {
                                    XmlElement DirectDepositsList = doc.CreateElement("DirectDepositsList");
                                    foreach (DirectDepositDetail dd in pr.DirectDeposits)
                                    {
                                        // Direct deposit details write AccountNumber and
                                        // RoutingNumber as plain values, and Amount, Index and
                                        // TransactionCode through parseForXML.
                                        XmlElement DirectDepositDetail = doc.CreateElement("DirectDepositDetail");
                                        addBaseElement("AccountNumber", dd.AccountNumber, DirectDepositDetail);
                                        addBaseElement("Amount", parseForXML(dd.Amount), DirectDepositDetail);
                                        addBaseElement("Custom1", dd.Custom1, DirectDepositDetail);
                                        addBaseElement("Custom2", dd.Custom2, DirectDepositDetail);
                                        addBaseElement("Index", parseForXML(dd.Index), DirectDepositDetail);
                                        addBaseElement("RoutingNumber", dd.RoutingNumber, DirectDepositDetail);
                                        addBaseElement("TransactionCode", parseForXML(dd.TransactionCode), DirectDepositDetail);
                                        DirectDepositsList.AppendChild(DirectDepositDetail);
                                    }
                                    EmployeePayRecord.AppendChild(DirectDepositsList);
                                }
                                #endregion

                                #region Earnings
                                if (isNotEmptyOrNull(pr.Earnings))
                                {
                                    XmlElement EarningsList = doc.CreateElement("EarningsList");
                                    foreach (EarningsDetail ed in pr.Earnings)
                                    {

                                        // Earnings details flatten two references, EarningsCode
                                        // and LocalTaxCode, to their IDs, each empty when missing.
                                        // Every SubjectTo flag is written as its own element.
                                        XmlElement EarningsDetail = doc.CreateElement("EarningsDetail");
                                        addBaseElement("CodeDescription", ed.CodeDescription, EarningsDetail);
                                        addBaseElement("Custom1", ed.Custom1, EarningsDetail);
                                        addBaseElement("Custom2", ed.Custom2, EarningsDetail);
                                        addBaseElement("DaysWorked", parseForXML(ed.DaysWorked), EarningsDetail);
                                        addBaseElement("EarnedAmount", parseForXML(ed.EarnedAmount), EarningsDetail);
                                        addBaseElement("EarningsCodeID", ed.EarningsCode != null ? ed.EarningsCode.EarningsCodeID : string.Empty, EarningsDetail);
                                        addBaseElement("EndDate", parseForXML(ed.EndDate), EarningsDetail);
                                        addBaseElement("IsTimesheet", parseForXML(ed.IsTimesheet), EarningsDetail);
                                        addBaseElement("LocalTaxCodeID", ed.LocalTaxCode != null ? ed.LocalTaxCode.TaxCodeID : string.Empty, EarningsDetail);
                                        addBaseElement("MiscDate", parseForXML(ed.MiscDate), EarningsDetail);
                                        addBaseElement("RowID", parseForXML(ed.NativeRowID), EarningsDetail);
                                        addBaseElement("PayRate", parseForXML(ed.PayRate), EarningsDetail);
                                        addBaseElement("ShiftCode", ed.ShiftCode, EarningsDetail);
                                        addBaseElement("ShiftPremium", parseForXML(ed.ShiftPremium), EarningsDetail);
                                        addBaseElement("StartDate", parseForXML(ed.StartDate), EarningsDetail);
                                        addBaseElement("StateCode", ed.StateCode, EarningsDetail);
                                        addBaseElement("StateJurisdiction", ed.StateJurisdiction, EarningsDetail);
                                        addBaseElement("SubjectToEmployeeFICA", parseForXML(ed.SubjectToEmployeeFICA), EarningsDetail);
                                        addBaseElement("SubjectToEmployeeMedicare", parseForXML(ed.SubjectToEmployeeMedicare), EarningsDetail);
                                        addBaseElement("SubjectToEmployeeSUI", parseForXML(ed.SubjectToEmployeeSUI), EarningsDetail);
                                        addBaseElement("SubjectToEmployerFICA", parseForXML(ed.SubjectToEmployerFICA), EarningsDetail);
                                        addBaseElement("SubjectToEmployerMedicare", parseForXML(ed.SubjectToEmployerMedicare), EarningsDetail);
                                        addBaseElement("SubjectToFederalUnemployment", parseForXML(ed.SubjectToFederalUnemployment), EarningsDetail);
                                        addBaseElement("SubjectToFIT", parseForXML(ed.SubjectToFIT), EarningsDetail);
                                        addBaseElement("SubjectToLocalLDI", parseForXML(ed.SubjectToLocalLDI), EarningsDetail);
                                        addBaseElement("SubjectToLocalOther", parseForXML(ed.SubjectToLocalOther), EarningsDetail);
                                        addBaseElement("SubjectToLocalUnemployment", parseForXML(ed.SubjectToLocalUnemployment), EarningsDetail);
                                        addBaseElement("SubjectToLocalWithholding", parseForXML(ed.SubjectToLocalWithholding), EarningsDetail);
                                        addBaseElement("SubjectToStateSDI", parseForXML(ed.SubjectToStateSDI), EarningsDetail);
                                        addBaseElement("SubjectToStateUnemployment", parseForXML(ed.SubjectToStateUnemployment), EarningsDetail);
                                        addBaseElement("SubjectToStateWithholding", parseForXML(ed.SubjectToStateWithholding), EarningsDetail);
                                        addBaseElement("SubjectToWorkersComp", parseForXML(ed.SubjectToWorkersComp), EarningsDetail);
                                        addBaseElement("SutaState", ed.SutaState, EarningsDetail);
                                        addBaseElement("SutaStateJurisdiction", ed.SutaStateJurisdiction, EarningsDetail);
                                        addBaseElement("TipType", ed.TipType, EarningsDetail);
                                        addBaseElement("UnitsToPay", parseForXML(ed.UnitsToPay), EarningsDetail);
                                        addBaseElement("WeeksWorked", parseForXML(ed.WeeksWorked), EarningsDetail);
                                        addBaseElement("WorkersCompCode", ed.WorkersCompCode, EarningsDetail);
                                        EarningsList.AppendChild(EarningsDetail);
                                    }
                                    EmployeePayRecord.AppendChild(EarningsList);
                                }
                                #endregion

                                #region Taxes
                                if (isNotEmptyOrNull(pr.Taxes))
                                {
                                    XmlElement TaxesList = doc.CreateElement("TaxesList");
                                    foreach (TaxDetail td in pr.Taxes)
                                    {
                                        XmlElement TaxDetail = doc.CreateElement("TaxDetail");
                                        // Tax details take their TaxCodeID from td.Code, empty
                                        // when it is missing, and write it as the first child
                                        // element.
                                        addBaseElement("TaxCodeID", td.Code != null ? td.Code.TaxCodeID : string.Empty, TaxDetail);
                                        addBaseElement("Custom1", td.Custom1, TaxDetail);
                                        addBaseElement("Custom2", td.Custom2, TaxDetail);
                                        addBaseElement("EndDate", parseForXML(td.EndDate), TaxDetail);
                                        addBaseElement("Jurisdiction", td.Jurisdiction, TaxDetail);
                                        addBaseElement("JurisdictionType", td.JurisdictionType, TaxDetail);
                                        addBaseElement("RowID", parseForXML(td.NativeRowID), TaxDetail);
                                        addBaseElement("PreVoidedAmount", parseForXML(td.PreVoidedAmount), TaxDetail);
                                        addBaseElement("StartDate", parseForXML(td.StartDate), TaxDetail);
                                        addBaseElement("TaxableWages", parseForXML(td.TaxableWages), TaxDetail);
                                        addBaseElement("TaxAmount", parseForXML(td.TaxAmount), TaxDetail);
                                        addBaseElement("TaxAmountJustOnTips", parseForXML(td.TaxAmountJustOnTips), TaxDetail);
                                        TaxesList.AppendChild(TaxDetail);
                                    }
                                    EmployeePayRecord.AppendChild(TaxesList);
                                }
                                #endregion
                                prList.AppendChild(EmployeePayRecord);
                            }
                            el.AppendChild(prList);
                        }
                        #endregion

                        #region State Exemptions

                        if (isNotEmptyOrNull(emp.StateExemptions))
                        {
                            XmlElement exemList = doc.CreateElement("StateExemptionsList");

                            foreach (EmployeeStateExemption exem in emp.StateExemptions)
                            {
                                // Each state exemption writes AdditionalWithholding and Exemptions
                                // through parseForXML, and FilingStatus and State as plain values.
                                XmlElement exNode = doc.CreateElement("EmployeeStateExemption");
                                addBaseElement("AdditionalWithholding", parseForXML(exem.AdditionalWithholding), exNode);
                                addBaseElement("Exemptions", parseForXML(exem.Exemptions), exNode);
                                addBaseElement("FilingStatus", exem.FilingStatus, exNode);
                                addBaseElement("State", exem.State, exNode);
                                exemList.AppendChild(exNode);
                            }
                            el.AppendChild(exemList);
                        }
                        #endregion

                        #region Suta Info

                        if (isNotEmptyOrNull(emp.SutaInfos))
                        {
                            XmlElement sutaList = doc.CreateElement("SutaInfosList");

                            foreach (EmployeeSutaInfo suta in emp.SutaInfos)
                            {
                                // Each SUTA record writes its wage, tax, hours and period figures
                                // through parseForXML, and only State as a plain value.
                                XmlElement stNode = doc.CreateElement("EmployeeSutaInfo");
                                addBaseElement("AnnualSutaExcessWages", parseForXML(suta.AnnualSutaExcessWages), stNode);
                                addBaseElement("AnnualSutaWages", parseForXML(suta.AnnualSutaWages), stNode);
                                addBaseElement("AnnualTaxableWages", parseForXML(suta.AnnualTaxableWages), stNode);
                                addBaseElement("HoursWorked", parseForXML(suta.HoursWorked), stNode);
                                addBaseElement("QuarterlySutaExcessWages", parseForXML(suta.QuarterlySutaExcessWages), stNode);
                                addBaseElement("QuarterlySutaWages", parseForXML(suta.QuarterlySutaWages), stNode);
                                addBaseElement("QuarterlyTaxableWages", parseForXML(suta.QuarterlyTaxableWages), stNode);
                                addBaseElement("ReportingDate", parseForXML(suta.ReportingDate), stNode);
                                addBaseElement("ReportingPeriodBeginDate", parseForXML(suta.ReportingPeriodBeginDate), stNode);
                                addBaseElement("State", suta.State, stNode);
                                addBaseElement("SutaTax", parseForXML(suta.SutaTax), stNode);
                                addBaseElement("SutaTaxRate", parseForXML(suta.SutaTaxRate), stNode);
                                addBaseElement("SutaWageBase", parseForXML(suta.SutaWageBase), stNode);
                                addBaseElement("WeeksWorked", parseForXML(suta.WeeksWorked), stNode);
                                sutaList.AppendChild(stNode);
                            }
                            el.AppendChild(sutaList);
                        }
                        #endregion

                        #region W4's
                        if (isNotEmptyOrNull(emp.W4s))
                        {
                            XmlElement w4sList = doc.CreateElement("W4sList");
                            foreach (EmployeeW4 wf in emp.W4s)
                            {
                                // Each W4 writes W4FilingMaritalStatus through DBValue<string>(),
                                // the dates, amounts, allowances, year and name-differs flag
                                // through parseForXML, and the remaining text fields unchanged.
                                XmlElement EmployeeW4 = doc.CreateElement("EmployeeW4");
                                addBaseElement("Active", parseForXML(wf.Active), EmployeeW4);
                                addBaseElement("CreateDateUtc", parseForXML(wf.CreateDateUtc), EmployeeW4);
                                addBaseElement("W4AdditionalAmount", parseForXML(wf.W4AdditionalAmount), EmployeeW4);
                                addBaseElement("W4Address", wf.W4Address, EmployeeW4);
                                addBaseElement("W4Allowances", parseForXML(wf.W4Allowances), EmployeeW4);
                                addBaseElement("W4City", wf.W4City, EmployeeW4);
                                addBaseElement("W4Exemption", wf.W4Exemption, EmployeeW4);
                                addBaseElement("W4FilingMaritalStatus", wf.W4FilingMaritalStatus.DBValue<string>(), EmployeeW4);
                                addBaseElement("W4FirstName", wf.W4FirstName, EmployeeW4);
                                addBaseElement("W4LastName", wf.W4LastName, EmployeeW4);
                                addBaseElement("W4LastNameDiffersFromCard", parseForXML(wf.W4LastNameDiffersFromCard), EmployeeW4);
                                addBaseElement("W4MiddleInitial", wf.W4MiddleInitial, EmployeeW4);
                                addBaseElement("W4SocialSecurityNumber", wf.W4SocialSecurityNumber, EmployeeW4);
                                addBaseElement("W4State", wf.W4State, EmployeeW4);
                                addBaseElement("W4Year", parseForXML(wf.W4Year), EmployeeW4);
                                addBaseElement("W4ZipCode", wf.W4ZipCode, EmployeeW4);
                                w4sList.AppendChild(EmployeeW4);
                            }
                            el.AppendChild(w4sList);
                        }
                        #endregion
                        // The employee joins EmployeesList only after all of its nested lists are
                        // built.
                        tempElement.AppendChild(el);
                    }
                    doc.DocumentElement.AppendChild(tempElement);
                }

                // OuterXml serializes the whole document, declaration included, as one string.
                result = doc.OuterXml;
            }
            catch (Exception ex)
            {
                // Any exception from any section ends up here. Both log calls name
                // XmlConfig.FilePath, the second also records the exception, and result stays
                // empty.
                LogIfVerboseFormat("There was a problem creating the XML file from the data set {0}.", XmlConfig.FilePath);
                log.Warn(string.Format("There was a problem creating the XML file from the data set : {0}", XmlConfig.FilePath), ex);
            }
            return result;
        }
        #endregion
    }
}
