/*
 * Event data wrapping one ConstantExpressionModel; the constructor is internal and the setter
 * private, so only this assembly creates it and handlers cannot replace the model.
 */
using System;
using Melreza.WebStore.Services.Contract.Data.Expressions.Models;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Events
{
    public class ConstantExpressionModelEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the model that has been loaded.
        /// </summary>
        public ConstantExpressionModel Model { get; private set; }

        internal ConstantExpressionModelEventArgs(ConstantExpressionModel model)
        {
            Model = model;
        }
    }
}
