/*
 * Defines an uncommon class-tied card that gives health for a small loss of movement speed.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class BodyPillow : BrohCard
    {
        protected override string Title => "Body Pillow";
        protected override string Description => "Soft, supportive and legally not a person. Do not look at the stains. [ApolloSenpai only]";
        /// <summary>
        /// This card uses the built-in Rarity while still setting ClassTitle; with no CustomRarity,
        /// GetRarity returns this value.
        /// </summary>
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloSenpai";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.MagicPink;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Health", "+50%"),
            Bad("Movement Speed", "-10%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.5 and 0.9 are the listed +50% health and -10% movement speed.
            statModifiers.health = 1.5f;
            statModifiers.movementSpeed = 0.9f;
        }
    }
}
