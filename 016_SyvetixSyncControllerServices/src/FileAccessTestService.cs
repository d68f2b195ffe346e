/*
 * Reports whether a file path exists and whether the file can be opened with the requested
 * FileAccess mode.
 */
using System.IO;
using System.Web;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Controller.Services
{
    public class FileAccessTestService : Base.ControllerService
    {
        public object Post(FileAccessTest request)
        {
            var response = new FileAccessTestResponse();

            if (File.Exists(request.FilePath))
            {
                response.FileExists = true;

                try
                {
                    // Opening and immediately disposing the stream is the whole test. Any
                    // exception leaves IsAccessible at its default, so a denied open is reported
                    // as an existing but inaccessible file.
                    using (var sf = new FileStream(request.FilePath, FileMode.Open, request.AccessTypeRequired))
                    {
                        response.IsAccessible = true;
                    }
                }
                catch
                {
                }
            }

            return response;
        }
    }
}
