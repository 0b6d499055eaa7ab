/*
 * Defines Extended Warranty, an Uncommon ApolloGoy card with two upsides: one block and more
 * health.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class ExtendedWarranty : BrohCard
    {
        protected override string Title => "Extended Warranty";
        protected override string Description => "Paid extra for it. Covers nothing. He feels very safe. [ApolloGoy only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloGoy";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DefensiveBlue;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Extra Block", "+1"),
            Good("Health", "+20%"),
        };

        /// <summary>
        /// additionalBlocks 1 is added as a count, and health 1.2 reads as +20%. CompanionCube sets
        /// the same pair of fields with a larger health value.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            block.additionalBlocks = 1;
            statModifiers.health = 1.2f;
        }
    }
}
