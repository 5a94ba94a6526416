using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list grid that binds rows to data by index: ResetPosition lays out one cell per item, the
/// cells being copies of the grid's first child, and asks updateItem to fill each.
/// </summary>
public class UIWrapItem : MonoBehaviour
{
    public delegate void OnUpdateItem(GameObject _item, int _oldIndex, int _curIndex);

    public OnUpdateItem updateItem;
    public int allItemCount = 0;
    // The size of a cell, and the cells on a line (left to right, then down).
    public Vector2 itemSize = new Vector2(100f, 100f);
    public int maxPerLine = 1;

    // The rows shown: indexes FirstItemIndex to LastItemIndex - 1.
    public int FirstItemIndex { get; private set; }
    public int LastItemIndex { get; private set; }

    public void ResetPosition()
    {
        List<GameObject> items = new List<GameObject>();
        foreach (Transform child in transform)
        {
            items.Add(child.gameObject);
        }
        if (items.Count == 0)
        {
            // A grid with no row to copy; a blank placeholder makes one.
            Transform row = transform.Find("Item");
            if (row == null)
            {
                return;
            }
            items.Add(row.gameObject);
        }
        while (items.Count < allItemCount)
        {
            items.Add(NGUITools.AddChild(gameObject, items[0]));
        }
        FirstItemIndex = 0;
        LastItemIndex = allItemCount;
        for (int i = 0; i < items.Count; ++i)
        {
            items[i].SetActive(i < allItemCount);
            items[i].transform.localPosition = new Vector3(i % maxPerLine * itemSize.x, -(i / maxPerLine) * itemSize.y, 0f);
            if (i < allItemCount && updateItem != null)
            {
                updateItem(items[i], i, i);
            }
        }
    }
}
