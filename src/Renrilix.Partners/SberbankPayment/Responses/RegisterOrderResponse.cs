/*
 * Registration reply combining the common error fields with the payment order id and the form URL.
 */
using System.Runtime.Serialization;

namespace Renrilix.Partners.SberbankPayment.Responses
{
    [DataContract]
    public class RegisterOrderResponse : CommonResponse
    {
        [DataMember]
        public string PaymentOrderId { get; set; }

        [DataMember]
        public string FormUrl { get; set; }

        public RegisterOrderResponse() { }

        /// <summary>
        /// Merges the separately parsed parts; either part may be null, and its fields then stay
        /// null, so two nulls give an empty response.
        /// </summary>
        public RegisterOrderResponse(CommonResponse error, GoodResponse good)
        {
            if (error != null)
            {
                ErrorCode = error.ErrorCode;
                ErrorMessage = error.ErrorMessage;
            }
            if (good != null)
            {
                PaymentOrderId = good.OrderId;
                FormUrl = good.FormUrl;
            }
        }
    }
}
