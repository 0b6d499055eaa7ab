/*
 * Defines Glitter Bomb, a Rare ApolloGay card that fires a wide, weak, pink spray of bullets that
 * stun.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class GlitterBomb : BrohCard
    {
        protected override string Title => "Glitter Bomb";
        protected override string Description => "You will be finding it in your carpet for the next six years. [ApolloGay only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloGay";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.MagicPink;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Bullets", "+5"),
            Bad("Damage", "-55%"),
            Bad("Accuracy", "Everywhere"),
            Good("Bullets", "Stun"),
        };

        /// <summary>
        /// numberOfProjectiles 5, damage 0.45 and spread 0.3 give +5 bullets, -55% damage and the
        /// widest spread of these cards. The Color is pink in RGB, and the effect named in
        /// BulletEffects.From backs the "Stun" line.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles = 5;
            gun.spread = 0.3f;
            gun.damage = 0.45f;
            gun.projectileColor = new Color(1f, 0.3f, 0.7f);
            gun.objectsToSpawn = BulletEffects.From("Dazzle");
        }
    }
}
