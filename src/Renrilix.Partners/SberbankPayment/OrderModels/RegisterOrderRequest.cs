using System.Runtime.Serialization;

namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    /// <summary>
    /// Регистрация заказа в шлюзе
    /// </summary>
    [DataContract]
    public class RegisterOrderRequest : Auth, IOrder
    {
        /// <summary>
        /// Номер (идентификатор) заказа в системе магазина, Уникальность контролируется на стороне шлюза
        /// </summary>
        [DataMember]
        public string orderNumber { get; set; }

        /// <summary>
        /// Kept for IOrder; for this type the validator checks only orderNumber, Amount and the
        /// credentials, not OrderId.
        /// </summary>
        [DataMember]
        public string OrderId { get; set; }

        /// <summary>
        /// Must be set and not negative, or the validator adds an error; a null Amount gives only
        /// the missing-value error, since comparisons with null are false.
        /// </summary>
        [DataMember]
        public long? Amount { get; set; }

        /// <summary>
        /// Код валюты платежа ISO 4217. Если не указан, используется значение по умолчанию (из конфигурации).
        /// </summary>
        [DataMember]
        public string Currency { get; set; }

        /// <summary>
        /// Для мерчантов с типом integration =”redirect” - адрес, на который надо перенаправить пользователя в случае успешной оплаты. 
        //  Адрес должен быть задан в головном аккаунте. Для одностадийных платежей будет также перенаправлять в случае неуспешной оплаты
        /// </summary>
        [DataMember]
        public string returnUrl { get; set; }

        /// <summary>
        /// Описание заказа в свободной форме
        /// </summary>
        [DataMember]
        public string description { get; set; }

        /// <summary>
        /// Язык в кодировке ISO 639-1. (ru)
        /// Если язык не указан, то сообщения об ошибках будут локализованы  значением параметра по умолчанию (из конфигурации)
        /// </summary>
        [DataMember]
        public string Language { get; set; }

        /// <summary>
        /// Дополнительные параметры в виде json {"param name":"param value"}
        /// </summary>
        [DataMember]
        public string jsonParams { get; set; }
    }
}
