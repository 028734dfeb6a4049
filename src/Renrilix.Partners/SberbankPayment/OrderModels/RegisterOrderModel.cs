/*
 * Input model for registering an order before payment, combining the Auth credentials with order
 * fields annotated for data-annotation validation, so that an invalid form is reported with the
 * Display names inside the messages.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    /// <summary>
    /// Регистрация заказа до оплаты
    /// </summary>
    public class RegisterOrderModel : Auth, IOrder
    {
        [Display(Name = "Номер заказа")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [StringLength(32, ErrorMessage = "{0}- не более 32 символов")]
        public string orderNumber { get; set; }

        public string OrderId { get; set; }

        [Display(Name = "Сумма платежа(в копейках)")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [Range(0, 1e19)]
        public long? Amount { get; set; }

        [Display(Name = "Код валюты платежа")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string Currency { get; set; }

        /// <summary>
        /// Validators.ValidateRegisterOrder also checks returnUrl for this type, adding an error
        /// when it is null or whitespace.
        /// </summary>
        [Display(Name = "Адрес, на который надо перенаправить пользователя")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [DataMember]
        public string returnUrl { get; set; }

        [Display(Name = "Описание заказа в свободной форме")]
        [DataType(DataType.MultilineText)]
        public string description { get; set; }

        [Display(Name = "Язык")]
        public string Language { get; set; }

        [Display(Name = "доп параметры")]
        public string jsonParams { get; set; }
    }
}
