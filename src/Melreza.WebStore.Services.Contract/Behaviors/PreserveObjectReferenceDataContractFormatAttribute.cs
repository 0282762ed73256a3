/*
 * Operation attribute that, on both the client proxy and the service dispatcher, builds a
 * PreserveObjectReferenceDataContractSerializerOperationBehavior for the operation and hands the
 * apply call to it. As a result, the operation's messages go through reference-preserving
 * serializers. AddBindingParameters and Validate do nothing.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Melreza.WebStore.Services.Contract.Behaviors
{
    /// <summary>
    /// This custom <see cref="IOperationBehavior"/> applies a
    /// <see cref="PreserveObjectReferenceDataContractSerializerOperationBehavior"/> to the operation at runtime,
    /// so that "PreserveObjectReferences" is enforced.
    /// </summary>
    class PreserveObjectReferenceDataContractFormatAttribute : Attribute, IOperationBehavior
    {
        public void AddBindingParameters(OperationDescription description, BindingParameterCollection parameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription description, ClientOperation proxy)
        {
            // A new inner behavior is built for each apply call from the same description and used
            // once; its base logic sets up the client-side formatter that calls CreateSerializer
            // below.
            IOperationBehavior behavior = new PreserveObjectReferenceDataContractSerializerOperationBehavior(description);
            behavior.ApplyClientBehavior(description, proxy);
        }

        public void ApplyDispatchBehavior(OperationDescription description, DispatchOperation dispatch)
        {
            // Same pattern as the client side, here configuring the dispatcher's formatter, so
            // both ends of the operation agree on reference-preserving XML.
            IOperationBehavior behavior = new PreserveObjectReferenceDataContractSerializerOperationBehavior(description);
            behavior.ApplyDispatchBehavior(description, dispatch);
        }

        public void Validate(OperationDescription description)
        {
        }
    }
}
