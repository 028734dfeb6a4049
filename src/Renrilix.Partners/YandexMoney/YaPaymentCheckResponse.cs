using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Renrilix.Partners.YandexMoney
{
    /// <summary>
    /// В платежном сценарии перед списанием денежных средств Платежная система отправляет Магазину запрос - проверку заказа.
    /// Эта проверка нужна, чтобы у Магазина был статус «Заказ оплачивается» в то время, пока Платежная система ждет подтверждения об успешном списании денежных средств со счета плательщика.
    /// Также, если по какой-то причине Магазин не сможет провести оплату, платежка получит код ошибки и отменит обработку счета.
    /// </summary>
    public class YaPaymentCheckResponse
    {
        /// <summary>
        /// Fixes the decimal separator to '.', so orderSumAmount formats the same under any
        /// culture, for example 100.50 rather than 100,50. The hash input depends on this.
        /// </summary>
        private readonly NumberFormatInfo _provider = new NumberFormatInfo {NumberDecimalSeparator = "."};

        /// <summary>
        /// Дата и время формирования запроса. Формат: ДД/ММ/ГГГГ чч:мм:сс. Обязательно в случае HMAC-ответа.
        /// </summary>
        public DateTime requestDatetime { get; set; }

        /// <summary>
        /// MD5-хэш. Контрольная сумма, подтверждающая правильность сообщения. Если значения хэшей не совпадают, сообщение считается измененным и показывается ошибка.
        /// </summary>
        [StringLength(32, MinimumLength = 32)]
        public string md5 { get; set; }

        /// <summary>
        /// Идентификатор мерчанта, выданный пользователю Платежной системой при подключении.
        /// </summary>
        public Int64 shopId { get; set; }

        /// <summary>
        /// Небольшое целое число, которое указывает Платежной системе, на какой именно магазин Сбербанк провел заказ.
        /// </summary>
        public Int64 scid { get; set; }

        /// <summary>
        /// Уникальный номер счета.
        /// </summary>
        public Int64 invoiceId { get; set; }

        /// <summary>
        /// Уникальный номер плательщика по согласованию с Платежной системой.
        /// </summary>
        public String customerNumber { get; set; }

        /// <summary>
        /// Дата и время регистрации заказа.
        /// </summary>
        public DateTime orderCreatedDatetime { get; set; }

        /// <summary>
        /// Сумма заказа, на которую он был зарегистрирован в Сбербанке.
        /// </summary>
        public Decimal orderSumAmount { get; set; }

        /// <summary>
        /// Код валюты суммы заказа.
        /// </summary>
        public String orderSumCurrencyPaycash { get; set; }

        /// <summary>
        /// Код банка, проводящего платеж.
        /// </summary>
        public String orderSumBankPaycash { get; set; }

        /// <summary>
        /// Код, указывающий на способ формирования суммы заказа.
        /// </summary>
        public string paymentPayerCode { get; set; }

        /// <summary>
        /// Код оплаты заказа, если заказ был успешно оплачен. В противном — пустая строка.
        /// </summary>
        public int? orderIsPaid { get; set; }

        /// <summary>
        /// Дата и время перечисления денежных средств мерчанту.
        /// </summary>
        public DateTime? paymentDateTime { get; set; }

        /// <summary>
        /// Код способа оплаты.
        /// </summary>
        public PaymentType paymentType { get; set; }

        /// <summary>
        /// Признак того, является ли запрос тестовым.
        /// </summary>
        public bool? test { get; set; }

        /// <summary>
        /// The part of customerNumber before the first "--&gt;" must parse as a positive int:
        /// "42--&gt;x" gives 42, while "0" or "abc" gives null. An empty or whitespace
        /// customerNumber also gives null, because user_id stays -1.
        /// </summary>
        public int? UserID
        {
            get
            {
                int user_id = -1;

                if (!String.IsNullOrWhiteSpace(customerNumber) && !int.TryParse(customerNumber.Split(new[] { "-->" }, StringSplitOptions.None)[0], out user_id))
                {
                    return null;
                }

                return user_id > 0 ? user_id : (int?) null;
            }
        }

        /// <summary>
        /// The fields are joined with ';' in this exact order, and changing the order, the
        /// separator or the sum format changes the hash. A null orderIsPaid contributes an empty
        /// string. md5 must not be null, since it is upper-cased before the comparison.
        /// </summary>
        public bool CheckMDHash()
        {
            var myString = orderIsPaid + ";" + orderSumAmount.ToString(_provider) + ";" + orderSumCurrencyPaycash + ";" + orderSumBankPaycash + ";" + shopId + ";" + invoiceId + ";" + customerNumber + ";" + "SHOP_PASSWORD";

            return verifyMd5Hash(myString, md5.ToUpper());
        }

        /// <summary>
        /// Same layout as CheckMDHash, with action in the first slot instead of orderIsPaid.
        /// </summary>
        public bool ActionCheckMDHash(string action)
        {
            var myString = action + ";" + orderSumAmount.ToString(_provider) + ";" + orderSumCurrencyPaycash + ";" + orderSumBankPaycash + ";" + shopId + ";" + invoiceId + ";" + customerNumber + ";" + "SHOP_PASSWORD";

            return verifyMd5Hash(myString, md5.ToUpper());
        }

        /// <summary>
        /// Adds paymentType before the last field, so this string differs from the one CheckMDHash
        /// hashes.
        /// </summary>
        public override string ToString()
        {
            return orderIsPaid + ";"
                   + orderSumAmount.ToString(_provider) + ";"
                   + orderSumCurrencyPaycash + ";"
                   + orderSumBankPaycash + ";"
                   + shopId + ";"
                   + invoiceId + ";"
                   + customerNumber + ";"
                   + paymentType + ";"
                   + "SHOP_PASSWORD";
        }

        /// <summary>
        /// Ordinal, case-insensitive comparison of the two hex digests.
        /// </summary>
        private bool verifyMd5Hash(string input, string hash)
        {
            var hashOfInput = getMd5Hash(input).ToUpper();

            var comparer = StringComparer.OrdinalIgnoreCase;

            return comparer.Compare(hashOfInput, hash) == 0;
        }

        /// <summary>
        /// Returns 32 lowercase hex characters, two for each byte of the 16-byte digest. The bytes
        /// come from Encoding.Default, so non-ASCII field values hash according to the runtime's
        /// default encoding.
        /// </summary>
        private string getMd5Hash(string input)
        {
            MD5 md5Hasher = new MD5CryptoServiceProvider();

            var data = md5Hasher.ComputeHash(Encoding.Default.GetBytes(input));

            var sBuilder = new StringBuilder();

            foreach (byte b in data)
            {
                sBuilder.Append(b.ToString("x2"));
            }

            return sBuilder.ToString();
        }
    }
}
