/*
 * Describes a card of ObraVel.Epic rarity for the class titled GoonerBroh, the same class as
 * Lotion. It doubles damage and raises bullet speed but slows reloading.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class PostNutClarity : BrohCard
    {
        protected override string Title             { get { return "Post-Nut Clarity"; } }
        protected override string Description       { get { return "For eleven seconds he sees his entire life clearly. Then he reloads. [GoonerBroh only]"; } }
        protected override string CustomRarity      { get { return ObraVel.Epic; } }
        protected override string ClassTitle        { get { return "GoonerBroh"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.EvilPurple; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Damage", "+100%"),
            BrohCard.Good("Bullet Speed", "+50%"),
            BrohCard.Bad("Reload Time", "+60%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 2f;
            // 1.5 is the +50% bullet speed.
            gun.projectileSpeed = 1.5f;
            // Here a multiplier above 1 lengthens reloads: 1.6 is the +60% Bad entry, the opposite
            // direction from the 0.5 in GoonerBroh.
            gun.reloadTime = 1.6f;
        }
    }
}
