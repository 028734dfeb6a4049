/*
 * Checks the DataAnnotations attributes on the form models through the standard Validator. Each
 * test compares the collected error messages as a sorted array. The sorting makes the expected
 * lists independent of the order in which properties are checked. The tests cover required fields,
 * amounts given in kopecks, and the shop id and customer number rules.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Renrilix.Partners.SberbankPayment.OrderModels;
using Renrilix.Partners.YandexMoney;
using Xunit;

namespace Renrilix.Partners.Tests
{
    public class FormModelTests
    {
        /// <summary>
        /// Passing true for validateAllProperties makes range and length attributes run as well,
        /// not only Required. The messages are sorted by text so that the expected arrays can be
        /// written alphabetically.
        /// </summary>
        private static string[] Errors(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.Select(x => x.ErrorMessage).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void RegisterOrderModel_ReportsRequiredFieldsByDisplayName()
        {
            // An empty model fails every required field. Each message is the field's display name
            // followed by "-обязательное поле", which gives six messages here.
            Assert.Equal(new[]
            {
                "Адрес, на который надо перенаправить пользователя-обязательное поле",
                "Код валюты платежа-обязательное поле",
                "Логин-обязательное поле",
                "Номер заказа-обязательное поле",
                "Пароль-обязательное поле",
                "Сумма платежа(в копейках)-обязательное поле",
            }, Errors(new RegisterOrderModel()));
        }

        [Fact]
        public void CompleteAndUnblockModels_AcceptAmountInKopecks()
        {
            // Both models are valid with a long kopeck Amount. The unblock model is valid even
            // without a Currency.
            Assert.Empty(Errors(new RequestOrderCompletePaymentModel { UserName = "api", Password = "secret", OrderId = "84d0c0e8", Amount = 1000, Currency = "643" }));
            Assert.Empty(Errors(new RequestUnblockPaymentModel { UserName = "api", Password = "secret", OrderId = "84d0c0e8", Amount = 1000 }));
        }

        [Fact]
        public void YaPaymentRequest_ReportsShopIdAndCustomerNumberLength()
        {
            // ShopId 0 breaks the positive-number rule, and 65 characters is one over the
            // 64-character limit for customerNumber. scid 1 and Sum 100 add no errors.
            var request = new YaPaymentRequest { ShopId = 0, scid = 1, Sum = 100, customerNumber = new string('7', 65) };
            Assert.Equal(new[] { "customerNumber не болеее 64 символов", "id магазина-положительное число" }, Errors(request));

            // Fixing only those two fields leaves the same object with no errors.
            request.ShopId = 13;
            request.customerNumber = "8123-->Ivanov";
            Assert.Empty(Errors(request));
        }
    }
}
