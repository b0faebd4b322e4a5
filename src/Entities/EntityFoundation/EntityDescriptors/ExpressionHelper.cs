/*
 * Builds element check expressions and compiles them. The Combine methods merge an existing check
 * lambda with an added one into a single lambda, so checks can be gathered one registration at a
 * time. The CompileExpression overloads turn a possibly null expression into a delegate, or into
 * null.
 */
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using System;
using System.Linq.Expressions;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    public static class ExpressionHelper
    {
        /// <summary>
        /// A null root means nothing is registered yet, so addition is returned unchanged. Once
        /// root is set, addition must not be null, because Expression.Invoke rejects a null
        /// expression.
        /// </summary>
        public static Expression<Func<BaseElement, ElementCheckResult>> CombineWithoutParam(Expression<Func<BaseElement, ElementCheckResult>> root, Expression<Func<BaseElement, ElementCheckResult>> addition)
        {
            if (root == null)
            {
                return addition;
            }
            ParameterExpression parameterExpression = Expression.Parameter(typeof(BaseElement), "owner");
            InvocationExpression left = Expression.Invoke((Expression)root, (Expression)parameterExpression);
            // AndAlso on ElementCheckResult uses that type's own short-circuit operators. The
            // addition is evaluated only when the root result does not count as false.
            BinaryExpression body = Expression.AndAlso((Expression)left, (Expression)Expression.Invoke((Expression)addition, (Expression)parameterExpression));
            return Expression.Lambda<Func<BaseElement, ElementCheckResult>>((Expression)body, parameterExpression);
        }

        public static Expression<Func<BaseElement, TParamType, ElementCheckResult>> CombineWithParam<TParamType>(Expression<Func<BaseElement, TParamType, ElementCheckResult>> root, Expression<Func<BaseElement, TParamType, ElementCheckResult>> addition)
        {
            if (root == null)
            {
                return addition;
            }
            // Both invocations share these two parameters, so each check receives the same owner
            // and item. The order passed to Lambda must match the delegate, with owner first.
            ParameterExpression parameter = Expression.Parameter(typeof(TParamType), "item");
            ParameterExpression parameterExpression = Expression.Parameter(typeof(BaseElement), "owner");
            InvocationExpression left = Expression.Invoke((Expression)root, new Expression[2]
            {
                (Expression) parameterExpression,
                (Expression) parameter
            });
            BinaryExpression body = Expression.AndAlso((Expression)left, (Expression)Expression.Invoke((Expression)addition, new Expression[2]
            {
                (Expression) parameterExpression,
                (Expression) parameter
            }));
            return Expression.Lambda<Func<BaseElement, TParamType, ElementCheckResult>>((Expression)body, parameterExpression, parameter);
        }

        /// <summary>
        /// Each call compiles a new delegate, so callers that run a check often should keep the
        /// result.
        /// </summary>
        public static Func<ElementCheckResult> CompileExpression(Expression<Func<ElementCheckResult>> expression)
        {
            if (expression != null)
            {
                return expression.Compile();
            }
            return null;
        }

        public static Func<TParamType, ElementCheckResult> CompileExpression<TParamType>(Expression<Func<TParamType, ElementCheckResult>> expression)
        {
            if (expression != null)
            {
                return expression.Compile();
            }
            return null;
        }

        public static Func<BaseElement, TParamType, ElementCheckResult> CompileExpression<TParamType>(Expression<Func<BaseElement, TParamType, ElementCheckResult>> expression)
        {
            if (expression != null)
            {
                return expression.Compile();
            }
            return null;
        }
    }
}
