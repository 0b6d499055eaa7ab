/*
 * One common card that trades speed for health: max health times 1.5 and movement speed times 0.9,
 * matching the +50% and -10% rows.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloBagel : BrohCard
    {
        protected override string Title => "ApolloBagel";
        protected override string Description => "A literal bagel. Dense, round and full of carbs. Most shots go clean through the hole.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.PoisonGreen;

        /// <summary>
        /// The strings in Stats are not derived from SetupCard's numbers, so a change to one needs
        /// a matching change to the other.
        /// </summary>
        protected override CardInfoStat[] Stats => new[]
        {
            Good("Health", "+50%"),
            Bad("Movement Speed", "-10%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health = 1.5f;
            statModifiers.movementSpeed = 0.9f;
        }
    }
}
