// Stand-in for Unity's UI module (UnityEngine.UI): the fields of Text, Image, Slider and Button
// that src/ reads and writes. Nothing is drawn; the example's `show` prints them.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Slider : Behaviour
    {
        public float minValue = 0;
        public float maxValue = 1;
        float current;

        /// <summary>Clamped to minValue..maxValue, as the engine's slider does.</summary>
        public float value
        {
            get { return current; }
            set { current = value < minValue ? minValue : value > maxValue ? maxValue : value; }
        }
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }
}
