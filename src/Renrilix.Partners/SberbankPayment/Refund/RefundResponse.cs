/*
 * Result of a refund: a success flag with an accompanying message.
 */
namespace Renrilix.Partners.SberbankPayment.Refund
{
    public class RefundResponse
    {
        public bool Status { get; set; }
        public string Message { get; set; }
    }
}
