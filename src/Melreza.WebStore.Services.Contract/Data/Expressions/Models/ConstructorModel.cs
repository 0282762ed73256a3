using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	/// <summary>
	/// Represents a <see cref="ConstructorInfo"/> and a serialization support.
	/// </summary>
	[DataContract(Namespace="http://schemas.melreza.org/Services/1.0/", IsReference=true)]
	public class ConstructorModel
	{
		/// <summary>
		/// Left null by deserialization when no list was sent. The getter then swaps in an empty
		/// sequence, which describes a parameterless constructor.
		/// </summary>
		private IEnumerable<TypeModel> _parameterTypes;

		/// <summary>
		/// Gets or sets the declaring <see cref="Type"/>.
		/// </summary>
		/// <value>The declaring <see cref="Type"/>.</value>
		[DataMember]
		public TypeModel DeclaringType { get; set; }
		/// <summary>
		/// Gets or sets the parameter <see cref="Type"/>.
		/// </summary>
		/// <value>The parameter <see cref="Type"/>.</value>
		[DataMember]
		public IEnumerable<TypeModel> ParameterTypes {
			get {
				if (_parameterTypes == null) {
					ParameterTypes = Enumerable.Empty<TypeModel>();
				}
				return _parameterTypes; 
			}
			set {
				_parameterTypes = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConstructorModel"/> class.
		/// </summary>
		public ConstructorModel()
		{

		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ConstructorModel"/> class.
		/// </summary>
		/// <param name="constructor">The constructor.</param>
		/// <param name="context">The modelisation context.</param>
		public ConstructorModel(ConstructorInfo constructor, ExpressionModelisationContext context)
		{
			// IsReference=true lets a type model that is shared by several members be written once
			// in the serialized graph and referenced elsewhere.
			DeclaringType = context.GetOrAdd(constructor.DeclaringType);
			// Parameter order is kept, since it selects the overload. ToList runs the lookups now,
			// so the lambda over the context is not run again each time the sequence is read.
			ParameterTypes = constructor.GetParameters().Select(p => context.GetOrAdd(p.ParameterType)).ToList();
		}

		/// <summary>
		/// Gets the described <see cref="ConstructorInfo"/>.
		/// </summary>
		/// <param name="context">The <see cref="ExpressionBuildingContext"/> to use.</param>
		/// <returns>The described <see cref="ConstructorInfo"/>.</returns>
		public ConstructorInfo GetConstructor(ExpressionBuildingContext context)
		{
			// Type.GetConstructor needs the exact parameter types. It returns null when no public
			// instance constructor matches.
			return context.Types[DeclaringType].GetConstructor(ParameterTypes.Select(parameterType => context.Types[parameterType]).ToArray());
		}
	}
}
