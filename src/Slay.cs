/*
 * An upgrade for its class card with ObraVel's custom Epic rarity. It gives damage, speed and
 * fire-rate gains against 20% less health, with a pink bullet tint that no Stats line names.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class Slay : BrohCard
    {
        protected override string Title => "Slay";
        protected override string Description => "Hair flip, head tilt, six eliminations. Nobody in the lobby is recovering from this. [ApolloGay only]";
        protected override string CustomRarity => ObraVel.Epic;
        protected override string ClassTitle => "ApolloGay";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.MagicPink;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Damage", "+50%"),
            Good("Movement Speed", "+25%"),
            Good("Attack Speed", "+25%"),
            Bad("Health", "-20%"),
        };

        /// <summary>
        /// All five fields differ from a fresh template, so the sample host lists every one of
        /// them.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.5 is the +50% damage shown.
            gun.damage = 1.5f;
            // 1.25 is the +25% movement speed shown.
            statModifiers.movementSpeed = 1.25f;
            // Lower is faster: 1 / 0.8 = 1.25, listed as +25%.
            gun.attackSpeed = 0.8f;
            // 0.8 is the -20% health shown.
            statModifiers.health = 0.8f;
            // The class card's pink; this only tints the bullets.
            gun.projectileColor = new Color(1f, 0.3f, 0.7f);
        }
    }
}
