/*
 * An upgrade for its class card that takes ObraVel's custom Epic rarity rather than a
 * CardInfo.Rarity value. It gives big damage and knockback gains, paid for with slower fire, all
 * set as factors in SetupCard.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class SignedbyBabeRuth : BrohCard
    {
        protected override string Title             { get { return "Signed by Babe Ruth"; } }
        protected override string Description       { get { return "The real ball. He played catch with it in the dirt, and now it hits like a legend. [ApolloSmalls only]"; } }
        /// <summary>
        /// Overridden in place of Rarity, as Slay also does.
        /// </summary>
        protected override string CustomRarity      { get { return ObraVel.Epic; } }
        protected override string ClassTitle        { get { return "ApolloSmalls"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.FirepowerYellow; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Damage", "+80%"),
            BrohCard.Good("Knockback", "+200%"),
            BrohCard.Bad("Attack Speed", "-20%"),
        };
        /// <summary>
        /// Only these three Gun fields change, so the sample host lists damage, attackSpeed and
        /// knockback in that order.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // damage 1.8 is "+80%" and knockback 3 is "+200%" (3 − 1 = 2).
            gun.damage = 1.8f;
            gun.knockback = 3f;
            // attackSpeed works inversely: 1.25 leaves 1 / 1.25 = 0.8 of the fire rate, "-20%".
            gun.attackSpeed = 1.25f;
        }
    }
}
