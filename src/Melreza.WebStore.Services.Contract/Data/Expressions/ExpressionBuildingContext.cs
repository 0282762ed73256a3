using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Melreza.WebStore.Services.Contract.Data.Expressions.Events;
using Melreza.WebStore.Services.Contract.Data.Expressions.Models;

namespace Melreza.WebStore.Services.Contract.Data.Expressions
{
	/// <summary>
	/// Provides the resolved types, methods and method, properties and fields info and constructor info to help
	/// build and resolve a complex expression.
	/// </summary>
	public class ExpressionBuildingContext
	{
		/// <summary>
		/// Null fields below mean "not resolved yet". Each is filled once, for the whole meta
		/// model, on the first read of its property. Later reads return the same dictionary.
		/// </summary>
		private ExpressionMetaModel _metaModel;
		private Dictionary<TypeModel, Type> _types;
		private Dictionary<MethodModel, MethodInfo> _methods;
		private Dictionary<MemberModel, MemberInfo> _members;
		private Dictionary<ConstructorModel, ConstructorInfo> _constructors;
		private Dictionary<ParameterExpressionModel, ParameterExpression> _parameters;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpressionBuildingContext"/> class.
		/// </summary>
		/// <param name="metaModel">The meta model.</param>
		public ExpressionBuildingContext(ExpressionMetaModel metaModel)
		{
			_metaModel = metaModel;
		}
		/// <summary>
		/// Occurs when <see cref="Type"/> are resolving.
		/// </summary>
		public event EventHandler<TypeResolvingEventArgs> TypeResolving;
		/// <summary>
		/// Occurs when <see cref="Method"/> are resolving.
		/// </summary>
		public event EventHandler<MethodResolvingEventArgs> MethodResolving;
		/// <summary>
		/// Occurs when a <see cref="ConstantExpressionModel"/> will be built.
		/// </summary>
		public event EventHandler<ConstantExpressionBuildingEventArgs> ConstantExpressionBuilding;

		/// <summary>
		/// Gets the resolved <see cref="Type"/>.
		/// </summary>
		/// <value>The resolved <see cref="Type"/>.</value>
		public Dictionary<TypeModel, Type> Types {
			get {
				if (_types == null) {
					// The field is set before initialisation so that Types.Add inside
					// InitializeTypeModels gets this dictionary back instead of starting the fill
					// again.
					_types = new Dictionary<TypeModel, Type>();
					InitializeTypeModels();
				}

				return _types;
			}
		}
		/// <summary>
		/// Gets the resolved <see cref="MethodInfo"/>.
		/// </summary>
		/// <value>The resolved <see cref="MethodInfo"/>.</value>
		public Dictionary<MethodModel, MethodInfo> Methods {
			get {
				if (_methods == null) {
					_methods = new Dictionary<MethodModel, MethodInfo>();
					InitializeMethodModels();
				}

				return _methods;
			}
		}
		/// <summary>
		/// Gets the resolved <see cref="PropertyInfo"/> or <see cref="FieldInfo"/>.
		/// </summary>
		/// <value>The resolved <see cref="PropertyInfo"/> or <see cref="FieldInfo"/>.</value>
		public Dictionary<MemberModel, MemberInfo> Members {
			get {
				if (_members == null) {
					_members = new Dictionary<MemberModel, MemberInfo>();
					InitializeMemberModels();
				}

				return _members;
			}
		}
		/// <summary>
		/// Gets the resolved <see cref="ConstructorInfo"/>.
		/// </summary>
		/// <value>The resolved <see cref="ConstructorInfo"/>.</value>
		public Dictionary<ConstructorModel, ConstructorInfo> Constuctors {
			get {
				if (_constructors == null) {
					_constructors = new Dictionary<ConstructorModel, ConstructorInfo>();
					InitializeConstructorModels();
				}

				return _constructors;
			}
		}
		/// <summary>
		/// Gets the resolved <see cref="ParameterExpression"/>.
		/// </summary>
		/// <value>The resolved <see cref="ParameterExpression"/>.</value>
		public Dictionary<ParameterExpressionModel, ParameterExpression> Parameters {
			get {
				if (_parameters == null) {
					_parameters = new Dictionary<ParameterExpressionModel, ParameterExpression>();
					InitializeParameterModels();
				}

				return _parameters;
			}
		}

