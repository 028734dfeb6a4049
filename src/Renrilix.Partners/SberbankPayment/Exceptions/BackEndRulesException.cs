/*
 * Extends the payment rule exception so that a violation can point at one property of TModel
 * through a typed selector lambda.
 */
using System;
using System.Linq.Expressions;

namespace Renrilix.Partners.SberbankPayment.Exceptions
{
    public class BackEndRulesException<TModel> : PaymentRulesException
    {
        public void PropertyError<TProperty>(Expression<Func<TModel, TProperty>> expr, string message)
        {
            Errors.Add(new RuleViolation { Property = expr, Message = message });
        }
    }
}
