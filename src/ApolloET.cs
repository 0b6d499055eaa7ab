/*
 * One uncommon card that halves gravity and adds regeneration while trimming max health by 15%.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloET : BrohCard
    {
        protected override string Title => "ApolloET";
        protected override string Description => "Tried to phone home. Home blocked the number. The finger glows and you should not ask where it has been.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.EvilPurple;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Gravity", "-50%"),
            Good("Regeneration", "+4 HP/s"),
            Bad("Health", "-15%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // gravity is a factor, so 0.5 is the -50% row.
            statModifiers.gravity = 0.5f;
            // regen is a flat amount, not a factor, so 4 is the +4 HP/s shown in Stats.
            statModifiers.regen = 4f;
            // 0.85 keeps 85% of max health.
            statModifiers.health = 0.85f;
        }
    }
}
