/*
 * Adds a guild war HP bar and dead label to the base card slot, both shown only while the guild
 * war state is plunder.
 */
using UnityEngine;

public class UIGuildWarCardGroup : UIBaseCardGroup
{
	private UIProgressBar hpPercent;

	private GameObject deadFlag;

	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		hpPercent = _parent.GetChildControl<UIProgressBar>("UIPrg_Hp");
		deadFlag = _parent.GetChildControl<Transform>("Lbl_Dead").gameObject;
	}

	public override void SetCardGroupValue(CardInfo _card)
	{
		base.SetCardGroupValue(_card);
		if (_card == null)
		{
			return;
		}
		if (_card is GuildWarCardInfo)
		{
			// These are null when InitGroup ran on a prefab lacking these children, so it logs an
			// error and skips.
			if (hpPercent == null || deadFlag == null)
			{
				Debug.LogError("用错控件了,应该用OwnCard2这个控件");
				return;
			}
			GuildWarCardInfo guildWarCardInfo = _card as GuildWarCardInfo;
			hpPercent.gameObject.SetActive(Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Plunder);
			// A negative curHp gives a full bar; curHp 30 of maxHp 120 gives 0.25.
			hpPercent.value = ((guildWarCardInfo.curHp >= 0) ? ((float)guildWarCardInfo.curHp / (float)guildWarCardInfo.maxHp) : 1f);
			deadFlag.SetActive(guildWarCardInfo.curHp == 0 && Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Plunder);
		}
	}
}
