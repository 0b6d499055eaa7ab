// Plain stand-in for the UnboundLib mod library's game-mode hooks: hooks are kept by key and run
// when the host triggers that key. There are no game modes here.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnboundLib.GameModes
{
    public interface IGameModeHandler { }

    public static class GameModeHooks
    {
        public const string HookGameStart = "GameStart";
        public const string HookPickStart = "PickStart";
        public const string HookPlayerPickStart = "PlayerPickStart";
    }

    public static class GameModeManager
    {
        static readonly Dictionary<string, List<Func<IGameModeHandler, IEnumerator>>> hooks = new Dictionary<string, List<Func<IGameModeHandler, IEnumerator>>>();

        public static void AddHook(string key, Func<IGameModeHandler, IEnumerator> action)
        {
            if (!hooks.TryGetValue(key, out var list))
            {
                hooks[key] = list = new List<Func<IGameModeHandler, IEnumerator>>();
            }
            list.Add(action);
        }

        /// <summary>The host's side: runs each hook of the key to its end, in the order added.</summary>
        public static void TriggerHook(string key, IGameModeHandler gameMode = null)
        {
            if (!hooks.TryGetValue(key, out var list))
            {
                return;
            }
            foreach (var hook in list)
            {
                IEnumerator run = hook(gameMode);
                while (run.MoveNext()) { }
            }
        }
    }
}
