/*
 * Exception that gathers rule violations, each pairing a message with a lambda for what it
 * concerns, so a single throw reports every problem found.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Renrilix.Partners.SberbankPayment.Exceptions
{
    public class PaymentRulesException : Exception
    {
        public IList<RuleViolation> Errors { get; } = new List<RuleViolation>();

        public void ModelError(string message)
        {
            Errors.Add(new RuleViolation { Property = thisObject, Message = message });
        }
        /// <summary>
        /// Identity lambda marking a violation as concerning the whole model rather than one
        /// property.
        /// </summary>
        private readonly Expression<Func<object, object>> thisObject = x => x;

        public class RuleViolation
        {
            public LambdaExpression Property { get; set; }
            public string Message { get; set; }
        }
    }
}
