using System.Collections.Generic;
using LorviVan.Enum;

namespace LorviVan.Engine.Decans
{
    /// <summary>
    /// Registry que mapeia DecanSystemId para a implementação concreta.
    /// Preserva ProjectGoldenDawn como default/fallback.
    /// </summary>
    public static class DecanSystemRegistry
    {
        /// <summary>
        /// Only ProjectGoldenDawn is registered up front, so Get can always fall back to it;
        /// Handbook resolves to it until registered.
        /// </summary>
        private static readonly Dictionary<DecanSystemId, IDecanSystem> _systems =
            new Dictionary<DecanSystemId, IDecanSystem>()
        {
            { DecanSystemId.ProjectGoldenDawn, new ProjectGoldenDawnDecanSystem() }
        };

        /// <summary>
        /// Obtém o sistema decanal para o ID informado.
        /// Se o ID não estiver registrado, retorna ProjectGoldenDawn (default).
        /// </summary>
        public static IDecanSystem Get(DecanSystemId id)
        {
            // None is the zero value, so an unset id lands here and is treated as the default.
            if (id == DecanSystemId.None)
                id = DecanSystemId.ProjectGoldenDawn;

            IDecanSystem system;
            // A registered id mapped to null still falls through to the default.
            if (_systems.TryGetValue(id, out system) && system != null)
                return system;

            // Fallback para ProjectGoldenDawn
            return _systems[DecanSystemId.ProjectGoldenDawn];
        }

        /// <summary>
        /// Registra um sistema decanal customizado.
        /// </summary>
        public static void Register(DecanSystemId id, IDecanSystem system)
        {
            // None and null are ignored silently, since None always resolves to the default.
            if (id == DecanSystemId.None || system == null)
                return;

            // First registration wins; a duplicate id is ignored, so the default cannot be
            // replaced.
            if (_systems.ContainsKey(id))
                return;

            _systems.Add(id, system);
        }
    }
}
