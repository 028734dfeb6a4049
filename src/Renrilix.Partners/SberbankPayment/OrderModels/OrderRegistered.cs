using System;

namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    /// <summary>
    /// Amount and Currency are not nullable here, unlike the request models, so an absent value
    /// reads as 0.
    /// </summary>
    [Serializable]
    public class OrderRegistered
    {
        public string OrderID { get; set; }

        /// <summary>
        /// Язык вывода пользовательских сообщений об ошибках/статус выполнения заказа
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Сумма заказа
        /// </summary>
        public long Amount { get; set; }

        /// <summary>
        /// Код валюты платежа ISO 4217 (643 -рубли)
        /// </summary>
        public int Currency { get; set; }

        /// <summary>
        /// URL платежной формы, на который надо перенаправить браузер клиента
        /// </summary>
        public string Formurl { get; set; }

        /// <summary>
        /// Адрес, на который надо перенаправить пользователя в случае успешной оплаты
        /// </summary>
        public string ReturnUrl { get; set; }

        /// <summary>
        /// Порядковый номер заказа
        /// </summary>
        public int OrderNumber { get; set; }

        /// <summary>
        /// These repeat the Auth credentials, but this class does not derive from Auth, so
        /// Validators cannot be given it.
        /// </summary>
        public string Password { get; set; }

        public string UserName { get; set; }

        public string ServiceUrl { get; set; }
    }
}
