// Stand-ins for what H3VR gives the plugin; the top-level lines do BepInEx's part.
using System;
using System.Reflection;

// Calls the plugin's non-public Awake through reflection; here Harmony patching does nothing, and
// RegisterDirectLoad only prints.
var plugin = new DalbeTia.Kamov_KA50_II.Kamov_KA50_IIPlugin();
plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);

namespace UnityEngine { public class MonoBehaviour { } }
namespace BepInEx.Logging { public class ManualLogSource { } }
namespace BepInEx
{
    class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { protected Logging.ManualLogSource Logger { get; } = new(); }
}
namespace HarmonyLib { class Harmony { public static void CreateAndPatchAll(Assembly assembly, string id) { } } }
namespace OtherLoader
{
    class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"{guid} loads {loadAny} from {folderPath}");
    }
}
