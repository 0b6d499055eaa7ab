/*
 * One common card whose SetupCard values each pair with a row in Stats: multipliers act as factors
 * and counts as additions.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloArmyDog : BrohCard
    {
        protected override string Title => "ApolloArmyDog";
        protected override string Description => "Does what he's told, eats the crayons he's given, and has not had an original thought since basic training.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.EvilPurple;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Ammo", "+6"),
            Good("Reload Time", "-30%"),
            Good("Health", "+25%"),
            Bad("Movement Speed", "-10%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // ammo is added rather than multiplied, so 6 gives the +6 rounds listed in Stats.
            gun.ammo = 6;
            // reloadTime multiplies the reload duration, so 0.7 makes it 30% shorter.
            gun.reloadTime = 0.7f;
            statModifiers.health = 1.25f;
            // A factor below 1 shrinks a stat, so 0.9 is the -10% movement speed.
            statModifiers.movementSpeed = 0.9f;
        }
    }
}
