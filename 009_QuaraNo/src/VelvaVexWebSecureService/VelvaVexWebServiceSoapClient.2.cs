/*
 * Forwards calls to a SOAP web service through a WCF ClientBase proxy, and offers most operations
 * in three styles: a blocking call, a Begin/End pair using the IAsyncResult pattern, and an
 * event-based XxxAsync method with a matching Completed event. On the event-based path, XxxAsync
 * hands ClientBase.InvokeAsync three cached delegates. OnBeginXxx unpacks a positional object
 * array into typed arguments and calls BeginXxx. OnEndXxx calls EndXxx and boxes the reply into an
 * object array. OnXxxCompleted turns ClientBase's completion state into event arguments. The array
 * built in XxxAsync must list values in the same order that OnBeginXxx reads them.
 */
namespace QuaraNo.VelvaVexWebSecureService {
    using System;
    
    
    public partial class VelvaVexWebServiceSoapClient : System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>, VelvaVexWebServiceSoap {
        
        /// <summary>
        /// Completed events fire only for callers who use the XxxAsync methods, because the
        /// blocking and Begin/End styles return results directly. Events typed with plain
        /// AsyncCompletedEventArgs, like this one, carry only Error, Cancelled and UserState. That
        /// is the same shape the void operations further down raise, such as
        /// SetPayStubVisibilityOptionCompleted.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetMELVILIAWorkspaceOfflineForFormTypeCompleted;
        
        /// <summary>
        /// Typed args such as this one are built from e.Results, the object array produced by the
        /// matching OnEnd method, where the service's return value sits at index 0.
        /// </summary>
        public event System.EventHandler<DoesParentCompanyHaveCloudSyncSettingsCompletedEventArgs> DoesParentCompanyHaveCloudSyncSettingsCompleted;
        
        public event System.EventHandler<GetParentCompanyCloudSyncSettingsCompletedEventArgs> GetParentCompanyCloudSyncSettingsCompleted;
        
        public event System.EventHandler<GetParentCompanyCloudSyncSettings2CompletedEventArgs> GetParentCompanyCloudSyncSettings2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveParentCompanyCloudSyncSettingsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveParentCompanyCloudSyncSettings2Completed;
        
        public event System.EventHandler<GetClientSyncsBegBalsCompletedEventArgs> GetClientSyncsBegBalsCompleted;
        
        public event System.EventHandler<GetActiveSyncInfoCompletedEventArgs> GetActiveSyncInfoCompleted;
        
        public event System.EventHandler<IsSyncableCompletedEventArgs> IsSyncableCompleted;
        
        public event System.EventHandler<IsTORVORIOSyncableCompletedEventArgs> IsTORVORIOSyncableCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateWorkspaceIfNotExistsCompleted;
        
        public event System.EventHandler<StartSyncWithSourceCompletedEventArgs> StartSyncWithSourceCompleted;
        
        public event System.EventHandler<StartSyncWithSource3CompletedEventArgs> StartSyncWithSource3Completed;
        
        /// <summary>
        /// This event and the seven that follow it carry no result, so handlers learn only whether
        /// the call failed or was cancelled.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> QueueSyncFromTORVORIOCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StartDownloadSync2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> FinishSyncCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> FinishSync2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CancelSyncOnErrorsWithExceptionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CancelSyncOnApplicationExitCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CancelSyncDueToUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CancelSyncDueToUser2Completed;
        
        /// <summary>
        /// Unlike the cancel operations just above, this one has a typed args class, so its
        /// completion carries a result from the service.
        /// </summary>
        public event System.EventHandler<CancelSyncFromSupportRequestCompletedEventArgs> CancelSyncFromSupportRequestCompleted;
        
        public event System.EventHandler<IsBinaryStreamCompletedEventArgs> IsBinaryStreamCompleted;
        
        public event System.EventHandler<IsCombinedCompaniesCompletedEventArgs> IsCombinedCompaniesCompleted;
        
        public event System.EventHandler<IsMultiCompanyCompletedEventArgs> IsMultiCompanyCompleted;
        
