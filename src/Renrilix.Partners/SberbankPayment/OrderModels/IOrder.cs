namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    /// <summary>
    /// Заказ в платежном шлюзе
    /// </summary>
    public interface IOrder
    {
        string OrderId { get; set; }
        /// <summary>
        /// Amount is nullable, so an unset amount stays distinct from zero.
        /// </summary>
        long? Amount { get; set; }
        string Currency { get; set; }
        string Language { get; set; }
    }
}
