/*
 * Scans every RefCard for cards whose fate equipment list contains the given id. It joins their
 * names with spaces into one label and hides the whole block when no card matches.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The cards whose fate an equipment opens, in the equipment's access window.
/// </summary>
public class EquipFateUI
{
    public GameObject parent;
    public UIPanel panel;
    public UILabelEx lblCards;
    public List<RefCard> fateCards = new List<RefCard>();

    public void OnInit(GameObject _parent)
    {
        parent = _parent;
        panel = _parent.GetChildControl<UIPanel>("UISv_Fate/Panel");
        lblCards = _parent.GetChildControl<UILabelEx>("UISv_Fate/Panel/Lbl_Cards");
    }

    public void SetData(int _equipId)
    {
        // Cards with no fate equipment list are skipped rather than dereferenced.
        fateCards = RefCard.GetAll().FindAll(x => x.GetCardFateEquipList() != null && x.GetCardFateEquipList().Contains(_equipId));
        List<string> names = fateCards.ConvertAll(x => x.GetName());
        lblCards.text = string.Join(" ", names.ToArray());
        parent.SetActive(fateCards.Count > 0);
    }
}
