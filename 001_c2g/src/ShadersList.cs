/*
 * Holds an Inspector-assigned array of shaders on a component, with no logic.
 */
using UnityEngine;

public class ShadersList : MonoBehaviour
{
    public Shader[] list;
}
