using System.Collections.Generic;
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Engine.Decans
{
    /// <summary>
    /// Sistema decanal ProjectGoldenDawn.
    /// Implementação do IDecanSystem que usa a lógica existente de TarotEngine.
    /// Este é o sistema default.
    /// </summary>
    public sealed class ProjectGoldenDawnDecanSystem : IDecanSystem
    {
        /// <summary>
        /// Obtém o decan para um grau solar, usando lógica ProjectGoldenDawn.
        /// Delega para os métodos estáticos de TarotEngine.
        /// </summary>
        public Decan GetDecan(double sunDegree)
        {
            // Normaliza para 0-360
            sunDegree = ((sunDegree % 360.0) + 360.0) % 360.0;

            // Delega para a lógica existente do TarotEngine
            var minors = TarotEngine.GetMinorForDegree(sunDegree) ?? new List<MinorArcana>();
            // The degree is already normalized, so the sun degree passed on lies in [0, 360), e.g.
            // -30 becomes 330 and 370 becomes 10.
            var planet = TarotEngine.GetPlanetForDegree(sunDegree);

            // The Decan keeps the normalized degree, not the caller's raw value; a null minor list
            // is replaced with an empty one.
            return new Decan(sunDegree, planet, minors);
        }
    }
}
