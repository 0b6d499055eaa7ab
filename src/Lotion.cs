/*
 * Describes an uncommon card for the class titled GoonerBroh that speeds up movement and firing.
 * The title is a plain string that shares its name with the GoonerBroh card class here.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class Lotion : BrohCard
    {
        protected override string Title             { get { return "Lotion"; } }
        protected override string Description       { get { return "Economy size. Third bottle this week. [GoonerBroh only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "GoonerBroh"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.EvilPurple; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Movement Speed", "+35%"),
            BrohCard.Good("Attack Speed", "+33%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.35 multiplies movement speed, giving the +35% shown.
            statModifiers.movementSpeed = 1.35f;
            // Lower means faster fire: 1 / 0.75 ≈ 1.33, shown as +33%.
            gun.attackSpeed = 0.75f;
        }
    }
}
