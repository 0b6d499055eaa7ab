/*
 * One uncommon card with flat regeneration, bullets that slow, a 20% larger player and a bullet
 * tint.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloJuh : BrohCard
    {
        protected override string Title => "ApolloJuh";
        protected override string Description => "A juh is a bathtub built for two or more. Nobody has asked why he needed one that big, and nobody will.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.NatureBrown;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Regeneration", "+5 HP/s"),
            Good("Bullets", "Soak and slow"),
            Bad("Size", "+20%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // regen is a flat rate, so 5 is the +5 HP/s row.
            statModifiers.regen = 5f;
            // slow carries no number in Stats; the row names the effect only.
            gun.slow = 0.4f;
            statModifiers.sizeMultiplier = 1.2f;
            // Tint with little red, strong green and full blue.
            gun.projectileColor = new Color(0.3f, 0.7f, 1f);
        }
    }
}
