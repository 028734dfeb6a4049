/*
 * Maps PaymentType member names to Russian descriptions of each payment method.
 */
using System.Collections.Generic;

namespace Renrilix.Partners.YandexMoney
{
    public static class PaymentTypesStore
    {
        /// <summary>
        /// Keys come from ToString on the enum, such as "PC"; WM and NV share the same text, and a
        /// type that is not listed has no entry.
        /// </summary>
        public static readonly Dictionary<string, string> names = new Dictionary<string, string>
        {
            {PaymentType.PC.ToString(), "Со счета в Яндекс.Деньгах"},
            {PaymentType.AC.ToString(), "С банковской карты"},
            {PaymentType.WM.ToString(), "Со счета WebMoney"},
            {PaymentType.GP.ToString(), "По коду через терминал"},
            {PaymentType.NV.ToString(), "Со счета WebMoney"},
            {PaymentType.MC.ToString(), "Со счета мобильного"},
        };
    }
}
