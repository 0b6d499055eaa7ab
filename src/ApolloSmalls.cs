/*
 * Defines an uncommon card that shrinks the player and raises knockback and bullet speed, at the
 * cost of health.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloSmalls : BrohCard
    {
        protected override string Title => "ApolloSmalls";
        protected override string Description => "The new kid. Can't throw, can't catch, has no idea who the Great Bambino is. Somehow keeps hitting home runs.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.FirepowerYellow;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Size", "-35%"),
            Good("Knockback", "+150%"),
            Good("Bullet Speed", "+30%"),
            Bad("Health", "-20%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 0.65 cuts size by the listed 35%, and the card shows this as a Good line.
            statModifiers.sizeMultiplier = 0.65f;
            // 2.5 is the +150% knockback written as a multiplier: 1 + 1.5.
            gun.knockback = 2.5f;
            gun.projectileSpeed = 1.3f;
            // 0.8 gives the listed -20% health.
            statModifiers.health = 0.8f;
        }
    }
}
