/*
 * Defines an uncommon tank-like card that adds damage and health, costs movement speed and turns
 * bullets white.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloTooth : BrohCard
    {
        protected override string Title => "ApolloTooth";
        protected override string Description => "A walking molar with a face. Bites hard, never flosses, terrified of gummy bears.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.TechWhite;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+40%"),
            Good("Health", "+30%"),
            Bad("Movement Speed", "-20%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.4 here and 1.3 below are the listed +40% damage and +30% health.
            gun.damage = 1.4f;
            statModifiers.health = 1.3f;
            statModifiers.movementSpeed = 0.8f;
            // This is only a visual change; the Stats list has no line for bullet colour.
            gun.projectileColor = Color.white;
        }
    }
}
