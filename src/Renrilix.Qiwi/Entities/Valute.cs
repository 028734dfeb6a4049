/*
 * Declares the Valute enum, whose single member is RUB.
 */
namespace Renrilix.Qiwi.Entities
{
    public enum Valute
    {
        /// <summary>
        /// As the first and only member, RUB has value 0, so default(Valute) is RUB.
        /// </summary>
        RUB
    }
}
