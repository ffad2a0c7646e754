// Stand-in for Unity's UI (UnityEngine.UI): Text, Image, Button, Dropdown and Scrollbar keep what the game sets; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public abstract class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
        public int fontSize = 14;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        float fill = 1f;
        public float fillAmount { get => fill; set => fill = Mathf.Clamp01(value); }
    }

    public class Button : Behaviour { }

    public class Scrollbar : Behaviour
    {
        float v;
        public float value { get => v; set => v = Mathf.Clamp01(value); }
    }

    public class Dropdown : Behaviour
    {
        public class OptionData
        {
            public string text;
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
        }
        public List<OptionData> options = new List<OptionData>();
        int v;
        // As Unity's: with no options a new value is ignored, else it is kept within the options.
        public int value { get => v; set { if (options.Count > 0) v = Mathf.Clamp(value, 0, options.Count - 1); } }
    }
}
