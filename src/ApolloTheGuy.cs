/*
 * Defines a rare card with only upsides: four modest boosts and no Bad stat line.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloTheGuy : BrohCard
    {
        protected override string Title => "ApolloTheGuy";
        protected override string Description => "He's him. He's THE GUY. Nobody can explain what he actually does, but everyone agrees he's the greatest to ever do it.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.MagicPink;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+30%"),
            Good("Health", "+30%"),
            Good("Movement Speed", "+15%"),
            Good("Reload Time", "-15%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 1.3f;
            statModifiers.health = 1.3f;
            // 1.15 is the listed +15% movement speed.
            statModifiers.movementSpeed = 1.15f;
            // Reload time is a duration factor, so 0.85 shortens it by the listed 15% and counts
            // as Good here, while ApolloObama's 1.25 counts as Bad.
            gun.reloadTime = 0.85f;
        }
    }
}
