/*
 * Describes a rare card with no ClassTitle override that doubles health and raises speed. In
 * exchange it makes the player larger, cuts damage and colours bullets pink.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class MegaSuperToyotabroh : BrohCard
    {
        protected override string Title             { get { return "MegaSuperGayFaggotGayToyotabroh"; } }
        protected override string Description       { get { return "A Toyota at heart. Fabulous, fuel-efficient and will outlive everyone here. 300,000 miles and has never once gone straight."; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.MagicPink; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Health", "+100%"),
            BrohCard.Good("Movement Speed", "+35%"),
            BrohCard.Bad("Size", "+40%"),
            BrohCard.Bad("Damage", "-20%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2 doubles health, the +100% shown.
            statModifiers.health = 2f;
            statModifiers.movementSpeed = 1.35f;
            // 1.4 is the +40% size, which Stats lists as Bad.
            statModifiers.sizeMultiplier = 1.4f;
            gun.damage = 0.8f;
            // The pink tint is RGB in the 0 to 1 range, with alpha 1 from the three-argument Color
            // constructor. It has no Stats line.
            gun.projectileColor = new Color(1f, 0.3f, 0.7f);
        }
    }
}
