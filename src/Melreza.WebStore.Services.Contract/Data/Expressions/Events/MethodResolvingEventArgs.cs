using System;
using System.Reflection;
using Melreza.WebStore.Services.Contract.Data.Expressions.Models;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Events
{
    public class MethodResolvingEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the model whose method is being resolved. You may use it to check some metadata about the model.
        /// </summary>
        public MethodModel Model { get; private set; }

        /// <summary>
        /// Gets or sets the resolved method.
        /// </summary>
        public MethodInfo Method { get; set; }

        /// <summary>
        /// The constructor is internal, so only this assembly raises this event.
        /// </summary>
        internal MethodResolvingEventArgs(MethodModel model)
        {
            Model = model;
        }
    }
}
