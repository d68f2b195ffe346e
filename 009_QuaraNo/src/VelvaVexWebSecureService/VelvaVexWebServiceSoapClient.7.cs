/*
 * Forwards calls for one SOAP service contract to a WCF channel and offers each operation in three
 * forms: a blocking call, a Begin/End pair, and an event-based Async method. The Async form runs
 * as a fixed chain. The public Async method packs its arguments into an object array and passes
 * them to ClientBase.InvokeAsync with three cached delegates. The OnBegin helper unpacks the array
 * by position and calls Begin, and the OnEnd helper calls End and packs any outputs. The Completed
 * helper then raises the operation's event. Pack order and unpack order must stay identical for
 * every operation.
 */
namespace QuaraNo.VelvaVexWebSecureService {
    using System.ServiceModel;
    
    
    public partial class VelvaVexWebServiceSoapClient : System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>, QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap {
        /// <summary>
        /// Completes an IsTORVORIOSyncable call that BeginIsTORVORIOSyncable started, and takes the
        /// same IAsyncResult. The bool answer is the return value, and the service's explanation
        /// comes back through reasonNotSyncable. The attribute only hides this method from editor
        /// completion lists in the default view; it does not change how the method runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsTORVORIOSyncable(out string reasonNotSyncable, System.IAsyncResult result) {
            // Following the usual Begin/End pattern, this waits for the reply if it has not
            // arrived yet. A service fault or transport error for the call surfaces here as an
            // exception, not at Begin.
            return base.Channel.EndIsTORVORIOSyncable(out reasonNotSyncable, result);
        }

