/*
 * Checks a payment request before it is sent: the credentials first, then the fields picked by the
 * request's runtime type. Every failure is collected into one PaymentRulesException, which is
 * thrown only at the end. Callers therefore see all problems at once, and a valid request returns
 * with no effect. Each error is added as a model-wide violation, with its message built from
 * requiredFormat or a range text.
 */
using System;
using Renrilix.Partners.SberbankPayment.Exceptions;
using Renrilix.Partners.SberbankPayment.OrderModels;
using System.Linq;

namespace Renrilix.Partners.SberbankPayment.Validators
{
    /// <summary>
    /// Валидация
    /// </summary>
    public static class Validators
    {
        /// <summary>
        /// Filled with the parameter name, so "OrderId" gives "OrderId - передан пустой параметр".
        /// </summary>
        private const string requiredFormat = "{0} - передан пустой параметр";

        /// <summary>
        /// registerOrder must not be null, because its UserName is read before any type test.
        /// Example: a RequestStateOrderModel with a blank UserName and no OrderId collects two
        /// errors, userName then OrderId, and throws once.
        /// </summary>
        public static void ValidateRegisterOrder(Auth registerOrder)
        {
            var exception = new PaymentRulesException();
            if (string.IsNullOrWhiteSpace(registerOrder.UserName))
            {
                exception.ModelError(string.Format(requiredFormat, "userName"));
            }
            if (string.IsNullOrWhiteSpace(registerOrder.Password))
            {
                exception.ModelError(string.Format(requiredFormat, "password"));
            }

            // The returnUrl check applies only to RegisterOrderModel and runs apart from the type
            // chain below.
            if (registerOrder is RegisterOrderModel && string.IsNullOrWhiteSpace(((RegisterOrderModel) registerOrder).returnUrl))
            {
                exception.ModelError(string.Format(requiredFormat, "returnUrl"));
            }

            // Only the first matching type in this chain is checked, and each branch tests just
            // the fields that its request needs.
            if (registerOrder is RegisterOrderRequest)
            {
                var order = (RegisterOrderRequest)registerOrder;

                if (string.IsNullOrWhiteSpace(order.orderNumber))
                {
                    exception.ModelError(string.Format(requiredFormat, "orderNumber"));
                }
                if (order.Amount == null)
                {
                    exception.ModelError(string.Format(requiredFormat, "amount"));
                }
                // A null Amount makes these lifted comparisons false, so a null is reported once,
                // by the null check above.
                if (order.Amount < 0 || Math.Pow(10, 20) + 1 < order.Amount)
                {
                    exception.ModelError("amount -в пределах от 0 до " + Math.Pow(10, 20) + 1);
                }
            }
            else if (registerOrder is RequestOrderCompletePaymentModel)
            {
                var completePaymentModel = (RequestOrderCompletePaymentModel)registerOrder;

                if (string.IsNullOrWhiteSpace(completePaymentModel.OrderId))
                {
                    exception.ModelError(string.Format(requiredFormat, "OrderId"));
                }
                // Completion requests check that Amount is present but not its range.
                if (completePaymentModel.Amount == null)
                {
                    exception.ModelError(string.Format(requiredFormat, "amount"));
                }
            }
            else if (registerOrder is RequestCancelPaymentModel)
            {
                var cancelPaymentModel = (RequestCancelPaymentModel)registerOrder;

                if (string.IsNullOrWhiteSpace(cancelPaymentModel.OrderId))
                {
                    exception.ModelError(string.Format(requiredFormat, "OrderId"));
                }
            }
            else if (registerOrder is RequestUnblockPaymentModel)
            {
                var unblockPaymentModel = (RequestUnblockPaymentModel)registerOrder;

                if (unblockPaymentModel.Amount == null)
                {
                    exception.ModelError(string.Format(requiredFormat, "amount"));
                }
                if (unblockPaymentModel.Amount < 0 || Math.Pow(10, 20) + 1 < unblockPaymentModel.Amount)
                {
                    exception.ModelError("amount -в пределах от 0 до " + Math.Pow(10, 20) + 1);
                }

                if (string.IsNullOrWhiteSpace(unblockPaymentModel.OrderId))
                {
                    exception.ModelError(string.Format(requiredFormat, "OrderId"));
                }
            }
            else if (registerOrder is RequestStateOrderModel)
            {
                var stateOrder = (RequestStateOrderModel)registerOrder;

                if (string.IsNullOrWhiteSpace(stateOrder.OrderId))
                {
                    exception.ModelError(string.Format(requiredFormat, "OrderId"));
                }
            }
            else if (registerOrder is RequestRefundOrderModel)
            {
                var refundOrder = (RequestRefundOrderModel)registerOrder;

                if (string.IsNullOrWhiteSpace(refundOrder.OrderId))
                {
                    // The missing id is reported under the name order_id rather than OrderId.
                    exception.ModelError(string.Format(requiredFormat, "order_id"));
                }

                // A null Amount adds no error here, because both comparisons are false for null.
                if (refundOrder.Amount < 0 || Math.Pow(10, 20) + 1 < refundOrder.Amount)
                {
                    exception.ModelError("amount -в пределах от 0 до " + Math.Pow(10, 20) + 1);
                }
            }
            else
            {
                // Any type not matched above, including a plain Auth subclass, ends up here with
                // an unknown-type error.
                exception.ModelError("в метод валидации передан параметр неизвестного типа");
            }

            // With no errors the method simply returns, and the exception object is discarded
            // without being thrown.
            if (exception.Errors.Any())
            {
                throw exception;
            }
        }
    }
}
