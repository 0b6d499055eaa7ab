/*
 * Defines Clean Shaven, an ObraVel class card whose rarity comes from the mod's own Legendary
 * string rather than the game's enum.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class CleanShaven : BrohCard
    {
        protected override string Title => "Clean Shaven";
        protected override string Description => "He did it. He looks twelve. Nothing left to slow him down, including dignity. [ObraVel only]";
        /// <summary>
        /// Uses a rarity named by string instead of the built-in CardInfo.Rarity.
        /// </summary>
        protected override string CustomRarity => ObraVel.Legendary;
        /// <summary>
        /// This is the same text CardRegistry passes as classTitle for this card, not the base type
        /// name ObraVelOriginal.
        /// </summary>
        protected override string ClassTitle => "ObraVel";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.FirepowerYellow;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Movement Speed", "+50%"),
            Good("Attack Speed", "+66%"),
            Bad("Health", "-30%"),
        };

        /// <summary>
        /// attackSpeed 0.6 is shown as +66% because the display uses its inverse: 1 / 0.6 ≈ 1.67.
        /// movementSpeed 1.5 gives +50% and health 0.7 gives -30%.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed = 1.5f;
            gun.attackSpeed = 0.6f;
            statModifiers.health = 0.7f;
        }
    }
}
