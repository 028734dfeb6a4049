/*
 * Runs a few sample calls against the library and prints their results to the console. Two
 * register-order requests go through the shared validator: one complete and one with an empty
 * password. It then prints the status text of an order-state response, and the Success and
 * Rejected flags of a WebPay order state.
 */
using System;
using Renrilix.Partners.SberbankPayment;
using Renrilix.Partners.SberbankPayment.Exceptions;
using Renrilix.Partners.SberbankPayment.OrderModels;
using Renrilix.Partners.SberbankPayment.Responses;
using Renrilix.Partners.SberbankPayment.Validators;
using Renrilix.Partners.WebPay;

namespace Renrilix.Partners.Example
{
    public static class Program
    {
        public static void Main()
        {
            // The first request passes and prints "ok". The second has an empty Password, so
            // validation throws and the password error message is printed instead.
            Validate(new RegisterOrderRequest { UserName = "shop-api", Password = "secret", orderNumber = "1001", Amount = 150000 });
            Validate(new RegisterOrderRequest { UserName = "shop-api", Password = "", orderNumber = "1002", Amount = 150000 });

            Console.WriteLine(new OrderStateResponseModel(new OrderStateResponse { OrderStatus = OrderStatuses.succes }).Status);

            var webPay = new WebPayOrderStateModel { PaymentType = WebPayPaymentType.Authorized };
            // Authorized is payment type 4, which WebPayTests expect to give Success true and
            // Rejected false.
            Console.WriteLine(webPay.Success);
            Console.WriteLine(webPay.Rejected);
        }

        /// <summary>
        /// Takes the Auth base type so that any request kind can be passed. All broken rules arrive
        /// together in one PaymentRulesException, and each message is printed on its own line.
        /// </summary>
        private static void Validate(Auth order)
        {
            try
            {
                Validators.ValidateRegisterOrder(order);
                Console.WriteLine("ok");
            }
            catch (PaymentRulesException e)
            {
                foreach (var error in e.Errors)
                {
                    Console.WriteLine(error.Message);
                }
            }
        }
    }
}
