using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	/// <summary>
	/// Serializable description of a type: its name, its assembly and its generic arguments.
	/// </summary>
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class TypeModel
	{
		/// <summary>
		/// The constructor leaves this false. It only adds the "#" prefix in ToString.
		/// </summary>
		[DataMember]
		public bool IsAnonymous { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string AssemblyFullName { get; set; }

		/// <summary>
		/// Left null by deserialization when absent. The getter then swaps in an empty sequence,
		/// which means a non-generic type.
		/// </summary>
		private IEnumerable<TypeModel> _genericArgumentTypes;
		[DataMember]
		public IEnumerable<TypeModel> GenericArgumentTypes
		{
			get
			{
				if (_genericArgumentTypes == null)
				{
					GenericArgumentTypes = Enumerable.Empty<TypeModel>();
				}
				return _genericArgumentTypes;
			}
			set { _genericArgumentTypes = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeModel"/> class.
		/// </summary>
		public TypeModel()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeModel"/> class.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <param name="context">The context.</param>
		internal TypeModel(Type type, ExpressionModelisationContext context)
		{
			// Stored alongside the name so the type can be looked up in its own assembly.
			AssemblyFullName = type.Assembly.FullName;

            // Arguments are modeled recursively through the context, and this must run before Name
            // is set.
            GenericArgumentTypes = type.GetGenericArguments().Select(ga => context.GetOrAdd(ga)).ToList();

		    // A closed generic type's FullName embeds its arguments with their assemblies. So the
		    // open definition's name is stored instead, e.g. "System.Collections.Generic.List`1",
		    // and the arguments are kept apart.
		    Name=GenericArgumentTypes.Any()
		              ? type.GetGenericTypeDefinition().FullName
		              : type.FullName;
		}

		/// <summary>
		/// Resolves the type.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <exception cref="System.ArgumentNullException"></exception>
		internal Type ResolveType(ExpressionBuildingContext context)
		{
			// Resolution is left to the context. A null result is reported with both name and
			// assembly.
			var type = context.OnBuilding(this);
			if (type == null)
			{
				throw new ArgumentNullException(null, string.Format("Type not found. Name : '{0}', AssemblyName : '{1}'", Name, AssemblyFullName));
			}
			return type;
		}

	    /// <returns>
	    /// A string that represents the current object.
	    /// </returns>
	    public override string ToString()
	    {
	        // Example: List`1 of Int32 prints as
	        // "System.Collections.Generic.List`1[asm]<System.Int32[asm]>", with "#" in front when
	        // anonymous.
	        var result = string.Format("{0}[{1}]", Name, AssemblyFullName);
	        if (IsAnonymous)
	        {
	            result = string.Format("#{0}", result);
	        }
            if (GenericArgumentTypes.Any())
            {
                result = string.Format("{0}<{1}>", result, string.Join(",", GenericArgumentTypes.Select(gat => gat.ToString())));
            }

            return result;
	    }
	}
}
