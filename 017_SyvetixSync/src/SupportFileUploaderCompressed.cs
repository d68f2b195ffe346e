/*
 * Compresses a file into memory with GZip and posts it to the cloud as numbered parts of at most 1
 * MiB on a background task. Transmit reads and compresses on the caller's thread, then starts
 * SendParts. WaitForTransmit blocks on that task. UploadSucceeded is set only after every part has
 * been posted.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading.Tasks;
using log4net;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceStackUtils.Clients;

namespace Syvetix.Sync
{
    /// <summary>
    /// GZips a file and sends it to the cloud in parts, in the background.
    /// </summary>
    public class SupportFileUploaderCompressed
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private const int PartSize = 1024 * 1024;

        private readonly CloudServiceClient client;
        private readonly string sourceCompanyID;
        private Task transmission;

        public SupportFileUploaderCompressed(CloudServiceClient client, string filePath, string sourceCompanyID = null)
        {
            this.client = client;
            this.FilePath = filePath;
            this.sourceCompanyID = sourceCompanyID;
        }

        public string FilePath { get; private set; }

        public bool UploadSucceeded { get; private set; }

        public void Transmit()
        {
            byte[] compressed;
            // FileShare.ReadWrite | FileShare.Delete lets the file be opened even while another
            // process has it open for writing.
            using (var file = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            using (var buffer = new MemoryStream())
            {
                // leaveOpen is true so buffer survives disposing gzip. That dispose, at the end of
                // this block, writes the final compressed bytes before ToArray reads them.
                using (var gzip = new GZipStream(buffer, CompressionMode.Compress, true))
                {
                    file.CopyTo(gzip);
                }
                compressed = buffer.ToArray();
            }
            transmission = Task.Run(() => SendParts(compressed));
        }

        private void SendParts(byte[] compressed)
        {
            var fileID = Guid.NewGuid();
            bool succeeded = true;
            int partNumber = 0;
            // With 2.5 MiB of compressed data, parts 1 and 2 hold 1 MiB each and part 3 holds 0.5
            // MiB. Only part 3 has IsFinal, because 2 MiB plus 1 MiB reaches the length. All parts
            // share one fileID. Empty data posts nothing and leaves succeeded true.
            for (int offset = 0; offset < compressed.Length; offset += PartSize)
            {
                var part = new byte[Math.Min(PartSize, compressed.Length - offset)];
                Array.Copy(compressed, offset, part, 0, part.Length);
                var response = client.Post(new SupportDataUpload
                {
                    FileID = fileID,
                    PartNumber = ++partNumber,
                    FileName = Path.GetFileName(FilePath),
                    IsFinal = offset + PartSize >= compressed.Length,
                    IsGZipped = true,
                    FileBytes = part,
                    SourceCompanyID = sourceCompanyID
                });
                // A failed part does not stop the loop; later parts are still posted, and the
                // combined result is stored once at the end.
                succeeded &= response != null && response.UploadSuccess;
            }
            UploadSucceeded = succeeded;
        }

        /// <summary>
        /// Waits up to the given number of seconds for the upload started by Transmit.
        /// </summary>
        public bool WaitForTransmit(int seconds)
        {
            // Returns false if Transmit has not been called, if the wait times out, or if the task
            // ended with an exception, which is logged.
            if (transmission == null) return false;
            try
            {
                return transmission.Wait(TimeSpan.FromSeconds(seconds));
            }
            catch (AggregateException ex)
            {
                log.Warn("Upload of " + FilePath + " failed.", ex.InnerException);
                return false;
            }
        }
    }
}
