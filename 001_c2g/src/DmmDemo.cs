using UnityEngine;



/// <summary>
/// Sample scene whose only job is to switch straight to the "Launch" scene.
/// </summary>
public class DmmDemo : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Runs once when this object starts, so the scene holding it is left immediately.
        Application.LoadLevel("Launch");
    }
}
