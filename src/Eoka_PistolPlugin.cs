/*
 * On Awake, copies the instance logger into a static field, applies this assembly's Harmony
 * patches, then registers the DLL's folder with OtherLoader.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using UnityEngine;

namespace Meltavan.Eoka_Pistol
{
    [BepInPlugin("Meltavan.Eoka_Pistol", "Eoka_Pistol", "1.0.0")]
    public partial class Eoka_PistolPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Hides the inherited logger so static code can log; null until Awake runs.
        /// </summary>
        internal static new ManualLogSource Logger;

        /// <summary>
        /// Folder containing this plugin's DLL, handed to OtherLoader.
        /// </summary>
        public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            new Harmony("Meltavan.Eoka_Pistol").PatchAll(Assembly.GetExecutingAssembly());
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
