/*
 * Success part of a registration reply: the gateway order id and the payment form URL.
 */
namespace Renrilix.Partners.SberbankPayment.Responses
{
    public class GoodResponse
    {
        public string OrderId { get; set; }
        public string FormUrl { get; set; }
    }
}
