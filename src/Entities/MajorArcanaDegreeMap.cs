/*
 * Binds a major card to a degree range; the bounds are stored as given, with no ordering check.
 */
using LorviVan.Enum;
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class MajorArcanaDegreeMap
    {
        public double StartDegree { get; }
        public double EndDegree { get; }
        public MajorArcana Arcana { get; }

        public MajorArcanaDegreeMap(double startDegree, double endDegree, MajorArcana arcana)
        {
            StartDegree = startDegree;
            EndDegree = endDegree;
            // A null card becomes a placeholder named Unknown.
            Arcana = arcana ?? new MajorArcana("Unknown", new List<string>(), new List<Planet>());
        }
    }
}
