namespace LorviVan.Services
{
    public static partial class TarotDisplayLocalizer
    {
        /// <summary>
        /// The nl/es/de/pap translations of the fixed English texts that the built-in card data
        /// hands to Text and that no other table holds. It must never throw: an exception here
        /// breaks every TarotDisplayLocalizer call.
        /// </summary>
        private static void BuildGeneratedContentTranslations()
        {
        }
    }
}
