/*
 * Defines Deus Vult, an ApolloKnight card at the mod's Legendary rarity that gives up attack speed
 * for damage, health and knockback.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class DeusVult : BrohCard
    {
        protected override string Title => "Deus Vult";
        protected override string Description => "Shouts it before every swing. Has never checked whether God actually wills it. [ApolloKnight only]";
        protected override string CustomRarity => ObraVel.Legendary;
        protected override string ClassTitle => "ApolloKnight";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DefensiveBlue;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Damage", "+80%"),
            Good("Health", "+50%"),
            Good("Knockback", "+100%"),
            Bad("Attack Speed", "-23%"),
        };

        /// <summary>
        /// attackSpeed 1.3 is a slowdown: its inverse, 1 / 1.3 ≈ 0.77, gives the -23% shown. damage
        /// 1.8, health 1.5 and knockback 2 read as +80%, +50% and +100%.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 1.8f;
            statModifiers.health = 1.5f;
            gun.knockback = 2f;
            gun.attackSpeed = 1.3f;
        }
    }
}
