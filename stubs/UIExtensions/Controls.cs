// Stand-in for the UnityEngine.UI.Extensions library's controls (CooldownButton, the combo boxes
// and drop-down lists, panels, tooltips, toggles, input helpers and input modules). Only the
// members that the project's code calls, doing the plain thing their names say, with no rendering;
// a control the project names but never calls is declared with no members. Pointer events come
// from the host calling the handlers.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI.Extensions
{
    /// <summary>A button that, once pressed, stays in cooldown for CooldownTimeout seconds of game time.</summary>
    public class CooldownButton : MonoBehaviour, IPointerDownHandler
    {
        [Serializable]
        public class CooldownButtonEvent : UnityEvent<PointerEventData.InputButton> { }

        [SerializeField] private float cooldownTimeout;
        [SerializeField] private float cooldownSpeed = 1;
        private bool cooldownActive;
        private bool cooldownInEffect;
        private float cooldownTimeRemaining;
        private PointerEventData.InputButton buttonSource;

        public CooldownButtonEvent OnCooldownStart = new CooldownButtonEvent();
        public CooldownButtonEvent OnButtonClickDuringCooldown = new CooldownButtonEvent();
        public CooldownButtonEvent OnCoolDownFinish = new CooldownButtonEvent();

        public float CooldownTimeout { get { return cooldownTimeout; } set { cooldownTimeout = value; } }
        public float CooldownSpeed { get { return cooldownSpeed; } set { cooldownSpeed = value; } }
        public bool CooldownInEffect { get { return cooldownInEffect; } }

        /// <summary>Whether the cooldown is counting down; switching it on with none in effect starts one.</summary>
        public bool CooldownActive
        {
            get { return cooldownActive; }
            set
            {
                if (value && !cooldownInEffect) BeginCooldown(buttonSource);
                else cooldownActive = value;
            }
        }

        public float CooldownTimeElapsed
        {
            get { return cooldownTimeout - cooldownTimeRemaining; }
            set { cooldownTimeRemaining = cooldownTimeout - value; }
        }

        public float CooldownTimeRemaining { get { return cooldownTimeRemaining; } }
        public int CooldownPercentRemaining { get { return cooldownTimeout > 0 ? Mathf.RoundToInt(100 * cooldownTimeRemaining / cooldownTimeout) : 0; } }
        public int CooldownPercentComplete { get { return 100 - CooldownPercentRemaining; } }

        void Update()
        {
            if (!cooldownActive) return;
            cooldownTimeRemaining -= Time.deltaTime * cooldownSpeed;
            if (cooldownTimeRemaining <= 0) StopCooldown();
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (cooldownInEffect) OnButtonClickDuringCooldown.Invoke(eventData.button);
            else BeginCooldown(eventData.button);
        }

        void BeginCooldown(PointerEventData.InputButton button)
        {
            buttonSource = button;
            cooldownTimeRemaining = cooldownTimeout;
            cooldownActive = cooldownInEffect = true;
            OnCooldownStart.Invoke(button);
        }

        /// <summary>Holds the countdown where it is.</summary>
        public void PauseCooldown() { if (cooldownInEffect) cooldownActive = false; }

        /// <summary>Resumes a paused countdown.</summary>
        public void RestartCooldown() { if (cooldownInEffect) cooldownActive = true; }

        /// <summary>Ends the cooldown now, as if it had run out.</summary>
        public void StopCooldown()
        {
            cooldownTimeRemaining = 0;
            cooldownActive = cooldownInEffect = false;
            OnCoolDownFinish.Invoke(buttonSource);
        }

        /// <summary>Drops the cooldown without finishing it.</summary>
        public void CancelCooldown()
        {
            cooldownTimeRemaining = 0;
            cooldownActive = cooldownInEffect = false;
        }
    }

    public enum AutoCompleteSearchType { ArraySort, Linq }

    /// <summary>
    /// A text input whose drop-down shows the options that the typed text matches: those it begins
    /// (ArraySort) or those containing it (Linq), ignoring case. The input's text is the first Text
    /// below the box.
    /// </summary>
    public class AutoCompleteComboBox : MonoBehaviour
    {
        [Serializable]
        public class SelectionChangedEvent : UnityEvent<string, bool> { }
        [Serializable]
        public class SelectionTextChangedEvent : UnityEvent<string> { }
        [Serializable]
        public class SelectionValidityChangedEvent : UnityEvent<bool> { }

        public Color disabledTextColor;
        public List<string> AvailableOptions = new List<string>();
        public bool SelectFirstItemOnStart;
        public Color ValidSelectionTextColor = new Color(0, 1, 0);
        public Color MatchingItemsRemainingTextColor = Color.black;
        public Color NoItemsRemainingTextColor = new Color(1, 0, 0);
        public AutoCompleteSearchType autocompleteSearchType = AutoCompleteSearchType.Linq;
        public SelectionTextChangedEvent OnSelectionTextChanged = new SelectionTextChangedEvent();
        public SelectionValidityChangedEvent OnSelectionValidityChanged = new SelectionValidityChangedEvent();
        public SelectionChangedEvent OnSelectionChanged = new SelectionChangedEvent();

        [SerializeField] private float _scrollBarWidth = 20f;
        [SerializeField] private int _itemsToDisplay;
        [SerializeField] private bool _ChangeInputTextColorBasedOnMatchingItems;
        private List<string> _shownItems = new List<string>();
        private bool _isPanelActive;
        private bool _selectionIsValid;

        public DropDownListItem SelectedItem { get; private set; }
        public string Text { get; private set; }
        public float ScrollBarWidth { get { return _scrollBarWidth; } set { _scrollBarWidth = value; } }
        public int ItemsToDisplay { get { return _itemsToDisplay; } set { _itemsToDisplay = value; } }
        public bool InputColorMatching { get { return _ChangeInputTextColorBasedOnMatchingItems; } set { _ChangeInputTextColorBasedOnMatchingItems = value; } }

        /// <summary>Fills the drop-down with every option.</summary>
        public void Awake() { _shownItems = new List<string>(AvailableOptions); }

        public void Start()
        {
            if (SelectFirstItemOnStart && AvailableOptions.Count > 0)
            {
                ToggleDropdownPanel(false);
                OnValueChanged(AvailableOptions[0]);
            }
        }

        /// <summary>The text typed: shows the options it matches and reports whether it names one.</summary>
        public void OnValueChanged(string currText)
        {
            Text = currText;
            string typed = currText.ToLowerInvariant();
            _shownItems = AvailableOptions.Where(o => autocompleteSearchType == AutoCompleteSearchType.ArraySort
                ? o.ToLowerInvariant().StartsWith(typed) : o.ToLowerInvariant().Contains(typed)).ToList();
            ToggleDropdownPanel(_shownItems.Count > 0);

            bool valid = AvailableOptions.Contains(Text);
            bool validityChanged = valid != _selectionIsValid;
            _selectionIsValid = valid;
            SelectedItem = valid ? new DropDownListItem(Text) : null;
            OnSelectionChanged.Invoke(Text, valid);
            OnSelectionTextChanged.Invoke(Text);
            if (validityChanged) OnSelectionValidityChanged.Invoke(valid);

            Text input = GetComponentInChildren<Text>();
            if (InputColorMatching && input != null)
                input.color = valid ? ValidSelectionTextColor : _shownItems.Count > 0 ? MatchingItemsRemainingTextColor : NoItemsRemainingTextColor;
        }

        public void ToggleDropdownPanel(bool show) { _isPanelActive = show; }
    }

    /// <summary>An option of a drop-down list.</summary>
    public class DropDownListItem
    {
        public DropDownListItem(string caption) { Caption = caption; }

        public string Caption { get; set; }
    }

    public class ComboBox : MonoBehaviour { }
    public class DropDownList : MonoBehaviour { }
    public class DropDownListButton { }
    public class InputFocus : MonoBehaviour { }
    public class InputFieldEnterSubmit : MonoBehaviour { }
    public class RadialSlider : MonoBehaviour { }
    public class SegmentedControl : UIBehaviour { }
    public class Stepper : UIBehaviour { }
    public class UI_Knob : Selectable { }
    public class ExampleSelectable : MonoBehaviour { }
    public class SelectionBox : MonoBehaviour { }
    public class TextPic : Text { }
    public class Accordion : MonoBehaviour { }
    public class AccordionElement : Toggle { }
    public class TiltWindow : MonoBehaviour { }
    public class UIWindowBase : MonoBehaviour { }
    public class BoundTooltipItem : MonoBehaviour { }
    public class BoundTooltipTrigger : MonoBehaviour { }
    public class HoverTooltip : MonoBehaviour { }
    public class ToolTip : MonoBehaviour { }
    public class RescalePanel : MonoBehaviour { }
    public class ResizePanel : MonoBehaviour { }

    /// <summary>Drags its panel with the pointer, converting screen movement into the parent's scale.</summary>
    public class RescaleDragPanel : MonoBehaviour, IPointerDownHandler, IDragHandler
    {
        private Vector2 lastPointerPosition;

        public void OnPointerDown(PointerEventData data) { lastPointerPosition = data.position; }

        public void OnDrag(PointerEventData data)
        {
            Vector2 moved = data.position - lastPointerPosition;
            Vector3 scale = transform.parent != null ? transform.parent.lossyScale : Vector3.one;
            transform.localPosition += new Vector3(moved.x / scale.x, moved.y / scale.y, 0);
            lastPointerPosition = data.position;
        }
    }

    namespace Tweens
    {
        public struct FloatTween { }
    }
}

namespace UnityEngine.UI
{
    public class ExtensionsToggle : Selectable { }
    public class ExtensionsToggleGroup : EventSystems.UIBehaviour { }
    public class ReturnKeyTriggersButton : MonoBehaviour { }
}

namespace UnityEngine.EventSystems
{
    public class GamePadInputModule : BaseInputModule { }
}

namespace UnityEngine.EventSystems.Extensions
{
    public class AimerInputModule : PointerInputModule { }
}