        /// <summary>
        /// Runs inside ClientBase.InvokeAsync as the begin step. inValues is the array built in
        /// IsTORVORIOSyncableAsync, so index 0 must hold the company ID string.
        /// </summary>
        private System.IAsyncResult OnBeginIsTORVORIOSyncable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entry casts to null and is passed on. An InvalidCastException here would mean
            // the array was built with a different layout than the one IsTORVORIOSyncableAsync
            // uses.
            string theirCompanyID = ((string)(inValues[0]));
            return this.BeginIsTORVORIOSyncable(theirCompanyID, callback, asyncState);
        }

        /// <summary>
        /// End step for InvokeAsync. InvokeAsync carries outputs to the completion callback only as
        /// one object array in e.Results, so the out parameter and the return value are folded into
        /// that array here.
        /// </summary>
        private object[] OnEndIsTORVORIOSyncable(System.IAsyncResult result) {
            string reasonNotSyncable;
            bool retVal = this.EndIsTORVORIOSyncable(out reasonNotSyncable, result);
            // Order matters: the reason string goes at index 0 and the boxed bool at index 1. The
            // completed event args receive this array unchanged. For example, a reply of false
            // with reason text yields { text, false }, and anything reading e.Results for this
            // operation relies on those two positions.
            return new object[] {
                    reasonNotSyncable,
                    retVal};
        }
        
        /// <summary>
        /// Completion step. InvokeAsync posts it through the AsyncOperation created when the Async
        /// call began, so in a UI application the handler runs on the thread that made the call.
        /// </summary>
        private void OnIsTORVORIOSyncableCompleted(object state) {
            // If no handler is subscribed, the outcome is dropped, including any error. Nothing is
            // rethrown to the caller of IsTORVORIOSyncableAsync.
            if ((this.IsTORVORIOSyncableCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by InvokeAsync. Its Error holds
                // any exception thrown by the begin or end step.
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the raw Results array in the operation's own args type so handlers get the
                // reason and the bool. Error, Cancelled and UserState pass through unchanged.
                this.IsTORVORIOSyncableCompleted(this, new IsTORVORIOSyncableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void IsTORVORIOSyncableAsync(string theirCompanyID) {
            this.IsTORVORIOSyncableAsync(theirCompanyID, null);
        }
        
        /// <remarks/>
        public void IsTORVORIOSyncableAsync(string theirCompanyID, object userState) {
            // Each of the three delegates is created on first use and cached in a field. Later
            // calls on this client reuse the same instances instead of allocating new ones.
            if ((this.onBeginIsTORVORIOSyncableDelegate == null)) {
                this.onBeginIsTORVORIOSyncableDelegate = new BeginOperationDelegate(this.OnBeginIsTORVORIOSyncable);
            }
            if ((this.onEndIsTORVORIOSyncableDelegate == null)) {
                this.onEndIsTORVORIOSyncableDelegate = new EndOperationDelegate(this.OnEndIsTORVORIOSyncable);
            }
            if ((this.onIsTORVORIOSyncableCompletedDelegate == null)) {
                this.onIsTORVORIOSyncableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsTORVORIOSyncableCompleted);
            }
            // The single-element array is the contract with OnBeginIsTORVORIOSyncable, which reads
            // position 0 back as theirCompanyID.
            base.InvokeAsync(this.onBeginIsTORVORIOSyncableDelegate, new object[] {
                        theirCompanyID}, this.onEndIsTORVORIOSyncableDelegate, this.onIsTORVORIOSyncableCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void CreateWorkspaceIfNotExists(string theirCompanyID, string theirCompanyName, string EIN) {
            base.Channel.CreateWorkspaceIfNotExists(theirCompanyID, theirCompanyName, EIN);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateWorkspaceIfNotExists(string theirCompanyID, string theirCompanyName, string EIN, System.AsyncCallback callback, object asyncState) {
            // Returns at once with an IAsyncResult, and callback, if given, runs when the call
            // completes. The same result must then be passed to EndCreateWorkspaceIfNotExists,
            // which is where failures become visible.
            return base.Channel.BeginCreateWorkspaceIfNotExists(theirCompanyID, theirCompanyName, EIN, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCreateWorkspaceIfNotExists(System.IAsyncResult result) {
            // Takes the IAsyncResult from the matching Begin call and throws any fault the service
            // returned for it.
            base.Channel.EndCreateWorkspaceIfNotExists(result);
        }
        
        /// <summary>
        /// Unpacks the three strings in the order CreateWorkspaceIfNotExistsAsync packed them: ID
        /// at 0, name at 1, EIN at 2. All three are strings, so if only one side changed its order,
        /// the casts would still succeed and the service would get values under the wrong
        /// parameters with no error.
        /// </summary>
        private System.IAsyncResult OnBeginCreateWorkspaceIfNotExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            string theirCompanyName = ((string)(inValues[1]));
            string EIN = ((string)(inValues[2]));
            return this.BeginCreateWorkspaceIfNotExists(theirCompanyID, theirCompanyName, EIN, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, so there is no result array. End must still be called,
        /// because that is how a fault reaches the completion callback as e.Error.
        /// </summary>
        private object[] OnEndCreateWorkspaceIfNotExists(System.IAsyncResult result) {
            this.EndCreateWorkspaceIfNotExists(result);
            return null;
        }
        
        private void OnCreateWorkspaceIfNotExistsCompleted(object state) {
            if ((this.CreateWorkspaceIfNotExistsCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs because there are no results to expose.
                // Handlers should check Error before treating the call as done.
                this.CreateWorkspaceIfNotExistsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CreateWorkspaceIfNotExistsAsync(string theirCompanyID, string theirCompanyName, string EIN) {
            // Forwards with a null userState.
            this.CreateWorkspaceIfNotExistsAsync(theirCompanyID, theirCompanyName, EIN, null);
        }
        
        /// <remarks/>
        public void CreateWorkspaceIfNotExistsAsync(string theirCompanyID, string theirCompanyName, string EIN, object userState) {
            // The same lazy delegate caching as the other Async methods. The cached delegates are
            // shared by every call of this operation on this client instance.
            if ((this.onBeginCreateWorkspaceIfNotExistsDelegate == null)) {
                this.onBeginCreateWorkspaceIfNotExistsDelegate = new BeginOperationDelegate(this.OnBeginCreateWorkspaceIfNotExists);
            }
            if ((this.onEndCreateWorkspaceIfNotExistsDelegate == null)) {
                this.onEndCreateWorkspaceIfNotExistsDelegate = new EndOperationDelegate(this.OnEndCreateWorkspaceIfNotExists);
            }
            if ((this.onCreateWorkspaceIfNotExistsCompletedDelegate == null)) {
                this.onCreateWorkspaceIfNotExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateWorkspaceIfNotExistsCompleted);
            }
            // The order of this array must match the three reads in
            // OnBeginCreateWorkspaceIfNotExists exactly.
            base.InvokeAsync(this.onBeginCreateWorkspaceIfNotExistsDelegate, new object[] {
                        theirCompanyID,
                        theirCompanyName,
                        EIN}, this.onEndCreateWorkspaceIfNotExistsDelegate, this.onCreateWorkspaceIfNotExistsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public int StartSyncWithSource(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource) {
            // Blocking call that passes eight strings to the channel by position. The int it
            // returns comes straight from the service reply and is not checked here.
            return base.Channel.StartSyncWithSource(theirCompanyID, downloadCompanyIDFilter, machineName, loggedInUser, connectorVersion, theirCompanyName, EIN, syncSource);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartSyncWithSource(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource, System.AsyncCallback callback, object asyncState) {
            // Begins the same eight-string call. Pair it with EndStartSyncWithSource, passing the
            // returned IAsyncResult, to get the int.
            return base.Channel.BeginStartSyncWithSource(theirCompanyID, downloadCompanyIDFilter, machineName, loggedInUser, connectorVersion, theirCompanyName, EIN, syncSource, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndStartSyncWithSource(System.IAsyncResult result) {
            // Returns the service's int once the call has completed, or throws the fault it
            // carried.
            return base.Channel.EndStartSyncWithSource(result);
        }

        /// <summary>
        /// Eight reads by position, where indices 0 to 7 follow the parameter order used by
        /// StartSyncWithSourceAsync. For example, inValues[7] is syncSource because syncSource is
        /// the eighth element packed there.
        /// </summary>
        private System.IAsyncResult OnBeginStartSyncWithSource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            string downloadCompanyIDFilter = ((string)(inValues[1]));
            string machineName = ((string)(inValues[2]));
            string loggedInUser = ((string)(inValues[3]));
            string connectorVersion = ((string)(inValues[4]));
            string theirCompanyName = ((string)(inValues[5]));
            string EIN = ((string)(inValues[6]));
            string syncSource = ((string)(inValues[7]));
            return this.BeginStartSyncWithSource(theirCompanyID, downloadCompanyIDFilter, machineName, loggedInUser, connectorVersion, theirCompanyName, EIN, syncSource, callback, asyncState);
        }

        /// <summary>
        /// Boxes the int reply into a one-element array. StartSyncWithSourceCompletedEventArgs
        /// receives this as e.Results, so the value sits at index 0.
        /// </summary>
        private object[] OnEndStartSyncWithSource(System.IAsyncResult result) {
            int retVal = this.EndStartSyncWithSource(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartSyncWithSourceCompleted(object state) {
            if ((this.StartSyncWithSourceCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Hands e.Results to the typed args together with the error, the cancel flag and
                // the caller's token.
                this.StartSyncWithSourceCompleted(this, new StartSyncWithSourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void StartSyncWithSourceAsync(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource) {
            // Forwards with a null userState.
            this.StartSyncWithSourceAsync(theirCompanyID, downloadCompanyIDFilter, machineName, loggedInUser, connectorVersion, theirCompanyName, EIN, syncSource, null);
        }
        
        /// <remarks/>
        public void StartSyncWithSourceAsync(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource, object userState) {
            // Caches the begin, end and completion delegates on first use.
            if ((this.onBeginStartSyncWithSourceDelegate == null)) {
                this.onBeginStartSyncWithSourceDelegate = new BeginOperationDelegate(this.OnBeginStartSyncWithSource);
            }
            if ((this.onEndStartSyncWithSourceDelegate == null)) {
                this.onEndStartSyncWithSourceDelegate = new EndOperationDelegate(this.OnEndStartSyncWithSource);
            }
            if ((this.onStartSyncWithSourceCompletedDelegate == null)) {
                this.onStartSyncWithSourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartSyncWithSourceCompleted);
            }
            // This packing order must stay aligned with the eight reads in
            // OnBeginStartSyncWithSource.
            base.InvokeAsync(this.onBeginStartSyncWithSourceDelegate, new object[] {
                        theirCompanyID,
                        downloadCompanyIDFilter,
                        machineName,
                        loggedInUser,
                        connectorVersion,
                        theirCompanyName,
                        EIN,
                        syncSource}, this.onEndStartSyncWithSourceDelegate, this.onStartSyncWithSourceCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public int StartSyncWithSource3(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource, string syncType, bool syncPhotos) {
            // Same shape as StartSyncWithSource, with two more trailing values, syncType and
            // syncPhotos, also forwarded unchanged. The int reply is returned as received.
            return base.Channel.StartSyncWithSource3(theirCompanyID, downloadCompanyIDFilter, machineName, loggedInUser, connectorVersion, theirCompanyName, EIN, syncSource, syncType, syncPhotos);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartSyncWithSource3(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource, string syncType, bool syncPhotos, System.AsyncCallback callback, object asyncState) {
            // Begin form of the ten-argument call. Complete it with EndStartSyncWithSource3.
            return base.Channel.BeginStartSyncWithSource3(theirCompanyID, downloadCompanyIDFilter, machineName, loggedInUser, connectorVersion, theirCompanyName, EIN, syncSource, syncType, syncPhotos, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndStartSyncWithSource3(System.IAsyncResult result) {
            // Returns the int reply or throws the fault for the given IAsyncResult.
            return base.Channel.EndStartSyncWithSource3(result);
        }
        
        /// <summary>
        /// The ten inputs come back out in packing order. Indices 8 and 9 hold syncType and
        /// syncPhotos.
        /// </summary>
        private System.IAsyncResult OnBeginStartSyncWithSource3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            string downloadCompanyIDFilter = ((string)(inValues[1]));
            string machineName = ((string)(inValues[2]));
            string loggedInUser = ((string)(inValues[3]));
            string connectorVersion = ((string)(inValues[4]));
            string theirCompanyName = ((string)(inValues[5]));
            string EIN = ((string)(inValues[6]));
            string syncSource = ((string)(inValues[7]));
            string syncType = ((string)(inValues[8]));
            // Unboxing to bool needs a boxed bool at index 9. StartSyncWithSource3Async boxes its
            // bool parameter there, so on that path the entry is never null and the unbox
            // succeeds.
            bool syncPhotos = ((bool)(inValues[9]));
            return this.BeginStartSyncWithSource3(theirCompanyID, downloadCompanyIDFilter, machineName, loggedInUser, connectorVersion, theirCompanyName, EIN, syncSource, syncType, syncPhotos, callback, asyncState);
        }
        
        private object[] OnEndStartSyncWithSource3(System.IAsyncResult result) {
            // The int reply goes at index 0 of the results array that the typed event args
            // receive.
            int retVal = this.EndStartSyncWithSource3(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartSyncWithSource3Completed(object state) {
            if ((this.StartSyncWithSource3Completed != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Passes Results to StartSyncWithSource3CompletedEventArgs along with Error,
                // Cancelled and UserState.
                this.StartSyncWithSource3Completed(this, new StartSyncWithSource3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void StartSyncWithSource3Async(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource, string syncType, bool syncPhotos) {
            // Forwards with a null userState.
            this.StartSyncWithSource3Async(theirCompanyID, downloadCompanyIDFilter, machineName, loggedInUser, connectorVersion, theirCompanyName, EIN, syncSource, syncType, syncPhotos, null);
        }
        
        /// <remarks/>
        public void StartSyncWithSource3Async(string theirCompanyID, string downloadCompanyIDFilter, string machineName, string loggedInUser, string connectorVersion, string theirCompanyName, string EIN, string syncSource, string syncType, bool syncPhotos, object userState) {
            // Same lazy delegate caching as the other operations.
            if ((this.onBeginStartSyncWithSource3Delegate == null)) {
                this.onBeginStartSyncWithSource3Delegate = new BeginOperationDelegate(this.OnBeginStartSyncWithSource3);
            }
            if ((this.onEndStartSyncWithSource3Delegate == null)) {
                this.onEndStartSyncWithSource3Delegate = new EndOperationDelegate(this.OnEndStartSyncWithSource3);
            }
            if ((this.onStartSyncWithSource3CompletedDelegate == null)) {
                this.onStartSyncWithSource3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartSyncWithSource3Completed);
            }
            // Ten elements of mixed types: nine strings, then the boxed syncPhotos bool, which
            // OnBeginStartSyncWithSource3 unboxes at index 9.
            base.InvokeAsync(this.onBeginStartSyncWithSource3Delegate, new object[] {
                        theirCompanyID,
                        downloadCompanyIDFilter,
                        machineName,
                        loggedInUser,
                        connectorVersion,
                        theirCompanyName,
                        EIN,
                        syncSource,
                        syncType,
                        syncPhotos}, this.onEndStartSyncWithSource3Delegate, this.onStartSyncWithSource3CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void QueueSyncFromTORVORIO(string theirCompanyID) {
            // Blocking call that takes only the company ID. It returns nothing, so finishing
            // without an exception is the only sign of success.
            base.Channel.QueueSyncFromTORVORIO(theirCompanyID);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginQueueSyncFromTORVORIO(string theirCompanyID, System.AsyncCallback callback, object asyncState) {
            // Begin form. Complete it with EndQueueSyncFromTORVORIO so that any fault is observed.
            return base.Channel.BeginQueueSyncFromTORVORIO(theirCompanyID, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndQueueSyncFromTORVORIO(System.IAsyncResult result) {
            // Throws the fault for the call, if there was one, and otherwise returns with nothing.
            base.Channel.EndQueueSyncFromTORVORIO(result);
        }
        
        /// <summary>
        /// Reads the company ID from position 0, as packed by QueueSyncFromTORVORIOAsync.
        /// </summary>
        private System.IAsyncResult OnBeginQueueSyncFromTORVORIO(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            return this.BeginQueueSyncFromTORVORIO(theirCompanyID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because there is nothing to carry. The End call is what moves a fault into
        /// e.Error.
        /// </summary>
        private object[] OnEndQueueSyncFromTORVORIO(System.IAsyncResult result) {
            this.EndQueueSyncFromTORVORIO(result);
            return null;
        }
        
        private void OnQueueSyncFromTORVORIOCompleted(object state) {
            if ((this.QueueSyncFromTORVORIOCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, since this operation produces no results.
                this.QueueSyncFromTORVORIOCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void QueueSyncFromTORVORIOAsync(string theirCompanyID) {
            // Forwards with a null userState.
            this.QueueSyncFromTORVORIOAsync(theirCompanyID, null);
        }
        
        /// <remarks/>
        public void QueueSyncFromTORVORIOAsync(string theirCompanyID, object userState) {
            // Lazy caching of the three delegates.
            if ((this.onBeginQueueSyncFromTORVORIODelegate == null)) {
                this.onBeginQueueSyncFromTORVORIODelegate = new BeginOperationDelegate(this.OnBeginQueueSyncFromTORVORIO);
            }
            if ((this.onEndQueueSyncFromTORVORIODelegate == null)) {
                this.onEndQueueSyncFromTORVORIODelegate = new EndOperationDelegate(this.OnEndQueueSyncFromTORVORIO);
            }
            if ((this.onQueueSyncFromTORVORIOCompletedDelegate == null)) {
                this.onQueueSyncFromTORVORIOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueueSyncFromTORVORIOCompleted);
            }
            // Position 0 of this array is what OnBeginQueueSyncFromTORVORIO reads back.
            base.InvokeAsync(this.onBeginQueueSyncFromTORVORIODelegate, new object[] {
                        theirCompanyID}, this.onEndQueueSyncFromTORVORIODelegate, this.onQueueSyncFromTORVORIOCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void StartDownloadSync2(string theirCompanyID, int[] contactIDsToNotifyIfNotAlreadyDoingSo, string SyncKey) {
            // Passes the company ID, the int array of contact IDs and the sync key straight to the
            // channel. This method neither checks nor copies the array.
            base.Channel.StartDownloadSync2(theirCompanyID, contactIDsToNotifyIfNotAlreadyDoingSo, SyncKey);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartDownloadSync2(string theirCompanyID, int[] contactIDsToNotifyIfNotAlreadyDoingSo, string SyncKey, System.AsyncCallback callback, object asyncState) {
            // Begin form. Complete it with EndStartDownloadSync2 to observe faults.
            return base.Channel.BeginStartDownloadSync2(theirCompanyID, contactIDsToNotifyIfNotAlreadyDoingSo, SyncKey, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndStartDownloadSync2(System.IAsyncResult result) {
            // Throws the service fault for the call, if any.
            base.Channel.EndStartDownloadSync2(result);
        }
        
        /// <summary>
        /// Reads a string at 0, the int array at 1 and a string at 2. The object array holds a
        /// reference, so the int[] here is the same array the caller gave to
        /// StartDownloadSync2Async.
        /// </summary>
        private System.IAsyncResult OnBeginStartDownloadSync2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            int[] contactIDsToNotifyIfNotAlreadyDoingSo = ((int[])(inValues[1]));
            string SyncKey = ((string)(inValues[2]));
            return this.BeginStartDownloadSync2(theirCompanyID, contactIDsToNotifyIfNotAlreadyDoingSo, SyncKey, callback, asyncState);
        }
        
        /// <summary>
        /// No result to return. End is called so that faults reach e.Error.
        /// </summary>
        private object[] OnEndStartDownloadSync2(System.IAsyncResult result) {
            this.EndStartDownloadSync2(result);
            return null;
        }
        
        private void OnStartDownloadSync2Completed(object state) {
            if ((this.StartDownloadSync2Completed != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive only the error, cancel flag and caller token.
                this.StartDownloadSync2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void StartDownloadSync2Async(string theirCompanyID, int[] contactIDsToNotifyIfNotAlreadyDoingSo, string SyncKey) {
            // Forwards with a null userState.
            this.StartDownloadSync2Async(theirCompanyID, contactIDsToNotifyIfNotAlreadyDoingSo, SyncKey, null);
        }
        
        /// <remarks/>
        public void StartDownloadSync2Async(string theirCompanyID, int[] contactIDsToNotifyIfNotAlreadyDoingSo, string SyncKey, object userState) {
            // Lazy delegate caching as elsewhere.
            if ((this.onBeginStartDownloadSync2Delegate == null)) {
                this.onBeginStartDownloadSync2Delegate = new BeginOperationDelegate(this.OnBeginStartDownloadSync2);
            }
            if ((this.onEndStartDownloadSync2Delegate == null)) {
                this.onEndStartDownloadSync2Delegate = new EndOperationDelegate(this.OnEndStartDownloadSync2);
            }
            if ((this.onStartDownloadSync2CompletedDelegate == null)) {
                this.onStartDownloadSync2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartDownloadSync2Completed);
            }
            // The int[] is stored as one element at index 1, not spread out, so
            // OnBeginStartDownloadSync2 can cast it back whole.
            base.InvokeAsync(this.onBeginStartDownloadSync2Delegate, new object[] {
                        theirCompanyID,
                        contactIDsToNotifyIfNotAlreadyDoingSo,
                        SyncKey}, this.onEndStartDownloadSync2Delegate, this.onStartDownloadSync2CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void FinishSync(string theirCompanyID, string SyncKey) {
            // Blocking call that sends the company ID and sync key. The operation has no reply
            // value.
            base.Channel.FinishSync(theirCompanyID, SyncKey);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinishSync(string theirCompanyID, string SyncKey, System.AsyncCallback callback, object asyncState) {
            // Begin form. Complete it with EndFinishSync.
            return base.Channel.BeginFinishSync(theirCompanyID, SyncKey, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndFinishSync(System.IAsyncResult result) {
            // Throws the fault for the call, if any.
            base.Channel.EndFinishSync(result);
        }
        
        /// <summary>
        /// Company ID at index 0 and sync key at index 1, matching FinishSyncAsync. Both are
        /// strings, so a mismatched order would not fail the casts.
        /// </summary>
        private System.IAsyncResult OnBeginFinishSync(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            string SyncKey = ((string)(inValues[1]));
            return this.BeginFinishSync(theirCompanyID, SyncKey, callback, asyncState);
        }
        
        private object[] OnEndFinishSync(System.IAsyncResult result) {
            // End is called even though there is no result, so faults still reach e.Error.
            this.EndFinishSync(result);
            return null;
        }
        
        private void OnFinishSyncCompleted(object state) {
            if ((this.FinishSyncCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, since this operation has no outputs.
                this.FinishSyncCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FinishSyncAsync(string theirCompanyID, string SyncKey) {
            // Forwards with a null userState.
            this.FinishSyncAsync(theirCompanyID, SyncKey, null);
        }
        
        /// <remarks/>
        public void FinishSyncAsync(string theirCompanyID, string SyncKey, object userState) {
            // Lazy delegate caching as in the other operations.
            if ((this.onBeginFinishSyncDelegate == null)) {
                this.onBeginFinishSyncDelegate = new BeginOperationDelegate(this.OnBeginFinishSync);
            }
            if ((this.onEndFinishSyncDelegate == null)) {
                this.onEndFinishSyncDelegate = new EndOperationDelegate(this.OnEndFinishSync);
            }
            if ((this.onFinishSyncCompletedDelegate == null)) {
                this.onFinishSyncCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinishSyncCompleted);
            }
            // This order is read back by OnBeginFinishSync.
            base.InvokeAsync(this.onBeginFinishSyncDelegate, new object[] {
                        theirCompanyID,
                        SyncKey}, this.onEndFinishSyncDelegate, this.onFinishSyncCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void FinishSync2(string theirCompanyID, bool sendErrorReport, OutboundTable[] failedTables, string SyncKey) {
            // Sends the error-report flag and the OutboundTable array along with the company ID
            // and sync key. The array is forwarded as given.
            base.Channel.FinishSync2(theirCompanyID, sendErrorReport, failedTables, SyncKey);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinishSync2(string theirCompanyID, bool sendErrorReport, OutboundTable[] failedTables, string SyncKey, System.AsyncCallback callback, object asyncState) {
            // Begin form of the four-argument call. Complete it with EndFinishSync2.
            return base.Channel.BeginFinishSync2(theirCompanyID, sendErrorReport, failedTables, SyncKey, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndFinishSync2(System.IAsyncResult result) {
            // Throws the fault for the call, if any.
            base.Channel.EndFinishSync2(result);
        }
        
        /// <summary>
        /// Mixed unpacking: a string at 0, a boxed bool at 1, the OutboundTable array at 2 and a
        /// string at 3. FinishSync2Async boxes its bool parameter at 1, so the unbox does not meet
        /// null on that path.
        /// </summary>
        private System.IAsyncResult OnBeginFinishSync2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            bool sendErrorReport = ((bool)(inValues[1]));
            QuaraNo.VelvaVexWebSecureService.OutboundTable[] failedTables = ((QuaraNo.VelvaVexWebSecureService.OutboundTable[])(inValues[2]));
            string SyncKey = ((string)(inValues[3]));
            return this.BeginFinishSync2(theirCompanyID, sendErrorReport, failedTables, SyncKey, callback, asyncState);
        }
        
        private object[] OnEndFinishSync2(System.IAsyncResult result) {
            // End runs only to surface faults. The operation has no result array.
            this.EndFinishSync2(result);
            return null;
        }
        
        private void OnFinishSync2Completed(object state) {
            if ((this.FinishSync2Completed != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, with no results to expose.
                this.FinishSync2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FinishSync2Async(string theirCompanyID, bool sendErrorReport, QuaraNo.VelvaVexWebSecureService.OutboundTable[] failedTables, string SyncKey) {
            // Forwards with a null userState.
            this.FinishSync2Async(theirCompanyID, sendErrorReport, failedTables, SyncKey, null);
        }
        
        /// <remarks/>
        public void FinishSync2Async(string theirCompanyID, bool sendErrorReport, QuaraNo.VelvaVexWebSecureService.OutboundTable[] failedTables, string SyncKey, object userState) {
            // Lazy delegate caching as elsewhere.
            if ((this.onBeginFinishSync2Delegate == null)) {
                this.onBeginFinishSync2Delegate = new BeginOperationDelegate(this.OnBeginFinishSync2);
            }
            if ((this.onEndFinishSync2Delegate == null)) {
                this.onEndFinishSync2Delegate = new EndOperationDelegate(this.OnEndFinishSync2);
            }
            if ((this.onFinishSync2CompletedDelegate == null)) {
                this.onFinishSync2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinishSync2Completed);
            }
            // This order is the contract with OnBeginFinishSync2. If sendErrorReport were moved,
            // the string left at index 1 would make the bool unbox there throw
            // InvalidCastException.
            base.InvokeAsync(this.onBeginFinishSync2Delegate, new object[] {
                        theirCompanyID,
                        sendErrorReport,
                        failedTables,
                        SyncKey}, this.onEndFinishSync2Delegate, this.onFinishSync2CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void CancelSyncOnErrorsWithException(string theirCompanyID, string exceptionIn) {
            // Sends the company ID and the exceptionIn text to the service. The text is forwarded
            // unchanged.
            base.Channel.CancelSyncOnErrorsWithException(theirCompanyID, exceptionIn);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelSyncOnErrorsWithException(string theirCompanyID, string exceptionIn, System.AsyncCallback callback, object asyncState) {
            // Begin form. Complete it with EndCancelSyncOnErrorsWithException.
            return base.Channel.BeginCancelSyncOnErrorsWithException(theirCompanyID, exceptionIn, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCancelSyncOnErrorsWithException(System.IAsyncResult result) {
            // Throws the fault for the call, if any.
            base.Channel.EndCancelSyncOnErrorsWithException(result);
        }
        
        /// <summary>
        /// Both inputs are strings, so if only one side changed its order, the casts would still
        /// succeed and the ID would be sent as the exception text.
        /// </summary>
        private System.IAsyncResult OnBeginCancelSyncOnErrorsWithException(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            string exceptionIn = ((string)(inValues[1]));
            return this.BeginCancelSyncOnErrorsWithException(theirCompanyID, exceptionIn, callback, asyncState);
        }
        
        private object[] OnEndCancelSyncOnErrorsWithException(System.IAsyncResult result) {
            // End is called only so that faults reach e.Error. There is no result.
            this.EndCancelSyncOnErrorsWithException(result);
            return null;
        }
        
        private void OnCancelSyncOnErrorsWithExceptionCompleted(object state) {
            if ((this.CancelSyncOnErrorsWithExceptionCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, since this operation returns nothing.
                this.CancelSyncOnErrorsWithExceptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CancelSyncOnErrorsWithExceptionAsync(string theirCompanyID, string exceptionIn) {
            // Forwards with a null userState.
            this.CancelSyncOnErrorsWithExceptionAsync(theirCompanyID, exceptionIn, null);
        }
        
        /// <remarks/>
        public void CancelSyncOnErrorsWithExceptionAsync(string theirCompanyID, string exceptionIn, object userState) {
            // Lazy delegate caching, shared by every call of this operation on this client.
            if ((this.onBeginCancelSyncOnErrorsWithExceptionDelegate == null)) {
                this.onBeginCancelSyncOnErrorsWithExceptionDelegate = new BeginOperationDelegate(this.OnBeginCancelSyncOnErrorsWithException);
            }
            if ((this.onEndCancelSyncOnErrorsWithExceptionDelegate == null)) {
                this.onEndCancelSyncOnErrorsWithExceptionDelegate = new EndOperationDelegate(this.OnEndCancelSyncOnErrorsWithException);
            }
            if ((this.onCancelSyncOnErrorsWithExceptionCompletedDelegate == null)) {
                this.onCancelSyncOnErrorsWithExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelSyncOnErrorsWithExceptionCompleted);
            }
            // Index 0 holds the ID and index 1 the text, as OnBeginCancelSyncOnErrorsWithException
            // expects.
            base.InvokeAsync(this.onBeginCancelSyncOnErrorsWithExceptionDelegate, new object[] {
                        theirCompanyID,
                        exceptionIn}, this.onEndCancelSyncOnErrorsWithExceptionDelegate, this.onCancelSyncOnErrorsWithExceptionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void CancelSyncOnApplicationExit(string theirCompanyID) {
            // Blocking call that sends only the company ID. As with the other void operations,
            // only an exception signals failure.
            base.Channel.CancelSyncOnApplicationExit(theirCompanyID);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelSyncOnApplicationExit(string theirCompanyID, System.AsyncCallback callback, object asyncState) {
            // Begin form. Complete it with EndCancelSyncOnApplicationExit.
            return base.Channel.BeginCancelSyncOnApplicationExit(theirCompanyID, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCancelSyncOnApplicationExit(System.IAsyncResult result) {
            // Throws the fault for the call, if any.
            base.Channel.EndCancelSyncOnApplicationExit(result);
        }
        
        /// <summary>
        /// Reads the company ID from position 0 of the packed array.
        /// </summary>
        private System.IAsyncResult OnBeginCancelSyncOnApplicationExit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            return this.BeginCancelSyncOnApplicationExit(theirCompanyID, callback, asyncState);
        }
        
        private object[] OnEndCancelSyncOnApplicationExit(System.IAsyncResult result) {
            // End is called so that faults reach the completion callback. There is no result
            // array.
            this.EndCancelSyncOnApplicationExit(result);
            return null;
        }
        
        private void OnCancelSyncOnApplicationExitCompleted(object state) {
            if ((this.CancelSyncOnApplicationExitCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraNo.VelvaVexWebSecureService.VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, with no results to expose.
                this.CancelSyncOnApplicationExitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CancelSyncOnApplicationExitAsync(string theirCompanyID) {
            // Forwards with a null userState, so the completion event for this call carries no
            // caller token.
            this.CancelSyncOnApplicationExitAsync(theirCompanyID, null);
        }
    }
}
