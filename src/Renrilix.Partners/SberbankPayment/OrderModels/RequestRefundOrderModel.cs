using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    /// <summary>
    /// Возврат средств по заказу
    /// </summary>
    public class RequestRefundOrderModel : Auth, IOrder
    {
        /// <summary>
        /// Номер заказа в платежной системе уникален в пределах системы.  Пример: 84d0c0e8-3a31-4ef3-b9a3-32f665dba2e5
        /// </summary>
        [Display(Name = "OrderId")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [StringLength(64, ErrorMessage = "{0}-не более 64 символов")]
        public string OrderId { get; set; }

        [Display(Name = "Язык")]
        public string Language { get; set; }

        /// <summary>
        /// The validator rejects a negative Amount but accepts null here, since there is no
        /// required check and comparisons with null are false.
        /// </summary>
        [Display(Name = "Сумма платежа(в копейках)")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [Range(0, 1e19)]
        public long? Amount { get; set; }

        public string Currency { get; set; }
    }
}
