/*
 * One rare card that multiplies damage by 1.5 and health by 1.4, offset by a player 30% larger.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ObravelJButlerGod : BrohCard
    {
        protected override string Title => "Obravel J(ew). Butler GOD";
        protected override string Description => "Declares himself a GOD roughly once an hour. No miracles on record. Has also never once picked up the check.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// The Stats text is not computed from SetupCard, so these percentages must be updated by
        /// hand along with the factors below.
        /// </summary>
        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+50%"),
            Good("Health", "+40%"),
            Bad("Ego (and hitbox)", "+30%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 1.5f;
            statModifiers.health = 1.4f;
            // sizeMultiplier 1.3 scales the player up by 30%, the only row Stats marks Bad.
            statModifiers.sizeMultiplier = 1.3f;
        }
    }
}
