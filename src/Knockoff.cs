/*
 * Describes an uncommon card for the class named in ClassTitle with a single trade: damage rises
 * by 30% and health drops by 15%. Each change is written once as card text and once as a
 * multiplier.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class Knockoff : BrohCard
    {
        protected override string Title             { get { return "Knockoff"; } }
        protected override string Description       { get { return "Looks identical on the website. Falls apart on the first wash. [Apporrohbro only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "Apporrohbro"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.FirepowerYellow; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Damage", "+30%"),
            BrohCard.Bad("Health", "-15%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.3 and 0.85 are the multipliers behind the +30% and -15% labels. Changing one
            // without its label makes the card misreport itself.
            gun.damage = 1.3f;
            statModifiers.health = 0.85f;
        }
    }
}
