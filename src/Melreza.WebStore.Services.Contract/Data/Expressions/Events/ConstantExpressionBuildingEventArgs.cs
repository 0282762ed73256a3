using System;
using System.Linq.Expressions;
using Melreza.WebStore.Services.Contract.Data.Expressions.Models;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Events
{
    public class ConstantExpressionBuildingEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the model that is being processed. You may use it to get some data about the
        /// context in order to handle two identical models as two different constants.
        /// </summary>
        public ConstantExpressionModel Model { get; private set; }

        /// <summary>
        /// Gets and sets the expression to be used in replacement of the built expression.
        /// </summary>
        public Expression Expression { get; set; }

        /// <summary>
        /// The constructor is internal, so these arguments are only created within this assembly.
        /// Model cannot change after construction.
        /// </summary>
        internal ConstantExpressionBuildingEventArgs(ConstantExpressionModel model)
        {
            Model = model;
        }
    }
}
