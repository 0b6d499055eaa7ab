/*
 * One card, tagged with a class title, that multiplies damage and knockback, slows firing and adds
 * homing bullets.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class AbuelasChancla : BrohCard
    {
        protected override string Title => "Abuela's Chancla";
        protected override string Description => "Thrown around a corner, through a wall and across two decades. It has never missed. [CholoBroh only]";
        protected override string CustomRarity => ObraVel.Epic;
        protected override string ClassTitle => "CholoBroh";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.PoisonGreen;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+120%"),
            Good("Knockback", "+200%"),
            Bad("Attack Speed", "-33%"),
            Good("Bullets", "Homing")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 2.2f;
            gun.knockback = 3f;
            // attackSpeed scales the gap between shots, so 1.5 leaves 1 / 1.5 ≈ 0.67 of the fire
            // rate, the -33% in Stats.
            gun.attackSpeed = 1.5f;
            // From borrows and caches the base game Homing card's bullet effects; if none are
            // found it returns an empty array and logs a warning.
            gun.objectsToSpawn = BulletEffects.From("Homing");
        }
    }
}
