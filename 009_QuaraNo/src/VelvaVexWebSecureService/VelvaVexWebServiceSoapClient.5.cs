/*
 * Wraps a set of SOAP service operations so callers can run each one in three ways: a blocking
 * call, a Begin/End pair built on IAsyncResult, or an event-based Async method. The blocking and
 * Begin/End members forward straight to the channel that ClientBase creates. Each Async method
 * builds three delegates the first time it runs and stores them in fields so later calls reuse
 * them, then hands them to ClientBase.InvokeAsync with the arguments packed into an object array.
 * InvokeAsync calls the OnBegin handler, which unpacks that array by position, and then the OnEnd
 * handler, which wraps any return value in an object array. Finally it posts the On...Completed
 * handler through the synchronization context captured at call time, and that handler raises the
 * public Completed event.
 */
namespace QuaraNo.VelvaVexWebSecureService {
    
    
    public partial class VelvaVexWebServiceSoapClient : System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>, QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap {
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the operation finishes, so it
        /// executes on the synchronization context that was current when
        /// PostSyncWorkspaceUpdate2Async was called, such as the UI thread. It turns ClientBase's
        /// completion data into the operation's own event args and passes the results array through
        /// untouched.
        /// </summary>
        private void OnPostSyncWorkspaceUpdate2Completed(object state) {
            // When nothing is subscribed the handler returns at once and the outcome is dropped,
            // including any e.Error, so a caller that needs to see failures must subscribe before
            // starting the call.
            if ((this.PostSyncWorkspaceUpdate2Completed != null)) {
                // The cast holds only because InvokeAsync always passes an
                // InvokeAsyncCompletedEventArgs as the state; calling this handler with any other
                // object would throw InvalidCastException.
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PostSyncWorkspaceUpdate2Completed(this, new QuaraNo.VelvaVexWebSecureService.PostSyncWorkspaceUpdate2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. The completion event then cannot tell one call from another
        /// when several overlap, so callers who start concurrent requests should use the overload
        /// that takes a token.
        /// </summary>
        public void PostSyncWorkspaceUpdate2Async() {
            this.PostSyncWorkspaceUpdate2Async(null);
        }
        
        /// <summary>
        /// Starts the operation without blocking; the outcome arrives later through
        /// PostSyncWorkspaceUpdate2Completed, with any failure in e.Error rather than thrown here.
        /// </summary>
        public void PostSyncWorkspaceUpdate2Async(object userState) {
            // Each of the three delegates is created only when its field is still null and is
            // reused by every later call on this client, so repeated calls allocate nothing extra
            // for them.
            if ((this.onBeginPostSyncWorkspaceUpdate2Delegate == null)) {
                this.onBeginPostSyncWorkspaceUpdate2Delegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginPostSyncWorkspaceUpdate2);
            }
            if ((this.onEndPostSyncWorkspaceUpdate2Delegate == null)) {
                this.onEndPostSyncWorkspaceUpdate2Delegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndPostSyncWorkspaceUpdate2);
            }
            if ((this.onPostSyncWorkspaceUpdate2CompletedDelegate == null)) {
                this.onPostSyncWorkspaceUpdate2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPostSyncWorkspaceUpdate2Completed);
            }
            // The operation takes no parameters, so null is passed as inValues, and the begin
            // handler must not read from that array. userState comes back unchanged as e.UserState
            // on the completed event.
            base.InvokeAsync(this.onBeginPostSyncWorkspaceUpdate2Delegate, null, this.onEndPostSyncWorkspaceUpdate2Delegate, this.onPostSyncWorkspaceUpdate2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies. Because it returns nothing, failures such as a fault
        /// or a lost connection show up only as exceptions from the channel.
        /// </summary>
        public void SendSyncCompleteMessage(int syncID) {
            base.Channel.SendSyncCompleteMessage(syncID);
        }
        
        /// <summary>
        /// Hidden from normal IntelliSense lists as an advanced member. The IAsyncResult returned
        /// here must later go to EndSendSyncCompleteMessage, which finishes the call and rethrows
        /// any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendSyncCompleteMessage(int syncID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendSyncCompleteMessage(syncID, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that BeginSendSyncCompleteMessage returned. Calling it
        /// before the call has finished blocks until it does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSendSyncCompleteMessage(System.IAsyncResult result) {
            base.Channel.EndSendSyncCompleteMessage(result);
        }
        
        /// <summary>
        /// Unpacks the arguments that SendSyncCompleteMessageAsync packed. Position 0 must hold a
        /// boxed int, so the (int) unbox throws InvalidCastException for any other boxed type, even
        /// a long.
        /// </summary>
        private System.IAsyncResult OnBeginSendSyncCompleteMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            return this.BeginSendSyncCompleteMessage(syncID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result. This matches
        /// OnSendSyncCompleteMessageCompleted, which builds a plain AsyncCompletedEventArgs and
        /// never reads e.Results.
        /// </summary>
        private object[] OnEndSendSyncCompleteMessage(System.IAsyncResult result) {
            this.EndSendSyncCompleteMessage(result);
            return null;
        }
        
        /// <summary>
        /// Posted by InvokeAsync when the send finishes; it reports only error, cancellation and
        /// user state, since there is no return value to deliver.
        /// </summary>
        private void OnSendSyncCompleteMessageCompleted(object state) {
            // With no subscriber the completion, including any error, is dropped without notice.
            if ((this.SendSyncCompleteMessageCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SendSyncCompleteMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState, so overlapping calls cannot be told apart in
        /// SendSyncCompleteMessageCompleted.
        /// </summary>
        public void SendSyncCompleteMessageAsync(int syncID) {
            this.SendSyncCompleteMessageAsync(syncID, null);
        }
        
        /// <summary>
        /// Event-based form of SendSyncCompleteMessage; it returns at once, and the outcome arrives
        /// through SendSyncCompleteMessageCompleted.
        /// </summary>
        public void SendSyncCompleteMessageAsync(int syncID, object userState) {
            // The begin, end and completion delegates are built lazily on the first call and kept
            // in fields for later calls.
            if ((this.onBeginSendSyncCompleteMessageDelegate == null)) {
                this.onBeginSendSyncCompleteMessageDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginSendSyncCompleteMessage);
            }
            if ((this.onEndSendSyncCompleteMessageDelegate == null)) {
                this.onEndSendSyncCompleteMessageDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndSendSyncCompleteMessage);
            }
            if ((this.onSendSyncCompleteMessageCompletedDelegate == null)) {
                this.onSendSyncCompleteMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendSyncCompleteMessageCompleted);
            }
            // syncID is boxed into a one-element array, and OnBeginSendSyncCompleteMessage reads
            // it back from index 0, so the packing here and the unpacking there must stay in the
            // same order. For example, syncID 42 travels as new object[] { 42 } and is unboxed to
            // 42.
            base.InvokeAsync(this.onBeginSendSyncCompleteMessageDelegate, new object[] {
                        syncID}, this.onEndSendSyncCompleteMessageDelegate, this.onSendSyncCompleteMessageCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that returns whatever string array the service sends back; the client does
        /// no checking, so callers should be ready for an empty array or null.
        /// </summary>
        public string[] WorkspaceModuleAccess2() {
            return base.Channel.WorkspaceModuleAccess2();
        }
        
        /// <summary>
        /// Starts the call without blocking. Pass the returned IAsyncResult to
        /// EndWorkspaceModuleAccess2 to get the array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginWorkspaceModuleAccess2(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWorkspaceModuleAccess2(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginWorkspaceModuleAccess2 and returns its string array,
        /// rethrowing any error from the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndWorkspaceModuleAccess2(System.IAsyncResult result) {
            return base.Channel.EndWorkspaceModuleAccess2(result);
        }
        
        /// <summary>
        /// inValues is ignored because WorkspaceModuleAccess2Async passes null for it; the
        /// operation has no arguments.
        /// </summary>
        private System.IAsyncResult OnBeginWorkspaceModuleAccess2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginWorkspaceModuleAccess2(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned array in a one-element object array. That array becomes e.Results,
        /// which is handed to WorkspaceModuleAccess2CompletedEventArgs.
        /// </summary>
        private object[] OnEndWorkspaceModuleAccess2(System.IAsyncResult result) {
            string[] retVal = this.EndWorkspaceModuleAccess2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context after the call ends, and forwards e.Results
        /// together with the error, cancellation flag and user state.
        /// </summary>
        private void OnWorkspaceModuleAccess2Completed(object state) {
            if ((this.WorkspaceModuleAccess2Completed != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.WorkspaceModuleAccess2Completed(this, new QuaraNo.VelvaVexWebSecureService.WorkspaceModuleAccess2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void WorkspaceModuleAccess2Async() {
            this.WorkspaceModuleAccess2Async(null);
        }
        
        /// <summary>
        /// Event-based form of WorkspaceModuleAccess2. The delegates are built once, and the call
        /// starts with no argument array.
        /// </summary>
        public void WorkspaceModuleAccess2Async(object userState) {
            if ((this.onBeginWorkspaceModuleAccess2Delegate == null)) {
                this.onBeginWorkspaceModuleAccess2Delegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginWorkspaceModuleAccess2);
            }
            if ((this.onEndWorkspaceModuleAccess2Delegate == null)) {
                this.onEndWorkspaceModuleAccess2Delegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndWorkspaceModuleAccess2);
            }
            if ((this.onWorkspaceModuleAccess2CompletedDelegate == null)) {
                this.onWorkspaceModuleAccess2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWorkspaceModuleAccess2Completed);
            }
            // null inValues matches OnBeginWorkspaceModuleAccess2, which never reads the array.
            base.InvokeAsync(this.onBeginWorkspaceModuleAccess2Delegate, null, this.onEndWorkspaceModuleAccess2Delegate, this.onWorkspaceModuleAccess2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the service's string array as received, with no filtering on
        /// the client side.
        /// </summary>
        public string[] GetSpecialTaxCodes() {
            return base.Channel.GetSpecialTaxCodes();
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern; EndGetSpecialTaxCodes must be called with the
        /// returned result to get the array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSpecialTaxCodes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSpecialTaxCodes(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and returns the string array, or rethrows the error recorded for the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndGetSpecialTaxCodes(System.IAsyncResult result) {
            return base.Channel.EndGetSpecialTaxCodes(result);
        }
        
        /// <summary>
        /// The array argument is unused because the operation takes no input and
        /// GetSpecialTaxCodesAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginGetSpecialTaxCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetSpecialTaxCodes(callback, asyncState);
        }
        
        /// <summary>
        /// The result is wrapped so InvokeAsync can carry it as e.Results to the completed handler.
        /// </summary>
        private object[] OnEndGetSpecialTaxCodes(System.IAsyncResult result) {
            string[] retVal = this.EndGetSpecialTaxCodes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSpecialTaxCodesCompleted with the wrapped array when a handler is attached;
        /// otherwise the outcome is discarded.
        /// </summary>
        private void OnGetSpecialTaxCodesCompleted(object state) {
            if ((this.GetSpecialTaxCodesCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecialTaxCodesCompleted(this, new QuaraNo.VelvaVexWebSecureService.GetSpecialTaxCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState variant of GetSpecialTaxCodesAsync.
        /// </summary>
        public void GetSpecialTaxCodesAsync() {
            this.GetSpecialTaxCodesAsync(null);
        }
        
        /// <summary>
        /// Builds the three delegates once, then starts the call without blocking; the result
        /// arrives through GetSpecialTaxCodesCompleted.
        /// </summary>
        public void GetSpecialTaxCodesAsync(object userState) {
            if ((this.onBeginGetSpecialTaxCodesDelegate == null)) {
                this.onBeginGetSpecialTaxCodesDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginGetSpecialTaxCodes);
            }
            if ((this.onEndGetSpecialTaxCodesDelegate == null)) {
                this.onEndGetSpecialTaxCodesDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndGetSpecialTaxCodes);
            }
            if ((this.onGetSpecialTaxCodesCompletedDelegate == null)) {
                this.onGetSpecialTaxCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecialTaxCodesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpecialTaxCodesDelegate, null, this.onEndGetSpecialTaxCodesDelegate, this.onGetSpecialTaxCodesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the service's bool unchanged; a failed call throws rather
        /// than returning false.
        /// </summary>
        public bool GetIsInMaintainenceMode() {
            return base.Channel.GetIsInMaintainenceMode();
        }
        
        /// <summary>
        /// Starts the query without blocking; pair it with EndGetIsInMaintainenceMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetIsInMaintainenceMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIsInMaintainenceMode(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the finished call, rethrowing any communication error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndGetIsInMaintainenceMode(System.IAsyncResult result) {
            return base.Channel.EndGetIsInMaintainenceMode(result);
        }
        
        /// <summary>
        /// No inputs, so inValues is ignored.
        /// </summary>
        private System.IAsyncResult OnBeginGetIsInMaintainenceMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetIsInMaintainenceMode(callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into a one-element array; that box is what the completed event args
        /// receive in e.Results.
        /// </summary>
        private object[] OnEndGetIsInMaintainenceMode(System.IAsyncResult result) {
            bool retVal = this.EndGetIsInMaintainenceMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the boxed result and status to GetIsInMaintainenceModeCompleted. When there is
        /// no subscriber, nothing is reported.
        /// </summary>
        private void OnGetIsInMaintainenceModeCompleted(object state) {
            if ((this.GetIsInMaintainenceModeCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetIsInMaintainenceModeCompleted(this, new QuaraNo.VelvaVexWebSecureService.GetIsInMaintainenceModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetIsInMaintainenceModeAsync() {
            this.GetIsInMaintainenceModeAsync(null);
        }
        
        /// <summary>
        /// Event-based form. If the call fails, e.Error is set on the completed event instead of an
        /// exception being thrown here.
        /// </summary>
        public void GetIsInMaintainenceModeAsync(object userState) {
            if ((this.onBeginGetIsInMaintainenceModeDelegate == null)) {
                this.onBeginGetIsInMaintainenceModeDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginGetIsInMaintainenceMode);
            }
            if ((this.onEndGetIsInMaintainenceModeDelegate == null)) {
                this.onEndGetIsInMaintainenceModeDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndGetIsInMaintainenceMode);
            }
            if ((this.onGetIsInMaintainenceModeCompletedDelegate == null)) {
                this.onGetIsInMaintainenceModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIsInMaintainenceModeCompleted);
            }
            base.InvokeAsync(this.onBeginGetIsInMaintainenceModeDelegate, null, this.onEndGetIsInMaintainenceModeDelegate, this.onGetIsInMaintainenceModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the service's bool as is.
        /// </summary>
        public bool IsGPClient() {
            return base.Channel.IsGPClient();
        }
        
        /// <summary>
        /// Starts the call without blocking; EndIsGPClient takes the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsGPClient(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsGPClient(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the finished call or rethrows its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsGPClient(System.IAsyncResult result) {
            return base.Channel.EndIsGPClient(result);
        }
        
        /// <summary>
        /// inValues is unused because IsGPClientAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginIsGPClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIsGPClient(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool so it can travel as e.Results.
        /// </summary>
        private object[] OnEndIsGPClient(System.IAsyncResult result) {
            bool retVal = this.EndIsGPClient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises IsGPClientCompleted with the wrapped result, but only when a handler is attached.
        /// </summary>
        private void OnIsGPClientCompleted(object state) {
            if ((this.IsGPClientCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.IsGPClientCompleted(this, new QuaraNo.VelvaVexWebSecureService.IsGPClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void IsGPClientAsync() {
            this.IsGPClientAsync(null);
        }
        
        /// <summary>
        /// Lazily builds and caches the delegates, then starts the call without blocking.
        /// </summary>
        public void IsGPClientAsync(object userState) {
            if ((this.onBeginIsGPClientDelegate == null)) {
                this.onBeginIsGPClientDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginIsGPClient);
            }
            if ((this.onEndIsGPClientDelegate == null)) {
                this.onEndIsGPClientDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndIsGPClient);
            }
            if ((this.onIsGPClientCompletedDelegate == null)) {
                this.onIsGPClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsGPClientCompleted);
            }
            base.InvokeAsync(this.onBeginIsGPClientDelegate, null, this.onEndIsGPClientDelegate, this.onIsGPClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the service's bool as is; errors surface as exceptions.
        /// </summary>
        public bool IsACAClient() {
            return base.Channel.IsACAClient();
        }
        
        /// <summary>
        /// Starts the call without blocking; finish it with EndIsACAClient.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsACAClient(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsACAClient(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the finished call or rethrows its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsACAClient(System.IAsyncResult result) {
            return base.Channel.EndIsACAClient(result);
        }
        
        /// <summary>
        /// inValues is unused because IsACAClientAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginIsACAClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIsACAClient(callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into a one-element array for e.Results.
        /// </summary>
        private object[] OnEndIsACAClient(System.IAsyncResult result) {
            bool retVal = this.EndIsACAClient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises IsACAClientCompleted when subscribed; otherwise the result and any error are
        /// dropped.
        /// </summary>
        private void OnIsACAClientCompleted(object state) {
            if ((this.IsACAClientCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.IsACAClientCompleted(this, new QuaraNo.VelvaVexWebSecureService.IsACAClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void IsACAClientAsync() {
            this.IsACAClientAsync(null);
        }
        
        /// <summary>
        /// Event-based form of IsACAClient; the delegates are cached in fields after the first
        /// call.
        /// </summary>
        public void IsACAClientAsync(object userState) {
            if ((this.onBeginIsACAClientDelegate == null)) {
                this.onBeginIsACAClientDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginIsACAClient);
            }
            if ((this.onEndIsACAClientDelegate == null)) {
                this.onEndIsACAClientDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndIsACAClient);
            }
            if ((this.onIsACAClientCompletedDelegate == null)) {
                this.onIsACAClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsACAClientCompleted);
            }
            base.InvokeAsync(this.onBeginIsACAClientDelegate, null, this.onEndIsACAClientDelegate, this.onIsACAClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends uploadYear as given. The client applies no range check, so any int, including 0 or
        /// a negative value, reaches the service, and the decimal it returns comes back unchanged.
        /// </summary>
        public decimal GetYEFUploadPricePerForm(int uploadYear) {
            return base.Channel.GetYEFUploadPricePerForm(uploadYear);
        }
        
        /// <summary>
        /// Begin half; the price is read later with EndGetYEFUploadPricePerForm.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetYEFUploadPricePerForm(int uploadYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetYEFUploadPricePerForm(uploadYear, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decimal from the finished call or rethrows its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal EndGetYEFUploadPricePerForm(System.IAsyncResult result) {
            return base.Channel.EndGetYEFUploadPricePerForm(result);
        }
        
        /// <summary>
        /// Reads the year that GetYEFUploadPricePerFormAsync boxed at index 0; the unbox requires
        /// an exact boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginGetYEFUploadPricePerForm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int uploadYear = ((int)(inValues[0]));
            return this.BeginGetYEFUploadPricePerForm(uploadYear, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal is boxed into a one-element array, which becomes e.Results for the completed
        /// event args.
        /// </summary>
        private object[] OnEndGetYEFUploadPricePerForm(System.IAsyncResult result) {
            decimal retVal = this.EndGetYEFUploadPricePerForm(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the boxed price and status to GetYEFUploadPricePerFormCompleted when a handler
        /// is attached.
        /// </summary>
        private void OnGetYEFUploadPricePerFormCompleted(object state) {
            if ((this.GetYEFUploadPricePerFormCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetYEFUploadPricePerFormCompleted(this, new QuaraNo.VelvaVexWebSecureService.GetYEFUploadPricePerFormCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetYEFUploadPricePerFormAsync(int uploadYear) {
            this.GetYEFUploadPricePerFormAsync(uploadYear, null);
        }
        
        /// <summary>
        /// Event-based form; the price arrives through GetYEFUploadPricePerFormCompleted.
        /// </summary>
        public void GetYEFUploadPricePerFormAsync(int uploadYear, object userState) {
            if ((this.onBeginGetYEFUploadPricePerFormDelegate == null)) {
                this.onBeginGetYEFUploadPricePerFormDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginGetYEFUploadPricePerForm);
            }
            if ((this.onEndGetYEFUploadPricePerFormDelegate == null)) {
                this.onEndGetYEFUploadPricePerFormDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndGetYEFUploadPricePerForm);
            }
            if ((this.onGetYEFUploadPricePerFormCompletedDelegate == null)) {
                this.onGetYEFUploadPricePerFormCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetYEFUploadPricePerFormCompleted);
            }
            // uploadYear is packed at index 0, the position OnBeginGetYEFUploadPricePerForm reads
            // from.
            base.InvokeAsync(this.onBeginGetYEFUploadPricePerFormDelegate, new object[] {
                        uploadYear}, this.onEndGetYEFUploadPricePerFormDelegate, this.onGetYEFUploadPricePerFormCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends both strings unchanged and returns nothing; only exceptions
        /// signal failure.
        /// </summary>
        public void SendSyncKey(string TheirCompanyID, string SyncKey) {
            base.Channel.SendSyncKey(TheirCompanyID, SyncKey);
        }
        
        /// <summary>
        /// Begin half; EndSendSyncKey must be called with the returned result to complete the call
        /// and see any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendSyncKey(string TheirCompanyID, string SyncKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendSyncKey(TheirCompanyID, SyncKey, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the send and rethrows any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSendSyncKey(System.IAsyncResult result) {
            base.Channel.EndSendSyncKey(result);
        }
        
        /// <summary>
        /// Reads the arguments by position: index 0 is TheirCompanyID and index 1 is SyncKey. Both
        /// are strings, so if the order here or in SendSyncKeyAsync changed, the values would be
        /// swapped without any cast error.
        /// </summary>
        private System.IAsyncResult OnBeginSendSyncKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TheirCompanyID = ((string)(inValues[0]));
            string SyncKey = ((string)(inValues[1]));
            return this.BeginSendSyncKey(TheirCompanyID, SyncKey, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result; the completed handler builds args
        /// without results.
        /// </summary>
        private object[] OnEndSendSyncKey(System.IAsyncResult result) {
            this.EndSendSyncKey(result);
            return null;
        }
        
        /// <summary>
        /// Reports only error, cancellation and user state through SendSyncKeyCompleted; there is
        /// no value to deliver.
        /// </summary>
        private void OnSendSyncKeyCompleted(object state) {
            if ((this.SendSyncKeyCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SendSyncKeyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SendSyncKeyAsync(string TheirCompanyID, string SyncKey) {
            this.SendSyncKeyAsync(TheirCompanyID, SyncKey, null);
        }
        
        /// <summary>
        /// Event-based form of SendSyncKey; the delegates are built once and reused.
        /// </summary>
        public void SendSyncKeyAsync(string TheirCompanyID, string SyncKey, object userState) {
            if ((this.onBeginSendSyncKeyDelegate == null)) {
                this.onBeginSendSyncKeyDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginSendSyncKey);
            }
            if ((this.onEndSendSyncKeyDelegate == null)) {
                this.onEndSendSyncKeyDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndSendSyncKey);
            }
            if ((this.onSendSyncKeyCompletedDelegate == null)) {
                this.onSendSyncKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendSyncKeyCompleted);
            }
            // Packs TheirCompanyID and then SyncKey, the order that OnBeginSendSyncKey unpacks.
            // For example, ("A", "K") travels as { "A", "K" } and arrives as TheirCompanyID "A"
            // and SyncKey "K".
            base.InvokeAsync(this.onBeginSendSyncKeyDelegate, new object[] {
                        TheirCompanyID,
                        SyncKey}, this.onEndSendSyncKeyDelegate, this.onSendSyncKeyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the CompanySyncKey object to the service and returns the CompanySyncKeyResult it
        /// produces; the client does no checking of its own.
        /// </summary>
        public QuaraNo.VelvaVexWebSecureService.CompanySyncKeyResult VerifySyncKey(QuaraNo.VelvaVexWebSecureService.CompanySyncKey CompanySyncKey) {
            return base.Channel.VerifySyncKey(CompanySyncKey);
        }
        
        /// <summary>
        /// Begin half; EndVerifySyncKey returns the result object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginVerifySyncKey(QuaraNo.VelvaVexWebSecureService.CompanySyncKey CompanySyncKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifySyncKey(CompanySyncKey, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CompanySyncKeyResult from the finished call or rethrows its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public QuaraNo.VelvaVexWebSecureService.CompanySyncKeyResult EndVerifySyncKey(System.IAsyncResult result) {
            return base.Channel.EndVerifySyncKey(result);
        }
        
        /// <summary>
        /// Casting a reference type lets a null CompanySyncKey at index 0 pass through unchanged,
        /// while an object of another type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginVerifySyncKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QuaraNo.VelvaVexWebSecureService.CompanySyncKey CompanySyncKey = ((QuaraNo.VelvaVexWebSecureService.CompanySyncKey)(inValues[0]));
            return this.BeginVerifySyncKey(CompanySyncKey, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result object so InvokeAsync can pass it as e.Results.
        /// </summary>
        private object[] OnEndVerifySyncKey(System.IAsyncResult result) {
            QuaraNo.VelvaVexWebSecureService.CompanySyncKeyResult retVal = this.EndVerifySyncKey(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises VerifySyncKeyCompleted with the wrapped result when a handler is attached.
        /// </summary>
        private void OnVerifySyncKeyCompleted(object state) {
            if ((this.VerifySyncKeyCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.VerifySyncKeyCompleted(this, new QuaraNo.VelvaVexWebSecureService.VerifySyncKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void VerifySyncKeyAsync(QuaraNo.VelvaVexWebSecureService.CompanySyncKey CompanySyncKey) {
            this.VerifySyncKeyAsync(CompanySyncKey, null);
        }
        
        /// <summary>
        /// Event-based form of VerifySyncKey; the outcome arrives through VerifySyncKeyCompleted.
        /// </summary>
        public void VerifySyncKeyAsync(QuaraNo.VelvaVexWebSecureService.CompanySyncKey CompanySyncKey, object userState) {
            if ((this.onBeginVerifySyncKeyDelegate == null)) {
                this.onBeginVerifySyncKeyDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginVerifySyncKey);
            }
            if ((this.onEndVerifySyncKeyDelegate == null)) {
                this.onEndVerifySyncKeyDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndVerifySyncKey);
            }
            if ((this.onVerifySyncKeyCompletedDelegate == null)) {
                this.onVerifySyncKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifySyncKeyCompleted);
            }
            // The key object is packed at index 0, where OnBeginVerifySyncKey reads it.
            base.InvokeAsync(this.onBeginVerifySyncKeyDelegate, new object[] {
                        CompanySyncKey}, this.onEndVerifySyncKeyDelegate, this.onVerifySyncKeyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends TheirCompanyID unchanged and returns the service's bool.
        /// </summary>
        public bool DoesCompanyHaveBlankSyncKey(string TheirCompanyID) {
            return base.Channel.DoesCompanyHaveBlankSyncKey(TheirCompanyID);
        }
        
        /// <summary>
        /// Begin half; pair it with EndDoesCompanyHaveBlankSyncKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDoesCompanyHaveBlankSyncKey(string TheirCompanyID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoesCompanyHaveBlankSyncKey(TheirCompanyID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the finished call or rethrows its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDoesCompanyHaveBlankSyncKey(System.IAsyncResult result) {
            return base.Channel.EndDoesCompanyHaveBlankSyncKey(result);
        }
        
        /// <summary>
        /// Reads TheirCompanyID from index 0, where DoesCompanyHaveBlankSyncKeyAsync packs it; a
        /// null string passes through the cast.
        /// </summary>
        private System.IAsyncResult OnBeginDoesCompanyHaveBlankSyncKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TheirCompanyID = ((string)(inValues[0]));
            return this.BeginDoesCompanyHaveBlankSyncKey(TheirCompanyID, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into a one-element array for e.Results.
        /// </summary>
        private object[] OnEndDoesCompanyHaveBlankSyncKey(System.IAsyncResult result) {
            bool retVal = this.EndDoesCompanyHaveBlankSyncKey(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DoesCompanyHaveBlankSyncKeyCompleted when subscribed; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnDoesCompanyHaveBlankSyncKeyCompleted(object state) {
            if ((this.DoesCompanyHaveBlankSyncKeyCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DoesCompanyHaveBlankSyncKeyCompleted(this, new QuaraNo.VelvaVexWebSecureService.DoesCompanyHaveBlankSyncKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DoesCompanyHaveBlankSyncKeyAsync(string TheirCompanyID) {
            this.DoesCompanyHaveBlankSyncKeyAsync(TheirCompanyID, null);
        }
        
        /// <summary>
        /// Event-based form; the delegates are lazily cached, and the company ID is packed at index
        /// 0.
        /// </summary>
        public void DoesCompanyHaveBlankSyncKeyAsync(string TheirCompanyID, object userState) {
            if ((this.onBeginDoesCompanyHaveBlankSyncKeyDelegate == null)) {
                this.onBeginDoesCompanyHaveBlankSyncKeyDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.BeginOperationDelegate(this.OnBeginDoesCompanyHaveBlankSyncKey);
            }
            if ((this.onEndDoesCompanyHaveBlankSyncKeyDelegate == null)) {
                this.onEndDoesCompanyHaveBlankSyncKeyDelegate = new System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.EndOperationDelegate(this.OnEndDoesCompanyHaveBlankSyncKey);
            }
            if ((this.onDoesCompanyHaveBlankSyncKeyCompletedDelegate == null)) {
                this.onDoesCompanyHaveBlankSyncKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoesCompanyHaveBlankSyncKeyCompleted);
            }
            base.InvokeAsync(this.onBeginDoesCompanyHaveBlankSyncKeyDelegate, new object[] {
                        TheirCompanyID}, this.onEndDoesCompanyHaveBlankSyncKeyDelegate, this.onDoesCompanyHaveBlankSyncKeyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the company ID and year unchanged; it returns nothing, so only
        /// an exception shows that it failed.
        /// </summary>
        public void SetMELVILIAWorkspaceOffline(string theirCompanyID, int year) {
            base.Channel.SetMELVILIAWorkspaceOffline(theirCompanyID, year);
        }
        
        /// <summary>
        /// Begin half; EndSetMELVILIAWorkspaceOffline must receive the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetMELVILIAWorkspaceOffline(string theirCompanyID, int year, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMELVILIAWorkspaceOffline(theirCompanyID, year, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetMELVILIAWorkspaceOffline(System.IAsyncResult result) {
            base.Channel.EndSetMELVILIAWorkspaceOffline(result);
        }
        
        /// <summary>
        /// Unpacks by position: index 0 must hold the string company ID and index 1 a boxed int
        /// year. A mismatch in either position throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSetMELVILIAWorkspaceOffline(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            int year = ((int)(inValues[1]));
            return this.BeginSetMELVILIAWorkspaceOffline(theirCompanyID, year, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation produces no value; there is nothing to carry in
        /// e.Results.
        /// </summary>
        private object[] OnEndSetMELVILIAWorkspaceOffline(System.IAsyncResult result) {
            this.EndSetMELVILIAWorkspaceOffline(result);
            return null;
        }
    }
}
