using UnityEngine;

/// <summary>
/// A puzzle gem's body: its height on the board and the speed it falls at (0 once it rests).
/// </summary>
public class PhysicalBox : MonoBehaviour
{
    public float speed;

    public float GetSize()
    {
        UIWidget widget = GetComponentInChildren<UIWidget>();
        return widget == null ? 0f : widget.height;
    }

    public float GetSpeed()
    {
        return speed;
    }
}
