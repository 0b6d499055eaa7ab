// Does the host's part on the stand-ins of stubs/: puts the game's cards in place, loads the
// plug-in as BepInEx and Unity do, then runs the game-mode hooks and takes each card named.
using System;
using System.Linq;
using System.Reflection;
using ModdingUtils.Extensions;
using ModdingUtils.Utils;
using RarityLib.Utils;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using UnboundLib.Utils;
using UnityEngine;
using UnityEngine.UI;

// The game's own cards that the plug-in borrows bullet effects from.
foreach (string name in new[] { "Homing", "Explosive bullet", "Toxic cloud", "Poison bullets", "Parasite", "Dazzle", "Grow", "Timed detonation" })
{
    // Each borrowed card holds a Gun with one bullet effect and is filed in Resources under "0
    // cards/" plus its name, so a lookup by that name finds it.
    var gameCard = new GameObject(name);
    gameCard.AddComponent<Gun>().objectsToSpawn = new[] { new ObjectsToSpawn() };
    Resources.Add("0 cards/" + name, gameCard);
}

// Made before the player so that PlayerManager.instance, set in its Awake, exists when the player
// is added below.
new GameObject("PlayerManager").AddComponent<PlayerManager>();
// The body carries every component that OnAddCard is handed for each card taken.
var body = new GameObject("Player", typeof(Gun), typeof(GunAmmo), typeof(HealthHandler), typeof(Gravity), typeof(Block), typeof(CharacterStatModifiers));
var player = body.AddComponent<Player>();
player.data = body.AddComponent<CharacterData>();
player.data.stats = body.GetComponent<CharacterStatModifiers>();
PlayerManager.instance.players.Add(player);

// Adding the plug-in and sending Start by hand builds the cards, and BuiltCards.All is read only
// after that.
var plugin = new GameObject("BepInEx_Manager").AddComponent<ObraVel.ObraVel>();
plugin.gameObject.SendMessage("Start");
Console.WriteLine($"{BuiltCards.All.Count} cards built.");

// Untouched components whose field values are the baseline for each card's diff.
var fresh = new GameObject("Fresh", typeof(Gun), typeof(CharacterStatModifiers), typeof(Block));
// GameStart runs once, then PickStart and PlayerPickStart run per title. A class card taken for
// one title opens its upgrades at the next title's pick, so "ApolloTooth" "Root Canal" takes both,
// while "Root Canal" alone is locked.
GameModeManager.TriggerHook(GameModeHooks.HookGameStart);
foreach (string title in args)
{
    GameModeManager.TriggerHook(GameModeHooks.HookPickStart);
    GameModeManager.TriggerHook(GameModeHooks.HookPlayerPickStart);
    Console.WriteLine();
    // Matches titles ignoring case, and the first match wins.
    CardInfo card = BuiltCards.All.FirstOrDefault(c => string.Equals(c.cardName, title, StringComparison.OrdinalIgnoreCase));
    if (card == null)
    {
        Console.WriteLine($"No card is titled \"{title}\".");
        continue;
    }
    if (!CardRules.PlayerIsAllowed(player, card))
    {
        // The blacklisted categories that this card carries name the class card to take; the
        // prefix is stripped for display.
        var locks = player.data.stats.GetAdditionalData().blacklistedCategories.Intersect(card.categories);
        Console.WriteLine($"{card.cardName} is locked; it opens with the class card {string.Join(", ", locks.Select(c => c.name.Replace("BROH_Class_", "")))}.");
        continue;
    }

    // Recorded in currentCards first, because the next pick's hook looks there for held class
    // cards.
    player.data.currentCards.Add(card);
    card.GetComponent<CustomCard>().OnAddCard(player, body.GetComponent<Gun>(), body.GetComponent<GunAmmo>(), player.data,
        body.GetComponent<HealthHandler>(), body.GetComponent<Gravity>(), body.GetComponent<Block>(), player.data.stats);
    Console.WriteLine($"Taken: {card.cardName} ({RarityUtils.NameOf(card.rarity)}, {card.theme})");
    Console.WriteLine($"  {card.description}");
    foreach (CardInfoStat stat in card.stats)
    {
        Console.WriteLine($"  {(stat.positive ? "good" : "bad ")} {stat.stat} {stat.amount}");
    }
    // Each field that the card sets away from a fresh component's value.
    foreach (Type type in new[] { typeof(Gun), typeof(CharacterStatModifiers), typeof(Block) })
    {
        // objectsToSpawn is left out because Equals on arrays compares references, so it would
        // always differ; its length is printed instead.
        foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.Name != "objectsToSpawn"))
        {
            object value = field.GetValue(card.gameObject.GetComponent(type));
            if (!Equals(value, field.GetValue(fresh.GetComponent(type))))
            {
                Console.WriteLine($"  {type.Name}.{field.Name} = {value}");
            }
        }
    }
    Console.WriteLine($"  Bullet effects: {card.GetComponent<Gun>().objectsToSpawn.Length}");

    if (card.art == null)
    {
        Console.WriteLine("  Art: none");
        continue;
    }
    // Shown as the game shows a card: a copy of the art under the card's art area, then started.
    var area = new GameObject("Card art area", typeof(RectTransform));
    ((RectTransform)area.transform).sizeDelta = new Vector2(400f, 300f);
    GameObject shown = UnityEngine.Object.Instantiate(card.art, area.transform);
    // Start fits the picture to cover the 400 x 300 area with its aspect kept, so a 4 x 2 image
    // would print 600 x 300.
    shown.SendMessage("Start");
    var picture = (RectTransform)shown.GetComponentInChildren<Image>().transform;
    Console.WriteLine($"  Art: {card.art.name}, picture {picture.sizeDelta.x} x {picture.sizeDelta.y} in a 400 x 300 area");
}
