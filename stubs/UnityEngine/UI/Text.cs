/*
 * Stand-in for Unity's UI Text: the string shown, and enabled.
 */
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}
