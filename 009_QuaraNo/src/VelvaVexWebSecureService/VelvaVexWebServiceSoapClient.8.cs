/*
 * Exposes operations of the VelvaVexWebServiceSoap contract through a WCF ClientBase proxy in
 * three styles: a blocking call forwarded to base.Channel, a Begin/End pair over the channel's
 * IAsyncResult pattern, and an event-based Async method. The event-based path hands
 * ClientBase.InvokeAsync three delegates: OnBegin unpacks the boxed argument array and calls
 * Begin, OnEnd calls End and packs any return value into an object array, and the Completed
 * handler wraps the outcome in event arguments and raises the matching event. Each delegate is
 * created on first use, kept in a field and reused.
 */
namespace QuaraNo.VelvaVexWebSecureService {
    using System;
    
    
    public partial class VelvaVexWebServiceSoapClient : System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>, QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap {
        
        /// <remarks/>
        public void CancelSyncOnApplicationExitAsync(string theirCompanyID, object userState) {
            // The three delegate fields are filled lazily, so repeated calls reuse the same
            // delegate objects instead of allocating new ones each time.
            if ((this.onBeginCancelSyncOnApplicationExitDelegate == null)) {
                this.onBeginCancelSyncOnApplicationExitDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginCancelSyncOnApplicationExit);
            }
            if ((this.onEndCancelSyncOnApplicationExitDelegate == null)) {
                this.onEndCancelSyncOnApplicationExitDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndCancelSyncOnApplicationExit);
            }
            if ((this.onCancelSyncOnApplicationExitCompletedDelegate == null)) {
                this.onCancelSyncOnApplicationExitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelSyncOnApplicationExitCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array, runs the end delegate
            // when the call finishes, then posts the completed callback through the
            // synchronization context captured when the operation started, so a UI caller receives
            // the event on its own thread.
            base.InvokeAsync(this.onBeginCancelSyncOnApplicationExitDelegate, new object[] {
                        theirCompanyID}, this.onEndCancelSyncOnApplicationExitDelegate, this.onCancelSyncOnApplicationExitCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void CancelSyncDueToUser(string theirCompanyID) {
            // Blocks until the service replies; a fault or communication error surfaces here as an
            // exception.
            base.Channel.CancelSyncDueToUser(theirCompanyID);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelSyncDueToUser(string theirCompanyID, System.AsyncCallback callback, object asyncState) {
            // Hands the call to the channel without waiting; callback runs when it finishes and
            // asyncState comes back on the IAsyncResult.
            return base.Channel.BeginCancelSyncDueToUser(theirCompanyID, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCancelSyncDueToUser(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by BeginCancelSyncDueToUser; this is where a
            // service fault is thrown.
            base.Channel.EndCancelSyncDueToUser(result);
        }
        
        /// <summary>
        /// Signature matches ClientBase.BeginOperationDelegate so InvokeAsync can call it with the
        /// argument array it was given.
        /// </summary>
        private System.IAsyncResult OnBeginCancelSyncDueToUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold the string placed first in the array built by
            // CancelSyncDueToUserAsync; changing that order breaks this cast.
            string theirCompanyID = ((string)(inValues[0]));
            return this.BeginCancelSyncDueToUser(theirCompanyID, callback, asyncState);
        }
        
        private object[] OnEndCancelSyncDueToUser(System.IAsyncResult result) {
            this.EndCancelSyncDueToUser(result);
            // The operation has no return value, so no results array is produced and the event
            // receives plain AsyncCompletedEventArgs.
            return null;
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback posted by InvokeAsync; state is the
        /// InvokeAsyncCompletedEventArgs it built.
        /// </summary>
        private void OnCancelSyncDueToUserCompleted(object state) {
            // With no subscribers the outcome, including any error, is dropped without notice.
            if ((this.CancelSyncDueToUserCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Copies only Error, Cancelled and UserState, since a void operation has no
                // results to pass on.
                this.CancelSyncDueToUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CancelSyncDueToUserAsync(string theirCompanyID) {
            // A null userState is allowed; it only means the completed event carries no caller
            // token.
            this.CancelSyncDueToUserAsync(theirCompanyID, null);
        }
        
        /// <remarks/>
        public void CancelSyncDueToUserAsync(string theirCompanyID, object userState) {
            // Same lazy delegate setup as the other Async methods, bound to the
            // CancelSyncDueToUser handlers.
            if ((this.onBeginCancelSyncDueToUserDelegate == null)) {
                this.onBeginCancelSyncDueToUserDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginCancelSyncDueToUser);
            }
            if ((this.onEndCancelSyncDueToUserDelegate == null)) {
                this.onEndCancelSyncDueToUserDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndCancelSyncDueToUser);
            }
            if ((this.onCancelSyncDueToUserCompletedDelegate == null)) {
                this.onCancelSyncDueToUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelSyncDueToUserCompleted);
            }
            // The one-element array built here is what OnBeginCancelSyncDueToUser reads back at
            // index 0.
            base.InvokeAsync(this.onBeginCancelSyncDueToUserDelegate, new object[] {
                        theirCompanyID}, this.onEndCancelSyncDueToUserDelegate, this.onCancelSyncDueToUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void CancelSyncDueToUser2(int syncID) {
            // Same as CancelSyncDueToUser but identifies the sync by an int id rather than a
            // company string.
            base.Channel.CancelSyncDueToUser2(syncID);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelSyncDueToUser2(int syncID, System.AsyncCallback callback, object asyncState) {
            // Starts the int-keyed cancel on the channel; pair each call with
            // EndCancelSyncDueToUser2.
            return base.Channel.BeginCancelSyncDueToUser2(syncID, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCancelSyncDueToUser2(System.IAsyncResult result) {
            base.Channel.EndCancelSyncDueToUser2(result);
        }
        
        /// <summary>
        /// Unpacks the single argument from the array that CancelSyncDueToUser2Async boxed.
        /// </summary>
        private System.IAsyncResult OnBeginCancelSyncDueToUser2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the element to be a boxed int exactly; a boxed long or string
            // would throw InvalidCastException.
            int syncID = ((int)(inValues[0]));
            return this.BeginCancelSyncDueToUser2(syncID, callback, asyncState);
        }
        
        private object[] OnEndCancelSyncDueToUser2(System.IAsyncResult result) {
            this.EndCancelSyncDueToUser2(result);
            // No return value, so null results; the completed handler reads only Error, Cancelled
            // and UserState.
            return null;
        }
        
        /// <summary>
        /// Raised on the captured context after the channel call ends, whether it succeeded or
        /// failed.
        /// </summary>
        private void OnCancelSyncDueToUser2Completed(object state) {
            if ((this.CancelSyncDueToUser2Completed != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelSyncDueToUser2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CancelSyncDueToUser2Async(int syncID) {
            // Forwards with a null userState to the full overload.
            this.CancelSyncDueToUser2Async(syncID, null);
        }
        
        /// <remarks/>
        public void CancelSyncDueToUser2Async(int syncID, object userState) {
            if ((this.onBeginCancelSyncDueToUser2Delegate == null)) {
                this.onBeginCancelSyncDueToUser2Delegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginCancelSyncDueToUser2);
            }
            if ((this.onEndCancelSyncDueToUser2Delegate == null)) {
                this.onEndCancelSyncDueToUser2Delegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndCancelSyncDueToUser2);
            }
            if ((this.onCancelSyncDueToUser2CompletedDelegate == null)) {
                this.onCancelSyncDueToUser2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelSyncDueToUser2Completed);
            }
            // The int syncID is boxed into the argument array here and unboxed in
            // OnBeginCancelSyncDueToUser2.
            base.InvokeAsync(this.onBeginCancelSyncDueToUser2Delegate, new object[] {
                        syncID}, this.onEndCancelSyncDueToUser2Delegate, this.onCancelSyncDueToUser2CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool CancelSyncFromSupportRequest(int workspaceID, int syncID) {
            // Blocking call that returns the service's bool answer directly.
            return base.Channel.CancelSyncFromSupportRequest(workspaceID, syncID);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelSyncFromSupportRequest(int workspaceID, int syncID, System.AsyncCallback callback, object asyncState) {
            // Both ids go to the channel in the same order as in the contract: workspaceID first,
            // then syncID.
            return base.Channel.BeginCancelSyncFromSupportRequest(workspaceID, syncID, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCancelSyncFromSupportRequest(System.IAsyncResult result) {
            return base.Channel.EndCancelSyncFromSupportRequest(result);
        }
        
        /// <summary>
        /// Reads two positional arguments; the array from CancelSyncFromSupportRequestAsync must
        /// carry workspaceID at 0 and syncID at 1.
        /// </summary>
        private System.IAsyncResult OnBeginCancelSyncFromSupportRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int workspaceID = ((int)(inValues[0]));
            // Swapping the two ints in the Async array would still cast cleanly but send the ids
            // to the wrong parameters.
            int syncID = ((int)(inValues[1]));
            return this.BeginCancelSyncFromSupportRequest(workspaceID, syncID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool in a one-element array because InvokeAsync carries results as object[];
        /// CancelSyncFromSupportRequestCompletedEventArgs receives this array as its results.
        /// </summary>
        private object[] OnEndCancelSyncFromSupportRequest(System.IAsyncResult result) {
            bool retVal = this.EndCancelSyncFromSupportRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the void operations, this handler forwards e.Results as well so subscribers can
        /// read the returned bool.
        /// </summary>
        private void OnCancelSyncFromSupportRequestCompleted(object state) {
            if ((this.CancelSyncFromSupportRequestCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // If the call failed, e.Error is set and e.Results comes from no successful End
                // call, so the result should be read only when Error is null.
                this.CancelSyncFromSupportRequestCompleted(this, new QuaraNo.VelvaVexWebSecureService.CancelSyncFromSupportRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CancelSyncFromSupportRequestAsync(int workspaceID, int syncID) {
            // Convenience overload that passes a null userState.
            this.CancelSyncFromSupportRequestAsync(workspaceID, syncID, null);
        }
        
        /// <remarks/>
        public void CancelSyncFromSupportRequestAsync(int workspaceID, int syncID, object userState) {
            // Lazily binds this operation's begin, end and completed handlers, reusing them on
            // later calls.
            if ((this.onBeginCancelSyncFromSupportRequestDelegate == null)) {
                this.onBeginCancelSyncFromSupportRequestDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginCancelSyncFromSupportRequest);
            }
            if ((this.onEndCancelSyncFromSupportRequestDelegate == null)) {
                this.onEndCancelSyncFromSupportRequestDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndCancelSyncFromSupportRequest);
            }
            if ((this.onCancelSyncFromSupportRequestCompletedDelegate == null)) {
                this.onCancelSyncFromSupportRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelSyncFromSupportRequestCompleted);
            }
            // Argument order here fixes the indices OnBeginCancelSyncFromSupportRequest reads:
            // workspaceID, then syncID.
            base.InvokeAsync(this.onBeginCancelSyncFromSupportRequestDelegate, new object[] {
                        workspaceID,
                        syncID}, this.onEndCancelSyncFromSupportRequestDelegate, this.onCancelSyncFromSupportRequestCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool IsBinaryStream() {
            // Parameterless blocking query that returns the service's bool.
            return base.Channel.IsBinaryStream();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsBinaryStream(System.AsyncCallback callback, object asyncState) {
            // No arguments besides the callback and state; pair with EndIsBinaryStream.
            return base.Channel.BeginIsBinaryStream(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsBinaryStream(System.IAsyncResult result) {
            return base.Channel.EndIsBinaryStream(result);
        }
        
        /// <summary>
        /// inValues is null for this operation, because IsBinaryStreamAsync passes null, so it is
        /// ignored.
        /// </summary>
        private System.IAsyncResult OnBeginIsBinaryStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIsBinaryStream(callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool into a one-element results array for IsBinaryStreamCompletedEventArgs.
        /// </summary>
        private object[] OnEndIsBinaryStream(System.IAsyncResult result) {
            bool retVal = this.EndIsBinaryStream(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes e.Results through so subscribers get the bool; skipped entirely when no handler
        /// is attached.
        /// </summary>
        private void OnIsBinaryStreamCompleted(object state) {
            if ((this.IsBinaryStreamCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.IsBinaryStreamCompleted(this, new QuaraNo.VelvaVexWebSecureService.IsBinaryStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void IsBinaryStreamAsync() {
            // Uses a null userState; callers that run several of these at once can tell them apart
            // only through the overload that takes one.
            this.IsBinaryStreamAsync(null);
        }
        
        /// <remarks/>
        public void IsBinaryStreamAsync(object userState) {
            // Same lazy creation of the three delegates, bound to the IsBinaryStream handlers.
            if ((this.onBeginIsBinaryStreamDelegate == null)) {
                this.onBeginIsBinaryStreamDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginIsBinaryStream);
            }
            if ((this.onEndIsBinaryStreamDelegate == null)) {
                this.onEndIsBinaryStreamDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndIsBinaryStream);
            }
            if ((this.onIsBinaryStreamCompletedDelegate == null)) {
                this.onIsBinaryStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsBinaryStreamCompleted);
            }
            // Passes null instead of an argument array because the operation takes no parameters.
            base.InvokeAsync(this.onBeginIsBinaryStreamDelegate, null, this.onEndIsBinaryStreamDelegate, this.onIsBinaryStreamCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool IsCombinedCompanies() {
            // Parameterless blocking query returning the service's bool.
            return base.Channel.IsCombinedCompanies();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsCombinedCompanies(System.AsyncCallback callback, object asyncState) {
            // Starts the query on the channel; pair with EndIsCombinedCompanies using the returned
            // IAsyncResult.
            return base.Channel.BeginIsCombinedCompanies(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsCombinedCompanies(System.IAsyncResult result) {
            return base.Channel.EndIsCombinedCompanies(result);
        }
        
        /// <summary>
        /// Ignores inValues, which IsCombinedCompaniesAsync sends as null.
        /// </summary>
        private System.IAsyncResult OnBeginIsCombinedCompanies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIsCombinedCompanies(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool so IsCombinedCompaniesCompletedEventArgs can receive it as the first
        /// results element.
        /// </summary>
        private object[] OnEndIsCombinedCompanies(System.IAsyncResult result) {
            bool retVal = this.EndIsCombinedCompanies(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync on completion; forwards results, error, cancel flag and user state
        /// to subscribers.
        /// </summary>
        private void OnIsCombinedCompaniesCompleted(object state) {
            if ((this.IsCombinedCompaniesCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.IsCombinedCompaniesCompleted(this, new QuaraNo.VelvaVexWebSecureService.IsCombinedCompaniesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void IsCombinedCompaniesAsync() {
            // Forwards with a null userState to the full overload.
            this.IsCombinedCompaniesAsync(null);
        }
        
        /// <remarks/>
        public void IsCombinedCompaniesAsync(object userState) {
            // Creates and caches the begin, end and completed delegates for this operation on
            // first use.
            if ((this.onBeginIsCombinedCompaniesDelegate == null)) {
                this.onBeginIsCombinedCompaniesDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginIsCombinedCompanies);
            }
            if ((this.onEndIsCombinedCompaniesDelegate == null)) {
                this.onEndIsCombinedCompaniesDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndIsCombinedCompanies);
            }
            if ((this.onIsCombinedCompaniesCompletedDelegate == null)) {
                this.onIsCombinedCompaniesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsCombinedCompaniesCompleted);
            }
            // Null argument array, matching the parameterless contract operation.
            base.InvokeAsync(this.onBeginIsCombinedCompaniesDelegate, null, this.onEndIsCombinedCompaniesDelegate, this.onIsCombinedCompaniesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool IsMultiCompany() {
            // Parameterless blocking query returning the service's bool.
            return base.Channel.IsMultiCompany();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsMultiCompany(System.AsyncCallback callback, object asyncState) {
            // Starts the query without blocking; its result is only available through
            // EndIsMultiCompany.
            return base.Channel.BeginIsMultiCompany(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsMultiCompany(System.IAsyncResult result) {
            return base.Channel.EndIsMultiCompany(result);
        }
        
        /// <summary>
        /// inValues is unused here, because IsMultiCompanyAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginIsMultiCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIsMultiCompany(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the bool into a one-element array, the form InvokeAsync hands on as e.Results.
        /// </summary>
        private object[] OnEndIsMultiCompany(System.IAsyncResult result) {
            bool retVal = this.EndIsMultiCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No event is raised when nothing is subscribed, so the result and any error are lost.
        /// </summary>
        private void OnIsMultiCompanyCompleted(object state) {
            if ((this.IsMultiCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.IsMultiCompanyCompleted(this, new QuaraNo.VelvaVexWebSecureService.IsMultiCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void IsMultiCompanyAsync() {
            // Convenience overload with a null userState.
            this.IsMultiCompanyAsync(null);
        }
        
        /// <remarks/>
        public void IsMultiCompanyAsync(object userState) {
            // Lazily binds this operation's three handlers and reuses them afterwards.
            if ((this.onBeginIsMultiCompanyDelegate == null)) {
                this.onBeginIsMultiCompanyDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginIsMultiCompany);
            }
            if ((this.onEndIsMultiCompanyDelegate == null)) {
                this.onEndIsMultiCompanyDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndIsMultiCompany);
            }
            if ((this.onIsMultiCompanyCompletedDelegate == null)) {
                this.onIsMultiCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsMultiCompanyCompleted);
            }
            // Starts the event-based call; completion is reported only through the
            // IsMultiCompanyCompleted event.
            base.InvokeAsync(this.onBeginIsMultiCompanyDelegate, null, this.onEndIsMultiCompanyDelegate, this.onIsMultiCompanyCompletedDelegate, userState);
        }
    }
}
