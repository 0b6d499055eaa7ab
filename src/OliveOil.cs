/*
 * Describes an uncommon card for the same class as OPA. It gives faster movement and health
 * regeneration, with no drawback listed in Stats.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class OliveOil : BrohCard
    {
        protected override string Title             { get { return "Olive Oil"; } }
        protected override string Description       { get { return "Cooks with it, bathes in it, swears it cures everything, including you. [Apolloasiopoulos only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "Apolloasiopoulos"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.ColdBlue; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Movement Speed", "+35%"),
            BrohCard.Good("Regeneration", "+2 HP/s"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.35 is the +35% movement shown.
            statModifiers.movementSpeed = 1.35f;
            // This is a flat rate rather than a multiplier, shown on the card as +2 HP/s.
            statModifiers.regen = 2f;
        }
    }
}
