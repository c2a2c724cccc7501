using LorviVan.Entities;

namespace LorviVan.Engine.Decans
{
    /// <summary>
    /// Interface para sistemas decanais.
    /// Permite trocar o sistema decanal por grau (ProjectGoldenDawn, Handbook, etc).
    /// </summary>
    public interface IDecanSystem
    {
        /// <summary>
        /// Obtém o decan para um determinado grau solar.
        /// </summary>
        /// <param name="sunDegree">Grau solar (0-360).</param>
        /// <returns>Decan correspondente ao grau.</returns>
        Decan GetDecan(double sunDegree);
    }
}
