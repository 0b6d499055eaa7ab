/*
 * Describes an uncommon card for the class named in ClassTitle that adds six rounds and a quarter
 * more damage at the cost of accuracy.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class OneMoreRound : BrohCard
    {
        protected override string Title             { get { return "One More Round"; } }
        protected override string Description       { get { return "Famous last words. Said eleven times tonight. [ApolloHammer only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "ApolloHammer"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.FirepowerYellow; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Ammo", "+6"),
            BrohCard.Good("Damage", "+25%"),
            BrohCard.Bad("Accuracy", "Worse"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a flat +6 rounds, while damage below is a multiplier where 1.25 gives +25%.
            gun.ammo = 6;
            gun.damage = 1.25f;
            // This spread is what the Stats entry "Accuracy Worse" stands for. That entry gives no
            // number, so changing this value needs no text change.
            gun.spread = 0.10f;
        }
    }
}
