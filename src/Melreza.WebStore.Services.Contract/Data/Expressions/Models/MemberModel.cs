/*
 * Identifies a field or property by declaring type, name and kind so it can be serialized and
 * found again by reflection. Any other member kind is rejected in the constructor.
 */
namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
    using System;
    using System.Reflection;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
    public class MemberModel
    {
        [DataMember]
        public TypeModel DeclaringType { get; set; }
        [DataMember]
        public bool IsProperty { get; set; }
        [DataMember]
        public string Name { get; set; }

        public MemberModel()
        {
        }

        public MemberModel(MemberInfo member, ExpressionModelisationContext context)
        {
            Name = member.Name;
            DeclaringType = context.GetOrAdd(member.DeclaringType);
            switch (member.MemberType)
            {
                case MemberTypes.Field:
                    IsProperty = false;
                    break;
                case MemberTypes.Property:
                    IsProperty = true;
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Lookup passes only the name to GetProperty or GetField, so only public members are found
        /// and a missing name yields null. For Price on a Product, IsProperty is true and the
        /// result is GetProperty("Price") on the built Type. Several properties sharing one name
        /// make GetProperty throw AmbiguousMatchException.
        /// </summary>
        public MemberInfo GetMember(ExpressionBuildingContext context)
        {
            MemberInfo member;
            Type type = context.Types[DeclaringType];
            if (IsProperty)
            {
                member = type.GetProperty(Name);
            }
            else
            {
                member = type.GetField(Name);
            }
            return member;
        }
    }
}
