/*
 * Defines an uncommon all-round card with three small boosts and no drawback.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class Apporrohbro : BrohCard
    {
        protected override string Title => "Apporrohbro";
        protected override string Description => "Same broh, shipped from overseas. Arrived six weeks late in a box labelled 'Aporro Bro Genuine Orignal'.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.FirepowerYellow;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+20%"),
            Good("Health", "+20%"),
            Good("Movement Speed", "+10%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each value is 1 plus the listed percentage: 1.2, 1.2 and 1.1 for +20%, +20% and
            // +10%.
            gun.damage = 1.2f;
            statModifiers.health = 1.2f;
            // The Stats array is only display text, so changing this multiplier also means
            // updating the +10% line.
            statModifiers.movementSpeed = 1.1f;
        }
    }
}
