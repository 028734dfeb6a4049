/*
 * Tests Yandex.Money notification handling: the two MD5 signature checks, parsing a user id out of
 * customerNumber, and the label table for payment types.
 */
using System;
using Renrilix.Partners.YandexMoney;
using Xunit;

namespace Renrilix.Partners.Tests
{
    public class YandexMoneyTests
    {
        /// <summary>
        /// Builds the same notification each time; only md5 changes between calls.
        /// </summary>
        private static YaPaymentCheckResponse Notification(string md5) => new YaPaymentCheckResponse
        {
            md5 = md5, orderIsPaid = 1, orderSumAmount = 100.50m, orderSumCurrencyPaycash = "643",
            orderSumBankPaycash = "1001", shopId = 13, invoiceId = 55, customerNumber = "8123-->Ivanov",
        };

        [Fact]
        public void CheckMDHash_AcceptsSignedFieldsOnly()
        {
            // A one-kopeck change to orderSumAmount makes the check fail, so the amount is part of
            // the signed data.
            var notification = Notification("e6ce5e00339c2f391e4366b8aa6ab7cf");
            Assert.True(notification.CheckMDHash());
            notification.orderSumAmount = 100.51m;
            Assert.False(notification.CheckMDHash());
        }

        [Fact]
        public void ActionCheckMDHash_AcceptsSignedFieldsOnly()
        {
            // With the action name passed in, a different md5 value is accepted for the same
            // fields.
            var notification = Notification("5C7A6A44D211E5017C51E6D20B39AA9A");
            Assert.True(notification.ActionCheckMDHash("checkOrder"));
            notification.orderSumAmount = 100.51m;
            Assert.False(notification.ActionCheckMDHash("checkOrder"));
        }

        /// <summary>
        /// UserID is the number before "--&gt;". A value with no arrow, an empty value, or "0" all
        /// give null.
        /// </summary>
        [Theory]
        [InlineData("8123-->Ivanov", 8123)]
        [InlineData("Ivanov", null)]
        [InlineData("", null)]
        [InlineData("0", null)]
        public void UserID_IsNumberBeforeArrow(string customerNumber, int? expected)
        {
            Assert.Equal(expected, new YaPaymentCheckResponse { customerNumber = customerNumber }.UserID);
        }

        [Fact]
        public void PaymentTypesStore_LabelsEveryPaymentType()
        {
            // Every PaymentType member must be a key in names, using its ToString form. The
            // assertion message is the member name, so a failure shows which label is missing.
            foreach (PaymentType type in Enum.GetValues(typeof(PaymentType)))
            {
                Assert.True(PaymentTypesStore.names.ContainsKey(type.ToString()), type.ToString());
            }
            Assert.Equal("С банковской карты", PaymentTypesStore.names[PaymentType.AC.ToString()]);
        }
    }
}