        /// <summary>
        /// This is the blocking style, so the calling thread waits for the SOAP reply. Channel is
        /// the proxy that ClientBase builds from its endpoint and binding, and the client is opened
        /// automatically on first use. Transport or SOAP faults surface here as exceptions rather
        /// than through a Completed event.
        /// </summary>
        public bool IsServiceAvailable() {
            return base.Channel.IsServiceAvailable();
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense under default editor
        /// settings, but it stays public and callable. Begin starts the request and returns at
        /// once. The callback runs when the reply arrives, typically on an I/O thread rather than
        /// in the caller's context.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsServiceAvailable(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsServiceAvailable(callback, asyncState);
        }
        
        /// <summary>
        /// Pass this the IAsyncResult returned by the matching Begin call. If the reply has not
        /// arrived yet, it waits for it, and it rethrows any fault from the exchange. End each
        /// IAsyncResult exactly once.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsServiceAvailable(System.IAsyncResult result) {
            return base.Channel.EndIsServiceAvailable(result);
        }
        
        /// <summary>
        /// This adapter matches ClientBase.BeginOperationDelegate. InvokeAsync passes whatever
        /// inValues it was given, which is null for this parameterless operation, so nothing is
        /// read from the array.
        /// </summary>
        private System.IAsyncResult OnBeginIsServiceAvailable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // InvokeAsync supplies callback and asyncState, not the caller of
            // IsServiceAvailableAsync. The caller's userState is kept separately and comes back as
            // e.UserState.
            return this.BeginIsServiceAvailable(callback, asyncState);
        }
        
        /// <summary>
        /// This adapter matches EndOperationDelegate. The returned array becomes
        /// InvokeAsyncCompletedEventArgs.Results, so a true reply arrives as a boxed bool in
        /// element 0. If EndIsServiceAvailable throws, InvokeAsync records the exception as the
        /// completion error and no results array is produced.
        /// </summary>
        private object[] OnEndIsServiceAvailable(System.IAsyncResult result) {
            bool retVal = this.EndIsServiceAvailable(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this as a SendOrPostCallback through the AsyncOperation it created.
        /// Under a UI synchronization context, handlers therefore run on the thread that called
        /// IsServiceAvailableAsync.
        /// </summary>
        private void OnIsServiceAvailableCompleted(object state) {
            // With no subscriber, the completion is dropped, including any error. Callers who need
            // failures reported must subscribe to the event.
            if ((this.IsServiceAvailableCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase passes in.
                // The cast exposes the Results, Error, Cancelled and UserState values forwarded on
                // the next step.
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // All four values pass through unchanged. When Error is set, Results may be null,
                // so handlers should check Error before reading the result.
                this.IsServiceAvailableCompleted(this, new IsServiceAvailableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This convenience overload passes a null userState, so concurrent calls made this way
        /// cannot be told apart in the Completed handler.
        /// </summary>
        public void IsServiceAvailableAsync() {
            this.IsServiceAvailableAsync(null);
        }
        
        public void IsServiceAvailableAsync(object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // on the same client reuse those instances instead of allocating new ones.
            if ((this.onBeginIsServiceAvailableDelegate == null)) {
                this.onBeginIsServiceAvailableDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginIsServiceAvailable);
            }
            if ((this.onEndIsServiceAvailableDelegate == null)) {
                this.onEndIsServiceAvailableDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndIsServiceAvailable);
            }
            if ((this.onIsServiceAvailableCompletedDelegate == null)) {
                // SendOrPostCallback is the shape AsyncOperation expects for posting a completion,
                // which is how the result is marshalled back to the captured context.
                this.onIsServiceAvailableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsServiceAvailableCompleted);
            }
            // inValues is null because the operation takes no arguments. userState travels with
            // the call and returns as e.UserState. That lets one handler tell overlapping requests
            // apart, for example by passing a counter of 1, 2 and 3 and matching it on completion.
            base.InvokeAsync(this.onBeginIsServiceAvailableDelegate, null, this.onEndIsServiceAvailableDelegate, this.onIsServiceAvailableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the two strings as the operation's parameters, in argument order, and returns the
        /// ContactAuthResponse built by the service. Nothing is checked or transformed on the
        /// client, so null or empty strings go to the service as given.
        /// </summary>
        public ContactAuthResponse ValidateMySyvetixUserLogin(string AdminEmail, string Password) {
            return base.Channel.ValidateMySyvetixUserLogin(AdminEmail, Password);
        }
        
        /// <summary>
        /// AdminEmail and Password are captured by this Begin call. asyncState comes back as
        /// IAsyncResult.AsyncState for use in the callback.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateMySyvetixUserLogin(string AdminEmail, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateMySyvetixUserLogin(AdminEmail, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ContactAuthResponse EndValidateMySyvetixUserLogin(System.IAsyncResult result) {
            return base.Channel.EndValidateMySyvetixUserLogin(result);
        }
        
        /// <summary>
        /// Arguments are unpacked by position: index 0 is AdminEmail and index 1 is Password,
        /// matching the array built in ValidateMySyvetixUserLoginAsync. For a call with ("x", "y"),
        /// the array is {"x", "y"}. Swapping the order there would send "y" as the email, and no
        /// cast error would flag it because both elements are strings.
        /// </summary>
        private System.IAsyncResult OnBeginValidateMySyvetixUserLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting a null object to string succeeds, so a null AdminEmail passes through as
            // null instead of throwing.
            string AdminEmail = ((string)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return this.BeginValidateMySyvetixUserLogin(AdminEmail, Password, callback, asyncState);
        }
        
        /// <summary>
        /// The ContactAuthResponse reference is stored as element 0, which is where
        /// ValidateMySyvetixUserLoginCompletedEventArgs receives it from.
        /// </summary>
        private object[] OnEndValidateMySyvetixUserLogin(System.IAsyncResult result) {
            ContactAuthResponse retVal = this.EndValidateMySyvetixUserLogin(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the blocking call, a failed login request reaches the caller only as e.Error on
        /// this event, never as a thrown exception.
        /// </summary>
        private void OnValidateMySyvetixUserLoginCompleted(object state) {
            if ((this.ValidateMySyvetixUserLoginCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateMySyvetixUserLoginCompleted(this, new ValidateMySyvetixUserLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateMySyvetixUserLoginAsync(string AdminEmail, string Password) {
            this.ValidateMySyvetixUserLoginAsync(AdminEmail, Password, null);
        }
        
        /// <summary>
        /// Calling this again before the first call completes starts a second, independent request.
        /// The cached delegates are shared, but each call keeps its own argument array and
        /// userState.
        /// </summary>
        public void ValidateMySyvetixUserLoginAsync(string AdminEmail, string Password, object userState) {
            if ((this.onBeginValidateMySyvetixUserLoginDelegate == null)) {
                this.onBeginValidateMySyvetixUserLoginDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginValidateMySyvetixUserLogin);
            }
            if ((this.onEndValidateMySyvetixUserLoginDelegate == null)) {
                this.onEndValidateMySyvetixUserLoginDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndValidateMySyvetixUserLogin);
            }
            if ((this.onValidateMySyvetixUserLoginCompletedDelegate == null)) {
                this.onValidateMySyvetixUserLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateMySyvetixUserLoginCompleted);
            }
            // Keep the array order as AdminEmail then Password to match the index reads in
            // OnBeginValidateMySyvetixUserLogin.
            base.InvokeAsync(this.onBeginValidateMySyvetixUserLoginDelegate, new object[] {
                        AdminEmail,
                        Password}, this.onEndValidateMySyvetixUserLoginDelegate, this.onValidateMySyvetixUserLoginCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the name string the service reports for the given ID. The int is sent as is,
        /// with no range check, so zero or negative values reach the service.
        /// </summary>
        public string GetCompanyName(int parentCompanyID) {
            return base.Channel.GetCompanyName(parentCompanyID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCompanyName(int parentCompanyID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompanyName(parentCompanyID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetCompanyName(System.IAsyncResult result) {
            return base.Channel.EndGetCompanyName(result);
        }
        
        /// <summary>
        /// inValues[0] holds a boxed int. The (int) cast unboxes it and would throw
        /// InvalidCastException if any other type, such as a long, were placed in the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetCompanyName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int parentCompanyID = ((int)(inValues[0]));
            return this.BeginGetCompanyName(parentCompanyID, callback, asyncState);
        }
        
        /// <summary>
        /// A null name from the service is stored as a null element, which differs from the whole
        /// results array being null.
        /// </summary>
        private object[] OnEndGetCompanyName(System.IAsyncResult result) {
            string retVal = this.EndGetCompanyName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCompanyNameCompleted(object state) {
            if ((this.GetCompanyNameCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCompanyNameCompleted(this, new GetCompanyNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCompanyNameAsync(int parentCompanyID) {
            this.GetCompanyNameAsync(parentCompanyID, null);
        }
        
        public void GetCompanyNameAsync(int parentCompanyID, object userState) {
            if ((this.onBeginGetCompanyNameDelegate == null)) {
                this.onBeginGetCompanyNameDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginGetCompanyName);
            }
            if ((this.onEndGetCompanyNameDelegate == null)) {
                this.onEndGetCompanyNameDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndGetCompanyName);
            }
            if ((this.onGetCompanyNameCompletedDelegate == null)) {
                this.onGetCompanyNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompanyNameCompleted);
            }
            // The int argument is boxed into the object array here and unboxed in
            // OnBeginGetCompanyName. Because of this pairing, the element must stay an int.
            base.InvokeAsync(this.onBeginGetCompanyNameDelegate, new object[] {
                        parentCompanyID}, this.onEndGetCompanyNameDelegate, this.onGetCompanyNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's integer for the regKey passed. The key is sent unmodified,
        /// including any surrounding whitespace or letter case.
        /// </summary>
        public int GetParentCompanyID(string regKey) {
            return base.Channel.GetParentCompanyID(regKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetParentCompanyID(string regKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentCompanyID(regKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetParentCompanyID(System.IAsyncResult result) {
            return base.Channel.EndGetParentCompanyID(result);
        }
        
        private System.IAsyncResult OnBeginGetParentCompanyID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null regKey unpacks as null here, because casting a null object to string
            // succeeds.
            string regKey = ((string)(inValues[0]));
            return this.BeginGetParentCompanyID(regKey, callback, asyncState);
        }
        
        /// <summary>
        /// The int reply is boxed into element 0. On failure no array is produced and the exception
        /// goes to e.Error instead.
        /// </summary>
        private object[] OnEndGetParentCompanyID(System.IAsyncResult result) {
            int retVal = this.EndGetParentCompanyID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetParentCompanyIDCompleted(object state) {
            if ((this.GetParentCompanyIDCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetParentCompanyIDCompleted(this, new GetParentCompanyIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetParentCompanyIDAsync(string regKey) {
            this.GetParentCompanyIDAsync(regKey, null);
        }
        
        /// <summary>
        /// Each operation has its own three delegate fields, independent of those for other
        /// operations, so the first use of each operation allocates its own set.
        /// </summary>
        public void GetParentCompanyIDAsync(string regKey, object userState) {
            if ((this.onBeginGetParentCompanyIDDelegate == null)) {
                this.onBeginGetParentCompanyIDDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginGetParentCompanyID);
            }
            if ((this.onEndGetParentCompanyIDDelegate == null)) {
                this.onEndGetParentCompanyIDDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndGetParentCompanyID);
            }
            if ((this.onGetParentCompanyIDCompletedDelegate == null)) {
                this.onGetParentCompanyIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetParentCompanyIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetParentCompanyIDDelegate, new object[] {
                        regKey}, this.onEndGetParentCompanyIDDelegate, this.onGetParentCompanyIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// A fault throws here rather than returning false, so a false result always comes from the
        /// service and never means the call failed.
        /// </summary>
        public bool IsRegistrationExpired(int parentCompanyID) {
            return base.Channel.IsRegistrationExpired(parentCompanyID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsRegistrationExpired(int parentCompanyID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsRegistrationExpired(parentCompanyID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsRegistrationExpired(System.IAsyncResult result) {
            return base.Channel.EndIsRegistrationExpired(result);
        }
        
        private System.IAsyncResult OnBeginIsRegistrationExpired(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int parentCompanyID = ((int)(inValues[0]));
            return this.BeginIsRegistrationExpired(parentCompanyID, callback, asyncState);
        }
        
        private object[] OnEndIsRegistrationExpired(System.IAsyncResult result) {
            bool retVal = this.EndIsRegistrationExpired(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsRegistrationExpiredCompleted(object state) {
            if ((this.IsRegistrationExpiredCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.IsRegistrationExpiredCompleted(this, new IsRegistrationExpiredCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsRegistrationExpiredAsync(int parentCompanyID) {
            this.IsRegistrationExpiredAsync(parentCompanyID, null);
        }
        
        public void IsRegistrationExpiredAsync(int parentCompanyID, object userState) {
            if ((this.onBeginIsRegistrationExpiredDelegate == null)) {
                this.onBeginIsRegistrationExpiredDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginIsRegistrationExpired);
            }
            if ((this.onEndIsRegistrationExpiredDelegate == null)) {
                this.onEndIsRegistrationExpiredDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndIsRegistrationExpired);
            }
            if ((this.onIsRegistrationExpiredCompletedDelegate == null)) {
                this.onIsRegistrationExpiredCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsRegistrationExpiredCompleted);
            }
            base.InvokeAsync(this.onBeginIsRegistrationExpiredDelegate, new object[] {
                        parentCompanyID}, this.onEndIsRegistrationExpiredDelegate, this.onIsRegistrationExpiredCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the status text the service reports for a sync session ID. The client does not
        /// parse it, so any format rules are agreed between the service and the caller.
        /// </summary>
        public string GetSyncSessionStatus(int syncID) {
            return base.Channel.GetSyncSessionStatus(syncID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncSessionStatus(int syncID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncSessionStatus(syncID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetSyncSessionStatus(System.IAsyncResult result) {
            return base.Channel.EndGetSyncSessionStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetSyncSessionStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            return this.BeginGetSyncSessionStatus(syncID, callback, asyncState);
        }
        
        private object[] OnEndGetSyncSessionStatus(System.IAsyncResult result) {
            string retVal = this.EndGetSyncSessionStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSyncSessionStatusCompleted(object state) {
            if ((this.GetSyncSessionStatusCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncSessionStatusCompleted(this, new GetSyncSessionStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncSessionStatusAsync(int syncID) {
            this.GetSyncSessionStatusAsync(syncID, null);
        }
        
        /// <summary>
        /// Polling callers can pass the syncID as userState, so each Completed event identifies
        /// which session's status it carries.
        /// </summary>
        public void GetSyncSessionStatusAsync(int syncID, object userState) {
            if ((this.onBeginGetSyncSessionStatusDelegate == null)) {
                this.onBeginGetSyncSessionStatusDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginGetSyncSessionStatus);
            }
            if ((this.onEndGetSyncSessionStatusDelegate == null)) {
                this.onEndGetSyncSessionStatusDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndGetSyncSessionStatus);
            }
            if ((this.onGetSyncSessionStatusCompletedDelegate == null)) {
                this.onGetSyncSessionStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncSessionStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncSessionStatusDelegate, new object[] {
                        syncID}, this.onEndGetSyncSessionStatusDelegate, this.onGetSyncSessionStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Nothing is returned, but the method still waits for the SOAP response and throws on a
        /// fault. stubVisibilityOption is sent as a raw int with no check against allowed values.
        /// </summary>
        public void SetPayStubVisibilityOption(int syncID, int stubVisibilityOption) {
            base.Channel.SetPayStubVisibilityOption(syncID, stubVisibilityOption);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPayStubVisibilityOption(int syncID, int stubVisibilityOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPayStubVisibilityOption(syncID, stubVisibilityOption, callback, asyncState);
        }
        
        /// <summary>
        /// End must still be called even though the operation is void: it completes the exchange
        /// and rethrows any fault the request produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetPayStubVisibilityOption(System.IAsyncResult result) {
            base.Channel.EndSetPayStubVisibilityOption(result);
        }
        
        /// <summary>
        /// Two ints are unpacked by position: index 0 is syncID and index 1 is
        /// stubVisibilityOption. For SetPayStubVisibilityOptionAsync(42, 1) the array is {42, 1}.
        /// Reversing it would set option 42 on sync 1, and because both are int, no cast error
        /// would reveal the swap.
        /// </summary>
        private System.IAsyncResult OnBeginSetPayStubVisibilityOption(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            int stubVisibilityOption = ((int)(inValues[1]));
            return this.BeginSetPayStubVisibilityOption(syncID, stubVisibilityOption, callback, asyncState);
        }
        
        /// <summary>
        /// There is no return value to deliver, so this returns null instead of an array. The
        /// completion handler builds plain AsyncCompletedEventArgs and never reads Results.
        /// </summary>
        private object[] OnEndSetPayStubVisibilityOption(System.IAsyncResult result) {
            this.EndSetPayStubVisibilityOption(result);
            return null;
        }
        
        private void OnSetPayStubVisibilityOptionCompleted(object state) {
            if ((this.SetPayStubVisibilityOptionCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // AsyncCompletedEventArgs takes no results, so e.Results is ignored. Success shows
                // only as Error being null and Cancelled being false.
                this.SetPayStubVisibilityOptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPayStubVisibilityOptionAsync(int syncID, int stubVisibilityOption) {
            this.SetPayStubVisibilityOptionAsync(syncID, stubVisibilityOption, null);
        }
        
        public void SetPayStubVisibilityOptionAsync(int syncID, int stubVisibilityOption, object userState) {
            if ((this.onBeginSetPayStubVisibilityOptionDelegate == null)) {
                this.onBeginSetPayStubVisibilityOptionDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginSetPayStubVisibilityOption);
            }
            if ((this.onEndSetPayStubVisibilityOptionDelegate == null)) {
                this.onEndSetPayStubVisibilityOptionDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndSetPayStubVisibilityOption);
            }
            if ((this.onSetPayStubVisibilityOptionCompletedDelegate == null)) {
                this.onSetPayStubVisibilityOptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPayStubVisibilityOptionCompleted);
            }
            // syncID must stay first and stubVisibilityOption second to match
            // OnBeginSetPayStubVisibilityOption.
            base.InvokeAsync(this.onBeginSetPayStubVisibilityOptionDelegate, new object[] {
                        syncID,
                        stubVisibilityOption}, this.onEndSetPayStubVisibilityOptionDelegate, this.onSetPayStubVisibilityOptionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is a parameterless query: both the blocking and async forms send an empty request
        /// and get a single bool back.
        /// </summary>
        public bool IsParentCompanySyncing() {
            return base.Channel.IsParentCompanySyncing();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsParentCompanySyncing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsParentCompanySyncing(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsParentCompanySyncing(System.IAsyncResult result) {
            return base.Channel.EndIsParentCompanySyncing(result);
        }
        
        private System.IAsyncResult OnBeginIsParentCompanySyncing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIsParentCompanySyncing(callback, asyncState);
        }
        
        private object[] OnEndIsParentCompanySyncing(System.IAsyncResult result) {
            bool retVal = this.EndIsParentCompanySyncing(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsParentCompanySyncingCompleted(object state) {
            if ((this.IsParentCompanySyncingCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.IsParentCompanySyncingCompleted(this, new IsParentCompanySyncingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsParentCompanySyncingAsync() {
            this.IsParentCompanySyncingAsync(null);
        }
        
        public void IsParentCompanySyncingAsync(object userState) {
            if ((this.onBeginIsParentCompanySyncingDelegate == null)) {
                this.onBeginIsParentCompanySyncingDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginIsParentCompanySyncing);
            }
            if ((this.onEndIsParentCompanySyncingDelegate == null)) {
                this.onEndIsParentCompanySyncingDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndIsParentCompanySyncing);
            }
            if ((this.onIsParentCompanySyncingCompletedDelegate == null)) {
                this.onIsParentCompanySyncingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsParentCompanySyncingCompleted);
            }
            // inValues is null, matching OnBeginIsParentCompanySyncing, which never reads the
            // array.
            base.InvokeAsync(this.onBeginIsParentCompanySyncingDelegate, null, this.onEndIsParentCompanySyncingDelegate, this.onIsParentCompanySyncingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// contactIDs is passed as the array reference given, and a null or empty array is sent to
        /// the service as is.
        /// </summary>
        public void AddNewGOAdmins(int syncID, int[] contactIDs) {
            base.Channel.AddNewGOAdmins(syncID, contactIDs);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewGOAdmins(int syncID, int[] contactIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewGOAdmins(syncID, contactIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddNewGOAdmins(System.IAsyncResult result) {
            base.Channel.EndAddNewGOAdmins(result);
        }
        
        private System.IAsyncResult OnBeginAddNewGOAdmins(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            // The cast returns the same int[] instance the caller passed to AddNewGOAdminsAsync;
            // no copy is taken at any step.
            int[] contactIDs = ((int[])(inValues[1]));
            return this.BeginAddNewGOAdmins(syncID, contactIDs, callback, asyncState);
        }
        
        private object[] OnEndAddNewGOAdmins(System.IAsyncResult result) {
            this.EndAddNewGOAdmins(result);
            return null;
        }
        
        private void OnAddNewGOAdminsCompleted(object state) {
            if ((this.AddNewGOAdminsCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // The handler receives no results. A null Error means the service completed the
                // call without a fault.
                this.AddNewGOAdminsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewGOAdminsAsync(int syncID, int[] contactIDs) {
            this.AddNewGOAdminsAsync(syncID, contactIDs, null);
        }
        
        /// <summary>
        /// The caller's array is held by reference until the request is serialized. Modifying
        /// contactIDs after this method returns, but before the message is written, can change
        /// which IDs reach the service.
        /// </summary>
        public void AddNewGOAdminsAsync(int syncID, int[] contactIDs, object userState) {
            if ((this.onBeginAddNewGOAdminsDelegate == null)) {
                this.onBeginAddNewGOAdminsDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginAddNewGOAdmins);
            }
            if ((this.onEndAddNewGOAdminsDelegate == null)) {
                this.onEndAddNewGOAdminsDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndAddNewGOAdmins);
            }
            if ((this.onAddNewGOAdminsCompletedDelegate == null)) {
                this.onAddNewGOAdminsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewGOAdminsCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewGOAdminsDelegate, new object[] {
                        syncID,
                        contactIDs}, this.onEndAddNewGOAdminsDelegate, this.onAddNewGOAdminsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This parameterless bool query follows the same three-style shape as
        /// IsParentCompanySyncing.
        /// </summary>
        public bool DoesHaveDPI() {
            return base.Channel.DoesHaveDPI();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDoesHaveDPI(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoesHaveDPI(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDoesHaveDPI(System.IAsyncResult result) {
            return base.Channel.EndDoesHaveDPI(result);
        }
        
        private System.IAsyncResult OnBeginDoesHaveDPI(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginDoesHaveDPI(callback, asyncState);
        }
        
        private object[] OnEndDoesHaveDPI(System.IAsyncResult result) {
            bool retVal = this.EndDoesHaveDPI(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDoesHaveDPICompleted(object state) {
            if ((this.DoesHaveDPICompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DoesHaveDPICompleted(this, new DoesHaveDPICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoesHaveDPIAsync() {
            this.DoesHaveDPIAsync(null);
        }
        
        public void DoesHaveDPIAsync(object userState) {
            if ((this.onBeginDoesHaveDPIDelegate == null)) {
                this.onBeginDoesHaveDPIDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginDoesHaveDPI);
            }
            if ((this.onEndDoesHaveDPIDelegate == null)) {
                this.onEndDoesHaveDPIDelegate = new System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndDoesHaveDPI);
            }
            if ((this.onDoesHaveDPICompletedDelegate == null)) {
                this.onDoesHaveDPICompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoesHaveDPICompleted);
            }
            // The event is raised only if a handler is attached when OnDoesHaveDPICompleted runs.
            // The check happens at completion, not when this call is made.
            base.InvokeAsync(this.onBeginDoesHaveDPIDelegate, null, this.onEndDoesHaveDPIDelegate, this.onDoesHaveDPICompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation has only the blocking style. It sends the company ID string, sync ID,
        /// batch ID, error JSON text and status string in that order, and waits for the reply.
        /// errorJson is an ordinary string that is neither validated nor parsed on the client, so
        /// its content reaches the service unchanged. A service fault throws here.
        /// </summary>
        public void ReportTimesheetBatchComplete(string theirCompanyID, int syncID, int batchID, string errorJson, string batchStatus) {
            base.Channel.ReportTimesheetBatchComplete(theirCompanyID, syncID, batchID, errorJson, batchStatus);
        }
    }
}