		/// <summary>
		/// Depth first, so every generic argument type is added before the type that uses it. Each
		/// model is added only once, since a repeated key would make Dictionary.Add throw. Argument
		/// types not listed in the meta model are still added.
		/// </summary>
		void PrependNecessaryTypeModels(List<TypeModel> orderedTypeModels, List<TypeModel> typeModels, TypeModel type)
		{
			foreach (var genericArgumentType in type.GenericArgumentTypes) {
				PrependNecessaryTypeModels(orderedTypeModels, typeModels, genericArgumentType);
			}
			if (!orderedTypeModels.Contains(type)) {
				orderedTypeModels.Add(type);
			}
		}

		/// <summary>
		/// Example: for List&lt;Dictionary&lt;int, string&gt;&gt; the order is int, string,
		/// Dictionary&lt;int, string&gt;, then the list type itself.
		/// </summary>
		IEnumerable<TypeModel> GetTypeResolvingOrder(List<TypeModel> types)
		{
			var orderedTypeModels = new List<TypeModel>();

			foreach (var typeModel in types) {
				PrependNecessaryTypeModels(orderedTypeModels, types, typeModel);
			}

			return orderedTypeModels;
		}

		void InitializeTypeModels()
		{
			var typeModels = GetTypeResolvingOrder(_metaModel.Types);

			foreach (var typeModel in typeModels) {
				// While a type resolves, entries for the types ordered before it, including its
				// generic arguments, are already in the dictionary; later ones are not.
				Types.Add(typeModel, typeModel.ResolveType(this));
			}
		}

		void InitializeMethodModels()
		{
			// A model listed twice makes Add throw. A model missing here makes later lookups such
			// as context.Methods[Method] throw KeyNotFoundException.
			foreach (var methodModel in _metaModel.Methods) {
				_methods.Add(methodModel, methodModel.GetMethod(this));
			}
		}

		void InitializeParameterModels()
		{
			foreach (var parameterModel in _metaModel.Parameters) {
				_parameters.Add(parameterModel, parameterModel.GetParameter(this));
			}
		}

		void InitializeMemberModels()
		{
			foreach (var memberModel in _metaModel.Members) {
				_members.Add(memberModel, memberModel.GetMember(this));
			}
		}

		void InitializeConstructorModels()
		{
			foreach (var constructorModel in _metaModel.Constructors) {
				_constructors.Add(constructorModel, constructorModel.GetConstructor(this));
			}
		}

		/// <summary>
		/// Returns null when no handler is attached or the handler leaves Type unset, meaning no
		/// override.
		/// </summary>
		internal Type OnBuilding(TypeModel model)
		{
			if (TypeResolving != null) {
				var eventArgs = new TypeResolvingEventArgs(model);

				TypeResolving(this, eventArgs);

				return eventArgs.Type;
			}

			return null;
		}

		internal MethodInfo OnBuilding(MethodModel model)
		{
			if (MethodResolving != null) {
				var eventArgs = new MethodResolvingEventArgs(model);

				MethodResolving(this, eventArgs);

				return eventArgs.Method;
			}

			return null;
		}

		internal Expression OnBuilding(ConstantExpressionModel model)
		{
			if (ConstantExpressionBuilding != null) {
				var eventArgs = new ConstantExpressionBuildingEventArgs(model);

				ConstantExpressionBuilding(this, eventArgs);

				return eventArgs.Expression;
			}

			return null;
		}
	}
}
