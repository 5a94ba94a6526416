using UnityEngine;

/// <summary>
/// The scene layers the fight uses: the ground that taps land on, the heroes, the monsters and
/// the UI.
/// </summary>
public static class Layer
{
    public const int NGUILayer = 5;
    public const int Ground = 8;
    public const int TeamMember = 9;
    public const int MobLayer = 10;

    /// <summary>
    /// What a tap on the fight can hit.
    /// </summary>
    public const int InteractiveLayerMask = (1 << Ground) | (1 << TeamMember) | (1 << MobLayer);
}
