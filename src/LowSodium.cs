/*
 * Describes an uncommon card for the class named in ClassTitle that adds movement speed and health
 * in exchange for damage. Each change is written as card text in Stats and as a multiplier in
 * SetupCard.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class LowSodium : BrohCard
    {
        protected override string Title             { get { return "Low Sodium"; } }
        protected override string Description       { get { return "The green cap. Better for your heart, worse for everything else. [ApolloSauce only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "ApolloSauce"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.NatureBrown; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Movement Speed", "+30%"),
            BrohCard.Good("Health", "+20%"),
            BrohCard.Bad("Damage", "-15%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed = 1.3f;
            statModifiers.health = 1.2f;
            // 0.85 keeps 85% of damage, the -15% Bad entry. The 1.3 and 1.2 above are the +30% and
            // +20%.
            gun.damage = 0.85f;
        }
    }
}
