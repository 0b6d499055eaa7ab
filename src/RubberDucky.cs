/*
 * An uncommon ApolloJuh card that trades damage for bullet bounces and health. Its display
 * properties describe the card, and SetupCard writes the matching values onto the card's gun and
 * stat modifiers.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class RubberDucky : BrohCard
    {
        protected override string Title => "Rubber Ducky";
        protected override string Description => "Squeaks when shot. Has seen things in that tub that no duck should see. [ApolloJuh only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloJuh";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;

        /// <summary>
        /// These lines only label the card. The values that take effect are set in SetupCard, so
        /// the two must be changed together.
        /// </summary>
        protected override CardInfoStat[] Stats => new[]
        {
            Good("Bullet Bounces", "+2"),
            Good("Health", "+25%"),
            Bad("Damage", "-15%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A bounce count, listed as +2, not a multiplier like health and damage below.
            gun.reflects = 2;
            // This is a multiplier, so 1.25 reads as +25% health and 0.85 below reads as -15%
            // damage.
            statModifiers.health = 1.25f;
            gun.damage = 0.85f;
            // Duck yellow; looks only, so no line in Stats.
            gun.projectileColor = new Color(1f, 0.9f, 0.1f);
        }
    }
}
