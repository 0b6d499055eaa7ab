/*
 * An uncommon blue upgrade for its class card. It gives more health and a flat regeneration, paid
 * for with a 15% longer reload.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class ThanksObama : BrohCard
    {
        protected override string Title => "Thanks Obama";
        protected override string Description => "Free check-ups, and he still finds something to blame on the guy. [ApolloObama only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloObama";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Health", "+40%"),
            Good("Regeneration", "+3 HP/s"),
            Bad("Reload Time", "+15%"),
        };

        /// <summary>
        /// Regeneration is an amount, unlike the other two factors, which is why its Stats line
        /// gives HP/s rather than a percent.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.4 is the +40% health shown.
            statModifiers.health = 1.4f;
            // Flat regeneration of 3 HP each second.
            statModifiers.regen = 3f;
            // 1.15 times the reload time, the +15% shown.
            gun.reloadTime = 1.15f;
        }
    }
}
