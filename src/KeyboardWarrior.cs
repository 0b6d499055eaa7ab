/*
 * Describes a rare card for the class named in ClassTitle that multiplies damage and bullet speed
 * while lowering health. The card text in Stats and the numbers in SetupCard are kept in step by
 * hand.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class KeyboardWarrior : BrohCard
    {
        protected override string Title             { get { return "Keyboard Warrior"; } }
        protected override string Description       { get { return "Devastating from behind a screen. Folds instantly if you make eye contact. [ApolloChud only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        /// <summary>
        /// MountainDewIV uses the same class title, so both cards belong to one class.
        /// </summary>
        protected override string ClassTitle        { get { return "ApolloChud"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.NatureBrown; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Damage", "+70%"),
            BrohCard.Good("Bullet Speed", "+60%"),
            BrohCard.Bad("Health", "-25%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 1.7f;
            // 1.6 times the projectile speed is the +60% label, and health 0.75 below is the -25%.
            gun.projectileSpeed = 1.6f;
            statModifiers.health = 0.75f;
        }
    }
}
