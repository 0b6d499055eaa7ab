/*
 * Describes an uncommon card with no ClassTitle override that trades health and movement for ammo
 * and reload speed. Stats holds the text shown on the card, while SetupCard sets the values the
 * game applies.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class GoonerBroh : BrohCard
    {
        protected override string Title             { get { return "GoonerBroh"; } }
        protected override string Description       { get { return "Day nine. Curtains closed. The mouse hand is fine. The other hand needs a doctor."; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.EvilPurple; } }
        /// <summary>
        /// These are display-only literals and are not derived from SetupCard, so each label must
        /// change together with its value.
        /// </summary>
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Ammo", "+15"),
            BrohCard.Good("Reload Time", "-50%"),
            BrohCard.Bad("Health", "-30%"),
            BrohCard.Bad("Movement Speed", "-20%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.ammo = 15;
            // 0.5 halves reload time, which is what the -50% label states.
            gun.reloadTime = 0.5f;
            statModifiers.health = 0.70f;
            statModifiers.movementSpeed = 0.80f;
        }
    }
}
