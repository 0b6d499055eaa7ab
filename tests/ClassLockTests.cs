/*
 * Checks CardRules class locks through the game-mode hooks. A class's upgrades stay blacklisted
 * until its holder reaches the next pick, and they open only for that player. A blacklist entry
 * added twice is removed whole even when the player list holds null or data-less players.
 */
using System.Collections.Generic;
using ModdingUtils.Extensions;
using ModdingUtils.Utils;
using UnboundLib.GameModes;
using UnityEngine;
using Xunit;
using static ObraVel.Tests.PluginFixture;

namespace ObraVel.Tests
{
    [Collection("Plugin")]
    public class ClassLockTests
    {
        [Fact]
        public void AClassOpensOnlyForThePlayerHoldingItsCardAtTheNextPick()
        {
            CardInfo bagel = Card("ApolloBagel"), seasoning = Card("Everything Seasoning");
            Player holder = NewPlayer(), other = NewPlayer();
            GameModeManager.TriggerHook(GameModeHooks.HookGameStart);
            // Before any pick, the class card itself is allowed but its upgrade is not.
            Assert.False(CardRules.PlayerIsAllowed(holder, seasoning));
            Assert.True(CardRules.PlayerIsAllowed(holder, bagel));

            holder.data.currentCards.Add(bagel);
            // Holding the card is not enough until HookPickStart refreshes the blacklist.
            Assert.False(CardRules.PlayerIsAllowed(holder, seasoning));
            GameModeManager.TriggerHook(GameModeHooks.HookPickStart);
            Assert.True(CardRules.PlayerIsAllowed(holder, seasoning));
            Assert.True(CardRules.PlayerIsAllowed(holder, Card("Cream Cheese Schmear")));
            // Cavity's category belongs to ApolloTooth, which the holder lacks, so it stays shut.
            Assert.False(CardRules.PlayerIsAllowed(holder, Card("Cavity")));
            Assert.False(CardRules.PlayerIsAllowed(other, seasoning));
            // Each refresh blacklists a class once, however often it runs.
            Assert.Equal(34, other.data.stats.GetAdditionalData().blacklistedCategories.Count);
        }

        [Fact]
        public void AClassBlacklistedTwiceIsOpenedWholePastPlayersWithNoData()
        {
            Player player = NewPlayer(Card("ApolloTooth"));
            CardCategory tooth = Card("Cavity").categories[0];
            List<CardCategory> blacklist = player.data.stats.GetAdditionalData().blacklistedCategories;
            blacklist.Add(tooth);
            blacklist.Add(tooth);
            var noData = new GameObject("Joining").AddComponent<Player>();
            // A null and a Player with no data go first, so the hook must get past them before it
            // reaches the real player.
            PlayerManager.instance.players.Insert(0, noData);
            PlayerManager.instance.players.Insert(0, null);

            GameModeManager.TriggerHook(GameModeHooks.HookPlayerPickStart);
            // Removes the two added entries, so later tests in the collection see the list as
            // before.
            PlayerManager.instance.players.RemoveRange(0, 2);
            // Both copies are gone, not just one.
            Assert.DoesNotContain(tooth, blacklist);
            Assert.True(CardRules.PlayerIsAllowed(player, Card("Root Canal")));
        }
    }
}
