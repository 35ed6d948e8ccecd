/*
 * Builds LINQ predicate expressions step by step. True and False seed a chain, and Or and And
 * merge two predicates into one lambda over the first predicate's parameters, so the result stays
 * an expression tree.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace VALNEVIK.Huxley.RF.Data.Models.Utilities
{
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>() { return f => true; }
        public static Expression<Func<T, bool>> False<T>() { return f => false; }

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> expr1,
                                                            Expression<Func<T, bool>> expr2)
        {
            // Invoking the second predicate with the first's parameters makes both bodies share
            // one parameter. Expression.Or and Expression.And do not short-circuit.
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (Expression.Or(expr1.Body, invokedExpr), expr1.Parameters);
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1,
                                                            Expression<Func<T, bool>> expr2)
        {
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (Expression.And(expr1.Body, invokedExpr), expr1.Parameters);
        }
    }
}
