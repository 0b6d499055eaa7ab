/*
 * Defines an epic-rarity card, set through CustomRarity and given a class title that goes to the
 * art lookup. It doubles the player's size, raises health and ammo, and tints bullets yellow-gold.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class BiggerNose : BrohCard
    {
        protected override string Title => "Bigger Nose";
        protected override string Description => "It grows every single time he says he'll pay you back. [Obravel J(ew). Butler GOD only]";
        /// <summary>
        /// A non-null CustomRarity makes BrohCard get its rarity through RarityLib instead of the
        /// Rarity property.
        /// </summary>
        protected override string CustomRarity => ObraVel.Epic;
        protected override string ClassTitle => "Obravel J(ew). Butler GOD";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.FirepowerYellow;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Wealth", "+Lots"),
            Good("Health", "+75%"),
            Good("Ammo", "+10"),
            Bad("Size", "200%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2 doubles size, which the card marks as Bad and shows as 200%.
            statModifiers.sizeMultiplier = 2f;
            statModifiers.health = 1.75f;
            // This is a flat count, the listed +10 ammo.
            gun.ammo = 10;
            gun.projectileColor = new Color(1f, 0.85f, 0.1f);
        }
    }
}
