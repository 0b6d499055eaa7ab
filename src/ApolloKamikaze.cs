/*
 * Defines a rare high-risk card. Its displayed stat lines and the values SetupCard writes onto the
 * gun and stat templates describe the same trade: more damage and speed, plus exploding bullets,
 * for a large loss of health.
 */
using ModdingUtils.Utils;
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloKamikaze : BrohCard
    {
        protected override string Title => "ApolloKamikaze";
        protected override string Description => "One-way ticket. Signed up without reading the job description and is now too committed to ask questions.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DestructiveRed;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+150%"),
            Good("Movement Speed", "+40%"),
            Bad("Health", "-60%"),
            Good("Bullets", "Explode"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.5 is the listed +150% written as a multiplier: 1 + 1.5 = 2.5.
            gun.damage = 2.5f;
            statModifiers.movementSpeed = 1.4f;
            // 0.4 matches the listed -60% health: 1 - 0.6.
            statModifiers.health = 0.4f;
            // The gun's spawn list becomes whatever BulletEffects.From returns for this name.
            gun.objectsToSpawn = BulletEffects.From("Explosive bullet");
        }
    }
}
