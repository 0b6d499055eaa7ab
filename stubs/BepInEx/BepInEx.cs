// Plain stand-in for BepInEx, the plug-in loader: the plug-in base class, its attributes and a
// log source that writes to the console. It finds and loads nothing itself; the host adds the
// plug-in component.
using System;
using System.Reflection;
using UnityEngine;

namespace BepInEx
{
    public class PluginInfo
    {
        // The file of the plug-in's own assembly.
        public string Location { get; internal set; }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            Info = new PluginInfo { Location = GetType().Assembly.Location };
            Logger = new Logging.ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>()?.Name ?? GetType().Name);
        }

        public PluginInfo Info { get; }

        protected Logging.ManualLogSource Logger { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version) => this.Name = Name;

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency = 1 }

        // The loader is the host's, so the dependencies are not checked here.
        public BepInDependency(string DependencyGUID, DependencyFlags Flags) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInProcess : Attribute
    {
        public BepInProcess(string ProcessName) { }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        readonly string sourceName;

        public ManualLogSource(string sourceName) => this.sourceName = sourceName;

        public void LogInfo(object data) => Console.WriteLine($"[Info: {sourceName}] {data}");

        public void LogWarning(object data) => Console.WriteLine($"[Warning: {sourceName}] {data}");
    }
}
