/*
 * A WCF client proxy that lets callers run each remote sync operation three ways: as a blocking
 * call, as a Begin/End pair, or as an event-based call that raises a Completed event. The blocking
 * methods and most Begin/End methods pass straight to the base class's channel. The event-based
 * path goes through ClientBase.InvokeAsync, which packs arguments into an object array, runs a
 * private OnBegin adapter that unpacks them, later runs a private OnEnd adapter that repacks the
 * result, and finally posts an OnCompleted callback that raises the public event. Each operation
 * keeps its three adapter delegates in instance fields that are created on first use and reused
 * afterwards.
 */
namespace QuaraNo.VelvaVexWebSecureService {
    
    
    public partial class VelvaVexWebServiceSoapClient : System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>, VelvaVexWebServiceSoap {
        
        /// <summary>
        /// Starts the upload without blocking. The five loose arguments are copied into an
        /// UploadSyncDataFileRequest message object, because the contract method for this operation
        /// takes that single request object rather than separate parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadSyncDataFile(int syncID, byte[] dataFile, string fileName, bool compressed, string toTableName, System.AsyncCallback callback, object asyncState) {
            // A new request object is built on every call, so concurrent uploads through the same
            // client do not share argument state.
            UploadSyncDataFileRequest inValue = new UploadSyncDataFileRequest();
            inValue.syncID = syncID;
            inValue.dataFile = dataFile;
            inValue.fileName = fileName;
            inValue.compressed = compressed;
            inValue.toTableName = toTableName;
            // Casting to the interface selects the interface overload that takes the request
            // object. Without the cast, the call would bind to this public overload with the same
            // name and not to the message-based one.
            return ((VelvaVexWebServiceSoap)(this)).BeginUploadSyncDataFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit interface implementation that returns the full response message. It is
        /// reachable only through an interface-typed reference, as in the cast at the line below
        /// it, so callers of the class see the void End method instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadSyncDataFileResponse VelvaVexWebServiceSoap.EndUploadSyncDataFile(System.IAsyncResult result) {
            return base.Channel.EndUploadSyncDataFile(result);
        }
        
