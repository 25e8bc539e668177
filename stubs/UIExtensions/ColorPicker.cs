// Stand-in for the UnityEngine.UI.Extensions library's colour picker
// (UnityEngine.UI.Extensions.ColorPicker and the global ColorChangedEvent and HSVChangedEvent). Only
// the members that the project's code calls, doing the plain thing their names say, with no
// rendering; a part the project names but never calls is declared with no members.
using UnityEngine;
using UnityEngine.Events;

public class ColorChangedEvent : UnityEvent<Color> { }

public class HSVChangedEvent : UnityEvent<float, float, float> { }

namespace UnityEngine.UI.Extensions.ColorPicker
{
    public enum ColorValues { R, G, B, A, Hue, Saturation, Value }

    public class ColorPickerControl : MonoBehaviour
    {
        public Color CurrentColor { get; set; }
    }

    /// <summary>Preset swatches: CreatePresetButton shows the next hidden one in the picker's colour; PresetSelect picks a swatch's colour.</summary>
    public class ColorPickerPresets : MonoBehaviour
    {
        public ColorPickerControl picker;
        public GameObject[] presets;
        public Image createPresetImage;

        public void CreatePresetButton()
        {
            foreach (GameObject preset in presets)
            {
                if (preset.activeSelf) continue;
                preset.SetActive(true);
                preset.GetComponent<Image>().color = picker.CurrentColor;
                break;
            }
        }

        public void PresetSelect(Image sender) { picker.CurrentColor = sender.color; }
    }

    public class ColorPickerTester : MonoBehaviour
    {
        public Renderer pickerRenderer;
        public ColorPickerControl picker;
    }

    public class ColorSliderImage : MonoBehaviour
    {
        public ColorPickerControl picker;
        public ColorValues type;
        public Slider.Direction direction;
    }

    public class ColorImage : MonoBehaviour { }
    public class ColorLabel : MonoBehaviour { }
    public class ColorSlider : MonoBehaviour { }
    public class HexColorField : MonoBehaviour { }
    public class SVBoxSlider : MonoBehaviour { }
    public struct HsvColor { }
    public static class HSVUtil { }
}
