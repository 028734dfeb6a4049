/*
 * Abstract order combining the Auth credentials with the IOrder amount, currency, language and
 * order id, none of which carry validation attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    /// <summary>
    /// Абстрактный класс базового заказа
    /// </summary>
    public abstract class BaseOrder : Auth, IOrder
    {
        public long? Amount { get; set; }
        public string Currency { get; set; }
        public string Language { get; set; }
        public string OrderId { get; set; }
    }
}
