/*
 * Caches one model per reflection object and per parameter expression while a LINQ expression tree
 * is turned into its serializable model form. Model constructors receive this context and call the
 * matching GetOrAdd for each type, method, member, constructor or parameter they refer to. As a
 * result, every reference to the same item ends up on one shared model instance. The filled
 * dictionaries are later read to build the flat lists of a meta model. The event lets subscribers
 * see each constant model passed to OnModelCreated.
 */
namespace Melreza.WebStore.Services.Contract.Data.Expressions
{
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;

    using Melreza.WebStore.Services.Contract.Data.Expressions.Events;
    using Melreza.WebStore.Services.Contract.Data.Expressions.Models;

    public class ExpressionModelisationContext
    {
        /// <summary>
        /// Backing dictionaries stay null until first read through the matching property, which
        /// creates them empty.
        /// </summary>
        private Dictionary<System.Type, TypeModel> _types;
        private Dictionary<MethodInfo, MethodModel> _methods;
        private Dictionary<MemberInfo, MemberModel> _members;
        private Dictionary<ConstructorInfo, ConstructorModel> _constructors;
        private Dictionary<ParameterExpression, ParameterExpressionModel> _parameters;
        public event System.EventHandler<ConstantExpressionModelEventArgs> ConstantExpressionModelCreated;
        public Dictionary<System.Type, TypeModel> Types { get { return _types ?? (_types = new Dictionary<System.Type, TypeModel>()); } }
        public Dictionary<ParameterExpression, ParameterExpressionModel> Parameters { get { return _parameters ?? (_parameters = new Dictionary<ParameterExpression, ParameterExpressionModel>()); } }
        public Dictionary<MethodInfo, MethodModel> Methods { get { return _methods ?? (_methods = new Dictionary<MethodInfo, MethodModel>()); } }
        public Dictionary<MemberInfo, MemberModel> Members { get { return _members ?? (_members = new Dictionary<MemberInfo, MemberModel>()); } }
        public Dictionary<ConstructorInfo, ConstructorModel> Constructors { get { return _constructors ?? (_constructors = new Dictionary<ConstructorInfo, ConstructorModel>()); } }

        internal void OnModelCreated(ConstantExpressionModel model)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a call on null.
            var ev = ConstantExpressionModelCreated;
            if (ev != null)
            {
                ev(this, new ConstantExpressionModelEventArgs(model));
            }
        }

        /// <summary>
        /// Each GetOrAdd overload builds a model only when its key is absent, so a second request
        /// for the same key returns the first instance. The model constructor may itself call other
        /// overloads, for example a member model asking for its declaring type.
        /// </summary>
        public TypeModel GetOrAdd(System.Type type)
        {
            if (!Types.ContainsKey(type))
            {
                Types[type] = new TypeModel(type, this);
            }
            return Types[type];
        }
        public MethodModel GetOrAdd(MethodInfo method)
        {
            if (!Methods.ContainsKey(method))
            {
                Methods[method] = new MethodModel(method, this);
            }
            return Methods[method];
        }
        /// <summary>
        /// ParameterExpression keys compare by reference, so two parameters with the same name but
        /// different objects get separate models.
        /// </summary>
        public ParameterExpressionModel GetOrAdd(ParameterExpression parameter)
        {
            if (!Parameters.ContainsKey(parameter))
            {
                Parameters[parameter] = new ParameterExpressionModel(parameter, this);
            }
            return Parameters[parameter];
        }
        public MemberModel GetOrAdd(MemberInfo member)
        {
            if (!Members.ContainsKey(member))
            {
                Members[member] = new MemberModel(member, this);
            }
            return Members[member];
        }
        public ConstructorModel GetOrAdd(ConstructorInfo constructor)
        {
            if (!Constructors.ContainsKey(constructor))
            {
                Constructors[constructor] = new ConstructorModel(constructor, this);
            }
            return Constructors[constructor];
        }
    }
}
