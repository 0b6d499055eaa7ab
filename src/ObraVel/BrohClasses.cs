using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CardChoiceSpawnUniqueCardPatch.CustomCategories;
using ModdingUtils.Extensions;
using UnboundLib.Cards;
using UnboundLib.GameModes;

namespace ObraVel
{
    /// <summary>
    /// Classes. A card may belong to a class, named after that class's own card.
    /// Each class runs through its own category, which stays blacklisted for a
    /// player until they hold the card the class is named after.
    /// </summary>
    internal static class BrohClasses
    {
        /// <summary>
        /// One category per class title, created on first use and reused, so every card of a class
        /// shares the same object.
        /// </summary>
        static readonly Dictionary<string, CardCategory> categories = new Dictionary<string, CardCategory>();

        static CardCategory CategoryFor(string classTitle)
        {
            if (!categories.TryGetValue(classTitle, out CardCategory category))
            {
                category = CustomCardCategories.instance.CardCategory("BROH_Class_" + classTitle);
                categories[classTitle] = category;
            }
            return category;
        }

        /// <summary>
        /// Builds a custom card. A card that requires a class is put in that class's
        /// category as well as its own.
        /// </summary>
        public static void Build<T>(string classTitle = null) where T : CustomCard
        {
            if (classTitle == null)
            {
                CustomCard.BuildCard<T>();
                return;
            }
            // Appends to the card's existing categories rather than replacing them; null counts as
            // none.
            CustomCard.BuildCard<T>(card => card.categories =
                (card.categories ?? new CardCategory[0]).Concat(new[] { CategoryFor(classTitle) }).ToArray());
        }

        /// <summary>
        /// Re-derives each player's blacklist from what they own: a class's category
        /// is open to a player holding the class's card and blocked for everyone else.
        /// </summary>
        public static IEnumerator RefreshLocks(IGameModeHandler gameMode)
        {
            // Only classes some card was already built with appear in categories, so cards must be
            // built before the hooks run.
            foreach (Player player in PlayerManager.instance.players)
            {
                if (player == null || player.data == null)
                {
                    continue;
                }
                List<CardCategory> blacklist = player.data.stats.GetAdditionalData().blacklistedCategories;

                foreach (var entry in categories)
                {
                    // Plain string match: the class card's cardName must equal the class title
                    // exactly.
                    if (player.data.currentCards.Any(c => c != null && c.cardName == entry.Key))
                    {
                        // RemoveAll clears duplicates too, so no stray copy keeps the class
                        // blocked.
                        blacklist.RemoveAll(c => c == entry.Value);
                    }
                    else if (!blacklist.Contains(entry.Value))
                    {
                        blacklist.Add(entry.Value);
                    }
                }
            }
            // Nothing to wait for; the hook only needs an IEnumerator.
            yield break;
        }
    }
}
