/*
 * Sends calls for one SOAP service through the channel that System.ServiceModel.ClientBase owns,
 * and offers each operation in up to three forms: a blocking call, a Begin/End pair, and an
 * event-based Async method. The Async form runs through ClientBase.InvokeAsync, which takes three
 * delegates per operation, each cached in a field of this partial class. The first is an OnBegin
 * method that unpacks an object array of arguments by fixed position and calls Begin. The second
 * is an OnEnd method that calls End and packs any result into an object array. The third is an
 * OnCompleted method that raises the operation's Completed event. GetSyncColumnInfosJson and
 * UploadSyncDataFile travel as request and response message objects, so the contract is
 * implemented explicitly for them, and public overloads build the request from plain parameters
 * and unwrap the result.
 */
namespace QuaraNo.VelvaVexWebSecureService {
    
    
    public partial class VelvaVexWebServiceSoapClient : System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>, VelvaVexWebServiceSoap {
        
        /// <summary>
        /// Starts the call without blocking. The returned IAsyncResult must later go to
        /// EndReportTimesheetBatchComplete, which is where a service fault or transport error comes
        /// out. The EditorBrowsable Advanced setting can keep this pair out of ordinary
        /// IntelliSense listings, leaving the Async method as the visible choice.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReportTimesheetBatchComplete(string theirCompanyID, int syncID, int batchID, string errorJson, string batchStatus, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReportTimesheetBatchComplete(theirCompanyID, syncID, batchID, errorJson, batchStatus, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginReportTimesheetBatchComplete. The operation has no
        /// result, so this call only waits for completion and lets any failure surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndReportTimesheetBatchComplete(System.IAsyncResult result) {
            base.Channel.EndReportTimesheetBatchComplete(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in ReportTimesheetBatchCompleteAsync.
        /// Positions 0 to 4 must match that array's order exactly: swapping syncID and batchID
        /// would still compile and unbox, but it would send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginReportTimesheetBatchComplete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            // The unboxing cast needs a boxed int at this position; any other boxed type throws
            // InvalidCastException before the request is sent.
            int syncID = ((int)(inValues[1]));
            int batchID = ((int)(inValues[2]));
            string errorJson = ((string)(inValues[3]));
            string batchStatus = ((string)(inValues[4]));
            return this.BeginReportTimesheetBatchComplete(theirCompanyID, syncID, batchID, errorJson, batchStatus, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result. The completed handler never reads
        /// Results for this operation and wraps only Error, Cancelled and UserState.
        /// </summary>
        private object[] OnEndReportTimesheetBatchComplete(System.IAsyncResult result) {
            this.EndReportTimesheetBatchComplete(result);
            return null;
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts once the call has ended. If
        /// nothing is subscribed to the event, the outcome, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OnReportTimesheetBatchCompleteCompleted(object state) {
            if ((this.ReportTimesheetBatchCompleteCompleted != null)) {
                // The cast depends on InvokeAsync passing its InvokeAsyncCompletedEventArgs as the
                // callback state.
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ReportTimesheetBatchCompleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot use UserState to tell overlapping calls of
        /// this operation apart.
        /// </summary>
        public void ReportTimesheetBatchCompleteAsync(string theirCompanyID, int syncID, int batchID, string errorJson, string batchStatus) {
            this.ReportTimesheetBatchCompleteAsync(theirCompanyID, syncID, batchID, errorJson, batchStatus, null);
        }
        
        /// <summary>
        /// Each delegate is created on first use and kept in a field. Later calls reuse the same
        /// three instances instead of creating new ones on every call.
        /// </summary>
        public void ReportTimesheetBatchCompleteAsync(string theirCompanyID, int syncID, int batchID, string errorJson, string batchStatus, object userState) {
            if ((this.onBeginReportTimesheetBatchCompleteDelegate == null)) {
                this.onBeginReportTimesheetBatchCompleteDelegate = new BeginOperationDelegate(this.OnBeginReportTimesheetBatchComplete);
            }
            if ((this.onEndReportTimesheetBatchCompleteDelegate == null)) {
                this.onEndReportTimesheetBatchCompleteDelegate = new EndOperationDelegate(this.OnEndReportTimesheetBatchComplete);
            }
            if ((this.onReportTimesheetBatchCompleteCompletedDelegate == null)) {
                this.onReportTimesheetBatchCompleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReportTimesheetBatchCompleteCompleted);
            }
            // The order of values in this array sets the positions that
            // OnBeginReportTimesheetBatchComplete reads. syncID and batchID are boxed when they
            // are stored here.
            base.InvokeAsync(this.onBeginReportTimesheetBatchCompleteDelegate, new object[] {
                        theirCompanyID,
                        syncID,
                        batchID,
                        errorJson,
                        batchStatus}, this.onEndReportTimesheetBatchCompleteDelegate, this.onReportTimesheetBatchCompleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the service's string reply unchanged; the mappings array goes
        /// to the channel as it is.
        /// </summary>
        public string ImportLocalMappings(gslMap[] mappings, string theirCompanyID) {
            return base.Channel.ImportLocalMappings(mappings, theirCompanyID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportLocalMappings(gslMap[] mappings, string theirCompanyID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportLocalMappings(mappings, theirCompanyID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndImportLocalMappings(System.IAsyncResult result) {
            return base.Channel.EndImportLocalMappings(result);
        }
        
        /// <summary>
        /// Reads mappings at index 0 and theirCompanyID at index 1, the order in which
        /// ImportLocalMappingsAsync writes them.
        /// </summary>
        private System.IAsyncResult OnBeginImportLocalMappings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            gslMap[] mappings = ((gslMap[])(inValues[0]));
            string theirCompanyID = ((string)(inValues[1]));
            return this.BeginImportLocalMappings(mappings, theirCompanyID, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single string result at element 0 of a one-element array, and that array
        /// reaches ImportLocalMappingsCompletedEventArgs as e.Results.
        /// </summary>
        private object[] OnEndImportLocalMappings(System.IAsyncResult result) {
            string retVal = this.EndImportLocalMappings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the handlers for operations without a result, this one passes e.Results on, so a
        /// subscriber can read the returned string.
        /// </summary>
        private void OnImportLocalMappingsCompleted(object state) {
            if ((this.ImportLocalMappingsCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportLocalMappingsCompleted(this, new ImportLocalMappingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportLocalMappingsAsync(gslMap[] mappings, string theirCompanyID) {
            this.ImportLocalMappingsAsync(mappings, theirCompanyID, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate pattern as ReportTimesheetBatchCompleteAsync. The three
        /// fields belong to this operation alone, so operations never share delegates.
        /// </summary>
        public void ImportLocalMappingsAsync(gslMap[] mappings, string theirCompanyID, object userState) {
            if ((this.onBeginImportLocalMappingsDelegate == null)) {
                this.onBeginImportLocalMappingsDelegate = new BeginOperationDelegate(this.OnBeginImportLocalMappings);
            }
            if ((this.onEndImportLocalMappingsDelegate == null)) {
                this.onEndImportLocalMappingsDelegate = new EndOperationDelegate(this.OnEndImportLocalMappings);
            }
            if ((this.onImportLocalMappingsCompletedDelegate == null)) {
                this.onImportLocalMappingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportLocalMappingsCompleted);
            }
            base.InvokeAsync(this.onBeginImportLocalMappingsDelegate, new object[] {
                        mappings,
                        theirCompanyID}, this.onEndImportLocalMappingsDelegate, this.onImportLocalMappingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards all twelve values, ending with the bool combinedCompany, to the channel
        /// unchanged and returns nothing.
        /// </summary>
        public void SetAdditionalTenantInfo3(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip, string contactName, string ein, string phone, bool combinedCompany) {
            base.Channel.SetAdditionalTenantInfo3(theirCompanyID, companyName, address1, address2, address3, city, state, zip, contactName, ein, phone, combinedCompany);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetAdditionalTenantInfo3(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip, string contactName, string ein, string phone, bool combinedCompany, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAdditionalTenantInfo3(theirCompanyID, companyName, address1, address2, address3, city, state, zip, contactName, ein, phone, combinedCompany, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetAdditionalTenantInfo3(System.IAsyncResult result) {
            base.Channel.EndSetAdditionalTenantInfo3(result);
        }
        
        /// <summary>
        /// Reads the twelve positions 0 through 11. Index 11 must hold a boxed bool, which matches
        /// the last element of the array in SetAdditionalTenantInfo3Async. Adding a parameter means
        /// changing this method, that array and both Async overloads together.
        /// </summary>
        private System.IAsyncResult OnBeginSetAdditionalTenantInfo3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            string companyName = ((string)(inValues[1]));
            string address1 = ((string)(inValues[2]));
            string address2 = ((string)(inValues[3]));
            string address3 = ((string)(inValues[4]));
            string city = ((string)(inValues[5]));
            string state = ((string)(inValues[6]));
            string zip = ((string)(inValues[7]));
            string contactName = ((string)(inValues[8]));
            string ein = ((string)(inValues[9]));
            string phone = ((string)(inValues[10]));
            // combinedCompany is the only value type here, so it is the only cast that can fail on
            // a type mismatch; a misplaced string would pass silently.
            bool combinedCompany = ((bool)(inValues[11]));
            return this.BeginSetAdditionalTenantInfo3(theirCompanyID, companyName, address1, address2, address3, city, state, zip, contactName, ein, phone, combinedCompany, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the call produces no result to carry.
        /// </summary>
        private object[] OnEndSetAdditionalTenantInfo3(System.IAsyncResult result) {
            this.EndSetAdditionalTenantInfo3(result);
            return null;
        }
        
        /// <summary>
        /// Raises SetAdditionalTenantInfo3Completed with plain AsyncCompletedEventArgs. Subscribers
        /// can only learn whether the call failed or was cancelled, and see the UserState they
        /// passed.
        /// </summary>
        private void OnSetAdditionalTenantInfo3Completed(object state) {
            if ((this.SetAdditionalTenantInfo3Completed != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetAdditionalTenantInfo3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetAdditionalTenantInfo3Async(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip, string contactName, string ein, string phone, bool combinedCompany) {
            this.SetAdditionalTenantInfo3Async(theirCompanyID, companyName, address1, address2, address3, city, state, zip, contactName, ein, phone, combinedCompany, null);
        }
        
        /// <summary>
        /// Boxes the twelve arguments into one array, in the same order that
        /// OnBeginSetAdditionalTenantInfo3 unpacks them.
        /// </summary>
        public void SetAdditionalTenantInfo3Async(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip, string contactName, string ein, string phone, bool combinedCompany, object userState) {
            if ((this.onBeginSetAdditionalTenantInfo3Delegate == null)) {
                this.onBeginSetAdditionalTenantInfo3Delegate = new BeginOperationDelegate(this.OnBeginSetAdditionalTenantInfo3);
            }
            if ((this.onEndSetAdditionalTenantInfo3Delegate == null)) {
                this.onEndSetAdditionalTenantInfo3Delegate = new EndOperationDelegate(this.OnEndSetAdditionalTenantInfo3);
            }
            if ((this.onSetAdditionalTenantInfo3CompletedDelegate == null)) {
                this.onSetAdditionalTenantInfo3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetAdditionalTenantInfo3Completed);
            }
            base.InvokeAsync(this.onBeginSetAdditionalTenantInfo3Delegate, new object[] {
                        theirCompanyID,
                        companyName,
                        address1,
                        address2,
                        address3,
                        city,
                        state,
                        zip,
                        contactName,
                        ein,
                        phone,
                        combinedCompany}, this.onEndSetAdditionalTenantInfo3Delegate, this.onSetAdditionalTenantInfo3CompletedDelegate, userState);
        }
        
        /// <summary>
        /// The eight-value variant of SetAdditionalTenantInfo3, without contactName, ein, phone and
        /// combinedCompany. It is a separate operation with its own delegate fields and Completed
        /// event.
        /// </summary>
        public void SetAdditionalTenantInfo(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip) {
            base.Channel.SetAdditionalTenantInfo(theirCompanyID, companyName, address1, address2, address3, city, state, zip);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetAdditionalTenantInfo(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAdditionalTenantInfo(theirCompanyID, companyName, address1, address2, address3, city, state, zip, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetAdditionalTenantInfo(System.IAsyncResult result) {
            base.Channel.EndSetAdditionalTenantInfo(result);
        }
        
        /// <summary>
        /// Indices 0 to 7 mirror the array in SetAdditionalTenantInfoAsync. All of them are
        /// strings, so a wrong order would send values into the wrong fields rather than throw.
        /// </summary>
        private System.IAsyncResult OnBeginSetAdditionalTenantInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            string companyName = ((string)(inValues[1]));
            string address1 = ((string)(inValues[2]));
            string address2 = ((string)(inValues[3]));
            string address3 = ((string)(inValues[4]));
            string city = ((string)(inValues[5]));
            string state = ((string)(inValues[6]));
            string zip = ((string)(inValues[7]));
            return this.BeginSetAdditionalTenantInfo(theirCompanyID, companyName, address1, address2, address3, city, state, zip, callback, asyncState);
        }
        
        private object[] OnEndSetAdditionalTenantInfo(System.IAsyncResult result) {
            this.EndSetAdditionalTenantInfo(result);
            return null;
        }
        
        /// <summary>
        /// Raises SetAdditionalTenantInfoCompleted only when a handler is attached, copying Error,
        /// Cancelled and UserState from the state InvokeAsync posted.
        /// </summary>
        private void OnSetAdditionalTenantInfoCompleted(object state) {
            if ((this.SetAdditionalTenantInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetAdditionalTenantInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetAdditionalTenantInfoAsync(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip) {
            this.SetAdditionalTenantInfoAsync(theirCompanyID, companyName, address1, address2, address3, city, state, zip, null);
        }
        
        /// <summary>
        /// Lazily creates the three delegates for this operation, then hands InvokeAsync the eight
        /// strings in the order OnBeginSetAdditionalTenantInfo reads them.
        /// </summary>
        public void SetAdditionalTenantInfoAsync(string theirCompanyID, string companyName, string address1, string address2, string address3, string city, string state, string zip, object userState) {
            if ((this.onBeginSetAdditionalTenantInfoDelegate == null)) {
                this.onBeginSetAdditionalTenantInfoDelegate = new BeginOperationDelegate(this.OnBeginSetAdditionalTenantInfo);
            }
            if ((this.onEndSetAdditionalTenantInfoDelegate == null)) {
                this.onEndSetAdditionalTenantInfoDelegate = new EndOperationDelegate(this.OnEndSetAdditionalTenantInfo);
            }
            if ((this.onSetAdditionalTenantInfoCompletedDelegate == null)) {
                this.onSetAdditionalTenantInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetAdditionalTenantInfoCompleted);
            }
            base.InvokeAsync(this.onBeginSetAdditionalTenantInfoDelegate, new object[] {
                        theirCompanyID,
                        companyName,
                        address1,
                        address2,
                        address3,
                        city,
                        state,
                        zip}, this.onEndSetAdditionalTenantInfoDelegate, this.onSetAdditionalTenantInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and returns the service's string array as received.
        /// </summary>
        public string[] GetEligibleModules() {
            return base.Channel.GetEligibleModules();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEligibleModules(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEligibleModules(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndGetEligibleModules(System.IAsyncResult result) {
            return base.Channel.EndGetEligibleModules(result);
        }
        
        /// <summary>
        /// inValues arrives as null because GetEligibleModulesAsync passes null as the argument
        /// list to InvokeAsync. This method ignores it, and any indexing here would throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetEligibleModules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetEligibleModules(callback, asyncState);
        }
        
        /// <summary>
        /// Stores the string array at index 0 of a new object array for
        /// GetEligibleModulesCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetEligibleModules(System.IAsyncResult result) {
            string[] retVal = this.EndGetEligibleModules(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes e.Results unchanged to GetEligibleModulesCompletedEventArgs; that array is the
        /// one OnEndGetEligibleModules built.
        /// </summary>
        private void OnGetEligibleModulesCompleted(object state) {
            if ((this.GetEligibleModulesCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEligibleModulesCompleted(this, new GetEligibleModulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEligibleModulesAsync() {
            this.GetEligibleModulesAsync(null);
        }
        
        public void GetEligibleModulesAsync(object userState) {
            if ((this.onBeginGetEligibleModulesDelegate == null)) {
                this.onBeginGetEligibleModulesDelegate = new BeginOperationDelegate(this.OnBeginGetEligibleModules);
            }
            if ((this.onEndGetEligibleModulesDelegate == null)) {
                this.onEndGetEligibleModulesDelegate = new EndOperationDelegate(this.OnEndGetEligibleModules);
            }
            if ((this.onGetEligibleModulesCompletedDelegate == null)) {
                this.onGetEligibleModulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEligibleModulesCompleted);
            }
            // Passes null rather than an empty array as the argument list, which matches the
            // parameterless OnBeginGetEligibleModules.
            base.InvokeAsync(this.onBeginGetEligibleModulesDelegate, null, this.onEndGetEligibleModulesDelegate, this.onGetEligibleModulesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no parameters that returns the SyncColumnInfo array from the channel.
        /// </summary>
        public SyncColumnInfo[] GetSyncColumnInfos() {
            return base.Channel.GetSyncColumnInfos();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncColumnInfos(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncColumnInfos(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyncColumnInfo[] EndGetSyncColumnInfos(System.IAsyncResult result) {
            return base.Channel.EndGetSyncColumnInfos(result);
        }
        
        /// <summary>
        /// Like OnBeginGetEligibleModules, this receives a null inValues from
        /// GetSyncColumnInfosAsync and does not touch it.
        /// </summary>
        private System.IAsyncResult OnBeginGetSyncColumnInfos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetSyncColumnInfos(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the SyncColumnInfo array as element 0 so that InvokeAsync can carry it to the
        /// completed handler.
        /// </summary>
        private object[] OnEndGetSyncColumnInfos(System.IAsyncResult result) {
            SyncColumnInfo[] retVal = this.EndGetSyncColumnInfos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSyncColumnInfosCompleted(object state) {
            if ((this.GetSyncColumnInfosCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncColumnInfosCompleted(this, new GetSyncColumnInfosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncColumnInfosAsync() {
            this.GetSyncColumnInfosAsync(null);
        }
        
        public void GetSyncColumnInfosAsync(object userState) {
            if ((this.onBeginGetSyncColumnInfosDelegate == null)) {
                this.onBeginGetSyncColumnInfosDelegate = new BeginOperationDelegate(this.OnBeginGetSyncColumnInfos);
            }
            if ((this.onEndGetSyncColumnInfosDelegate == null)) {
                this.onEndGetSyncColumnInfosDelegate = new EndOperationDelegate(this.OnEndGetSyncColumnInfos);
            }
            if ((this.onGetSyncColumnInfosCompletedDelegate == null)) {
                this.onGetSyncColumnInfosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncColumnInfosCompleted);
            }
            // Same shape as GetEligibleModulesAsync: no argument array, and the delegates are
            // created once per client instance.
            base.InvokeAsync(this.onBeginGetSyncColumnInfosDelegate, null, this.onEndGetSyncColumnInfosDelegate, this.onGetSyncColumnInfosCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the message-based form of the contract. It can only be
        /// reached through a reference of the contract interface type, which is why the public
        /// overloads below cast this to that interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSyncColumnInfosJsonResponse VelvaVexWebServiceSoap.GetSyncColumnInfosJson(GetSyncColumnInfosJsonRequest request) {
            return base.Channel.GetSyncColumnInfosJson(request);
        }
        
        /// <summary>
        /// Builds the request from syncID, sends it through the explicit interface method and
        /// returns only the GetSyncColumnInfosJsonResult bytes from the response. For example,
        /// syncID 7 becomes a request whose syncID field is 7, and the caller gets the byte array
        /// without the response wrapper.
        /// </summary>
        public byte[] GetSyncColumnInfosJson(int syncID) {
            GetSyncColumnInfosJsonRequest inValue = new GetSyncColumnInfosJsonRequest();
            inValue.syncID = syncID;
            // The cast selects the explicit implementation. Without it, the call would bind to the
            // public overloads of the same name, and none of them takes a request object.
            GetSyncColumnInfosJsonResponse retVal = ((VelvaVexWebServiceSoap)(this)).GetSyncColumnInfosJson(inValue);
            return retVal.GetSyncColumnInfosJsonResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VelvaVexWebServiceSoap.BeginGetSyncColumnInfosJson(GetSyncColumnInfosJsonRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncColumnInfosJson(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps syncID in a request in the same way as the blocking overload. The IAsyncResult it
        /// returns belongs to the message-based call and must be finished with
        /// EndGetSyncColumnInfosJson.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncColumnInfosJson(int syncID, System.AsyncCallback callback, object asyncState) {
            GetSyncColumnInfosJsonRequest inValue = new GetSyncColumnInfosJsonRequest();
            inValue.syncID = syncID;
            return ((VelvaVexWebServiceSoap)(this)).BeginGetSyncColumnInfosJson(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message; only the public End overload below removes the
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSyncColumnInfosJsonResponse VelvaVexWebServiceSoap.EndGetSyncColumnInfosJson(System.IAsyncResult result) {
            return base.Channel.EndGetSyncColumnInfosJson(result);
        }
        
        /// <summary>
        /// Finishes the message-based call through the interface cast and returns the byte array
        /// held in GetSyncColumnInfosJsonResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetSyncColumnInfosJson(System.IAsyncResult result) {
            GetSyncColumnInfosJsonResponse retVal = ((VelvaVexWebServiceSoap)(this)).EndGetSyncColumnInfosJson(result);
            return retVal.GetSyncColumnInfosJsonResult;
        }
        
        /// <summary>
        /// Unpacks syncID from index 0 and calls the int overload of BeginGetSyncColumnInfosJson,
        /// so the event-based path also goes through the request wrapping.
        /// </summary>
        private System.IAsyncResult OnBeginGetSyncColumnInfosJson(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            return this.BeginGetSyncColumnInfosJson(syncID, callback, asyncState);
        }
        
        /// <summary>
        /// Receives the byte array already unwrapped by the public End overload and stores it as
        /// element 0.
        /// </summary>
        private object[] OnEndGetSyncColumnInfosJson(System.IAsyncResult result) {
            byte[] retVal = this.EndGetSyncColumnInfosJson(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// GetSyncColumnInfosJsonCompletedEventArgs receives the one-element array that
        /// OnEndGetSyncColumnInfosJson built.
        /// </summary>
        private void OnGetSyncColumnInfosJsonCompleted(object state) {
            if ((this.GetSyncColumnInfosJsonCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncColumnInfosJsonCompleted(this, new GetSyncColumnInfosJsonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncColumnInfosJsonAsync(int syncID) {
            this.GetSyncColumnInfosJsonAsync(syncID, null);
        }
        
        /// <summary>
        /// Boxes syncID into a one-element array. OnBeginGetSyncColumnInfosJson reads it back from
        /// index 0 and wraps it into a request.
        /// </summary>
        public void GetSyncColumnInfosJsonAsync(int syncID, object userState) {
            if ((this.onBeginGetSyncColumnInfosJsonDelegate == null)) {
                this.onBeginGetSyncColumnInfosJsonDelegate = new BeginOperationDelegate(this.OnBeginGetSyncColumnInfosJson);
            }
            if ((this.onEndGetSyncColumnInfosJsonDelegate == null)) {
                this.onEndGetSyncColumnInfosJsonDelegate = new EndOperationDelegate(this.OnEndGetSyncColumnInfosJson);
            }
            if ((this.onGetSyncColumnInfosJsonCompletedDelegate == null)) {
                this.onGetSyncColumnInfosJsonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncColumnInfosJsonCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncColumnInfosJsonDelegate, new object[] {
                        syncID}, this.onEndGetSyncColumnInfosJsonDelegate, this.onGetSyncColumnInfosJsonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes syncID straight to the channel; unlike GetSyncColumnInfosJson, this operation
        /// needs no request wrapper.
        /// </summary>
        public SyncColumnInfoWithKeys[] GetSyncColumnInfosWithKeys(int syncID) {
            return base.Channel.GetSyncColumnInfosWithKeys(syncID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncColumnInfosWithKeys(int syncID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncColumnInfosWithKeys(syncID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyncColumnInfoWithKeys[] EndGetSyncColumnInfosWithKeys(System.IAsyncResult result) {
            return base.Channel.EndGetSyncColumnInfosWithKeys(result);
        }
        
        /// <summary>
        /// Unboxes syncID from the single-element array built in GetSyncColumnInfosWithKeysAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSyncColumnInfosWithKeys(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            return this.BeginGetSyncColumnInfosWithKeys(syncID, callback, asyncState);
        }
        
        private object[] OnEndGetSyncColumnInfosWithKeys(System.IAsyncResult result) {
            SyncColumnInfoWithKeys[] retVal = this.EndGetSyncColumnInfosWithKeys(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the results array and status to GetSyncColumnInfosWithKeysCompleted
        /// subscribers, if there are any.
        /// </summary>
        private void OnGetSyncColumnInfosWithKeysCompleted(object state) {
            if ((this.GetSyncColumnInfosWithKeysCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncColumnInfosWithKeysCompleted(this, new GetSyncColumnInfosWithKeysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncColumnInfosWithKeysAsync(int syncID) {
            this.GetSyncColumnInfosWithKeysAsync(syncID, null);
        }
        
        public void GetSyncColumnInfosWithKeysAsync(int syncID, object userState) {
            if ((this.onBeginGetSyncColumnInfosWithKeysDelegate == null)) {
                this.onBeginGetSyncColumnInfosWithKeysDelegate = new BeginOperationDelegate(this.OnBeginGetSyncColumnInfosWithKeys);
            }
            if ((this.onEndGetSyncColumnInfosWithKeysDelegate == null)) {
                this.onEndGetSyncColumnInfosWithKeysDelegate = new EndOperationDelegate(this.OnEndGetSyncColumnInfosWithKeys);
            }
            if ((this.onGetSyncColumnInfosWithKeysCompletedDelegate == null)) {
                this.onGetSyncColumnInfosWithKeysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncColumnInfosWithKeysCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncColumnInfosWithKeysDelegate, new object[] {
                        syncID}, this.onEndGetSyncColumnInfosWithKeysDelegate, this.onGetSyncColumnInfosWithKeysCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the company id and the sync id in that order and returns the SyncValidationError
        /// array from the channel.
        /// </summary>
        public SyncValidationError[] GetSyncValidationErrors(string theirCompanyId, int syncId) {
            return base.Channel.GetSyncValidationErrors(theirCompanyId, syncId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncValidationErrors(string theirCompanyId, int syncId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncValidationErrors(theirCompanyId, syncId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyncValidationError[] EndGetSyncValidationErrors(System.IAsyncResult result) {
            return base.Channel.EndGetSyncValidationErrors(result);
        }
        
        /// <summary>
        /// Index 0 holds the string and index 1 the boxed int, the order in which
        /// GetSyncValidationErrorsAsync writes them.
        /// </summary>
        private System.IAsyncResult OnBeginGetSyncValidationErrors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyId = ((string)(inValues[0]));
            int syncId = ((int)(inValues[1]));
            return this.BeginGetSyncValidationErrors(theirCompanyId, syncId, callback, asyncState);
        }
        
        private object[] OnEndGetSyncValidationErrors(System.IAsyncResult result) {
            SyncValidationError[] retVal = this.EndGetSyncValidationErrors(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when no handler is attached, so results of an unobserved call are
        /// discarded.
        /// </summary>
        private void OnGetSyncValidationErrorsCompleted(object state) {
            if ((this.GetSyncValidationErrorsCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncValidationErrorsCompleted(this, new GetSyncValidationErrorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncValidationErrorsAsync(string theirCompanyId, int syncId) {
            this.GetSyncValidationErrorsAsync(theirCompanyId, syncId, null);
        }
        
        /// <summary>
        /// Keeps the same argument order as the blocking overload, theirCompanyId first and syncId
        /// second, when building the array for InvokeAsync.
        /// </summary>
        public void GetSyncValidationErrorsAsync(string theirCompanyId, int syncId, object userState) {
            if ((this.onBeginGetSyncValidationErrorsDelegate == null)) {
                this.onBeginGetSyncValidationErrorsDelegate = new BeginOperationDelegate(this.OnBeginGetSyncValidationErrors);
            }
            if ((this.onEndGetSyncValidationErrorsDelegate == null)) {
                this.onEndGetSyncValidationErrorsDelegate = new EndOperationDelegate(this.OnEndGetSyncValidationErrors);
            }
            if ((this.onGetSyncValidationErrorsCompletedDelegate == null)) {
                this.onGetSyncValidationErrorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncValidationErrorsCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncValidationErrorsDelegate, new object[] {
                        theirCompanyId,
                        syncId}, this.onEndGetSyncValidationErrorsDelegate, this.onGetSyncValidationErrorsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-based implementation, reached only through the interface cast in the
        /// public UploadSyncDataFile overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadSyncDataFileResponse VelvaVexWebServiceSoap.UploadSyncDataFile(UploadSyncDataFileRequest request) {
            return base.Channel.UploadSyncDataFile(request);
        }
        
        /// <summary>
        /// Copies the five parameters into one UploadSyncDataFileRequest and sends it through the
        /// explicit interface method. The response object is discarded, so a caller learns of a
        /// failure only through an exception. The compressed flag is sent as given; nothing here
        /// compresses or checks dataFile.
        /// </summary>
        public void UploadSyncDataFile(int syncID, byte[] dataFile, string fileName, bool compressed, string toTableName) {
            UploadSyncDataFileRequest inValue = new UploadSyncDataFileRequest();
            inValue.syncID = syncID;
            inValue.dataFile = dataFile;
            inValue.fileName = fileName;
            inValue.compressed = compressed;
            inValue.toTableName = toTableName;
            ((VelvaVexWebServiceSoap)(this)).UploadSyncDataFile(inValue);
        }
        
        /// <summary>
        /// Starts the upload without blocking, using a request the caller has already filled in; no
        /// plain parameters are wrapped into it here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VelvaVexWebServiceSoap.BeginUploadSyncDataFile(UploadSyncDataFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadSyncDataFile(request, callback, asyncState);
        }
    }
}
