/*
 * Describes a rare card for the class named in ClassTitle built around jumping: a higher jump, two
 * added jumps and slower movement, all set on the player modifiers.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class Lowrider : BrohCard
    {
        protected override string Title             { get { return "Lowrider"; } }
        protected override string Description       { get { return "A '64 Impala. Sits one inch off the ground until it very suddenly doesn't. [CholoBroh only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "CholoBroh"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.NatureBrown; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Jump Height", "+80%"),
            BrohCard.Good("Extra Jumps", "+2"),
            BrohCard.Bad("Movement Speed", "-15%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.jump = 1.8f;
            // This is an integer count of added jumps, matching +2. The jump value on the line
            // above is a multiplier instead, where 1.8 gives the +80%.
            statModifiers.numberOfJumps = 2;
            // 0.85 is the -15% movement penalty.
            statModifiers.movementSpeed = 0.85f;
        }
    }
}
