/*
 * Kinds of conscious expression; an unset value reads as None (zero).
 */
namespace LorviVan.Enum
{
    public enum ConsciousExpression { None, Thought, Logos, Care, Action }
}
