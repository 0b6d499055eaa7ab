/*
 * Describes a rare card for the class named in ClassTitle that greatly increases movement speed
 * and jump height while lowering health. The changes are set only on the player modifiers.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class NarutoRun : BrohCard
    {
        protected override string Title             { get { return "Naruto Run"; } }
        protected override string Description       { get { return "Arms back, head down, dignity nowhere. Scientifically slower. Spiritually much faster. [ApolloSenpai only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "ApolloSenpai"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.MagicPink; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Movement Speed", "+70%"),
            BrohCard.Good("Jump Height", "+20%"),
            BrohCard.Bad("Health", "-15%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.7 is the +70% speed, and jump 1.2 and health 0.85 below are the +20% and -15% in
            // Stats. Those labels are separate literals and must be updated with these numbers.
            statModifiers.movementSpeed = 1.7f;
            statModifiers.jump = 1.2f;
            statModifiers.health = 0.85f;
        }
    }
}
