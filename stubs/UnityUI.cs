// Stand-in for Unity's UI and EventSystems and for the I2 Localization asset.
using System.Linq;

namespace UnityEngine.UI { public class Text { public string text; } public class Image { public float fillAmount; } }

namespace UnityEngine.EventSystems { public class EventSystem : Component { } }

namespace I2.Loc
{
    public static class ScriptLocalization
    {
        public static string Get(string term) =>
            System.IO.File.ReadLines(System.AppContext.BaseDirectory + "Localization.csv").Select(line => line.Split(',', 2)).First(pair => pair[0] == term)[1];
    }
}
