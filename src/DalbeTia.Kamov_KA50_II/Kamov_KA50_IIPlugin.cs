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
        static Kamov_KA50_IIPlugin()
        {
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void Awake()
        {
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
