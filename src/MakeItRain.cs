/*
 * Describes a rare card for the class named in ClassTitle that trades damage for a bigger magazine
 * and much faster fire, and tints its bullets green.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class MakeItRain : BrohCard
    {
        protected override string Title             { get { return "Make It Rain"; } }
        protected override string Description       { get { return "Throws money he does not have at problems he personally caused. [ApolloDbandz only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "ApolloDbandz"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.FirepowerYellow; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Ammo", "+20"),
            BrohCard.Good("Attack Speed", "+66%"),
            BrohCard.Bad("Damage", "-30%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a flat addition of 20 rounds, matching +20, not a multiplier.
            gun.ammo = 20;
            // Lower means faster: 1 / 0.6 ≈ 1.66, the +66% shown. Damage 0.7 is the -30%.
            gun.attackSpeed = 0.6f;
            gun.damage = 0.7f;
            // The channels are RGB in the 0 to 1 range, and the three-argument Color constructor
            // leaves alpha at 1. The tint has no line in Stats.
            gun.projectileColor = new Color(0.2f, 0.8f, 0.3f);
        }
    }
}
