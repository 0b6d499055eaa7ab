/*
 * Describes a rare card for the class named in ClassTitle that fires three extra projectiles per
 * shot and cuts damage to 60% to pay for them.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class PlusThree : BrohCard
    {
        protected override string Title             { get { return "Plus Three"; } }
        protected override string Description       { get { return "One was never going to be enough. [ApolloSlutz only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "ApolloSlutz"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.EvilPurple; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Bullets", "+3"),
            BrohCard.Bad("Damage", "-40%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a whole count of added projectiles, the +3 shown. The spread of 0.15 on the
            // next line has no Stats line, and damage 0.6 gives the -40%.
            gun.numberOfProjectiles = 3;
            gun.spread = 0.15f;
            gun.damage = 0.6f;
        }
    }
}
