/*
 * A BepInEx plugin that, when Unity wakes it, publishes its logger, applies this assembly's
 * Harmony patches and registers its own folder with OtherLoader for direct loading of ka50_ii.
 */
using System.IO;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using UnityEngine;
using System.Reflection;

namespace DalbeTia.Kamov_KA50_II
{
    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    public partial class Kamov_KA50_IIPlugin : BaseUnityPlugin
    {
        public const string PluginGuid = "DalbeTia.Kamov_KA50_II", PluginName = "Kamov_KA50_II", PluginVersion = "1.0.0";
        public static string BasePath;
        internal new static ManualLogSource Logger;

        static Kamov_KA50_IIPlugin()
        {
            // Set in the static constructor so the folder path exists before Awake reaches
            // LoadAssets.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void Awake()
        {
            // Assigned before LoadAssets so patched code can log through the static field.
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "DalbeTia.Kamov_KA50_II");

            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "DalbeTia.Kamov_KA50_II", "",
                "", "ka50_ii", "");
        }
    }
}
