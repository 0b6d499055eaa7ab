/*
 * Builds an uncommon defensive card that trades mobility for survivability. The Stats text is only
 * for display, so each line there must be kept in step by hand with the matching assignment in
 * SetupCard.
 */
using ModdingUtils.Utils;
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloKnight : BrohCard
    {
        protected override string Title => "ApolloKnight";
        protected override string Description => "Forty kilos of steel, zero peripheral vision, and still convinced chivalry will get him a girlfriend.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DefensiveBlue;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Health", "+80%"),
            Good("Extra Block", "+1"),
            Bad("Movement Speed", "-25%"),
            Bad("Jump Height", "-15%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health = 1.8f;
            // This is a whole count, shown on the card as +1, unlike the multiplier fields around
            // it.
            block.additionalBlocks = 1;
            statModifiers.movementSpeed = 0.75f;
            // 0.85 gives the listed -15% jump height.
            statModifiers.jump = 0.85f;
        }
    }
}
