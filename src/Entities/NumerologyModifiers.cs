/*
 * Carries just the life path and expression numbers, with no validation of their values.
 */
namespace LorviVan.Entities
{
    public class NumerologyModifiers
    {
        public int LifePath { get; set; }
        public int Expression { get; set; }

        public NumerologyModifiers() { }

        public NumerologyModifiers(int lifePath, int expression)
        {
            LifePath = lifePath;
            Expression = expression;
        }
    }
}
