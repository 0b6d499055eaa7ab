/*
 * Defines an uncommon offensive card that pays for more damage and a faster fire rate with wider
 * bullet spread.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloMalaka : BrohCard
    {
        protected override string Title => "ApolloMalaka";
        protected override string Description => "Greek for wanker. Shouted with love from a moving car, one hand on the wheel and the other one busy.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+35%"),
            Good("Attack Speed", "+33%"),
            Bad("Accuracy", "Worse"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 1.35f;
            // attackSpeed is a delay factor, so a lower value fires faster: 1 / 0.75 ≈ 1.33, which
            // is the listed +33%.
            gun.attackSpeed = 0.75f;
            // The card shows no number for spread, only the word Worse, so this value can be tuned
            // without changing the displayed text.
            gun.spread = 0.12f;
        }
    }
}
