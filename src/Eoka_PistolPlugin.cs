using System.IO;
using System.Reflection;
using BepInEx;
using HarmonyLib;
using OtherLoader;
using UnityEngine;

namespace Meltavan.Eoka_Pistol
{
    public partial class Eoka_PistolPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Folder holding this plugin's DLL; the item assets are expected to sit beside it, since
        /// this path is what gets registered with the content loader.
        /// </summary>
        public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            // Patches go in before the assets are registered, so they are already active when the
            // loader handles the items.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "Meltavan.Eoka_Pistol");
            OtherLoader.OtherLoader.RegisterDirectLoad(
                BasePath,
                "Meltavan.Eoka_Pistol",
                "",
                "",
                "eokapistol",
                ""
            );
        }
    }
}
