/*
 * Describes an uncommon card for the class named in ClassTitle made only of movement changes:
 * lower gravity and a higher jump, with nothing set on the gun or block. Both Stats entries are
 * Good, so the card shows no downside.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class LongFallBoots : BrohCard
    {
        protected override string Title             { get { return "Long Fall Boots"; } }
        protected override string Description       { get { return "Lands a ten-storey drop without a scratch and still complains about her knees. [ApolloChelle only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "ApolloChelle"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.TechWhite; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Gravity", "-40%"),
            BrohCard.Good("Jump Height", "+30%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 0.6 leaves 60% of normal gravity, the -40% listed as a Good stat, and jump 1.3 is
            // the +30%.
            statModifiers.gravity = 0.6f;
            statModifiers.jump = 1.3f;
        }
    }
}
