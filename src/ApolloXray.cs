/*
 * Defines a rare card whose bullets pass through walls, balanced by lower damage and slower
 * reloads.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloXray : BrohCard
    {
        protected override string Title => "ApolloXray";
        protected override string Description => "Sees straight through walls. Has so far used this gift exclusively on the gym changing rooms.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.TechWhite;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Bullets", "Ignore walls"),
            Bad("Damage", "-30%"),
            Bad("Reload Time", "+25%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is an on/off switch with no strength value, shown in the Stats text as Ignore
            // walls.
            gun.ignoreWalls = true;
            gun.damage = 0.7f;
            // 0.7 and 1.25 match the listed -30% damage and +25% reload time.
            gun.reloadTime = 1.25f;
        }
    }
}
