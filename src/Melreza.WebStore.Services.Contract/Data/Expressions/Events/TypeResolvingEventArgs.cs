using System;
using Melreza.WebStore.Services.Contract.Data.Expressions.Models;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Events
{
    public class TypeResolvingEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the model whose type is being resolved. You may use it to
        /// check some metadata about the model.
        /// </summary>
        public TypeModel Model { get; private set; }

        /// <summary>
        /// Gets or set the resolved type.
        /// </summary>
        public Type Type { get; set; }

        /// <summary>
        /// Unlike the other event arguments, this constructor is public, so code outside this
        /// assembly can create it.
        /// </summary>
        public TypeResolvingEventArgs(TypeModel model)
        {
            Model = model;
        }
    }
}
