/*
 * A rare, pink-themed upgrade for one class card. It shows three stat lines, and SetupCard sets
 * the matching movement speed, damage and health factors, plus a violet bullet tint that no line
 * lists.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class RainbowWrap : BrohCard
    {
        protected override string Title => "Rainbow Wrap";
        protected override string Description => "Every colour at once, in vinyl, over the rust. Visible from orbit. [MegaSuperGayFaggotGayToyotabroh only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        /// <summary>
        /// Names the same class as the bracketed tag that ends Description, so change both
        /// together.
        /// </summary>
        protected override string ClassTitle => "MegaSuperGayFaggotGayToyotabroh";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.MagicPink;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Movement Speed", "+30%"),
            Good("Damage", "+25%"),
            Bad("Health", "-10%"),
        };

        /// <summary>
        /// Writes onto the card's own components, so the sample host's diff lists exactly damage,
        /// projectileColor, movementSpeed and health.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.3, 1.25 and 0.9 are the +30%, +25% and -10% lines.
            statModifiers.movementSpeed = 1.3f;
            gun.damage = 1.25f;
            statModifiers.health = 0.9f;
            // Violet bullets; looks only, so no line in Stats.
            gun.projectileColor = new Color(0.6f, 0.3f, 1f);
        }
    }
}
