// Stand-in for NGUI's UIInput: typed text sets value (shown on its label), which runs onChange;
// a submit runs onSubmit. UIInput.current is set while either runs. With no label set, as with a
// blank placeholder prefab, the label is the first UILabel below the input, as prefabs wire it.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public enum KeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }

    public static UIInput current;

    public UILabel label;
    public KeyboardType keyboardType = KeyboardType.Default;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    protected string mValue = "";

    public bool isSelected { get; set; }

    public string value
    {
        get { return mValue; }
        set
        {
            if (value == null) value = "";
            if (mValue == value) return;
            mValue = value;
            if (label == null) label = GetComponentInChildren<UILabel>();
            if (label != null) label.text = value;
            Run(onChange);
        }
    }

    public void Submit() { Run(onSubmit); }

    void Run(List<EventDelegate> list)
    {
        if (current != null) return;
        current = this;
        EventDelegate.Execute(list);
        current = null;
    }
}
