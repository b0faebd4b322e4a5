/*
 * Builds and compiles the check expressions that decide whether an operation on an element is
 * allowed. The two Combine methods chain checks one at a time: a null root means nothing has been
 * combined yet, so the first addition is returned unchanged, and each later call wraps the chain
 * so far and the new check in an AndAlso over one shared parameter set. The CompileExpression
 * overloads turn a finished expression into a delegate and pass null through.
 */
namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
  using System;
  using System.Linq.Expressions;

  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

  public static class ExpressionHelper
  {
    /// <summary>
    /// Chaining three checks from null gives addition1, then AndAlso(addition1, addition2), then
    /// AndAlso(that, addition3), so earlier checks are invoked first.
    /// </summary>
    public static Expression<Func<BaseElement, ElementCheckResult>>? CombineWithoutParam(
      Expression<Func<BaseElement, ElementCheckResult>>? root,
      Expression<Func<BaseElement, ElementCheckResult>> addition)
    {
      if (root == null)
      {
        return addition;
      }

      // A new parameter is needed because root and addition each carry their own parameter
      // objects; invoking both with this one binds both checks to the same owner.
      var paramOwner = Expression.Parameter(typeof(BaseElement), "owner");
      // AndAlso is applied to ElementCheckResult rather than bool, so the combination relies on
      // the operators that type defines for it.
      return Expression.Lambda<Func<BaseElement, ElementCheckResult>>(
        Expression.AndAlso(
          Expression.Invoke(root, paramOwner),
          Expression.Invoke(addition, paramOwner)),
        paramOwner);
    }

    /// <summary>
    /// This works the same way as CombineWithoutParam, but the combined lambda takes the owner
    /// first and the item second, and each part is invoked with both values in that order.
    /// </summary>
    public static Expression<Func<BaseElement, TParamType, ElementCheckResult>>? CombineWithParam<TParamType>(
      Expression<Func<BaseElement, TParamType, ElementCheckResult>>? root,
      Expression<Func<BaseElement, TParamType, ElementCheckResult>> addition)
    {
      if (root == null)
      {
        return addition;
      }

      var paramItem = Expression.Parameter(typeof(TParamType), "item");
      var paramOwner = Expression.Parameter(typeof(BaseElement), "owner");
      return Expression.Lambda<Func<BaseElement, TParamType, ElementCheckResult>>(
        Expression.AndAlso(
          Expression.Invoke(root, paramOwner, paramItem),
          Expression.Invoke(addition, paramOwner, paramItem)),
        paramOwner,
        paramItem);
    }

    public static Func<ElementCheckResult>? CompileExpression(Expression<Func<ElementCheckResult>>? expression)
    {
      // A null expression yields a null delegate, so callers can compile a chain that never
      // received a check.
      return expression?.Compile();
    }

    public static Func<TParamType, ElementCheckResult>? CompileExpression<TParamType>(
      Expression<Func<TParamType, ElementCheckResult>>? expression)
    {
      return expression?.Compile();
    }

    public static Func<BaseElement, TParamType, ElementCheckResult>? CompileExpression<TParamType>(
      Expression<Func<BaseElement, TParamType, ElementCheckResult>>? expression)
    {
      return expression?.Compile();
    }
  }
}
