using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    /// <summary>
    /// Проверка статуса заказа
    /// </summary>
    public class RequestStateOrderModel : Auth, IOrder
    {
        /// <summary>
        /// Номер заказа в платежной системе уникален в пределах системы.  Пример: 84d0c0e8-3a31-4ef3-b9a3-32f665dba2e5
        /// </summary>
        [Display(Name = "OrderId")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string OrderId { get; set; }

        /// <summary>
        /// Amount and Currency carry required annotations, yet for a state query the validator
        /// checks only OrderId and the credentials.
        /// </summary>
        [Display(Name = "Сумма платежа(в копейках)")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [Range(0, 1e19)]
        public long? Amount { get; set; }

        [Display(Name = "Код валюты платежа")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string Currency { get; set; }

        /// <summary>
        /// Язык в кодировке ISO 639-1. Если язык не указан, то сообщения об ошибках будут локализованы значением параметра по умолчанию (из конфигурации). Пример: en
        /// </summary>
        [Display(Name = "Язык")]
        public string Language { get; set; }
    }
}
