/*
 * Describes a card of ObraVel.GodTier rarity for the class named in ClassTitle. It doubles damage
 * and health, adds one respawn and makes bullets spawn an explosion effect that is looked up by
 * name.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class IAMAGOD : BrohCard
    {
        protected override string Title             { get { return "I AM A GOD"; } }
        protected override string Description       { get { return "He finally said it enough times that something upstairs got tired of arguing. [Obravel J(ew). Butler GOD only]"; } }
        protected override string CustomRarity      { get { return ObraVel.GodTier; } }
        protected override string ClassTitle        { get { return "Obravel J(ew). Butler GOD"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.FirepowerYellow; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Damage", "+100%"),
            BrohCard.Good("Health", "+100%"),
            BrohCard.Good("Extra Life", "+1"),
            BrohCard.Good("Bullets", "Smite (explode)"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 2f;
            statModifiers.health = 2f;
            // This is a count rather than a multiplier: one extra life, as the card text says.
            statModifiers.respawns = 1;
            // The effect is picked by a string, so this literal must match the name
            // BulletEffects.From expects. NoReturnFuel uses the same name.
            gun.objectsToSpawn = BulletEffects.From("Explosive bullet");
        }
    }
}
