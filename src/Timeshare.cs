/*
 * A rare yellow upgrade for its class card: one extra life, bought with less damage and movement
 * speed.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class Timeshare : BrohCard
    {
        protected override string Title => "Timeshare";
        protected override string Description => "One week a year he gets to come back. He pays for all fifty-two. [ApolloGoy only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloGoy";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.FirepowerYellow;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Extra Life", "+1"),
            Bad("Damage", "-25%"),
            Bad("Movement Speed", "-10%"),
        };

        /// <summary>
        /// respawns is an int count, so it is set to 1 rather than to a factor. The two Bad lines
        /// are factors under 1.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Added as a count: one return after death.
            statModifiers.respawns = 1;
            // 0.75 and 0.9 are the -25% damage and -10% movement speed shown.
            gun.damage = 0.75f;
            statModifiers.movementSpeed = 0.9f;
        }
    }
}
