/*
 * Defines an epic class-tied card that adds two bullets, a bounce and faster fire, in exchange for
 * some damage.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class BladeShark : BrohCard
    {
        protected override string Title => "Blade Shark";
        protected override string Description => "Hustles his classmates at cards between lessons. Always has the right one when it counts. [ApolloBrust only]";
        protected override string CustomRarity => ObraVel.Epic;
        protected override string ClassTitle => "ApolloBrust";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.EvilPurple;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Bullets", "+2"),
            Good("Attack Speed", "+66%"),
            Good("Bullet Bounces", "+1"),
            Bad("Damage", "-20%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This and reflects below are counts, not multipliers: 2 extra projectiles and 1 extra
            // bounce.
            gun.numberOfProjectiles = 2;
            // This is a firing delay factor: 1 / 0.6 ≈ 1.67, shown as +66%.
            gun.attackSpeed = 0.6f;
            gun.reflects = 1;
            // 0.8 is the listed -20% damage.
            gun.damage = 0.8f;
        }
    }
}
