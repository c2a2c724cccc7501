/*
 * Resolves the default Fire request through TarotResolutionEngine and checks the Tree of Life
 * coordinates of one major, one pip and one court card. It then calls TreeOfLifeEngine directly
 * for path endpoints, Da'ath mastery coordinates and the unknown placeholder cards.
 */
using System.Linq;
using LorviVan.Engine;
using LorviVan.Entities;
using LorviVan.Entities.Resolution;
using LorviVan.Enum;
using Xunit;

namespace LorviVan.Tests
{
    public class TreeOfLifeEngineTests
    {
        [Fact]
        public void ResolveGivesMajorPipAndCourtCoordinates()
        {
            // Each Single below needs exactly one Magician, one pip numbered 3 and one Queen in
            // the result, so the default request resolves a single suit.
            var result = TarotResolutionEngine.Resolve(TarotResolutionRequest.Default(Element.Fire));

            var magician = result.Majors.Single(c => c.Major.CardName == "The Magician").Coordinate;
            Assert.Equal(TreeOfLifePath.Beth, magician.Path);

            var three = result.Minors.Single(c => c.Minor.CardNumber == 3).Coordinate;
            Assert.Equal(KabbalisticWorld.Atzilut, three.World);
            // The three lands on Binah in Atzilut, the same world as the Wands queen below.
            Assert.Equal(Sefira.Binah, three.Sephira);

            var queen = result.Courts.Single(c => c.Court.Rank == CourtRank.Queen).Coordinate;
            Assert.Equal(TarotSuit.Wands, queen.Suit);
            Assert.Equal(KabbalisticWorld.Atzilut, queen.World);
            Assert.Equal(DaathDomain.Daath, queen.Daath);
        }

        [Fact]
        public void EndpointsDaathMarkersAndPlaceholders()
        {
            var mem = TreeOfLifeEngine.GetEndpoints(TreeOfLifePath.Mem);
            Assert.Equal(Sefira.Geburah, mem.From);
            Assert.Equal(Sefira.Hod, mem.To);
            // Path None yields Sefira.None endpoints instead of throwing.
            Assert.Equal(Sefira.None, TreeOfLifeEngine.GetEndpoints(TreeOfLifePath.None).From);

            // 21 is a Da'ath marker; 11 repeats Keter.
            Assert.Equal(DaathDomain.Daath, TreeOfLifeEngine.GetMajorDaathMasteryCoordinate(TarotEngine.GetMajorByNumber(21)).Daath);
            Assert.Equal(Sefira.Keter, TreeOfLifeEngine.GetMajorDaathMasteryCoordinate(TarotEngine.GetMajorByNumber(11)).Sephira);

            // The Dashboard's placeholder cards.
            var unknownMajor = new MajorArcana("Unknown", null, null);
            // A major with null fields must map to unknown coordinates and to anchor None rather
            // than failing.
            Assert.True(TreeOfLifeEngine.GetMajorCoordinate(unknownMajor).IsUnknown());
            Assert.True(TreeOfLifeEngine.GetMajorDaathMasteryCoordinate(unknownMajor).IsUnknown());
            Assert.Equal(HebrewAnchor.None, TreeOfLifeEngine.GetPathForMajor(unknownMajor));
            // A minor numbered 0 is likewise unknown.
            Assert.True(TreeOfLifeEngine.GetMinorCoordinate(new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, "Unknown", "")).IsUnknown());
        }
    }
}
