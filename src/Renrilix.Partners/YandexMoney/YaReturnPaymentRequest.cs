using System;

namespace Renrilix.Partners.YandexMoney
{
    /// <summary>
    /// Amount here is a decimal sum, while IOrder.Amount is a whole long. Currency is an Int32
    /// code, while IOrder carries it as a string.
    /// </summary>
    public class YaReturnPaymentRequest
    {
        /// <summary>
        /// Номер заказа
        /// </summary>
        public Int64 ClientOrderId { get; set; }

        /// <summary>
        /// Дата и время формирования запроса
        /// </summary>
        public DateTime RequestDT { get; set; }

        /// <summary>
        /// Номер платежа (отправленный нами aviso-системе при формировании счета)
        /// </summary>
        public Int64 InvoiceId { get; set; }

        /// <summary>
        /// id витрины
        /// </summary>
        public Int64 ShopId { get; set; }

        /// <summary>
        /// Сумма к возврату
        /// </summary>
        public Decimal Amount { get; set; }

        /// <summary>
        /// Код валюты платежа
        /// </summary>
        public Int32 Currency { get; set; }

        /// <summary>
        /// Причина возврата
        /// </summary>
        public String Cause { get; set; }
    }
}
