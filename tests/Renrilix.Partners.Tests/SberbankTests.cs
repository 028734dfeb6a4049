/*
 * Tests the register-order validator across each request kind, which throws PaymentRulesException
 * carrying messages in the order the validator produces them. The file also checks how
 * BackEndRulesException stores property and model errors. It tests RegisterOrderResponse, which
 * joins a common part and a success part from the gateway. Finally it checks the status text built
 * by OrderStateResponseModel, including the null cases.
 */
using System.Linq;
using System.Linq.Expressions;
using Renrilix.Partners.SberbankPayment.Exceptions;
using Renrilix.Partners.SberbankPayment.OrderModels;
using Renrilix.Partners.SberbankPayment.Responses;
using Renrilix.Partners.SberbankPayment.Validators;
using Xunit;

namespace Renrilix.Partners.Tests
{
    public class SberbankTests
    {
        /// <summary>
        /// Assert.Throws requires exactly PaymentRulesException. The messages keep their original
        /// order, so the comparisons here depend on order, unlike in FormModelTests.
        /// </summary>
        private static string[] Errors(Auth order)
        {
            var e = Assert.Throws<PaymentRulesException>(() => Validators.ValidateRegisterOrder(order));
            return e.Errors.Select(x => x.Message).ToArray();
        }

        [Fact]
        public void ValidateRegisterOrder_PassesCompleteRequest()
        {
            // Passes when nothing is thrown.
            Validators.ValidateRegisterOrder(new RegisterOrderRequest { UserName = "api", Password = "secret", orderNumber = "1001", Amount = 1500 });
        }

        [Fact]
        public void ValidateRegisterOrder_ReportsEmptyCredentials()
        {
            // A UserName of a single space counts as empty, just like "". Both credential errors
            // arrive in one exception, with userName listed first.
            Assert.Equal(new[] { "userName - передан пустой параметр", "password - передан пустой параметр" },
                Errors(new RegisterOrderRequest { UserName = " ", Password = "", orderNumber = "1001", Amount = 1500 }));
        }

        /// <summary>
        /// Each row pairs a request kind with the messages it should raise. Amount -1 gives only
        /// the range message once orderNumber or OrderId is set. The unblock model reports amount
        /// before OrderId, while complete-payment reports OrderId first. The refund model names its
        /// field order_id. For RegisterOrderModel the list ends with the unknown-type message.
        /// </summary>
        public static TheoryData<Auth, string[]> Incomplete => new TheoryData<Auth, string[]>
        {
            { new RegisterOrderRequest { UserName = "api", Password = "secret" },
                new[] { "orderNumber - передан пустой параметр", "amount - передан пустой параметр" } },
            { new RegisterOrderRequest { UserName = "api", Password = "secret", orderNumber = "1001", Amount = -1 },
                new[] { "amount -в пределах от 0 до 1E+201" } },
            { new RequestOrderCompletePaymentModel { UserName = "api", Password = "secret" },
                new[] { "OrderId - передан пустой параметр", "amount - передан пустой параметр" } },
            { new RequestCancelPaymentModel { UserName = "api", Password = "secret" },
                new[] { "OrderId - передан пустой параметр" } },
            { new RequestUnblockPaymentModel { UserName = "api", Password = "secret" },
                new[] { "amount - передан пустой параметр", "OrderId - передан пустой параметр" } },
            { new RequestStateOrderModel { UserName = "api", Password = "secret" },
                new[] { "OrderId - передан пустой параметр" } },
            { new RequestRefundOrderModel { UserName = "api", Password = "secret" },
                new[] { "order_id - передан пустой параметр" } },
            { new RequestRefundOrderModel { UserName = "api", Password = "secret", OrderId = "84d0c0e8", Amount = -1 },
                new[] { "amount -в пределах от 0 до 1E+201" } },
            { new RegisterOrderModel { UserName = "api", Password = "secret" },
                new[] { "returnUrl - передан пустой параметр", "в метод валидации передан параметр неизвестного типа" } },
        };

        [Theory]
        [MemberData(nameof(Incomplete))]
        public void ValidateRegisterOrder_ReportsEachKindsOwnRules(Auth order, string[] expected)
        {
            // Assert.Equal on arrays checks both length and order.
            Assert.Equal(expected, Errors(order));
        }

        [Fact]
        public void BackEndRulesException_KeepsPropertyAndModelErrors()
        {
            // PropertyError stores the lambda x => x.orderNumber, so its body is a
            // MemberExpression whose member name is orderNumber.
            var e = new BackEndRulesException<RegisterOrderRequest>();
            e.PropertyError(x => x.orderNumber, "занят");
            e.ModelError("отклонен");

            Assert.Equal("orderNumber", ((MemberExpression)e.Errors[0].Property.Body).Member.Name);
            Assert.Equal("занят", e.Errors[0].Message);
            // ModelError stores an identity lambda, so the body is the very same object as the
            // parameter.
            Assert.Same(e.Errors[1].Property.Parameters[0], e.Errors[1].Property.Body);
            Assert.Equal("отклонен", e.Errors[1].Message);
        }

        [Fact]
        public void RegisterOrderResponse_JoinsGatewayParts()
        {
            // ErrorCode and ErrorMessage come from the common part, and PaymentOrderId and FormUrl
            // come from the success part.
            var response = new RegisterOrderResponse(new CommonResponse { ErrorCode = "1", ErrorMessage = "Заказ уже обработан" },
                new GoodResponse { OrderId = "84d0c0e8", FormUrl = "https://pay.example/form" });
            Assert.Equal(new[] { "1", "Заказ уже обработан", "84d0c0e8", "https://pay.example/form" },
                new[] { response.ErrorCode, response.ErrorMessage, response.PaymentOrderId, response.FormUrl });

            // Null parts give null for all four values without throwing; new string[4] holds four
            // nulls.
            var empty = new RegisterOrderResponse(null, null);
            Assert.Equal(new string[4], new[] { empty.ErrorCode, empty.ErrorMessage, empty.PaymentOrderId, empty.FormUrl });
        }

        /// <summary>
        /// Status 2 maps to the full-authorization text, while 1 and null both give an empty
        /// string.
        /// </summary>
        [Theory]
        [InlineData(2, "Проведена полная авторизация суммы заказа")]
        [InlineData(1, "")]
        [InlineData(null, "")]
        public void OrderStateResponseModel_NamesStatus(int? status, string expected)
        {
            Assert.Equal(expected, new OrderStateResponseModel(new OrderStateResponse { OrderStatus = status }).Status);
        }

        [Fact]
        public void OrderStateResponseModel_NamesNoStatusWithoutState()
        {
            // A null state also gives an empty string rather than throwing.
            Assert.Equal("", new OrderStateResponseModel(null).Status);
        }
    }
}
