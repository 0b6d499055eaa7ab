/*
 * Defines Cavity, an Uncommon card bound to the ApolloTooth class that spreads damage taken over
 * time at a cost in health.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class Cavity : BrohCard
    {
        protected override string Title => "Cavity";
        protected override string Description => "A hole he is oddly proud of. Things go in and the pain shows up later. [ApolloTooth only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloTooth";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.TechWhite;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Damage Taken", "Spread over 4s"),
            Bad("Health", "-10%"),
        };

        /// <summary>
        /// Sets secondsToTakeDamageOver to 4, matching the "Spread over 4s" line. It sets health to
        /// 0.9, which the stat text shows as -10%, so a value below 1 reads as a reduction.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.secondsToTakeDamageOver = 4f;
            statModifiers.health = 0.9f;
        }
    }
}
