using System;
using System.ComponentModel.DataAnnotations;


namespace Renrilix.Partners.YandexMoney
{
    /// <summary>
    /// Наиболее простая, но не единственная, форма передачи заказа в CASH-VIEW – HTTP-GET-запроса с параметрами (в нем же их получаем обратно).
    /// </summary>
    public class YaPaymentRequest
    {
        /// <summary>
        /// Магазин, от имени которого формируется счет.
        /// </summary>
        [Display(Name = "id магазина")]
        [Range(1, Int64.MaxValue, ErrorMessage = "{0}-положительное число")]
        public Int64 ShopId { get; set; }

        /// <summary>
        /// Точка витрины.
        /// </summary>
        [Display(Name = "идентификатор")]
        [Range(1, Int64.MaxValue, ErrorMessage = "{0}-положительное число")]
        public Int64 scid { get; set; }

        /// <summary>
        /// Сумма.
        /// </summary>
        [Display(Name = "Сумма:")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public decimal? Sum { get; set; }

        /// <summary>
        /// Произвольный набор символов, позволяющий привязать заказ к определенному кабинету пользователя.
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Способ оплаты.
        /// </summary>
        [Display(Name = "Способ оплаты")]
        public PaymentType paymentType { get; set; }

        /// <summary>
        /// Платежный агрегатор, через который проводится оплата.
        /// </summary>
        public string Provider { get; set; }

        /// <summary>
        /// Произвольный набор символов, позволяющий идентифицировать плательщика (в т.ч. его счет в вашей системе учета). Последние 8 символов отображаются на экране платежа и позже в квитанции, получаемой пользователем по e-mail.
        /// </summary>
        [StringLength(64, ErrorMessage = "{0} не болеее 64 символов")]
        public string customerNumber { get; set; }

        /// <summary>
        /// Has no setter; the constructor makes it true, and no code in this class changes it
        /// afterwards.
        /// </summary>
        public bool? AllowRequest { get; }

        public YaPaymentRequest()
        {
            AllowRequest = true;
        }
    }
}
