/*
 * Defines an epic card tied through ClassTitle to ApolloSlutz. It adds life steal, damage and a
 * Parasite bullet effect.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class BodyCount : BrohCard
    {
        protected override string Title => "Body Count";
        protected override string Description => "The number is already high, and it is about to include you. [ApolloSlutz only]";
        protected override string CustomRarity => ObraVel.Epic;
        /// <summary>
        /// In BrohCard, ClassTitle is passed only to BrohArt.For, together with Title.
        /// </summary>
        protected override string ClassTitle => "ApolloSlutz";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.EvilPurple;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Life Steal", "+75%"),
            Good("Damage", "+20%"),
            Good("Bullets", "Parasite"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 0.75 as a fraction is +75% life steal, higher than the 0.5 set by ApolloSlutz.
            statModifiers.lifeSteal = 0.75f;
            gun.damage = 1.2f;
            // The spawn list is set to what BulletEffects.From returns for Parasite.
            gun.objectsToSpawn = BulletEffects.From("Parasite");
        }
    }
}
