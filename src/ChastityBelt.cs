/*
 * Defines Chastity Belt, an Uncommon ApolloKnight card that gives up a little movement speed for
 * an extra block and a shorter block cooldown.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class ChastityBelt : BrohCard
    {
        protected override string Title => "Chastity Belt";
        protected override string Description => "Lost the key in 1342. Has stopped looking. [ApolloKnight only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloKnight";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DefensiveBlue;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Extra Block", "+1"),
            Good("Block Cooldown", "-30%"),
            Bad("Movement Speed", "-10%"),
        };

        /// <summary>
        /// additionalBlocks is a count, shown as +1 on the card. cdMultiplier 0.7 appears as -30%
        /// and movementSpeed 0.9 as -10%, so these two act as factors against 1.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            block.additionalBlocks = 1;
            block.cdMultiplier = 0.7f;
            statModifiers.movementSpeed = 0.9f;
        }
    }
}
