// Plain stand-in for the CardChoiceSpawnUniqueCardPatch mod library: the registry of custom
// card categories.
using System.Collections.Generic;

namespace CardChoiceSpawnUniqueCardPatch.CustomCategories
{
    public class CustomCardCategories
    {
        public static readonly CustomCardCategories instance = new CustomCardCategories();

        readonly Dictionary<string, CardCategory> categories = new Dictionary<string, CardCategory>();

        /// <summary>The one category of this name, made at the first ask.</summary>
        public CardCategory CardCategory(string name)
        {
            if (!categories.TryGetValue(name, out CardCategory category))
            {
                category = new CardCategory { name = name };
                categories[name] = category;
            }
            return category;
        }
    }
}
