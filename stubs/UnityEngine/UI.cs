// Stand-in for Unity's UI module, which no registry serves: not Unity's code. The components hold
// the values that the game's scripts set; the host prints them and sends clicks to the buttons.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; } = 14;
        public int resizeTextMaxSize { get; set; } = 40;
        public bool resizeTextForBestFit { get; set; }
        public bool alignByGeometry { get; set; }
        public TextAnchor alignment { get; set; }
    }

    public class Image : Graphic
    {
    }

    public class RawImage : Graphic
    {
        public Texture texture { get; set; }
    }

    public class Button : Behaviour
    {
        public UnityEvent onClick { get; } = new UnityEvent();
    }

    public class Slider : Behaviour
    {
        public float value { get; set; }
    }

    public class VerticalLayoutGroup : Behaviour
    {
        public float spacing { get; set; }
    }
}
