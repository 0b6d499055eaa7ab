/*
 * Defines an epic class-tied card that doubles health and spreads incoming damage over time, at
 * the cost of very wide bullet spread.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class Blackout : BrohCard
    {
        protected override string Title => "Blackout";
        protected override string Description => "Feels nothing, remembers nothing, wakes up in a different city. [ApolloHammer only]";
        protected override string CustomRarity => ObraVel.Epic;
        protected override string ClassTitle => "ApolloHammer";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.FirepowerYellow;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Health", "+100%"),
            Good("Damage Taken", "Spread over 3s"),
            Bad("Accuracy", "Gone"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health = 2f;
            // Incoming damage is taken over 3 seconds instead of all at once, as the Spread over
            // 3s line states.
            statModifiers.secondsToTakeDamageOver = 3f;
            // 0.3 is larger than ApolloMalaka's 0.12, in line with Gone accuracy versus Worse
            // accuracy.
            gun.spread = 0.3f;
        }
    }
}
