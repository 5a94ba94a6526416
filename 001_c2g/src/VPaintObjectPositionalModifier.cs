/*
 * Delegate that changes a color using a distance value.
 */
using UnityEngine;

public delegate Color VPaintObjectPositionalModifier(Color color, float distance);
