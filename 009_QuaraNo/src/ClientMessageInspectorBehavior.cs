/*
 * Adds ClientMessageInspector to a WCF client endpoint so its header stamping and reply handling
 * run on that endpoint's calls; the other IEndpointBehavior hooks do nothing.
 */
using System.ServiceModel.Configuration;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Description;

using QuaraNo.Properties;

namespace QuaraNo
{
    public class ClientMessageInspectorBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            // Adds a new inspector for each client runtime this behavior is applied to. The
            // inspectors hold no state of their own; the shared values live in CertManager.
            clientRuntime.MessageInspectors.Add(new ClientMessageInspector());            
        }

        public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint)
        {
        }
    }
}
