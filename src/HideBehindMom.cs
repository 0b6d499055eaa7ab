/*
 * Describes a rare card for the class named in ClassTitle that strengthens blocking at the cost of
 * damage. Stats carries the shown text and SetupCard sets the block and gun values.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class HideBehindMom : BrohCard
    {
        protected override string Title             { get { return "Hide Behind Mom"; } }
        protected override string Description       { get { return "She is disappointed. She is also a wall. [ApolloPussy only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "ApolloPussy"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.ColdBlue; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Extra Blocks", "+2"),
            BrohCard.Good("Block Cooldown", "-25%"),
            BrohCard.Bad("Damage", "-30%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a whole count of blocks, matching +2, unlike the multipliers set on the next
            // two lines.
            block.additionalBlocks = 2;
            // 0.75 shortens block cooldown to three quarters, the -25% shown, and damage 0.7 is
            // the -30%.
            block.cdMultiplier = 0.75f;
            gun.damage = 0.7f;
        }
    }
}
