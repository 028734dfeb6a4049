using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    /// <summary>
    /// Блокирование средств на счете клиента
    /// </summary>
    public class RequestUnblockPaymentModel : Auth, IOrder
    {
        /// <summary>
        /// Номер заказа в платежной системе уникален в пределах системы.  Пример: 84d0c0e8-3a31-4ef3-b9a3-32f665dba2e5
        /// </summary>
        [Display(Name = "OrderId")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [StringLength(64, ErrorMessage = "{0}-не более 64 символов")]
        public string OrderId { get; set; }

        /// <summary>
        /// Сумма, которую необходимо заблокировать/инициализировать. 
        /// Если передается в запросе, не должна быть меньше суммы заказа. 
        /// В случае инициализации, списание средств можно выполнить не более 5 раз. 
        /// Если сумму списывать не нужно, нужно передать значение 0. В случае завершения заказа полной суммой отправлять на сервер параметр необязательно.  Пример: 1000
        /// </summary>
        [Display(Name = "Сумма платежа(в копейках)")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [Range(0, 1e19)]
        public long? Amount { get; set; }

        /// <summary>
        /// Язык в кодировке ISO 639-1. Если язык не указан, то сообщения об ошибках будут локализованы значением параметра по умолчанию (из конфигурации). Пример: en
        /// </summary>
        [Display(Name = "Язык")]
        public string Language { get; set; }

        /// <summary>
        /// Not annotated and not checked. For this type the validator requires OrderId and a
        /// non-null Amount that is not negative, and reports a null Amount only as missing.
        /// </summary>
        public string Currency { get; set; }
    }
}
