/*
 * One uncommon card that fires two more projectiles per shot with some spread, adds health and
 * slows the rate of fire.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class Apolloasiopoulos : BrohCard
    {
        protected override string Title => "Apolloasiopoulos";
        protected override string Description => "Invented democracy, philosophy and screaming at family dinners. Smashes plates for fun and hasn't paid a bill since 2009.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.NatureBrown;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Plates Thrown", "+2"),
            Good("Health", "+30%"),
            Bad("Attack Speed", "-20%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // numberOfProjectiles is added to the gun's count, hence "+2" under Plates Thrown.
            gun.numberOfProjectiles = 2;
            // Spread scatters the added projectiles; it has no row in Stats.
            gun.spread = 0.15f;
            statModifiers.health = 1.3f;
            // attackSpeed scales the gap between shots, so 1.25 leaves 1 / 1.25 = 0.8 of the fire
            // rate, the -20% row.
            gun.attackSpeed = 1.25f;
        }
    }
}
