// Stand-in for the Unity engine's UI (not the engine itself): a Text's text and whether a Button
// is interactable.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
