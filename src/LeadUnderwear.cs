/*
 * Describes an uncommon card for the class named in ClassTitle that raises health by half and
 * slows movement. SetupCard makes no gun or block changes.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class LeadUnderwear : BrohCard
    {
        protected override string Title             { get { return "Lead Underwear"; } }
        protected override string Description       { get { return "Protects the one thing he doesn't want anybody seeing through. [ApolloXray only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        /// <summary>
        /// RadiationPoisoning uses the same class title, so the two cards serve one class.
        /// </summary>
        protected override string ClassTitle        { get { return "ApolloXray"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.TechWhite; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Health", "+50%"),
            BrohCard.Bad("Movement Speed", "-15%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.5 multiplies health, giving the +50% shown.
            statModifiers.health = 1.5f;
            // 0.85 is fifteen percent slower, the Bad entry in Stats.
            statModifiers.movementSpeed = 0.85f;
        }
    }
}
