/*
 * Describes an uncommon card for the class named in ClassTitle that improves only blocking: one
 * extra block and a shorter block cooldown.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class PocketProtector : BrohCard
    {
        protected override string Title             { get { return "Pocket Protector"; } }
        protected override string Description       { get { return "Guards three pens and his virginity with equal success. [ApolloDork only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "ApolloDork"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.TechWhite; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Extra Block", "+1"),
            BrohCard.Good("Block Cooldown", "-20%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a whole count, the +1 shown, as in HideBehindMom, which adds 2.
            block.additionalBlocks = 1;
            // 0.8 leaves 80% of the cooldown, the -20% listed.
            block.cdMultiplier = 0.8f;
        }
    }
}
