/*
 * One rare card with only upsides: damage and health up a quarter and movement speed up 15%.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ObraVelOriginal : BrohCard
    {
        protected override string Title => "ObraVel";
        protected override string Description => "The original. Often imitated, never shaved. Every other broh is just a worse haircut of this one.";
        /// <summary>
        /// Rare is a base game rarity, unlike Epic and the other custom ones that ObraVel.Awake
        /// registers with Rarity Lib.
        /// </summary>
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// Every row is Good because each factor in SetupCard is above 1.
        /// </summary>
        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+25%"),
            Good("Health", "+25%"),
            Good("Movement Speed", "+15%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each value is a factor, so 1.25 reads as +25% and 1.15 below as +15%.
            gun.damage = 1.25f;
            statModifiers.health = 1.25f;
            statModifiers.movementSpeed = 1.15f;
        }
    }
}
