/*
 * Defines Crayon MRE, an Uncommon ApolloArmyDog card with only upsides: regeneration and health.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class CrayonMRE : BrohCard
    {
        protected override string Title => "Crayon MRE";
        protected override string Description => "Red tastes the best. He has strong opinions about the others. [ApolloArmyDog only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloArmyDog";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.PoisonGreen;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Regeneration", "+4 HP/s"),
            Good("Health", "+20%"),
        };

        /// <summary>
        /// regen takes an absolute rate, 4 for "+4 HP/s", unlike health, where 1.2 stands for +20%.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.regen = 4f;
            statModifiers.health = 1.2f;
        }
    }
}
