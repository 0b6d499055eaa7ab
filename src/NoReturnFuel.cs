/*
 * Describes a card of ObraVel.Mythic rarity for the class named in ClassTitle. It quadruples
 * damage, leaves a quarter of the health, slows reloads and makes bullets spawn an explosion
 * effect.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class NoReturnFuel : BrohCard
    {
        protected override string Title             { get { return "No Return Fuel"; } }
        protected override string Description       { get { return "They filled the tank halfway and told him not to worry about it. [ApolloKamikaze only]"; } }
        /// <summary>
        /// The rarity is given by name as a string.
        /// </summary>
        protected override string CustomRarity      { get { return ObraVel.Mythic; } }
        protected override string ClassTitle        { get { return "ApolloKamikaze"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.DestructiveRed; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Damage", "+300%"),
            BrohCard.Bad("Health", "-75%"),
            BrohCard.Bad("Reload Time", "+50%"),
            BrohCard.Good("Bullets", "Explode"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A multiplier of 4 is the base plus three times more, the +300% shown. Health 0.25
            // keeps a quarter, the -75%.
            gun.damage = 4f;
            statModifiers.health = 0.25f;
            gun.reloadTime = 1.5f;
            // This is the same effect name string as IAMAGOD, and it must match what
            // BulletEffects.From looks up.
            gun.objectsToSpawn = BulletEffects.From("Explosive bullet");
        }
    }
}
