/*
 * Lookup from gateway order status codes to Russian descriptions, read by
 * OrderStateResponseModel.Status.
 */
using System.Collections.Generic;

namespace Renrilix.Partners.SberbankPayment
{
    /// <summary>
    /// Статусы заказа в платежном шлюзе.
    /// </summary>
    public static class OrderStatuses
    {
        /// <summary>
        /// Keys are 0 and 2 to 6; a code with no entry, such as 1, yields an empty Status text.
        /// </summary>
        public static readonly Dictionary<int, string> statuses = new Dictionary<int, string>
            {
                { 0, "Заказ зарегистрирован, но не оплачен" },
                { 2, "Проведена полная авторизация суммы заказа" },
                { 3, "Авторизация отменена" },
                { 4, "По транзакции была проведена операция возврата" },
                { 5, "Инициирована авторизация через ACS банка-эмитента" },
                { 6, "Авторизация отклонена" },
            };

        /// <summary>
        /// These are codes 2 and 4 from the table above.
        /// </summary>
        public static readonly int succes = 2;
        public static readonly int complete = 4;
    }
}
