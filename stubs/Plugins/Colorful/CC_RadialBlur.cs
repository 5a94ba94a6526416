// Stand-in for the CC_RadialBlur image effect (a camera post effect): there is no rendering
// headless, so it only keeps its shader and whether it is switched on.
using UnityEngine;

public class CC_RadialBlur : MonoBehaviour
{
    public Shader shader;
    public bool isOpen;

    public void IsOpen(bool _open)
    {
        isOpen = _open;
        enabled = _open;
    }
}
