/*
 * Describes a rare card for the class named in ClassTitle with two movement bonuses and no listed
 * drawback. The changes are set only on the player modifiers.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class PickletheBeast : BrohCard
    {
        protected override string Title             { get { return "Pickle the Beast"; } }
        protected override string Description       { get { return "Over the fence, grab the ball, do not look at the dog. Run. [ApolloSmalls only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "ApolloSmalls"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.FirepowerYellow; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Movement Speed", "+60%"),
            BrohCard.Good("Jump Height", "+40%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.6 and 1.4 are the multipliers behind the +60% movement and +40% jump. Each label
            // in Stats is a separate literal and must change with its number.
            statModifiers.movementSpeed = 1.6f;
            statModifiers.jump = 1.4f;
        }
    }
}
