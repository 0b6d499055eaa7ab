/*
 * Defines a common card that gives more damage and slowing, dark-brown bullets for a small loss of
 * health.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloSauce : BrohCard
    {
        protected override string Title => "ApolloSauce";
        protected override string Description => "A glass soy sauce bottle with legs and a blood pressure warning. Leaves a stain on everything he loves.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.NatureBrown;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+25%"),
            Good("Bullets", "Salty (slow)"),
            Bad("Health", "-15%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 1.25f;
            // The Stats text gives no number for the slow strength; it only says Salty (slow).
            gun.slow = 0.5f;
            statModifiers.health = 0.85f;
            // The RGB parts are in the 0 to 1 range, as Unity's Color expects, and alpha defaults
            // to 1.
            gun.projectileColor = new Color(0.25f, 0.1f, 0.02f);
        }
    }
}
