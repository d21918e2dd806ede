using System;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Builds the check chains of the descriptors' Checks classes: checks are added as expressions
    /// and combined so that the first failing check decides.
    /// </summary>
    public static class ExpressionHelper
    {
        private static readonly System.Reflection.MethodInfo AndMethod = typeof(ExpressionHelper).GetMethod(nameof(FirstFailure), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

        /// <summary>The combination of two checks on an element: the first failure, else success. Null stands for no check.</summary>
        public static Expression<Func<BaseElement, ElementCheckResult>> CombineWithoutParam(
            this Expression<Func<BaseElement, ElementCheckResult>> existing,
            Expression<Func<BaseElement, ElementCheckResult>> added = null)
        {
            if (existing == null)
            {
                return added;
            }

            if (added == null)
            {
                return existing;
            }

            ParameterExpression owner = Expression.Parameter(typeof(BaseElement), "owner");
            return Expression.Lambda<Func<BaseElement, ElementCheckResult>>(
                Expression.Call(AndMethod, Expression.Invoke(existing, owner), Expression.Lambda<Func<ElementCheckResult>>(Expression.Invoke(added, owner))),
                owner);
        }

        /// <summary>The combination of two checks on an element and a value.</summary>
        public static Expression<Func<BaseElement, T, ElementCheckResult>> CombineWithParam<T>(
            Expression<Func<BaseElement, T, ElementCheckResult>> existing,
            Expression<Func<BaseElement, T, ElementCheckResult>> added)
        {
            if (existing == null)
            {
                return added;
            }

            if (added == null)
            {
                return existing;
            }

            ParameterExpression owner = Expression.Parameter(typeof(BaseElement), "owner");
            ParameterExpression value = Expression.Parameter(typeof(T), "value");
            return Expression.Lambda<Func<BaseElement, T, ElementCheckResult>>(
                Expression.Call(AndMethod, Expression.Invoke(existing, owner, value), Expression.Lambda<Func<ElementCheckResult>>(Expression.Invoke(added, owner, value))),
                owner,
                value);
        }

        /// <summary>The compiled check; a missing check (null) always succeeds.</summary>
        public static Func<T, ElementCheckResult> CompileExpression<T>(this Expression<Func<T, ElementCheckResult>> expression)
        {
            return expression == null ? (Func<T, ElementCheckResult>)(_ => ElementCheckResult.Empty) : expression.Compile();
        }

        /// <summary>The compiled check on an element and a value; a missing check (null) always succeeds.</summary>
        public static Func<T, TValue, ElementCheckResult> CompileExpression<T, TValue>(Expression<Func<T, TValue, ElementCheckResult>> expression)
        {
            return expression == null ? (Func<T, TValue, ElementCheckResult>)((_, __) => ElementCheckResult.Empty) : expression.Compile();
        }

        private static ElementCheckResult FirstFailure(ElementCheckResult first, Func<ElementCheckResult> second)
        {
            return first.IsFailure ? first : second();
        }
    }
}
