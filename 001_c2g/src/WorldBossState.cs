/*
 * World boss states; Close, Open and Over take the values 1 to 3, leaving 0 for None.
 */
using UnityEngine;

public enum WorldBossState
{
	None = 0,
	Close = 1,
	Open = 2,
	Over = 3,
}
