/*
 * Defines Free Shipping, a Rare Apporrohbro card with doubled damage, slow bullets and a delayed
 * explosion.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class FreeShipping : BrohCard
    {
        protected override string Title => "Free Shipping";
        protected override string Description => "Hits like a truck. Arrives in six to eight weeks. [Apporrohbro only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "Apporrohbro";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.FirepowerYellow;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Damage", "+100%"),
            Bad("Bullet Speed", "-60%"),
            Good("Bullets", "Delayed explosion"),
        };

        /// <summary>
        /// damage 2 doubles damage (+100%), and projectileSpeed 0.4 keeps 40% of the speed, which
        /// is the -60% line. The effect named in BulletEffects.From is the "Delayed explosion"
        /// listed in Stats.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 2f;
            gun.projectileSpeed = 0.4f;
            gun.objectsToSpawn = BulletEffects.From("Timed detonation");
        }
    }
}
