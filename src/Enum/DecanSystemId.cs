namespace LorviVan.Enum
{
    /// <summary>
    /// Identifica qual sistema decanal usar para calcular o decan de um grau solar.
    /// ProjectGoldenDawn é o sistema default.
    /// </summary>
    public enum DecanSystemId
    {
        /// <summary>
        /// Nenhum sistema (resolvido como ProjectGoldenDawn).
        /// </summary>
        None = 0,

        /// <summary>
        /// Sistema decanal do ProjectGoldenDawn.
        /// </summary>
        ProjectGoldenDawn = 1,

        /// <summary>
        /// Sistema decanal do livro base (Handbook).
        /// </summary>
        Handbook = 2
    }
}
