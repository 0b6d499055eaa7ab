/*
 * Describes a card of ObraVel.Epic rarity for the class named in ClassTitle that trades a fifth of
 * the player's health for one extra life. Nothing on the gun or block changes.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class PhoneHome : BrohCard
    {
        protected override string Title             { get { return "Phone Home"; } }
        protected override string Description       { get { return "Somebody finally picked up. They sent him straight back. [ApolloET only]"; } }
        protected override string CustomRarity      { get { return ObraVel.Epic; } }
        protected override string ClassTitle        { get { return "ApolloET"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.PoisonGreen; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Extra Life", "+1"),
            BrohCard.Bad("Health", "-20%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a count of added respawns, matching Extra Life +1, not a multiplier. Health
            // 0.8 below is the -20%.
            statModifiers.respawns = 1;
            statModifiers.health = 0.8f;
        }
    }
}
