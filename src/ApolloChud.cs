/*
 * One common card that multiplies health by 1.6 while making the player 25% larger and 20% slower.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloChud : BrohCard
    {
        protected override string Title => "ApolloChud";
        protected override string Description => "Hasn't seen sunlight or a vegetable since two console generations ago. Extremely brave online.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.PoisonGreen;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Health", "+60%"),
            Bad("Size", "+25%"),
            Bad("Movement Speed", "-20%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health = 1.6f;
            // sizeMultiplier is a factor on the player's scale, so 1.25 makes them a quarter
            // larger, listed under Bad in Stats.
            statModifiers.sizeMultiplier = 1.25f;
            // 0.8 keeps 80% of movement speed, the -20% row.
            statModifiers.movementSpeed = 0.8f;
        }
    }
}
