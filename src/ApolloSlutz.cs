/*
 * Defines an uncommon card that adds a bullet and life steal while cutting health.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloSlutz : BrohCard
    {
        protected override string Title => "ApolloSlutz";
        protected override string Description => "Has been inside more people than the common cold. Always open to a plus-one.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.EvilPurple;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Bullets", "+1"),
            Good("Life Steal", "+50%"),
            Bad("Health", "-20%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a projectile count, so 1 means one extra bullet (the listed +1), not a
            // multiplier of one.
            gun.numberOfProjectiles = 1;
            // 0.5 as a fraction is the listed +50% life steal, and 0.8 below is -20% health.
            statModifiers.lifeSteal = 0.5f;
            statModifiers.health = 0.8f;
        }
    }
}
