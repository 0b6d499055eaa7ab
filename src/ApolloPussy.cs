/*
 * Defines a common evasive card that raises movement speed and shortens the block cooldown at the
 * cost of damage.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloPussy : BrohCard
    {
        protected override string Title => "ApolloPussy";
        protected override string Description => "Brave enough to shoot at you. From three screens away. While already leaving.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Movement Speed", "+50%"),
            Good("Block Cooldown", "-30%"),
            Bad("Damage", "-25%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.5 is the listed +50% movement speed.
            statModifiers.movementSpeed = 1.5f;
            // cdMultiplier scales the block cooldown, so 0.7 is the listed -30%.
            block.cdMultiplier = 0.7f;
            // A value below 1 reduces damage: 0.75 is the listed -25%.
            gun.damage = 0.75f;
        }
    }
}
