/*
 * Describes a card of ObraVel.Epic rarity for the same class as LeadUnderwear. Its bullets cannot
 * be blocked, carry poison effects and are tinted green, at a cost in damage and health.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class RadiationPoisoning : BrohCard
    {
        protected override string Title             { get { return "Radiation Poisoning"; } }
        protected override string Description       { get { return "Nine thousand scans later, his bullets pass through blocks and his hair has passed on. [ApolloXray only]"; } }
        protected override string CustomRarity      { get { return ObraVel.Epic; } }
        protected override string ClassTitle        { get { return "ApolloXray"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.TechWhite; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Bullets", "Unblockable"),
            BrohCard.Bad("Damage", "-20%"),
            BrohCard.Bad("Health", "-20%"),
            BrohCard.Good("Bullets", "Poison + toxic cloud"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a flag rather than a multiplier, shown in Stats as "Bullets Unblockable".
            gun.unblockable = true;
            gun.damage = 0.8f;
            statModifiers.health = 0.8f;
            gun.projectileColor = new Color(0.4f, 1.0f, 0.2f);
            // The two effects are picked by name strings, which must match what BulletEffects.From
            // looks up. Stats lists them as its last entry.
            gun.objectsToSpawn = BulletEffects.From("Poison bullets", "Toxic cloud");
        }
    }
}