        /// <summary>
        /// Ends the upload and discards the UploadSyncDataFileResponse returned by the interface
        /// method. Any fault raised by the service surfaces here as an exception from the channel's
        /// End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUploadSyncDataFile(System.IAsyncResult result) {
            ((VelvaVexWebServiceSoap)(this)).EndUploadSyncDataFile(result);
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls with the argument array built in UploadSyncDataFileAsync.
        /// The indexes must match that array's order exactly. For example, slot 3 is cast to bool
        /// for compressed, so swapping it with toTableName would throw InvalidCastException when
        /// the operation starts.
        /// </summary>
        private System.IAsyncResult OnBeginUploadSyncDataFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            byte[] dataFile = ((byte[])(inValues[1]));
            string fileName = ((string)(inValues[2]));
            bool compressed = ((bool)(inValues[3]));
            string toTableName = ((string)(inValues[4]));
            return this.BeginUploadSyncDataFile(syncID, dataFile, fileName, compressed, toTableName, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no result to hand on, so null is returned.
        /// OnUploadSyncDataFileCompleted therefore never reads e.Results and builds a plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndUploadSyncDataFile(System.IAsyncResult result) {
            this.EndUploadSyncDataFile(result);
            return null;
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts when the call finishes. The
        /// state argument is the base class's InvokeAsyncCompletedEventArgs, and only its error,
        /// cancellation flag and user state are forwarded. If no handler is attached, the outcome,
        /// including any error, is silently dropped.
        /// </summary>
        private void OnUploadSyncDataFileCompleted(object state) {
            if ((this.UploadSyncDataFileCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadSyncDataFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Callers that start several uploads at
        /// once cannot then tell the completions apart by user state.
        /// </summary>
        public void UploadSyncDataFileAsync(int syncID, byte[] dataFile, string fileName, bool compressed, string toTableName) {
            this.UploadSyncDataFileAsync(syncID, dataFile, fileName, compressed, toTableName, null);
        }
        
        /// <summary>
        /// The three adapter delegates are created only when their field is still null, so the
        /// first call allocates them and later calls reuse the same instances. All three must be
        /// set before InvokeAsync runs, because it receives them as arguments.
        /// </summary>
        public void UploadSyncDataFileAsync(int syncID, byte[] dataFile, string fileName, bool compressed, string toTableName, object userState) {
            if ((this.onBeginUploadSyncDataFileDelegate == null)) {
                this.onBeginUploadSyncDataFileDelegate = new BeginOperationDelegate(this.OnBeginUploadSyncDataFile);
            }
            if ((this.onEndUploadSyncDataFileDelegate == null)) {
                this.onEndUploadSyncDataFileDelegate = new EndOperationDelegate(this.OnEndUploadSyncDataFile);
            }
            if ((this.onUploadSyncDataFileCompletedDelegate == null)) {
                this.onUploadSyncDataFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadSyncDataFileCompleted);
            }
            // The array order here defines the index contract read back in
            // OnBeginUploadSyncDataFile: syncID at 0, dataFile at 1, fileName at 2, compressed at
            // 3, toTableName at 4.
            base.InvokeAsync(this.onBeginUploadSyncDataFileDelegate, new object[] {
                        syncID,
                        dataFile,
                        fileName,
                        compressed,
                        toTableName}, this.onEndUploadSyncDataFileDelegate, this.onUploadSyncDataFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the file upload, this operation passes its parameters directly to the channel,
        /// with no wrapping request object. The DataTable and the column map array are handed over
        /// as given.
        /// </summary>
        public void UploadDataTable(int syncID, System.Data.DataTable tableToUpload, bool compressedDataTable, string toTableName, ColumnMap[] columnMappings) {
            base.Channel.UploadDataTable(syncID, tableToUpload, compressedDataTable, toTableName, columnMappings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadDataTable(int syncID, System.Data.DataTable tableToUpload, bool compressedDataTable, string toTableName, ColumnMap[] columnMappings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadDataTable(syncID, tableToUpload, compressedDataTable, toTableName, columnMappings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUploadDataTable(System.IAsyncResult result) {
            base.Channel.EndUploadDataTable(result);
        }
        
        /// <summary>
        /// Unpacks the array built in UploadDataTableAsync. Slot 1 is cast to DataTable and slot 4
        /// to ColumnMap[], so any change to the argument order must be made in both places
        /// together.
        /// </summary>
        private System.IAsyncResult OnBeginUploadDataTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            System.Data.DataTable tableToUpload = ((System.Data.DataTable)(inValues[1]));
            bool compressedDataTable = ((bool)(inValues[2]));
            string toTableName = ((string)(inValues[3]));
            ColumnMap[] columnMappings = ((ColumnMap[])(inValues[4]));
            return this.BeginUploadDataTable(syncID, tableToUpload, compressedDataTable, toTableName, columnMappings, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation returns nothing. The completed handler relies on this
        /// and does not read e.Results.
        /// </summary>
        private object[] OnEndUploadDataTable(System.IAsyncResult result) {
            this.EndUploadDataTable(result);
            return null;
        }
        
        /// <summary>
        /// Turns the base class's completion state into a plain AsyncCompletedEventArgs for
        /// UploadDataTableCompleted. If there are no subscribers, nothing happens.
        /// </summary>
        private void OnUploadDataTableCompleted(object state) {
            if ((this.UploadDataTableCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadDataTableCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadDataTableAsync(int syncID, System.Data.DataTable tableToUpload, bool compressedDataTable, string toTableName, ColumnMap[] columnMappings) {
            this.UploadDataTableAsync(syncID, tableToUpload, compressedDataTable, toTableName, columnMappings, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods. Each operation has its own three
        /// fields, so the delegates of one operation are never reused for another.
        /// </summary>
        public void UploadDataTableAsync(int syncID, System.Data.DataTable tableToUpload, bool compressedDataTable, string toTableName, ColumnMap[] columnMappings, object userState) {
            if ((this.onBeginUploadDataTableDelegate == null)) {
                this.onBeginUploadDataTableDelegate = new BeginOperationDelegate(this.OnBeginUploadDataTable);
            }
            if ((this.onEndUploadDataTableDelegate == null)) {
                this.onEndUploadDataTableDelegate = new EndOperationDelegate(this.OnEndUploadDataTable);
            }
            if ((this.onUploadDataTableCompletedDelegate == null)) {
                this.onUploadDataTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadDataTableCompleted);
            }
            // Order here must match the casts in OnBeginUploadDataTable: syncID, tableToUpload,
            // compressedDataTable, toTableName, columnMappings.
            base.InvokeAsync(this.onBeginUploadDataTableDelegate, new object[] {
                        syncID,
                        tableToUpload,
                        compressedDataTable,
                        toTableName,
                        columnMappings}, this.onEndUploadDataTableDelegate, this.onUploadDataTableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the count the service reports for the given sync and outbound
        /// table.
        /// </summary>
        public int GetTotalRowsForDownload(int syncID, OutboundTable table) {
            return base.Channel.GetTotalRowsForDownload(syncID, table);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTotalRowsForDownload(int syncID, OutboundTable table, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTotalRowsForDownload(syncID, table, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetTotalRowsForDownload(System.IAsyncResult result) {
            return base.Channel.EndGetTotalRowsForDownload(result);
        }
        
        /// <summary>
        /// Reads syncID from slot 0 and the OutboundTable from slot 1 of the array built in
        /// GetTotalRowsForDownloadAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTotalRowsForDownload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            OutboundTable table = ((OutboundTable)(inValues[1]));
            return this.BeginGetTotalRowsForDownload(syncID, table, callback, asyncState);
        }
        
        /// <summary>
        /// The int result is boxed into a one-element array. That array becomes e.Results in the
        /// completed callback, so GetTotalRowsForDownloadCompletedEventArgs must read its value
        /// from index 0.
        /// </summary>
        private object[] OnEndGetTotalRowsForDownload(System.IAsyncResult result) {
            int retVal = this.EndGetTotalRowsForDownload(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the void operations, this handler passes e.Results into typed event args so
        /// subscribers can read the row count. When the call failed, e.Error is set and the results
        /// come from the base class, not from OnEndGetTotalRowsForDownload.
        /// </summary>
        private void OnGetTotalRowsForDownloadCompleted(object state) {
            if ((this.GetTotalRowsForDownloadCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTotalRowsForDownloadCompleted(this, new GetTotalRowsForDownloadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTotalRowsForDownloadAsync(int syncID, OutboundTable table) {
            this.GetTotalRowsForDownloadAsync(syncID, table, null);
        }
        
        /// <summary>
        /// Starts the count request without blocking. The result arrives only through
        /// GetTotalRowsForDownloadCompleted, so a handler must be attached before the call for the
        /// count to be seen.
        /// </summary>
        public void GetTotalRowsForDownloadAsync(int syncID, OutboundTable table, object userState) {
            if ((this.onBeginGetTotalRowsForDownloadDelegate == null)) {
                this.onBeginGetTotalRowsForDownloadDelegate = new BeginOperationDelegate(this.OnBeginGetTotalRowsForDownload);
            }
            if ((this.onEndGetTotalRowsForDownloadDelegate == null)) {
                this.onEndGetTotalRowsForDownloadDelegate = new EndOperationDelegate(this.OnEndGetTotalRowsForDownload);
            }
            if ((this.onGetTotalRowsForDownloadCompletedDelegate == null)) {
                this.onGetTotalRowsForDownloadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTotalRowsForDownloadCompleted);
            }
            // A two-slot array: syncID at index 0, table at index 1, matching
            // OnBeginGetTotalRowsForDownload.
            base.InvokeAsync(this.onBeginGetTotalRowsForDownloadDelegate, new object[] {
                        syncID,
                        table}, this.onEndGetTotalRowsForDownloadDelegate, this.onGetTotalRowsForDownloadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking download that returns the DataTable deserialized by the channel. The
        /// compressedDataTable flag and SyncKey are sent to the service unchanged.
        /// </summary>
        public System.Data.DataTable DownloadDataTable(int syncID, bool compressedDataTable, OutboundTable outboundTable, string SyncKey) {
            return base.Channel.DownloadDataTable(syncID, compressedDataTable, outboundTable, SyncKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadDataTable(int syncID, bool compressedDataTable, OutboundTable outboundTable, string SyncKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadDataTable(syncID, compressedDataTable, outboundTable, SyncKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndDownloadDataTable(System.IAsyncResult result) {
            return base.Channel.EndDownloadDataTable(result);
        }
        
        /// <summary>
        /// Unpacks four slots in the order set by DownloadDataTableAsync. Note that the bool comes
        /// before the OutboundTable here, which is the reverse of the paged variant.
        /// </summary>
        private System.IAsyncResult OnBeginDownloadDataTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            bool compressedDataTable = ((bool)(inValues[1]));
            OutboundTable outboundTable = ((OutboundTable)(inValues[2]));
            string SyncKey = ((string)(inValues[3]));
            return this.BeginDownloadDataTable(syncID, compressedDataTable, outboundTable, SyncKey, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the downloaded DataTable as the single element of the results array, which
        /// DownloadDataTableCompletedEventArgs then reads.
        /// </summary>
        private object[] OnEndDownloadDataTable(System.IAsyncResult result) {
            System.Data.DataTable retVal = this.EndDownloadDataTable(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DownloadDataTableCompleted with the table result, error, cancellation flag and
        /// user state from the base class's completion args.
        /// </summary>
        private void OnDownloadDataTableCompleted(object state) {
            if ((this.DownloadDataTableCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadDataTableCompleted(this, new DownloadDataTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadDataTableAsync(int syncID, bool compressedDataTable, OutboundTable outboundTable, string SyncKey) {
            this.DownloadDataTableAsync(syncID, compressedDataTable, outboundTable, SyncKey, null);
        }
        
        /// <summary>
        /// Sets up the delegates on first use and queues the download through InvokeAsync. The
        /// result is delivered only to DownloadDataTableCompleted subscribers.
        /// </summary>
        public void DownloadDataTableAsync(int syncID, bool compressedDataTable, OutboundTable outboundTable, string SyncKey, object userState) {
            if ((this.onBeginDownloadDataTableDelegate == null)) {
                this.onBeginDownloadDataTableDelegate = new BeginOperationDelegate(this.OnBeginDownloadDataTable);
            }
            if ((this.onEndDownloadDataTableDelegate == null)) {
                this.onEndDownloadDataTableDelegate = new EndOperationDelegate(this.OnEndDownloadDataTable);
            }
            if ((this.onDownloadDataTableCompletedDelegate == null)) {
                this.onDownloadDataTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadDataTableCompleted);
            }
            // Slots: syncID 0, compressedDataTable 1, outboundTable 2, SyncKey 3. These must agree
            // with the casts in OnBeginDownloadDataTable.
            base.InvokeAsync(this.onBeginDownloadDataTableDelegate, new object[] {
                        syncID,
                        compressedDataTable,
                        outboundTable,
                        SyncKey}, this.onEndDownloadDataTableDelegate, this.onDownloadDataTableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Page-based download. pageNumber and pageSize are passed to the service without any range
        /// check here, so how zero, negative or out-of-range values are treated depends on the
        /// service.
        /// </summary>
        public System.Data.DataTable DownloadDataTablePaged(int syncID, OutboundTable outboundTable, int pageNumber, int pageSize, string SyncKey) {
            return base.Channel.DownloadDataTablePaged(syncID, outboundTable, pageNumber, pageSize, SyncKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadDataTablePaged(int syncID, OutboundTable outboundTable, int pageNumber, int pageSize, string SyncKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadDataTablePaged(syncID, outboundTable, pageNumber, pageSize, SyncKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndDownloadDataTablePaged(System.IAsyncResult result) {
            return base.Channel.EndDownloadDataTablePaged(result);
        }
        
        /// <summary>
        /// Five slots are read in order. pageNumber at 2 and pageSize at 3 are both int, so
        /// swapping them in the array would not fail a cast; it would silently request the wrong
        /// page.
        /// </summary>
        private System.IAsyncResult OnBeginDownloadDataTablePaged(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncID = ((int)(inValues[0]));
            OutboundTable outboundTable = ((OutboundTable)(inValues[1]));
            int pageNumber = ((int)(inValues[2]));
            int pageSize = ((int)(inValues[3]));
            string SyncKey = ((string)(inValues[4]));
            return this.BeginDownloadDataTablePaged(syncID, outboundTable, pageNumber, pageSize, SyncKey, callback, asyncState);
        }
        
        /// <summary>
        /// The page's DataTable becomes element 0 of the results array used by
        /// DownloadDataTablePagedCompletedEventArgs.
        /// </summary>
        private object[] OnEndDownloadDataTablePaged(System.IAsyncResult result) {
            System.Data.DataTable retVal = this.EndDownloadDataTablePaged(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the page result and status to DownloadDataTablePagedCompleted subscribers, if
        /// any are attached.
        /// </summary>
        private void OnDownloadDataTablePagedCompleted(object state) {
            if ((this.DownloadDataTablePagedCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadDataTablePagedCompleted(this, new DownloadDataTablePagedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadDataTablePagedAsync(int syncID, OutboundTable outboundTable, int pageNumber, int pageSize, string SyncKey) {
            this.DownloadDataTablePagedAsync(syncID, outboundTable, pageNumber, pageSize, SyncKey, null);
        }
        
        /// <summary>
        /// Callers fetching several pages at once can pass a distinct userState per page, since it
        /// comes back unchanged in the completed event args.
        /// </summary>
        public void DownloadDataTablePagedAsync(int syncID, OutboundTable outboundTable, int pageNumber, int pageSize, string SyncKey, object userState) {
            if ((this.onBeginDownloadDataTablePagedDelegate == null)) {
                this.onBeginDownloadDataTablePagedDelegate = new BeginOperationDelegate(this.OnBeginDownloadDataTablePaged);
            }
            if ((this.onEndDownloadDataTablePagedDelegate == null)) {
                this.onEndDownloadDataTablePagedDelegate = new EndOperationDelegate(this.OnEndDownloadDataTablePaged);
            }
            if ((this.onDownloadDataTablePagedCompletedDelegate == null)) {
                this.onDownloadDataTablePagedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadDataTablePagedCompleted);
            }
            // Order: syncID, outboundTable, pageNumber, pageSize, SyncKey, matching
            // OnBeginDownloadDataTablePaged index by index.
            base.InvokeAsync(this.onBeginDownloadDataTablePagedDelegate, new object[] {
                        syncID,
                        outboundTable,
                        pageNumber,
                        pageSize,
                        SyncKey}, this.onEndDownloadDataTablePagedDelegate, this.onDownloadDataTablePagedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the int array the service sends back for the given company
        /// identifier.
        /// </summary>
        public int[] GetValidPayHistoryYears(string theirCompanyID) {
            return base.Channel.GetValidPayHistoryYears(theirCompanyID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetValidPayHistoryYears(string theirCompanyID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetValidPayHistoryYears(theirCompanyID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int[] EndGetValidPayHistoryYears(System.IAsyncResult result) {
            return base.Channel.EndGetValidPayHistoryYears(result);
        }
        
        /// <summary>
        /// The single argument sits at slot 0 of the array built in GetValidPayHistoryYearsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetValidPayHistoryYears(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            return this.BeginGetValidPayHistoryYears(theirCompanyID, callback, asyncState);
        }
        
        /// <summary>
        /// The int[] is stored as one element of the results array, not spread across it. The
        /// completed event args therefore receive the whole array at index 0.
        /// </summary>
        private object[] OnEndGetValidPayHistoryYears(System.IAsyncResult result) {
            int[] retVal = this.EndGetValidPayHistoryYears(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetValidPayHistoryYearsCompleted with the year array, or with the error if the
        /// call failed.
        /// </summary>
        private void OnGetValidPayHistoryYearsCompleted(object state) {
            if ((this.GetValidPayHistoryYearsCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValidPayHistoryYearsCompleted(this, new GetValidPayHistoryYearsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetValidPayHistoryYearsAsync(string theirCompanyID) {
            this.GetValidPayHistoryYearsAsync(theirCompanyID, null);
        }
        
        /// <summary>
        /// Lazily builds the three delegates, then queues the call with a one-element argument
        /// array.
        /// </summary>
        public void GetValidPayHistoryYearsAsync(string theirCompanyID, object userState) {
            if ((this.onBeginGetValidPayHistoryYearsDelegate == null)) {
                this.onBeginGetValidPayHistoryYearsDelegate = new BeginOperationDelegate(this.OnBeginGetValidPayHistoryYears);
            }
            if ((this.onEndGetValidPayHistoryYearsDelegate == null)) {
                this.onEndGetValidPayHistoryYearsDelegate = new EndOperationDelegate(this.OnEndGetValidPayHistoryYears);
            }
            if ((this.onGetValidPayHistoryYearsCompletedDelegate == null)) {
                this.onGetValidPayHistoryYearsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValidPayHistoryYearsCompleted);
            }
            base.InvokeAsync(this.onBeginGetValidPayHistoryYearsDelegate, new object[] {
                        theirCompanyID}, this.onEndGetValidPayHistoryYearsDelegate, this.onGetValidPayHistoryYearsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the company identifier, the failed OutboundTable array, the sync id and the key,
        /// and returns the service's DownsyncErrorResult array.
        /// </summary>
        public DownsyncErrorResult[] GetDownSyncErrorInfo(string theirCompanyID, OutboundTable[] failedTables, int syncID, string SyncKey) {
            return base.Channel.GetDownSyncErrorInfo(theirCompanyID, failedTables, syncID, SyncKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDownSyncErrorInfo(string theirCompanyID, OutboundTable[] failedTables, int syncID, string SyncKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDownSyncErrorInfo(theirCompanyID, failedTables, syncID, SyncKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DownsyncErrorResult[] EndGetDownSyncErrorInfo(System.IAsyncResult result) {
            return base.Channel.EndGetDownSyncErrorInfo(result);
        }
        
        /// <summary>
        /// Slot order differs from the download methods: theirCompanyID is first and syncID third.
        /// This order comes from GetDownSyncErrorInfoAsync and must stay in step with it.
        /// </summary>
        private System.IAsyncResult OnBeginGetDownSyncErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            OutboundTable[] failedTables = ((OutboundTable[])(inValues[1]));
            int syncID = ((int)(inValues[2]));
            string SyncKey = ((string)(inValues[3]));
            return this.BeginGetDownSyncErrorInfo(theirCompanyID, failedTables, syncID, SyncKey, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the DownsyncErrorResult array as the single entry of the results array for the
        /// typed completed args.
        /// </summary>
        private object[] OnEndGetDownSyncErrorInfo(System.IAsyncResult result) {
            DownsyncErrorResult[] retVal = this.EndGetDownSyncErrorInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the error info to GetDownSyncErrorInfoCompleted subscribers together with the
        /// call's error, cancellation flag and user state.
        /// </summary>
        private void OnGetDownSyncErrorInfoCompleted(object state) {
            if ((this.GetDownSyncErrorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDownSyncErrorInfoCompleted(this, new GetDownSyncErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDownSyncErrorInfoAsync(string theirCompanyID, OutboundTable[] failedTables, int syncID, string SyncKey) {
            this.GetDownSyncErrorInfoAsync(theirCompanyID, failedTables, syncID, SyncKey, null);
        }
        
        /// <summary>
        /// Queues the request through InvokeAsync, creating the cached delegates only on the first
        /// call.
        /// </summary>
        public void GetDownSyncErrorInfoAsync(string theirCompanyID, OutboundTable[] failedTables, int syncID, string SyncKey, object userState) {
            if ((this.onBeginGetDownSyncErrorInfoDelegate == null)) {
                this.onBeginGetDownSyncErrorInfoDelegate = new BeginOperationDelegate(this.OnBeginGetDownSyncErrorInfo);
            }
            if ((this.onEndGetDownSyncErrorInfoDelegate == null)) {
                this.onEndGetDownSyncErrorInfoDelegate = new EndOperationDelegate(this.OnEndGetDownSyncErrorInfo);
            }
            if ((this.onGetDownSyncErrorInfoCompletedDelegate == null)) {
                this.onGetDownSyncErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDownSyncErrorInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetDownSyncErrorInfoDelegate, new object[] {
                        theirCompanyID,
                        failedTables,
                        syncID,
                        SyncKey}, this.onEndGetDownSyncErrorInfoDelegate, this.onGetDownSyncErrorInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the names of the successfully downloaded tables for the given
        /// company and sync. It returns nothing, so success is signalled only by the absence of an
        /// exception.
        /// </summary>
        public void UpdateWaitingForDownloadBit(string theirCompanyID, int syncid, string[] successfullyDownloadedTables) {
            base.Channel.UpdateWaitingForDownloadBit(theirCompanyID, syncid, successfullyDownloadedTables);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateWaitingForDownloadBit(string theirCompanyID, int syncid, string[] successfullyDownloadedTables, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateWaitingForDownloadBit(theirCompanyID, syncid, successfullyDownloadedTables, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUpdateWaitingForDownloadBit(System.IAsyncResult result) {
            base.Channel.EndUpdateWaitingForDownloadBit(result);
        }
        
        /// <summary>
        /// Unpacks the company id at slot 0, the sync id at 1 and the table-name string array at 2.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateWaitingForDownloadBit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string theirCompanyID = ((string)(inValues[0]));
            int syncid = ((int)(inValues[1]));
            string[] successfullyDownloadedTables = ((string[])(inValues[2]));
            return this.BeginUpdateWaitingForDownloadBit(theirCompanyID, syncid, successfullyDownloadedTables, callback, asyncState);
        }
        
        /// <summary>
        /// Void operation: null is returned, so the completed event carries no result.
        /// </summary>
        private object[] OnEndUpdateWaitingForDownloadBit(System.IAsyncResult result) {
            this.EndUpdateWaitingForDownloadBit(result);
            return null;
        }
        
        /// <summary>
        /// Raises UpdateWaitingForDownloadBitCompleted with the plain AsyncCompletedEventArgs.
        /// Subscribers learn only whether the call failed or was cancelled.
        /// </summary>
        private void OnUpdateWaitingForDownloadBitCompleted(object state) {
            if ((this.UpdateWaitingForDownloadBitCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateWaitingForDownloadBitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateWaitingForDownloadBitAsync(string theirCompanyID, int syncid, string[] successfullyDownloadedTables) {
            this.UpdateWaitingForDownloadBitAsync(theirCompanyID, syncid, successfullyDownloadedTables, null);
        }
        
        /// <summary>
        /// Sets up the cached delegates, then queues the update with a three-slot argument array.
        /// </summary>
        public void UpdateWaitingForDownloadBitAsync(string theirCompanyID, int syncid, string[] successfullyDownloadedTables, object userState) {
            if ((this.onBeginUpdateWaitingForDownloadBitDelegate == null)) {
                this.onBeginUpdateWaitingForDownloadBitDelegate = new BeginOperationDelegate(this.OnBeginUpdateWaitingForDownloadBit);
            }
            if ((this.onEndUpdateWaitingForDownloadBitDelegate == null)) {
                this.onEndUpdateWaitingForDownloadBitDelegate = new EndOperationDelegate(this.OnEndUpdateWaitingForDownloadBit);
            }
            if ((this.onUpdateWaitingForDownloadBitCompletedDelegate == null)) {
                this.onUpdateWaitingForDownloadBitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateWaitingForDownloadBitCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateWaitingForDownloadBitDelegate, new object[] {
                        theirCompanyID,
                        syncid,
                        successfullyDownloadedTables}, this.onEndUpdateWaitingForDownloadBitDelegate, this.onUpdateWaitingForDownloadBitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends three parallel string arrays and returns the service's EINConflict array. No
        /// length check is made here, so arrays of different lengths reach the service unchanged.
        /// </summary>
        public EINConflict[] CheckForDuplicateEINs(string[] theirCompanies, string[] eins, string[] companyNames) {
            return base.Channel.CheckForDuplicateEINs(theirCompanies, eins, companyNames);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckForDuplicateEINs(string[] theirCompanies, string[] eins, string[] companyNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckForDuplicateEINs(theirCompanies, eins, companyNames, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EINConflict[] EndCheckForDuplicateEINs(System.IAsyncResult result) {
            return base.Channel.EndCheckForDuplicateEINs(result);
        }
        
        /// <summary>
        /// Unpacks the three string arrays in order. All three slots are string[], so reordering
        /// the array in CheckForDuplicateEINsAsync would pass the casts but send values in the
        /// wrong roles.
        /// </summary>
        private System.IAsyncResult OnBeginCheckForDuplicateEINs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] theirCompanies = ((string[])(inValues[0]));
            string[] eins = ((string[])(inValues[1]));
            string[] companyNames = ((string[])(inValues[2]));
            return this.BeginCheckForDuplicateEINs(theirCompanies, eins, companyNames, callback, asyncState);
        }
        
        /// <summary>
        /// The conflict array becomes element 0 of the results passed to
        /// CheckForDuplicateEINsCompletedEventArgs.
        /// </summary>
        private object[] OnEndCheckForDuplicateEINs(System.IAsyncResult result) {
            EINConflict[] retVal = this.EndCheckForDuplicateEINs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards conflicts, error, cancellation flag and user state to
        /// CheckForDuplicateEINsCompleted subscribers, if any are attached.
        /// </summary>
        private void OnCheckForDuplicateEINsCompleted(object state) {
            if ((this.CheckForDuplicateEINsCompleted != null)) {
                System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VelvaVexWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckForDuplicateEINsCompleted(this, new CheckForDuplicateEINsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckForDuplicateEINsAsync(string[] theirCompanies, string[] eins, string[] companyNames) {
            this.CheckForDuplicateEINsAsync(theirCompanies, eins, companyNames, null);
        }
        
        /// <summary>
        /// Lazily creates the delegates and queues the duplicate check.
        /// </summary>
        public void CheckForDuplicateEINsAsync(string[] theirCompanies, string[] eins, string[] companyNames, object userState) {
            if ((this.onBeginCheckForDuplicateEINsDelegate == null)) {
                this.onBeginCheckForDuplicateEINsDelegate = new BeginOperationDelegate(this.OnBeginCheckForDuplicateEINs);
            }
            if ((this.onEndCheckForDuplicateEINsDelegate == null)) {
                this.onEndCheckForDuplicateEINsDelegate = new EndOperationDelegate(this.OnEndCheckForDuplicateEINs);
            }
            if ((this.onCheckForDuplicateEINsCompletedDelegate == null)) {
                this.onCheckForDuplicateEINsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckForDuplicateEINsCompleted);
            }
            base.InvokeAsync(this.onBeginCheckForDuplicateEINsDelegate, new object[] {
                        theirCompanies,
                        eins,
                        companyNames}, this.onEndCheckForDuplicateEINsDelegate, this.onCheckForDuplicateEINsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless blocking call that returns the service's bool result.
        /// </summary>
        public bool PostSyncWorkspaceUpdate2() {
            return base.Channel.PostSyncWorkspaceUpdate2();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPostSyncWorkspaceUpdate2(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPostSyncWorkspaceUpdate2(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndPostSyncWorkspaceUpdate2(System.IAsyncResult result) {
            return base.Channel.EndPostSyncWorkspaceUpdate2(result);
        }
        
        /// <summary>
        /// No arguments are needed, so the inValues array is ignored and only the callback and
        /// state are passed on.
        /// </summary>
        private System.IAsyncResult OnBeginPostSyncWorkspaceUpdate2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginPostSyncWorkspaceUpdate2(callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into a one-element array, in the same way as the other
        /// operations that return a value.
        /// </summary>
        private object[] OnEndPostSyncWorkspaceUpdate2(System.IAsyncResult result) {
            bool retVal = this.EndPostSyncWorkspaceUpdate2(result);
            return new object[] {
                    retVal};
        }
    }
}
