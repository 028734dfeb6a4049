namespace Renrilix.Partners.YandexMoney
{
    /// <summary>
    /// Members take values 0 to 5 in declaration order, so reordering or renaming them changes any
    /// stored number or name.
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// Яндекс кошелек
        /// </summary>
        PC,

        /// <summary>
        /// Оплата с произвольной банковской карты
        /// </summary>
        AC,

        /// <summary>
        /// Яндекс Деньги WebMoney
        /// </summary>
        WM,

        /// <summary>
        /// Наличными через терминалы
        /// </summary>
        GP,

        /// <summary>
        /// Связной
        /// </summary>
        NV,

        /// <summary>
        /// Выплата на счет мобильного телефона
        /// </summary>
        MC
    }
}
