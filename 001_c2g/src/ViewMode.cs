/*
 * View modes for index, sorting and fire, numbered 0 to 2.
 */
using UnityEngine;

public enum ViewMode
{
	ViewIndex = 0,
	ViewSorting = 1,
	ViewFire = 2,
}
