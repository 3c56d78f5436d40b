// Stand-in for Unity's UI (UnityEngine.UI): the widgets keep their values only; nothing is drawn
// and no event system runs (the host calls the handlers that a button or EventTrigger names).
namespace UnityEngine
{
    public class CanvasGroup : Component
    {
        public float alpha = 1f;
        public bool blocksRaycasts = true, interactable = true;
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
        public bool IsActive() { return isActiveAndEnabled; }
        /// <summary>The object's RectTransform (a plain Transform is turned into one).</summary>
        public RectTransform rectTransform { get { return transform as RectTransform ?? (RectTransform)gameObject.AddComponent(typeof(RectTransform)); } }
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public struct SpriteState
    {
        public Sprite highlightedSprite, pressedSprite, disabledSprite;
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
        public SpriteState spriteState;
        Image imagen;
        /// <summary>The button's target graphic: the Image on its object unless one was set.</summary>
        public Image image { get { return imagen ?? GetComponent<Image>(); } set { imagen = value; } }
    }

    public class Button : Selectable { }

    public class Slider : Selectable
    {
        public float minValue, maxValue = 1f;
        float valor;
        public float value { get { return valor; } set { valor = Mathf.Clamp(value, minValue, maxValue); } }
    }

    public class Toggle : Selectable { public bool isOn; }

    public class Scrollbar : Selectable
    {
        float valor;
        public float value { get { return valor; } set { valor = Mathf.Clamp01(value); } }
    }
}
