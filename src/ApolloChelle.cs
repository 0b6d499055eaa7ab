/*
 * One uncommon card that raises jump height, adds bullet bounces, trims damage and tints bullets.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloChelle : BrohCard
    {
        protected override string Title => "ApolloChelle";
        protected override string Description => "Test subject with springs for heels and a gun full of holes. Was promised cake. There was no cake.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DefensiveBlue;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Jump Height", "+60%"),
            Good("Bullet Bounces", "+3"),
            Bad("Damage", "-15%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // jump is a factor, so 1.6 shows as +60% jump height.
            statModifiers.jump = 1.6f;
            // reflects counts added bounces, here three, as listed in Stats.
            gun.reflects = 3;
            gun.damage = 0.85f;
            // Bullet tint with full red, half green and no blue; it has no row in Stats.
            gun.projectileColor = new Color(1f, 0.5f, 0f);
        }
    }
}
