// Stand-ins for Unity, BepInEx and OtherLoader, which are not here; Main does the game's part.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    internal static class Game
    {
        private static void Main()
        {
            foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
            {
                if (type.IsDefined(typeof(BepInEx.BepInPlugin)))
                {
                    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
                }
            }
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// This stub ignores guid, name and version, while BepInEx keeps them in the attribute's
        /// GUID, Name and Version properties.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            Console.WriteLine(guid + " loads " + loadAny + " from " + folderPath);
        }
    }
}
