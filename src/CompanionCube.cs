/*
 * Defines Companion Cube, a Rare ApolloChelle card that adds health and a block while slowing
 * movement.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class CompanionCube : BrohCard
    {
        protected override string Title => "Companion Cube";
        protected override string Description => "Her only friend. Does not talk, cannot leave, will be incinerated. [ApolloChelle only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloChelle";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.TechWhite;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Health", "+60%"),
            Good("Extra Block", "+1"),
            Bad("Movement Speed", "-15%"),
        };

        /// <summary>
        /// health 1.6 matches +60% and movementSpeed 0.85 matches -15%, both read as factors of 1.
        /// additionalBlocks is a plain count, so 1 means one extra block.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health = 1.6f;
            block.additionalBlocks = 1;
            statModifiers.movementSpeed = 0.85f;
        }
    }
}
