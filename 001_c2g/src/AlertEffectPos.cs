/// <summary>
/// Where the warning effect before an attack is shown: on the caster or on the target.
/// </summary>
public enum AlertEffectPos
{
    Self,
    Target
}
