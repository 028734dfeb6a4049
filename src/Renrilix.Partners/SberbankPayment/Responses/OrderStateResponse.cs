/*
 * Holds a gateway order status reply and wraps it in a model that turns the numeric status into
 * its description from OrderStatuses.
 */
using System;
using System.Linq;

namespace Renrilix.Partners.SberbankPayment.Responses
{
    public class OrderStateResponse
    {
        public int? OrderStatus { get; set; }
        public int? ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string OrderNumber { get; set; }
        public string Pan { get; set; }//Маскированный номер карты
        public int Expiration { get; set; }
        public string CardholderNumber { get; set; }
        public long? DepositAmount { get; set; }//Сумма удержанная, либо возвращённая средств
        public string Ip { get; set; }
    }

    public class OrderStateResponseModel
    {
        public OrderStateResponseModel(OrderStateResponse state)
        {
            OrderState = state;
        }
        public OrderStateResponse OrderState { get; }

        /// <summary>
        /// Returns an empty string when the wrapped state is null, has no status, or has a code
        /// missing from the table; for example, status 2 gives the text stored under key 2, and
        /// status 1 gives an empty string.
        /// </summary>
        public string Status
        {
            get
            {
                var status = string.Empty;
                if (OrderState?.OrderStatus != null)
                {
                    if (OrderStatuses.statuses.Keys.Contains(OrderState.OrderStatus.Value))
                    {
                        status = OrderStatuses.statuses[OrderState.OrderStatus.Value];
                    }
                }
                return status;
            }
        }
    }
}
