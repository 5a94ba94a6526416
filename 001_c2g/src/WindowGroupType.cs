/*
 * Window layer groups, Top through Modal, numbered 0 to 3.
 */
using UnityEngine;

public enum WindowGroupType
{
	Top = 0,
	Center,
	Bottom,
	Modal,
}
