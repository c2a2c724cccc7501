/*
 * Identifies decks; with no None member, default(DeckId) is GoldenDawn.
 */
namespace LorviVan.Enum
{
    public enum DeckId { GoldenDawn, RiderWaite, Thoth }
}
