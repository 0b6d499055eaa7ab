/*
 * Defines a rare class-tied card that adds regeneration, an extra jump, lower gravity and bullets
 * that grow in flight.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class BubbleBath : BrohCard
    {
        protected override string Title => "Bubble Bath";
        protected override string Description => "Two hours in. Pruned beyond recognition and lighter than air. [ApolloJuh only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloJuh";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Regeneration", "+6 HP/s"),
            Good("Extra Jump", "+1"),
            Good("Gravity", "-20%"),
            Good("Bullets", "Grow in flight"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // regen is a flat rate, shown as +6 HP/s, unlike the multiplier fields.
            statModifiers.regen = 6f;
            // This is a jump count added on top, the listed +1 extra jump.
            statModifiers.numberOfJumps = 1;
            // 0.8 is the listed -20% gravity, shown as a Good line.
            statModifiers.gravity = 0.8f;
            gun.objectsToSpawn = BulletEffects.From("Grow");
        }
    }
}
