/*
 * Describes an uncommon card for the same class as KeyboardWarrior. It makes the gun fire faster
 * and raises movement a little, lowers health and colours bullets lime.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class MountainDewIV : BrohCard
    {
        protected override string Title             { get { return "Mountain Dew IV"; } }
        protected override string Description       { get { return "Straight into the vein. His blood is now lime green and carbonated. [ApolloChud only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "ApolloChud"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.NatureBrown; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Attack Speed", "+66%"),
            BrohCard.Good("Movement Speed", "+15%"),
            BrohCard.Bad("Health", "-10%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Lower means faster: 1 / 0.6 ≈ 1.66, the +66% on the card.
            gun.attackSpeed = 0.6f;
            statModifiers.movementSpeed = 1.15f;
            // 0.9 is the 10% health loss.
            statModifiers.health = 0.9f;
            // Colour channels run from 0 to 1, and this tint is not mentioned in Stats.
            gun.projectileColor = new Color(0.6f, 1.0f, 0.1f);
        }
    }
}
