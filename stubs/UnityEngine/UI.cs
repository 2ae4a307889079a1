// Stand-in for Unity's UI components: state only, nothing is drawn.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.black;
        public int fontSize = 14;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Scrollbar : Behaviour
    {
        public float size;
    }

    /// <summary>The host presses it: onClick runs the method that the scene wired to it.</summary>
    public class Button : Behaviour
    {
        public Action onClick;
    }
}
