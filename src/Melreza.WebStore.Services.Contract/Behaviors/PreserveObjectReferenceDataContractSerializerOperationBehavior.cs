/*
 * Subclass of the WCF data contract serializer behavior whose two CreateSerializer overloads both
 * return a DataContractSerializer with reference preservation on, so shared or cyclic object
 * graphs round-trip as one instance per reference instead of duplicates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Xml;

namespace Melreza.WebStore.Services.Contract.Behaviors
{
    /// <summary>
    /// This <see cref="DataContractSerializerOperationBehavior"/> creates serializers that preserve object references.
    /// </summary>
    /// <seealso cref="PreserveObjectReferenceDataContractFormatAttribute"/>
    class PreserveObjectReferenceDataContractSerializerOperationBehavior : DataContractSerializerOperationBehavior
    {
        public PreserveObjectReferenceDataContractSerializerOperationBehavior(OperationDescription operationDescription)
            : base(operationDescription)
        {
        }

        public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
        {
            // Arguments are maxItemsInObjectGraph Int32.MaxValue, ignoreExtensionDataObject false,
            // preserveObjectReferences true and no surrogate; the XmlDictionaryString overload
            // below must keep identical settings.
            return new DataContractSerializer(type, name, ns, knownTypes, Int32.MaxValue, false, true, null);
        }

        public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
        {
            return new DataContractSerializer(type, name, ns, knownTypes, Int32.MaxValue, false, true, null);
        }
    }
}
