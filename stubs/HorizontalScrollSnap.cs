// Stand-in for HorizontalScrollSnap of the third-party Unity UI Extensions package: the scene sets
// the container that scrolls and the position that shows each level.
namespace UnityEngine.UI.Extensions
{
    public class HorizontalScrollSnap : MonoBehaviour
    {
        public Transform ScreensContainer;
        public Vector3[] PositionsLevels;
    }
}
