// Plain stand-in for Unity's UI and TextMesh Pro.
namespace TMPro { }

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public static Button selected;

        public void Select() => selected = this;
    }
}
