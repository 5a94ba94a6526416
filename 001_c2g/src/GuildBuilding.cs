/*
 * A clickable guild building that collects the shared materials of its non-particle child
 * renderers on Awake and switches outline, highlight and rim-light shader values on all of them
 * together; a click passes the building itself to the guild controller.
 */
using UnityEngine;
using System.Collections.Generic;
using System;



public class GuildBuilding : MonoBehaviour
{
    List<Material> outLineList = new List<Material>();
    void Awake()
    {

        // Shared materials are edited, so Outline affects every renderer that uses the same
        // material.
        Renderer[] renders = GetComponentsInChildren<Renderer>();
        for (int i = 0, iMax = renders.Length; i < iMax; i++)
        {
            if (renders[i].GetComponent<ParticleSystem>() != null || renders[i].sharedMaterial == null)
            {
                continue;
            }
            outLineList.Add(renders[i].sharedMaterial);
        }


        nameTrans = transform.FindChild("Name");
    }

	
    [NonSerialized]
    //建筑的名字脚本。
    public Transform nameTrans;

	public void OnClick()
	{
		GuildStage.guildControl.ClickBuilding(this);
	}

    public void Outline(bool flag)
    {
        for(int i=0,iMax=outLineList.Count;i<iMax;i++)
        {
            Material mat = outLineList[i];
            mat.SetFloat("_OutlineOnOff", (float)(flag ? 1 : 0));
            mat.SetFloat("_HighlightColor", (float)(flag ? 0 : 1));
            mat.SetFloat("_RimlightOnOff", (float)(flag ? 1 : 0));
        }
    }
}
