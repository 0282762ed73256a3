using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	/// <summary>
	/// Serializable description of a method, used to find the MethodInfo again when an expression
	/// is rebuilt.
	/// </summary>
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class MethodModel
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public TypeModel DeclaringType { get; set; }

        /// <summary>
        /// True is method is static
        /// </summary>
		[DataMember]
		public bool IsStatic { get; set; }

        /// <summary>
        /// Left null by deserialization when absent. The getter then swaps in an empty sequence,
        /// which means a non-generic method.
        /// </summary>
        private IEnumerable<TypeModel> _genericArgumentTypes;
        /// <summary>
        /// List of types for generic arguments
        /// </summary>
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
		/// Initializes a new instance of the <see cref="MethodModel"/> class.
		/// </summary>
		public MethodModel()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodModel"/> class.
		/// </summary>
		/// <param name="method">The method.</param>
		/// <param name="context">The context.</param>
		public MethodModel(MethodInfo method, ExpressionModelisationContext context)
		{
			IsStatic = method.IsStatic;
			DeclaringType = context.GetOrAdd(method.DeclaringType);

            // This runs before Name is set, because Name depends on whether any generic arguments
            // exist.
            GenericArgumentTypes = method.GetGenericArguments().Select(ga => context.GetOrAdd(ga)).ToList();

		    // MethodInfo.ToString includes the return and parameter types, e.g. "Int32
		    // Parse(System.String)", so overloads get distinct names. For a closed generic method
		    // the open definition's text is stored and the arguments are kept apart.
		    // GetGenericMethodDefinition would throw on a non-generic method, hence the guard.
		    Name=GenericArgumentTypes.Any()
                ? method.GetGenericMethodDefinition().ToString()
                : method.ToString();
		}

		/// <summary>
		/// Gets the method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <exception cref="System.ArgumentNullException"></exception>
		public MethodInfo GetMethod(ExpressionBuildingContext context)
		{
			// Resolution is left to the context. A null result is reported with the stored Name.
			var method = context.OnBuilding(this);
			if (method == null)
			{
				throw new ArgumentNullException(null, string.Format("Method not found. Name : '{0}'", Name));
			}
			return method;
		}

	    /// <returns>
	    /// A string that represents the current object.
	    /// </returns>
	    public override string ToString()
	    {
	        // Requires DeclaringType to be set. Gives "DeclaringType.Name", followed by "<args>"
	        // when generic arguments exist.
	        var result = string.Format("{0}.{1}", DeclaringType.ToString(), Name);
            if (GenericArgumentTypes.Any())
            {
                result = string.Format("{0}<{1}>", result, string.Join(",", GenericArgumentTypes.Select(gat => gat.ToString())));
            }

            return result;
	    }
	}
}
