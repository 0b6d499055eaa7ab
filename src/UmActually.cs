/*
 * A rare blue upgrade for its class card. It gives three extra bounces and faster bullets, paid
 * for with a slower fire rate.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class UmActually : BrohCard
    {
        protected override string Title             { get { return "Um, Actually"; } }
        protected override string Description       { get { return "Stops mid-fight to correct your grammar. The bullet corrects your posture. [ApolloDork only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "ApolloDork"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.DefensiveBlue; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Bullet Bounces", "+3"),
            BrohCard.Good("Bullet Speed", "+40%"),
            BrohCard.Bad("Attack Speed", "-20%"),
        };
        /// <summary>
        /// The sample host lists attackSpeed, projectileSpeed and reflects from the Gun, in
        /// declaration order. In the tests this card shows its class card's art, having no image of
        /// its own.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // reflects is a bounce count, "+3". projectileSpeed 1.4 is a multiplier, "+40%".
            gun.reflects = 3;
            gun.projectileSpeed = 1.4f;
            // attackSpeed works inversely: 1.25 leaves 1 / 1.25 = 0.8 of the fire rate, "-20%".
            gun.attackSpeed = 1.25f;
        }
    }
}
