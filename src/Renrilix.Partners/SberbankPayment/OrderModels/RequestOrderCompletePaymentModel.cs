using System.ComponentModel.DataAnnotations;

namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    /// <summary>
    /// Подтверждение оплаты заказа.
    /// </summary>
    public class RequestOrderCompletePaymentModel : Auth, IOrder
    {
        /// <summary>
        /// Номер заказа в платежной системе уникален в пределах системы.  Пример: 84d0c0e8-3a31-4ef3-b9a3-32f665dba2e5
        /// </summary>
        [Display(Name = "OrderId")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [StringLength(64, ErrorMessage = "{0}-не более 64 символов")]
        public string OrderId { get; set; }

        /// <summary>
        /// Сумма, которую необходимо списать. Если передается в запросе, может быть меньше или равна сумме заказа. 
        /// Если сумму списывать не нужно, нужно передать значение 0. В случае завершения заказа полной суммой отправлять на сервер параметр необязательно.
        /// Пример: 1000
        /// </summary>
        [Display(Name = "Сумма платежа(в копейках)")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [Range(0, 1e19)]
        public long? Amount { get; set; }

        /// <summary>
        /// Required only by annotation; for this type the validator checks OrderId and that Amount
        /// is not null, but not the range of Amount.
        /// </summary>
        [Display(Name = "Код валюты платежа")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string Currency { get; set; }

        [Display(Name = "Язык")]
        public string Language { get; set; }
    }
}
