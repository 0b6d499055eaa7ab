using System;
using System.IO;
using System.Linq;
using UnboundLib.Utils;
using UnityEngine;
using Xunit;

namespace ObraVel.Tests
{
    /// <summary>
    /// Loads the plug-in once for the whole run, as BepInEx and Unity do (AddComponent, then
    /// Start): it keeps static state, as in the game. The Art folder beside ObraVel.dll is the
    /// test data in Art/.
    /// </summary>
    public class PluginFixture
    {
        // The game's cards under "0 cards/": Homing with two effects, Toxic cloud with one and Big
        // bullet with none. Every other name is missing.
        public readonly ObjectsToSpawn[] Homing = { new ObjectsToSpawn(), new ObjectsToSpawn() };
        public readonly ObjectsToSpawn ToxicCloud = new ObjectsToSpawn();

        // What the plug-in wrote while it loaded.
        public readonly string LoadLog;

        public PluginFixture()
        {
            AddGameCard("Homing", Homing);
            AddGameCard("Toxic cloud", ToxicCloud);
            AddGameCard("Big bullet");
            new GameObject("PlayerManager").AddComponent<PlayerManager>();
            LoadLog = Log(() => new GameObject("BepInEx_Manager").AddComponent<ObraVel>().gameObject.SendMessage("Start"));
        }

        static void AddGameCard(string name, params ObjectsToSpawn[] effects)
        {
            var card = new GameObject(name);
            card.AddComponent<Gun>().objectsToSpawn = effects;
            Resources.Add("0 cards/" + name, card);
        }

        public static string Log(Action action)
        {
            TextWriter console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return log.ToString();
        }

        public static CardInfo Card(string title) => BuiltCards.All.Single(c => c.cardName == title);

        // A player in the game, holding the cards given.
        public static Player NewPlayer(params CardInfo[] cards)
        {
            var body = new GameObject("Player", typeof(CharacterStatModifiers));
            var player = body.AddComponent<Player>();
            player.data = body.AddComponent<CharacterData>();
            player.data.stats = body.GetComponent<CharacterStatModifiers>();
            player.data.currentCards.AddRange(cards);
            PlayerManager.instance.players.Add(player);
            return player;
        }
    }

    [CollectionDefinition("Plugin")]
    public class PluginCollection : ICollectionFixture<PluginFixture> { }
}
