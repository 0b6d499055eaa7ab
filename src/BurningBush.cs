/*
 * Defines a rare class-tied card that raises damage and fire rate and makes bullets orange and
 * explosive.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class BurningBush : BrohCard
    {
        protected override string Title => "Burning Bush";
        protected override string Description => "It talks. It is on fire. He is fairly sure that's a good sign. [GodsChosenApollo only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "GodsChosenApollo";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.TechWhite;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+50%"),
            Good("Attack Speed", "+25%"),
            Good("Bullets", "Explode"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.5 is the listed +50% damage.
            gun.damage = 1.5f;
            // attackSpeed is a delay factor: 1 / 0.8 = 1.25, which is the listed +25%.
            gun.attackSpeed = 0.8f;
            gun.projectileColor = new Color(1f, 0.45f, 0f);
            // This uses the same spawn name as ApolloKamikaze, so both cards get whatever
            // BulletEffects.From returns for Explosive bullet.
            gun.objectsToSpawn = BulletEffects.From("Explosive bullet");
        }
    }
}
