using UnityEngine;

public class mgDebug
{
    /// <summary>
    /// Logs an error when the condition does not hold; the game goes on.
    /// </summary>
    public static void Assert(bool _condition, string _message = "")
    {
        if (!_condition)
        {
            Debug.LogError("Assert failed: " + _message);
        }
    }
}
