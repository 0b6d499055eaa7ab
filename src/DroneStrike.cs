/*
 * Defines Drone Strike, an ApolloObama card at the mod's Legendary rarity: slow-firing, heavy,
 * fast shots that home in and explode.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class DroneStrike : BrohCard
    {
        protected override string Title => "Drone Strike";
        protected override string Description => "You won't hear it. You won't see it. There will be a press conference. [ApolloObama only]";
        protected override string CustomRarity => ObraVel.Legendary;
        protected override string ClassTitle => "ApolloObama";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Damage", "+200%"),
            Good("Bullet Speed", "+200%"),
            Bad("Attack Speed", "-50%"),
            Bad("Reload Time", "+50%"),
            Good("Bullets", "Homing + explode"),
        };

        /// <summary>
        /// damage 3 and projectileSpeed 3 are each +200% over a factor of 1. attackSpeed 2 halves
        /// the rate (1 / 2 = 0.5, hence -50%) and reloadTime 1.5 is +50%. gravity 0.1 has no stat
        /// line. BulletEffects.From takes two names here, one for homing and one for the explosion.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 3f;
            gun.projectileSpeed = 3f;
            gun.gravity = 0.1f;
            gun.attackSpeed = 2f;
            gun.reloadTime = 1.5f;
            gun.objectsToSpawn = BulletEffects.From("Homing", "Explosive bullet");
        }
    }
}
