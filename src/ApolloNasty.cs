/*
 * Defines an uncommon card that slows targets with sticky, off-white bullets that also leave a
 * toxic cloud, at a small cost to movement.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloNasty : BrohCard
    {
        protected override string Title => "ApolloNasty";
        protected override string Description => "Everything he touches needs wiping down. Owns a blacklight and treats it like a scoreboard.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.PoisonGreen;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Bullets", "Sticky (slow)"),
            Good("Ammo", "+5"),
            Bad("Movement Speed", "-10%"),
            Good("Bullets", "Leave a toxic cloud"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The Stats text gives no number for the slow, so 0.6 appears only here.
            gun.slow = 0.6f;
            // This is a flat count, shown as +5 ammo, and not a multiplier like movementSpeed
            // below.
            gun.ammo = 5;
            statModifiers.movementSpeed = 0.9f;
            gun.projectileColor = new Color(0.95f, 0.95f, 0.8f);
            // The name passed here decides what BulletEffects.From returns as the bullet's spawned
            // objects.
            gun.objectsToSpawn = BulletEffects.From("Toxic cloud");
        }
    }
}
