/*
 * One uncommon card that adds a projectile per shot and fires faster, at the cost of damage.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloBrust : BrohCard
    {
        protected override string Title => "ApolloBrust";
        protected override string Description => "Twin guns, a bandana and a card game habit. Still owes you fifty mira from two years ago. You are not getting it back.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.TechWhite;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Bullets", "+1"),
            Good("Attack Speed", "+33%"),
            Bad("Damage", "-15%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // numberOfProjectiles is a count added to the gun's, so 1 puts one more bullet in each
            // shot.
            gun.numberOfProjectiles = 1;
            // attackSpeed scales the gap between shots, so 0.75 gives 1 / 0.75 ≈ 1.33 times the
            // fire rate, the +33% in Stats.
            gun.attackSpeed = 0.75f;
            gun.damage = 0.85f;
        }
    }
}
