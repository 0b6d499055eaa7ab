/*
 * An uncommon pink upgrade for its class card whose drawback is a bigger body. Health and
 * knockback rise by factors, and sizeMultiplier grows the player.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class ThickandAnime : BrohCard
    {
        protected override string Title             { get { return "Thick and Anime"; } }
        protected override string Description       { get { return "His whole third mixtape is about her. She is a drawing. [ApolloDbandz only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "ApolloDbandz"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.MagicPink; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Health", "+40%"),
            BrohCard.Good("Knockback", "+50%"),
            BrohCard.Bad("Size", "+20%"),
        };
        /// <summary>
        /// Only the Gun and CharacterStatModifiers are touched. The sample host lists knockback
        /// first, then health and sizeMultiplier.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // health 1.4 and knockback 1.5 are multipliers, "+40%" and "+50%". sizeMultiplier 1.2
            // makes the player 20% larger, listed as the drawback.
            statModifiers.health = 1.4f;
            gun.knockback = 1.5f;
            statModifiers.sizeMultiplier = 1.2f;
        }
    }
}
