using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;

namespace Melreza.WebStore.Services.Contract.Data
{
	/// <summary>
	/// This class is used to retrieve type to be construct at deserialization time. 
	/// </summary>
    internal class ServiceSet
    {
	}	

	/// <summary>
	/// This class is used to retrieve type to be construct at deserialization time. 
	/// It redefines GetEnumerator as it's overriden by Data Services reflection serialization.
	/// It allow to be independant of this mechanism.
	/// </summary>
	internal class ServiceSet<T> : ServiceSet, IQueryable<T>, IEnumerable<T>, IQueryable, IEnumerable
	{
		private Type _elementType;
		private Expression _expression;
		private IQueryProvider _queryProvider;

		/// <returns>
		/// An <see cref="T:System.Type"/> that is the type of the elements that are returned when the query that is represented by this instance is executed.
		/// </returns>
		public Type ElementType
		{
			get 
			{
				if (_elementType == null)
				{
					_elementType = typeof(T);
				}
				return _elementType;
			}
		}

		/// <returns>
		/// A <see cref="T:System.Linq.Expressions.Expression"/> that is associated with this instance of <see cref="T:System.Linq.IQueryable"/>. 
		/// </returns>
		public Expression Expression
		{
			get
			{
				if (_expression == null)
				{
					// The query root is a constant holding this set, so a provider finds a
					// ServiceSet<T> at the root. It is created once, so every read returns the
					// same node.
					_expression = System.Linq.Expressions.Expression.Constant(this);
				}
				return _expression;
			}
		}

		/// <returns>
		/// The <see cref="T:System.Linq.IQueryProvider"/> that is associated with this data source.
		/// </returns>
		public IQueryProvider Provider
		{
			get { return _queryProvider; }
		}

		/// <summary>
		/// Provider stays null with this constructor. Enumerating such an instance fails, because
		/// GetEnumerator dereferences Provider.
		/// </summary>
		public ServiceSet() : this(null)
		{
		}

		/// <param name="queryProvider">The query provider.</param>
		public ServiceSet(IQueryProvider queryProvider)
		{
			_queryProvider = queryProvider;
		}

        /// <returns>
        /// An enumerator that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<T> GetEnumerator()
        {
            // Each enumeration executes the whole expression through the provider again. Nothing
            // is cached, so two enumerations run two queries.
            return Provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        }

		IEnumerator IEnumerable.GetEnumerator()
		{
			// If the provider's result is not IEnumerable, the as cast yields null and the call
			// throws NullReferenceException.
			return (Provider.Execute(Expression) as IEnumerable).GetEnumerator();
		}
	}
}
