/*
 * A minimal request and reply pair, linked through IReturn<ExampleResponse>.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels
{
    public class Example : IReturn<ExampleResponse>
    {
        public string Message { get; set; }
    }

    public class ExampleResponse
    {
        public string Message { get; set; }
    }
}
