/*
 * Data-contract error part of a gateway reply, a code and a message, extended by
 * RegisterOrderResponse.
 */
using System.Runtime.Serialization;

namespace Renrilix.Partners.SberbankPayment.Responses
{
    [DataContract]
    public class CommonResponse
    {
        [DataMember]
        public string ErrorCode { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
