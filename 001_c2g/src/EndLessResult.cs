/// <summary>
/// Holds hp, rage and an integer dead flag for one endless result.
/// </summary>
public class EndLessResult
{
	public int hp;

	public int rage;

	public int isDead;

	public EndLessResult(int _hp, int _rage, int _isDead)
	{
		this.hp = _hp;
		this.rage = _rage;
		this.isDead = _isDead;
	}
}
