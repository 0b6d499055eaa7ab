/*
 * Defines an uncommon card that pairs faster bullets with life steal, offset by slightly lower
 * health.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloSenpai : BrohCard
    {
        protected override string Title => "ApolloSenpai";
        protected override string Description => "Owns four body pillows and zero bed sheets. Notice him. Please. He has been standing there for an hour.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.MagicPink;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Bullet Speed", "+50%"),
            Good("Life Steal", "+25%"),
            Bad("Health", "-10%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.5 is the listed +50% bullet speed.
            gun.projectileSpeed = 1.5f;
            // Unlike the multipliers, life steal is a fraction with no base of 1: 0.25 is shown as
            // +25%.
            statModifiers.lifeSteal = 0.25f;
            // 0.9 is the listed -10% health.
            statModifiers.health = 0.9f;
        }
    }
}
