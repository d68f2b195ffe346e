using System;
using System.ServiceModel.Configuration;

namespace QuaraNo
{
    public class ClientMessageInspectorExtensionElement : BehaviorExtensionElement
    {
        protected override object CreateBehavior()
        {
            return new ClientMessageInspectorBehavior();
        }
        public override Type BehaviorType
        {
            get
            {
                return typeof(ClientMessageInspectorBehavior);
            }
        }
    }
}
