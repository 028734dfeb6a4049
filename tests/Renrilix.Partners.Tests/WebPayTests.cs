/*
 * Checks how WebPayOrderStateModel turns a payment_type code into its Success and Rejected flags,
 * and how Result is derived from the Status text.
 */
using Renrilix.Partners.WebPay;
using Xunit;

namespace Renrilix.Partners.Tests
{
    public class WebPayTests
    {
        /// <summary>
        /// Codes 1, 4 and 10 count as success, and 5, 7 and 9 as rejected. Code 2 is not a declared
        /// member and sets neither flag.
        /// </summary>
        [Theory]
        [InlineData(4, true, false)]
        [InlineData(10, true, false)]
        [InlineData(1, true, false)]
        [InlineData(5, false, true)]
        [InlineData(7, false, true)]
        [InlineData(9, false, true)]
        [InlineData(2, false, false)]
        public void PaymentType_GivesSuccessOrRejected(int paymentType, bool success, bool rejected)
        {
            var state = new WebPayOrderStateModel { PaymentType = (WebPayPaymentType)paymentType };
            Assert.Equal(success, state.Success);
            Assert.Equal(rejected, state.Rejected);
        }

        /// <summary>
        /// "sUCCESS" gives true, so the match ignores case. A null Status gives false without
        /// throwing.
        /// </summary>
        [Theory]
        [InlineData("sUCCESS", true)]
        [InlineData(null, false)]
        public void Result_IsStatusSuccess(string status, bool expected)
        {
            Assert.Equal(expected, new WebPayOrderStateModel { Status = status }.Result);
        }
    }
}
