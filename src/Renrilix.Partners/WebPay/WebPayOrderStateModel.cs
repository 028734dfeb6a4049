using System;

namespace Renrilix.Partners.WebPay
{
    public class WebPayOrderStateModel
    {
        public long TransactionId { get; set; }//Номер транзакции
        public DateTime BatchTimestamp { get; set; }//Время оплаты
        public string CurrencyId { get; set; }//Валюта заказа. На данный момент доступна только эквайринг в BYR (Белорусский рубль)
        public decimal Amount { get; set; }//Сумма транзакции. Данный параметр указывается в минимальных единицах валюты (напр., копейках)
        public WebPayPaymentType PaymentType { get; set; }//Тип транзакции (авторизация, оплата)
        public int OrderNum { get; set; }//Порядковый номер транзакции
        public long OrderId { get; set; }//Номер заказа, переданный при обращении к эквайрингу
        public string Rrn { get; set; }//Ссылка для клиента
        public string WsbSignature { get; set; }//Цифровая подпись транзакции
        public string Message { get; set; }//Информационное сообщение об ошибке
        public int Version { get; set; }//Версия описания, в соответствии с которой сформирована подпись
        public string Status { get; set; }//Статус транзакции (Success, Failed, Refund)

        /// <summary>
        /// Result depends only on the Status text, and a null Status gives false; Success and
        /// Rejected depend only on PaymentType, so they can disagree with Result.
        /// </summary>
        public bool Result => Status?.ToLower() == "success";

        /// <summary>
        /// A PaymentType in neither list leaves both Success and Rejected false.
        /// </summary>
        public bool Success
        {
            get{ return PaymentType == WebPayPaymentType.Authorized ||
                        PaymentType == WebPayPaymentType.Recurrent ||
                        PaymentType == WebPayPaymentType.Completed; }
        }

        public bool Rejected
        {
            get
            {
                return PaymentType == WebPayPaymentType.Refunded ||
                       PaymentType == WebPayPaymentType.Voided ||
                       PaymentType == WebPayPaymentType.PartialVoided;
            }
        }
    }
}
