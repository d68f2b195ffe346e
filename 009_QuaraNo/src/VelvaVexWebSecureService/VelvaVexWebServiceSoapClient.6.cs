/*
 * Wraps calls to a remote SOAP service that manage workspace offline state, parent-company cloud
 * sync settings and sync status, exposing each operation in three forms on one client. The
 * blocking form forwards straight to the channel, and the Begin/End pair wraps the channel's
 * IAsyncResult pattern. The event form hands ClientBase.InvokeAsync three callbacks, which are
 * created on first use and kept in instance fields: an OnBegin that unpacks an object array into
 * the Begin call, an OnEnd that packs the End result into an object array, and an On...Completed
 * that raises the public event. InvokeAsync runs Begin, then End, then posts the completion
 * callback through the synchronization context captured when the call started. Each Async method's
 * array order must therefore match the indexes its OnBegin reads.
 */
namespace QuaraNo.VelvaVexWebSecureService {
    
    
    public partial class VelvaVexWebServiceSoapClient : System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>, VelvaVexWebServiceSoap {
        /// <summary>
        /// Completion callback for the event form of SetMELVILIAWorkspaceOffline. InvokeAsync posts
        /// it through the captured synchronization context, so in a UI application it normally runs
        /// on the thread that started the call, and handlers can touch controls directly.
        /// </summary>
        private void OnSetMELVILIAWorkspaceOfflineCompleted(object state) {
            // With no subscriber the outcome is dropped, but the remote call has still run. Any
            // error raised by the End call is then lost without a trace.
            if ((this.SetMELVILIAWorkspaceOfflineCompleted != null)) {
                // InvokeAsync passes its own InvokeAsyncCompletedEventArgs as the untyped state.
                // The cast recovers the error, cancellation flag and user state gathered after the
                // End call returned or threw.
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // The operation returns nothing, so the plain AsyncCompletedEventArgs carries only
                // the error, cancellation and user state. Handlers should check e.Error first,
                // because a failed call shows up there rather than as a thrown exception.
                this.SetMELVILIAWorkspaceOfflineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. Completion handlers then cannot tell
        /// overlapping calls apart by e.UserState.
        /// </summary>
        public void SetMELVILIAWorkspaceOfflineAsync(string theirCompanyID, int year) {
            this.SetMELVILIAWorkspaceOfflineAsync(theirCompanyID, year, null);
        }
        
        /// <summary>
        /// Builds the three callbacks lazily and caches them in fields, so later calls reuse the
        /// same delegate instances. userState is passed through unchanged and comes back in the
        /// completion event.
        /// </summary>
        public void SetMELVILIAWorkspaceOfflineAsync(string theirCompanyID, int year, object userState) {
            // The null checks make the creation happen once per client instance, and each later
            // call to this method reuses the stored delegates.
            if ((this.onBeginSetMELVILIAWorkspaceOfflineDelegate == null)) {
                this.onBeginSetMELVILIAWorkspaceOfflineDelegate = new BeginOperationDelegate(this.OnBeginSetMELVILIAWorkspaceOffline);
            }
            if ((this.onEndSetMELVILIAWorkspaceOfflineDelegate == null)) {
                this.onEndSetMELVILIAWorkspaceOfflineDelegate = new EndOperationDelegate(this.OnEndSetMELVILIAWorkspaceOffline);
            }
            if ((this.onSetMELVILIAWorkspaceOfflineCompletedDelegate == null)) {
                this.onSetMELVILIAWorkspaceOfflineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetMELVILIAWorkspaceOfflineCompleted);
            }
            // The values are boxed into an object array in the order
            // OnBeginSetMELVILIAWorkspaceOffline reads them: the company ID at index 0 and the
            // year at index 1. Reordering the array without changing that method makes its casts
            // fail.
            base.InvokeAsync(this.onBeginSetMELVILIAWorkspaceOfflineDelegate, new object[] {
                        theirCompanyID,
                        year}, this.onEndSetMELVILIAWorkspaceOfflineDelegate, this.onSetMELVILIAWorkspaceOfflineCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call: forwards directly to the channel and returns only when the service
        /// replies or the channel throws. Communication and fault exceptions reach the caller
        /// unwrapped.
        /// </summary>
        public void SetMELVILIAWorkspaceOfflineForFormType(string theirCompanyID, int year, string FormTypeID) {
            base.Channel.SetMELVILIAWorkspaceOfflineForFormType(theirCompanyID, year, FormTypeID);
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides the Begin/End pair from IntelliSense under default
        /// settings, steering callers toward the blocking and event-based forms.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetMELVILIAWorkspaceOfflineForFormType(string theirCompanyID, int year, string FormTypeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMELVILIAWorkspaceOfflineForFormType(theirCompanyID, year, FormTypeID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetMELVILIAWorkspaceOfflineForFormType(System.IAsyncResult result) {
            base.Channel.EndSetMELVILIAWorkspaceOfflineForFormType(result);
        }
        
        /// <summary>
        /// Adapter from InvokeAsync's untyped argument array to the typed Begin call. The indexes
        /// read here must match the array built in SetMELVILIAWorkspaceOfflineForFormTypeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetMELVILIAWorkspaceOfflineForFormType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For example, SetMELVILIAWorkspaceOfflineForFormTypeAsync("C1", y, "F") builds {
            // "C1", boxed y, "F" }, so index 0 yields "C1", index 1 unboxes y and index 2 yields
            // "F".
            string theirCompanyID = ((string)(inValues[0]));
            // This is an unboxing cast, so the element must be a boxed int. A null or other type
            // here throws instead of converting.
            int year = ((int)(inValues[1]));
            string FormTypeID = ((string)(inValues[2]));
            return this.BeginSetMELVILIAWorkspaceOfflineForFormType(theirCompanyID, year, FormTypeID, callback, asyncState);
        }
        
        /// <summary>
        /// Calling End completes the operation and rethrows any service or communication failure.
        /// InvokeAsync then reports that failure through the completion event's Error.
        /// </summary>
        private object[] OnEndSetMELVILIAWorkspaceOfflineForFormType(System.IAsyncResult result) {
            this.EndSetMELVILIAWorkspaceOfflineForFormType(result);
            // There is no return value to pass on, so null is handed back. The completion callback
            // ignores e.Results for this operation and builds plain AsyncCompletedEventArgs.
            return null;
        }
        
        /// <summary>
        /// Completion handler for the form-type variant. It follows the same pattern as the
        /// workspace-offline callback above and fires only when
        /// SetMELVILIAWorkspaceOfflineForFormTypeCompleted has subscribers.
        /// </summary>
        private void OnSetMELVILIAWorkspaceOfflineForFormTypeCompleted(object state) {
            if ((this.SetMELVILIAWorkspaceOfflineForFormTypeCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetMELVILIAWorkspaceOfflineForFormTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state, which delegates to the four-argument form.
        /// </summary>
        public void SetMELVILIAWorkspaceOfflineForFormTypeAsync(string theirCompanyID, int year, string FormTypeID) {
            this.SetMELVILIAWorkspaceOfflineForFormTypeAsync(theirCompanyID, year, FormTypeID, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other Async methods. The three arguments travel
        /// through InvokeAsync as a three-element array that
        /// OnBeginSetMELVILIAWorkspaceOfflineForFormType unpacks by position.
        /// </summary>
        public void SetMELVILIAWorkspaceOfflineForFormTypeAsync(string theirCompanyID, int year, string FormTypeID, object userState) {
            if ((this.onBeginSetMELVILIAWorkspaceOfflineForFormTypeDelegate == null)) {
                this.onBeginSetMELVILIAWorkspaceOfflineForFormTypeDelegate = new BeginOperationDelegate(this.OnBeginSetMELVILIAWorkspaceOfflineForFormType);
            }
            if ((this.onEndSetMELVILIAWorkspaceOfflineForFormTypeDelegate == null)) {
                this.onEndSetMELVILIAWorkspaceOfflineForFormTypeDelegate = new EndOperationDelegate(this.OnEndSetMELVILIAWorkspaceOfflineForFormType);
            }
            if ((this.onSetMELVILIAWorkspaceOfflineForFormTypeCompletedDelegate == null)) {
                this.onSetMELVILIAWorkspaceOfflineForFormTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetMELVILIAWorkspaceOfflineForFormTypeCompleted);
            }
            // The order must be company ID, year, form type ID to match the casts at indexes 0, 1
            // and 2 in the OnBegin adapter.
            base.InvokeAsync(this.onBeginSetMELVILIAWorkspaceOfflineForFormTypeDelegate, new object[] {
                        theirCompanyID,
                        year,
                        FormTypeID}, this.onEndSetMELVILIAWorkspaceOfflineForFormTypeDelegate, this.onSetMELVILIAWorkspaceOfflineForFormTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query that returns the service's boolean answer directly. Its event-based form
        /// delivers the same value through
        /// DoesParentCompanyHaveCloudSyncSettingsCompletedEventArgs.
        /// </summary>
        public bool DoesParentCompanyHaveCloudSyncSettings() {
            return base.Channel.DoesParentCompanyHaveCloudSyncSettings();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDoesParentCompanyHaveCloudSyncSettings(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoesParentCompanyHaveCloudSyncSettings(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDoesParentCompanyHaveCloudSyncSettings(System.IAsyncResult result) {
            return base.Channel.EndDoesParentCompanyHaveCloudSyncSettings(result);
        }
        
        /// <summary>
        /// This operation takes no parameters, so inValues is ignored. InvokeAsync receives null
        /// for it in DoesParentCompanyHaveCloudSyncSettingsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDoesParentCompanyHaveCloudSyncSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginDoesParentCompanyHaveCloudSyncSettings(callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into a one-element array. InvokeAsync stores that array as
        /// e.Results for the completion callback to wrap in typed event args.
        /// </summary>
        private object[] OnEndDoesParentCompanyHaveCloudSyncSettings(System.IAsyncResult result) {
            bool retVal = this.EndDoesParentCompanyHaveCloudSyncSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed event-args class receives e.Results; when End threw, the array here stays null
        /// and e.Error holds the exception.
        /// </summary>
        private void OnDoesParentCompanyHaveCloudSyncSettingsCompleted(object state) {
            if ((this.DoesParentCompanyHaveCloudSyncSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is passed through whole, meaning the one-element array from
                // OnEndDoesParentCompanyHaveCloudSyncSettings, together with the error,
                // cancellation flag and caller's user state.
                this.DoesParentCompanyHaveCloudSyncSettingsCompleted(this, new DoesParentCompanyHaveCloudSyncSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless convenience overload that passes a null user state.
        /// </summary>
        public void DoesParentCompanyHaveCloudSyncSettingsAsync() {
            this.DoesParentCompanyHaveCloudSyncSettingsAsync(null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on first use. No inputs are needed, so
        /// the argument array passed to InvokeAsync is null.
        /// </summary>
        public void DoesParentCompanyHaveCloudSyncSettingsAsync(object userState) {
            if ((this.onBeginDoesParentCompanyHaveCloudSyncSettingsDelegate == null)) {
                this.onBeginDoesParentCompanyHaveCloudSyncSettingsDelegate = new BeginOperationDelegate(this.OnBeginDoesParentCompanyHaveCloudSyncSettings);
            }
            if ((this.onEndDoesParentCompanyHaveCloudSyncSettingsDelegate == null)) {
                this.onEndDoesParentCompanyHaveCloudSyncSettingsDelegate = new EndOperationDelegate(this.OnEndDoesParentCompanyHaveCloudSyncSettings);
            }
            if ((this.onDoesParentCompanyHaveCloudSyncSettingsCompletedDelegate == null)) {
                this.onDoesParentCompanyHaveCloudSyncSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoesParentCompanyHaveCloudSyncSettingsCompleted);
            }
            // Passing null for inValues is consistent with
            // OnBeginDoesParentCompanyHaveCloudSyncSettings never reading its array.
            base.InvokeAsync(this.onBeginDoesParentCompanyHaveCloudSyncSettingsDelegate, null, this.onEndDoesParentCompanyHaveCloudSyncSettingsDelegate, this.onDoesParentCompanyHaveCloudSyncSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the settings array, returned exactly as the channel delivers it. The
        /// same element type is sent back by the Save methods below.
        /// </summary>
        public COR_GetParentCompanySettingsResult[] GetParentCompanyCloudSyncSettings() {
            return base.Channel.GetParentCompanyCloudSyncSettings();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetParentCompanyCloudSyncSettings(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentCompanyCloudSyncSettings(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public COR_GetParentCompanySettingsResult[] EndGetParentCompanyCloudSyncSettings(System.IAsyncResult result) {
            return base.Channel.EndGetParentCompanyCloudSyncSettings(result);
        }
        
        private System.IAsyncResult OnBeginGetParentCompanyCloudSyncSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetParentCompanyCloudSyncSettings(callback, asyncState);
        }
        
        private object[] OnEndGetParentCompanyCloudSyncSettings(System.IAsyncResult result) {
            // The array result is wrapped as the single element of the results array, so element 0
            // is the whole settings array, not its first entry.
            COR_GetParentCompanySettingsResult[] retVal = this.EndGetParentCompanyCloudSyncSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetParentCompanyCloudSyncSettingsCompleted(object state) {
            if ((this.GetParentCompanyCloudSyncSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps e.Results in GetParentCompanyCloudSyncSettingsCompletedEventArgs. Handlers
                // should check Error before reading the result, since Results is empty after a
                // failure.
                this.GetParentCompanyCloudSyncSettingsCompleted(this, new GetParentCompanyCloudSyncSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetParentCompanyCloudSyncSettingsAsync() {
            this.GetParentCompanyCloudSyncSettingsAsync(null);
        }
        
        public void GetParentCompanyCloudSyncSettingsAsync(object userState) {
            if ((this.onBeginGetParentCompanyCloudSyncSettingsDelegate == null)) {
                this.onBeginGetParentCompanyCloudSyncSettingsDelegate = new BeginOperationDelegate(this.OnBeginGetParentCompanyCloudSyncSettings);
            }
            if ((this.onEndGetParentCompanyCloudSyncSettingsDelegate == null)) {
                this.onEndGetParentCompanyCloudSyncSettingsDelegate = new EndOperationDelegate(this.OnEndGetParentCompanyCloudSyncSettings);
            }
            if ((this.onGetParentCompanyCloudSyncSettingsCompletedDelegate == null)) {
                this.onGetParentCompanyCloudSyncSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetParentCompanyCloudSyncSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetParentCompanyCloudSyncSettingsDelegate, null, this.onEndGetParentCompanyCloudSyncSettingsDelegate, this.onGetParentCompanyCloudSyncSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Variant of the settings fetch that sends a machine name to the service, forwarded
        /// unchanged through the channel.
        /// </summary>
        public COR_GetParentCompanySettingsResult[] GetParentCompanyCloudSyncSettings2(string machineName) {
            return base.Channel.GetParentCompanyCloudSyncSettings2(machineName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetParentCompanyCloudSyncSettings2(string machineName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentCompanyCloudSyncSettings2(machineName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public COR_GetParentCompanySettingsResult[] EndGetParentCompanyCloudSyncSettings2(System.IAsyncResult result) {
            return base.Channel.EndGetParentCompanyCloudSyncSettings2(result);
        }
        
        private System.IAsyncResult OnBeginGetParentCompanyCloudSyncSettings2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads index 0 as set by GetParentCompanyCloudSyncSettings2Async, which builds a
            // one-element array holding the machine name.
            string machineName = ((string)(inValues[0]));
            return this.BeginGetParentCompanyCloudSyncSettings2(machineName, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the returned settings array as the only element of the results array for
        /// GetParentCompanyCloudSyncSettings2Completed.
        /// </summary>
        private object[] OnEndGetParentCompanyCloudSyncSettings2(System.IAsyncResult result) {
            COR_GetParentCompanySettingsResult[] retVal = this.EndGetParentCompanyCloudSyncSettings2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetParentCompanyCloudSyncSettings2Completed(object state) {
            if ((this.GetParentCompanyCloudSyncSettings2Completed != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetParentCompanyCloudSyncSettings2Completed(this, new GetParentCompanyCloudSyncSettings2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetParentCompanyCloudSyncSettings2Async(string machineName) {
            this.GetParentCompanyCloudSyncSettings2Async(machineName, null);
        }
        
        public void GetParentCompanyCloudSyncSettings2Async(string machineName, object userState) {
            if ((this.onBeginGetParentCompanyCloudSyncSettings2Delegate == null)) {
                this.onBeginGetParentCompanyCloudSyncSettings2Delegate = new BeginOperationDelegate(this.OnBeginGetParentCompanyCloudSyncSettings2);
            }
            if ((this.onEndGetParentCompanyCloudSyncSettings2Delegate == null)) {
                this.onEndGetParentCompanyCloudSyncSettings2Delegate = new EndOperationDelegate(this.OnEndGetParentCompanyCloudSyncSettings2);
            }
            if ((this.onGetParentCompanyCloudSyncSettings2CompletedDelegate == null)) {
                this.onGetParentCompanyCloudSyncSettings2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetParentCompanyCloudSyncSettings2Completed);
            }
            base.InvokeAsync(this.onBeginGetParentCompanyCloudSyncSettings2Delegate, new object[] {
                        machineName}, this.onEndGetParentCompanyCloudSyncSettings2Delegate, this.onGetParentCompanyCloudSyncSettings2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking save that sends the caller's settings array through the channel. Any failure
        /// surfaces as an exception from this call.
        /// </summary>
        public void SaveParentCompanyCloudSyncSettings(COR_GetParentCompanySettingsResult[] settings) {
            base.Channel.SaveParentCompanyCloudSyncSettings(settings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveParentCompanyCloudSyncSettings(COR_GetParentCompanySettingsResult[] settings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveParentCompanyCloudSyncSettings(settings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSaveParentCompanyCloudSyncSettings(System.IAsyncResult result) {
            base.Channel.EndSaveParentCompanyCloudSyncSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveParentCompanyCloudSyncSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast expects the settings array itself at index 0.
            // SaveParentCompanyCloudSyncSettingsAsync wraps it in a new one-element object array
            // for exactly this reason, instead of passing it as inValues directly.
            COR_GetParentCompanySettingsResult[] settings = ((COR_GetParentCompanySettingsResult[])(inValues[0]));
            return this.BeginSaveParentCompanyCloudSyncSettings(settings, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the save and rethrows any failure so that InvokeAsync can route it to the
        /// completion event. With nothing to return, the method gives back null.
        /// </summary>
        private object[] OnEndSaveParentCompanyCloudSyncSettings(System.IAsyncResult result) {
            this.EndSaveParentCompanyCloudSyncSettings(result);
            return null;
        }
        
        private void OnSaveParentCompanyCloudSyncSettingsCompleted(object state) {
            if ((this.SaveParentCompanyCloudSyncSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveParentCompanyCloudSyncSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveParentCompanyCloudSyncSettingsAsync(COR_GetParentCompanySettingsResult[] settings) {
            this.SaveParentCompanyCloudSyncSettingsAsync(settings, null);
        }
        
        public void SaveParentCompanyCloudSyncSettingsAsync(COR_GetParentCompanySettingsResult[] settings, object userState) {
            if ((this.onBeginSaveParentCompanyCloudSyncSettingsDelegate == null)) {
                this.onBeginSaveParentCompanyCloudSyncSettingsDelegate = new BeginOperationDelegate(this.OnBeginSaveParentCompanyCloudSyncSettings);
            }
            if ((this.onEndSaveParentCompanyCloudSyncSettingsDelegate == null)) {
                this.onEndSaveParentCompanyCloudSyncSettingsDelegate = new EndOperationDelegate(this.OnEndSaveParentCompanyCloudSyncSettings);
            }
            if ((this.onSaveParentCompanyCloudSyncSettingsCompletedDelegate == null)) {
                this.onSaveParentCompanyCloudSyncSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveParentCompanyCloudSyncSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveParentCompanyCloudSyncSettingsDelegate, new object[] {
                        settings}, this.onEndSaveParentCompanyCloudSyncSettingsDelegate, this.onSaveParentCompanyCloudSyncSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Save variant that sends a machine name alongside the settings, matching the machine-name
        /// overload of the fetch above.
        /// </summary>
        public void SaveParentCompanyCloudSyncSettings2(string machineName, COR_GetParentCompanySettingsResult[] settings) {
            base.Channel.SaveParentCompanyCloudSyncSettings2(machineName, settings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveParentCompanyCloudSyncSettings2(string machineName, COR_GetParentCompanySettingsResult[] settings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveParentCompanyCloudSyncSettings2(machineName, settings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSaveParentCompanyCloudSyncSettings2(System.IAsyncResult result) {
            base.Channel.EndSaveParentCompanyCloudSyncSettings2(result);
        }
        
        private System.IAsyncResult OnBeginSaveParentCompanyCloudSyncSettings2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the machine name and index 1 the settings array, in the order
            // SaveParentCompanyCloudSyncSettings2Async builds them.
            string machineName = ((string)(inValues[0]));
            COR_GetParentCompanySettingsResult[] settings = ((COR_GetParentCompanySettingsResult[])(inValues[1]));
            return this.BeginSaveParentCompanyCloudSyncSettings2(machineName, settings, callback, asyncState);
        }
        
        private object[] OnEndSaveParentCompanyCloudSyncSettings2(System.IAsyncResult result) {
            this.EndSaveParentCompanyCloudSyncSettings2(result);
            return null;
        }
        
        /// <summary>
        /// Raises SaveParentCompanyCloudSyncSettings2Completed with plain AsyncCompletedEventArgs,
        /// because the save returns no value.
        /// </summary>
        private void OnSaveParentCompanyCloudSyncSettings2Completed(object state) {
            if ((this.SaveParentCompanyCloudSyncSettings2Completed != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveParentCompanyCloudSyncSettings2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveParentCompanyCloudSyncSettings2Async(string machineName, COR_GetParentCompanySettingsResult[] settings) {
            this.SaveParentCompanyCloudSyncSettings2Async(machineName, settings, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates, then starts the call with machine name
        /// and settings packed as a two-element array.
        /// </summary>
        public void SaveParentCompanyCloudSyncSettings2Async(string machineName, COR_GetParentCompanySettingsResult[] settings, object userState) {
            if ((this.onBeginSaveParentCompanyCloudSyncSettings2Delegate == null)) {
                this.onBeginSaveParentCompanyCloudSyncSettings2Delegate = new BeginOperationDelegate(this.OnBeginSaveParentCompanyCloudSyncSettings2);
            }
            if ((this.onEndSaveParentCompanyCloudSyncSettings2Delegate == null)) {
                this.onEndSaveParentCompanyCloudSyncSettings2Delegate = new EndOperationDelegate(this.OnEndSaveParentCompanyCloudSyncSettings2);
            }
            if ((this.onSaveParentCompanyCloudSyncSettings2CompletedDelegate == null)) {
                this.onSaveParentCompanyCloudSyncSettings2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveParentCompanyCloudSyncSettings2Completed);
            }
            base.InvokeAsync(this.onBeginSaveParentCompanyCloudSyncSettings2Delegate, new object[] {
                        machineName,
                        settings}, this.onEndSaveParentCompanyCloudSyncSettings2Delegate, this.onSaveParentCompanyCloudSyncSettings2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking boolean query with no parameters, forwarded to the channel.
        /// </summary>
        public bool GetClientSyncsBegBals() {
            return base.Channel.GetClientSyncsBegBals();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClientSyncsBegBals(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClientSyncsBegBals(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndGetClientSyncsBegBals(System.IAsyncResult result) {
            return base.Channel.EndGetClientSyncsBegBals(result);
        }
        
        private System.IAsyncResult OnBeginGetClientSyncsBegBals(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetClientSyncsBegBals(callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the boolean into a one-element array for GetClientSyncsBegBalsCompletedEventArgs
        /// to expose through the completion event.
        /// </summary>
        private object[] OnEndGetClientSyncsBegBals(System.IAsyncResult result) {
            bool retVal = this.EndGetClientSyncsBegBals(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClientSyncsBegBalsCompleted(object state) {
            if ((this.GetClientSyncsBegBalsCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClientSyncsBegBalsCompleted(this, new GetClientSyncsBegBalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClientSyncsBegBalsAsync() {
            this.GetClientSyncsBegBalsAsync(null);
        }
        
        public void GetClientSyncsBegBalsAsync(object userState) {
            if ((this.onBeginGetClientSyncsBegBalsDelegate == null)) {
                this.onBeginGetClientSyncsBegBalsDelegate = new BeginOperationDelegate(this.OnBeginGetClientSyncsBegBals);
            }
            if ((this.onEndGetClientSyncsBegBalsDelegate == null)) {
                this.onEndGetClientSyncsBegBalsDelegate = new EndOperationDelegate(this.OnEndGetClientSyncsBegBals);
            }
            if ((this.onGetClientSyncsBegBalsCompletedDelegate == null)) {
                this.onGetClientSyncsBegBalsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClientSyncsBegBalsCompleted);
            }
            base.InvokeAsync(this.onBeginGetClientSyncsBegBalsDelegate, null, this.onEndGetClientSyncsBegBalsDelegate, this.onGetClientSyncsBegBalsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns an ActiveSyncInfo array for the given company ID, as
        /// delivered by the channel.
        /// </summary>
        public ActiveSyncInfo[] GetActiveSyncInfo(string theirCompanyID) {
            return base.Channel.GetActiveSyncInfo(theirCompanyID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActiveSyncInfo(string theirCompanyID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveSyncInfo(theirCompanyID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ActiveSyncInfo[] EndGetActiveSyncInfo(System.IAsyncResult result) {
            return base.Channel.EndGetActiveSyncInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetActiveSyncInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            return this.BeginGetActiveSyncInfo(theirCompanyID, callback, asyncState);
        }
        
        private object[] OnEndGetActiveSyncInfo(System.IAsyncResult result) {
            // The fully qualified type is the same ActiveSyncInfo used in the method signatures in
            // this namespace. Its array is carried as element 0 of the results.
            QuaraNo.VelvaVexWebSecureService.ActiveSyncInfo[] retVal = this.EndGetActiveSyncInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActiveSyncInfoCompleted(object state) {
            if ((this.GetActiveSyncInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveSyncInfoCompleted(this, new GetActiveSyncInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActiveSyncInfoAsync(string theirCompanyID) {
            this.GetActiveSyncInfoAsync(theirCompanyID, null);
        }
        
        public void GetActiveSyncInfoAsync(string theirCompanyID, object userState) {
            if ((this.onBeginGetActiveSyncInfoDelegate == null)) {
                this.onBeginGetActiveSyncInfoDelegate = new BeginOperationDelegate(this.OnBeginGetActiveSyncInfo);
            }
            if ((this.onEndGetActiveSyncInfoDelegate == null)) {
                this.onEndGetActiveSyncInfoDelegate = new EndOperationDelegate(this.OnEndGetActiveSyncInfo);
            }
            if ((this.onGetActiveSyncInfoCompletedDelegate == null)) {
                this.onGetActiveSyncInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveSyncInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetActiveSyncInfoDelegate, new object[] {
                        theirCompanyID}, this.onEndGetActiveSyncInfoDelegate, this.onGetActiveSyncInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking boolean check for a company ID. IsTORVORIOSyncable below is the variant that
        /// also reports a reason through an out parameter.
        /// </summary>
        public bool IsSyncable(string theirCompanyID) {
            return base.Channel.IsSyncable(theirCompanyID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsSyncable(string theirCompanyID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsSyncable(theirCompanyID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsSyncable(System.IAsyncResult result) {
            return base.Channel.EndIsSyncable(result);
        }
        
        /// <summary>
        /// Unpacks the company ID placed at index 0 by IsSyncableAsync and forwards it to the Begin
        /// call.
        /// </summary>
        private System.IAsyncResult OnBeginIsSyncable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            return this.BeginIsSyncable(theirCompanyID, callback, asyncState);
        }
        
        private object[] OnEndIsSyncable(System.IAsyncResult result) {
            bool retVal = this.EndIsSyncable(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsSyncableCompleted(object state) {
            if ((this.IsSyncableCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.IsSyncableCompleted(this, new IsSyncableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsSyncableAsync(string theirCompanyID) {
            this.IsSyncableAsync(theirCompanyID, null);
        }
        
        public void IsSyncableAsync(string theirCompanyID, object userState) {
            if ((this.onBeginIsSyncableDelegate == null)) {
                this.onBeginIsSyncableDelegate = new BeginOperationDelegate(this.OnBeginIsSyncable);
            }
            if ((this.onEndIsSyncableDelegate == null)) {
                this.onEndIsSyncableDelegate = new EndOperationDelegate(this.OnEndIsSyncable);
            }
            if ((this.onIsSyncableCompletedDelegate == null)) {
                this.onIsSyncableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsSyncableCompleted);
            }
            base.InvokeAsync(this.onBeginIsSyncableDelegate, new object[] {
                        theirCompanyID}, this.onEndIsSyncableDelegate, this.onIsSyncableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The out parameter is filled by the channel call before this method returns, so
        /// reasonNotSyncable is set whenever the call completes without throwing.
        /// </summary>
        public bool IsTORVORIOSyncable(out string reasonNotSyncable, string theirCompanyID) {
            return base.Channel.IsTORVORIOSyncable(out reasonNotSyncable, theirCompanyID);
        }
        
        /// <summary>
        /// The Begin form takes only theirCompanyID, because out parameters are not sent to the
        /// service. In the IAsyncResult pattern the reason string comes back from the matching End
        /// call rather than from this one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsTORVORIOSyncable(string theirCompanyID, System.AsyncCallback callback, object asyncState) {
            // Returns the channel's IAsyncResult unchanged. The callback fires when the reply
            // arrives, and the caller then completes the operation with that result.
            return base.Channel.BeginIsTORVORIOSyncable(theirCompanyID, callback, asyncState);
        }
    }
}
