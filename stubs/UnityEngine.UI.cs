// Stand-in for Unity's UI components (namespace UnityEngine.UI): state holders only, nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = new Color(0, 0, 0);
    }

    public class Image : Behaviour
    {
        public Color color = new Color(1, 1, 1);
        public Sprite sprite;
    }

    public class Outline : Behaviour { }

    public class Scrollbar : Behaviour
    {
        public float size;
    }
}
