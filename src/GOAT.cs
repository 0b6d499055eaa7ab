/*
 * Defines G.O.A.T., an ApolloTheGuy card at the mod's Mythic rarity with five upsides and no
 * downside.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class GOAT : BrohCard
    {
        protected override string Title => "G.O.A.T.";
        protected override string Description => "Greatest of all time. The debate is over. Stop bringing up the other guy. [ApolloTheGuy only]";
        /// <summary>
        /// String-named rarity, one of the mod's own.
        /// </summary>
        protected override string CustomRarity => ObraVel.Mythic;
        protected override string ClassTitle => "ApolloTheGuy";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.MagicPink;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Damage", "+60%"),
            Good("Health", "+60%"),
            Good("Movement Speed", "+30%"),
            Good("Attack Speed", "+43%"),
            Good("Reload Time", "-30%"),
        };

        /// <summary>
        /// Two values below 1 still count as gains here. attackSpeed 0.7 gives +43% because 1 / 0.7
        /// ≈ 1.43, and reloadTime 0.7 gives -30% because a shorter reload is better. damage and
        /// health 1.6 read as +60%, and movementSpeed 1.3 reads as +30%.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage = 1.6f;
            statModifiers.health = 1.6f;
            statModifiers.movementSpeed = 1.3f;
            gun.attackSpeed = 0.7f;
            gun.reloadTime = 0.7f;
        }
    }
}
