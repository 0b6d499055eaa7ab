/*
 * Describes a card of ObraVel.Epic rarity for the class named in ClassTitle that raises damage,
 * health and fire rate. Stats gives the card text and SetupCard the applied multipliers.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class Him : BrohCard
    {
        protected override string Title             { get { return "Him"; } }
        protected override string Description       { get { return "Not a guy. THE guy. There is a difference and you can feel it. [ApolloTheGuy only]"; } }
        /// <summary>
        /// The rarity is given by name as a string instead of overriding Rarity.
        /// </summary>
        protected override string CustomRarity      { get { return ObraVel.Epic; } }
        protected override string ClassTitle        { get { return "ApolloTheGuy"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.MagicPink; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Damage", "+40%"),
            BrohCard.Good("Health", "+40%"),
            BrohCard.Good("Attack Speed", "+25%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 1.4f;
            statModifiers.health = 1.4f;
            // Lower values mean faster fire here: 1 / 0.8 = 1.25, the +25% shown.
            gun.attackSpeed = 0.8f;
        }
    }
}
