/*
 * One common card that improves bullets and reloading while cutting max health by a quarter.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloDork : BrohCard
    {
        protected override string Title => "ApolloDork";
        protected override string Description => "Um, actually, the bullets bounce because he did the math. Then he got shoved in a locker.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DefensiveBlue;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Bullet Bounces", "+2"),
            Good("Bullet Speed", "+50%"),
            Good("Reload Time", "-30%"),
            Bad("Health", "-25%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // reflects is a count, added as two extra bounces.
            gun.reflects = 2;
            // projectileSpeed is a factor, so 1.5 makes bullets travel 50% faster.
            gun.projectileSpeed = 1.5f;
            // 0.7 cuts reload duration to 70%, the -30% row.
            gun.reloadTime = 0.7f;
            // The factor is below 1, so health drops; 0.75 is the -25% row.
            statModifiers.health = 0.75f;
        }
    }
}
