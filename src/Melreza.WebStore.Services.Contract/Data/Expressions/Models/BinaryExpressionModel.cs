/*
 * Serializable form of a LINQ binary expression. The second constructor flattens a live
 * BinaryExpression into plain data, registering its operator method through the modelisation
 * context and recursing into both operands. GetExpression reverses this: it rebuilds the operands
 * and looks up the resolved MethodInfo in the building context.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace="http://schemas.melreza.org/Services/1.0/", IsReference=true)]
	public class BinaryExpressionModel : ExpressionModel
	{
		[DataMember]
		public int Type { get; set; }
		[DataMember]
		public ExpressionModel Left { get; set; }
		[DataMember]
		public ExpressionModel Right { get; set; }
		[DataMember]
		public bool LiftToNull { get; set; }
		[DataMember]
		public MethodModel Method { get; set; }
		[DataMember]
		public LambdaExpressionModel Conversion { get; set; }

		public BinaryExpressionModel()
		{

		}
		public BinaryExpressionModel(BinaryExpression expression, ExpressionModelisationContext context)
		{
			// The node kind is stored as an integer so it serializes as a plain number, for
			// example ExpressionType.Add becomes 0.
			Type = (int) expression.NodeType;
			Left = ExpressionModelisator.GetModel(expression.Left, context);
			Right = ExpressionModelisator.GetModel(expression.Right, context);
			LiftToNull = expression.IsLiftedToNull;
			// Method is null for built-in operators such as int addition and set only when the
			// node uses an operator method.
			Method = expression.Method == null ? null : context.GetOrAdd(expression.Method);
			Conversion = expression.Conversion == null ? null : new LambdaExpressionModel(expression.Conversion, context);
		}

		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			// Both operands are rebuilt before the node. A Method missing from context.Methods
			// makes the dictionary indexer throw KeyNotFoundException.
			return Expression.MakeBinary(
			                             (ExpressionType) Type,
			                             Left.GetExpression(context),
			                             Right.GetExpression(context),
			                             LiftToNull,
			                             Method == null ? null : context.Methods[Method],
			                             Conversion == null ? null : Conversion.GetLambdaExpression(context)
			                            );
		}
	}
}
