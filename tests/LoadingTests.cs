/*
 * xUnit checks on what loading the plugin leaves behind: the custom rarities resolve by name, each
 * card class is built once with text, stats and the mod name, class upgrades point at their class
 * card, the three game hooks lock every class category on a new player, and attack-speed text
 * agrees with each gun. The cards and the Card and NewPlayer helpers come from the statically
 * imported PluginFixture.
 */
using System.Linq;
using ModdingUtils.Extensions;
using RarityLib.Utils;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using UnboundLib.Utils;
using Xunit;
using static ObraVel.Tests.PluginFixture;

namespace ObraVel.Tests
{
    /// <summary>
    /// xUnit runs tests in one collection one at a time, so they can share the loaded plugin state.
    /// </summary>
    [Collection("Plugin")]
    public class LoadingTests
    {
        [Fact]
        public void LoadingAddsTheRaritiesBuildsEveryCardOnceAndRegistersTheHooks()
        {
            string[] rarities = { ObraVel.Epic, ObraVel.Legendary, ObraVel.Mythic, ObraVel.GodTier };
            // Turning each name into a rarity and back must give the same name, so every custom
            // rarity is registered.
            Assert.Equal(rarities, rarities.Select(RarityUtils.GetRarity).Select(RarityUtils.NameOf));

            var cards = BuiltCards.All.Select(c => c.GetComponent<CustomCard>()).ToList();
            Assert.Equal(102, cards.Select(c => c.GetType()).Distinct().Count());
            // With 102 distinct types and 102 cards, each card class was built exactly once.
            Assert.Equal(102, cards.Count);
            Assert.All(cards, c => Assert.Equal("BROH", c.GetModName()));

            foreach (string hook in new[] { GameModeHooks.HookGameStart, GameModeHooks.HookPickStart, GameModeHooks.HookPlayerPickStart })
            {
                // A new player for each hook keeps one hook's blacklisted categories out of the
                // next hook's count.
                Player player = NewPlayer();
                GameModeManager.TriggerHook(hook);
                // One locked class for each of the 34.
                Assert.Equal(34, player.data.stats.GetAdditionalData().blacklistedCategories.Count);
            }
        }

        [Fact]
        public void EveryUpgradeHasItsClassCardAndTagAndEveryCardAFace()
        {
            const string prefix = "BROH_Class_";
            // Cards with null categories are skipped; the rest count as upgrades if any category
            // carries the class prefix.
            var upgrades = BuiltCards.All.Where(c => c.categories != null && c.categories.Any(k => k.name.StartsWith(prefix))).ToList();
            Assert.Equal(68, upgrades.Count);
            foreach (CardInfo upgrade in upgrades)
            {
                // Single throws if an upgrade has two class tags; the text after the prefix must
                // be a card's title.
                string classTitle = upgrade.categories.Single(k => k.name.StartsWith(prefix)).name.Substring(prefix.Length);
                Assert.Contains(BuiltCards.All, c => c.cardName == classTitle);
                Assert.EndsWith($"[{classTitle} only]", upgrade.description);
            }
            Assert.All(BuiltCards.All, c =>
            {
                Assert.False(string.IsNullOrWhiteSpace(c.cardName));
                Assert.False(string.IsNullOrWhiteSpace(c.description));
                Assert.NotEmpty(c.stats);
            });
        }

        [Fact]
        public void ACustomRarityResolvesByNameAndGoodAndBadSetThePositiveFlag()
        {
            Assert.Equal(ObraVel.Epic, RarityUtils.NameOf(Card("Blackout").rarity));
            Assert.Equal(ObraVel.Legendary, RarityUtils.NameOf(Card("Clean Shaven").rarity));
            Assert.Equal(CardInfo.Rarity.Rare, Card("Everything Seasoning").rarity);

            // ApolloBagel: Good("Health", "+50%"), Bad("Movement Speed", "-10%").
            Assert.Equal(new[] { true, false }, Card("ApolloBagel").stats.Select(s => s.positive));
        }

        [Fact]
        public void EachAttackSpeedLineShowsTheFireRateItsDelayLeaves()
        {
            // attackSpeed scales the delay between shots, so the rate changes by 1 / attackSpeed - 1;
            // the text may round or cut that to a whole percent.
            foreach (CardInfo card in BuiltCards.All)
            {
                foreach (CardInfoStat line in card.stats.Where(s => s.stat == "Attack Speed"))
                {
                    float shown = float.Parse(line.amount.TrimEnd('%'));
                    // Example: attackSpeed 0.8 gives 100 / 0.8 - 100 = 25, so a shown "25%" passes
                    // and anything outside 24 to 26 fails.
                    Assert.InRange(100f / card.GetComponent<Gun>().attackSpeed - 100f - shown, -1f, 1f);
                }
            }
        }
    }
}
