/*
 * Defines an epic class-tied card with only upsides: doubled health and flat regeneration.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class Card300000Miles : BrohCard
    {
        protected override string Title => "300,000 Miles";
        protected override string Description => "No oil change since 2011. Will still outlast your marriage. [MegaSuperGayFaggotGayToyotabroh only]";
        /// <summary>
        /// Setting CustomRarity to ObraVel.Epic sends GetRarity through RarityLib.
        /// </summary>
        protected override string CustomRarity => ObraVel.Epic;
        protected override string ClassTitle => "MegaSuperGayFaggotGayToyotabroh";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.MagicPink;

        /// <summary>
        /// There are two Good lines and no Bad one, so the card shows no drawback.
        /// </summary>
        protected override CardInfoStat[] Stats => new[]
        {
            Good("Health", "+100%"),
            Good("Regeneration", "+4 HP/s"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2 is the listed +100% health written as a multiplier, while regen below is a flat 4,
            // shown as +4 HP/s.
            statModifiers.health = 2f;
            statModifiers.regen = 4f;
        }
    }
}
