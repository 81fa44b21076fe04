// Stand-in for Unity UI (UnityEngine.UI) and its event system (UnityEngine.EventSystems):
// the components keep the values the scripts set and read, and print what would be shown.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour { }

    public class Text : Graphic
    {
        string value = "";
        public string text { get { return value; } set { this.value = value; Host.Effect("Text " + name + " \"" + value + "\""); } }
    }

    public class Image : Graphic
    {
        float fill = 1f;
        public Sprite sprite;
        Sprite over;
        public Sprite overrideSprite { get { return over ?? sprite; } set { over = value; Host.Effect("Image " + name + " sprite " + (value == null ? "null" : value.name)); } }
        public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01(value); Host.Effect("Image " + name + " fillAmount " + Host.Num(fill)); } }
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
        Image img;
        /// <summary>The button's graphic: the Image on its object (Unity's targetGraphic).</summary>
        public Image image { get { return img ?? (img = GetComponent<Image>() ?? gameObject.AddComponent<Image>()); } set { img = value; } }
    }

    public class Button : Selectable
    {
    }

    public class Slider : Selectable
    {
        float v;
        public float minValue = 0f;
        public float maxValue = 1f;
        /// <summary>Clamped to [minValue, maxValue].</summary>
        public float value
        {
            get { return v; }
            set
            {
                float n = Mathf.Clamp(value, minValue, maxValue);
                if (n == v) return;
                v = n;
                Host.Effect("Slider " + name + " " + Host.Num(n));
            }
        }
    }
}

namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
        public bool blocksRaycasts = true;
    }
}

namespace UnityEngine.EventSystems
{
    public class BaseEventData { }

    public class PointerEventData : BaseEventData
    {
        public Vector2 position;
        public Vector2 delta;
    }

    public interface IEventSystemHandler { }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
}
