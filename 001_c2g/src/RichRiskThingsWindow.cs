/*
 * Runs a six-cell wheel that lands on the buff most recently added to RichRiskMgr, then pops up
 * that buff's details. OnInitUIControlLogic must run first to bind the widgets. ViewEventReward
 * opens the window and picks a cell whose id matches that buff. BeginRotate stores the target cell
 * and starts the DrawRun coroutine. DrawRun moves the highlight one cell per tick while
 * TickAndCheck adjusts the delay and decides when to stop, and DrawResult fills the popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RichRiskThingsWindow : BaseWindowWrapper<RichRiskThingsWindow>
{
	//事件展示界面
	public TweenScale eventTip;
	public UILabelEx eventName;
	public UILabelEx eventDesc;
	public UISprite eventIcon;
	public UISprite eventQuality;

	/// <summary>
	/// Each highlight is bound by index to Reward1 to Reward6, and idList holds the buff id of the
	/// cell at the same index. Several cells can share one id.
	/// </summary>
	public UISprite[] rewardLight = new UISprite[6];
	public int[] idList = new int[6] { 2001, 1002, 2001, 1001, 2002, 1001 };

	//当前转动的步长,停止格子的位置
	private int drawStep = 1;
	private int stopPosition = 1;
	//当前转速
	private float easeSpeed = 10.0f;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		eventTip = uiPrefab.GetChildControl<TweenScale>("Reward");
		this.eventTip.enabled = false;
		this.eventTip.ResetToBeginning();
		this.eventName = uiPrefab.GetChildControl<UILabelEx>("Reward/Lbl_Title");
		this.eventDesc = uiPrefab.GetChildControl<UILabelEx>("Reward/Prefab_Reward/Lbl_Desc");
		this.eventIcon = uiPrefab.GetChildControl<UISprite>("Reward/Prefab_Reward/Spt_Item");
		this.eventQuality = uiPrefab.GetChildControl<UISprite>("Reward/Prefab_Reward/Spt_Quality");

		for (int _i = 0; _i < rewardLight.Length; _i++)
		{
			// Highlights start fully transparent, so no cell looks lit before the first spin.
			rewardLight[_i] = uiPrefab.GetChildControl<UISprite>(string.Format("Texture_Bg/Reward{0}/Spt_Light", _i + 1));
			this.rewardLight[_i].alpha = 0;
		}
	}

	/// <summary>
	/// 自己生成了事件道具随机之后,展示随机出来的结果(buff）跟动画
	/// </summary>
	public void ViewEventReward()
	{
		// The popup tween is rewound and disabled so that DrawResult can play it forward again
		// from the start.
		eventTip.ResetToBeginning();
		eventTip.enabled = false;
		DoOpen();
		//随机到奖励
		//随机出来的效果是BUFF
		int buffId = PluginSingleton<RichRiskMgr>.Instance.buff[PluginSingleton<RichRiskMgr>.Instance.buff.Count - 1];
		List<int> buffIdList = new List<int>();
		for (int i = 0; i < idList.Length; i++)
		{
			if (idList[i] == buffId)
			{
				buffIdList.Add(i);
			}
		}
		// The integer Random.Range excludes the upper bound, so every matching cell can be chosen.
		// For example, 2001 sits at indices 0 and 2, giving an even pick between them.
		int showIdx = buffIdList[UnityEngine.Random.Range(0, buffIdList.Count)];
		//开始转动,结束的位置为随机出的下标
		BeginRotate(showIdx);
	}

	/// <summary>
	/// 开始游戏，指定抽奖位置
	/// </summary>
	/// <param name="_stopPos">下标位置从0开始</param>
	void BeginRotate(int _stopPos)
	{
		//开始执行
		stopPosition = _stopPos;
		easeSpeed = PluginSingleton<GeneralDefine>.Instance.BeginRotateSpeed;
		this.uiWindow.StartCoroutine(DrawRun());
	}

	/// <summary>
	/// 抽奖流程：按照计算出来的步骤转圈，到最后需要缓慢下来，并且停在指定位置
	/// </summary>
	/// <returns></returns>
	IEnumerator DrawRun()
	{
		UIEffectControl.Instance.ShadeNGUI(true);
		do
		{
			// The wait comes before each move, so the first cell lights only after one full delay.
			yield return new WaitForSeconds(0.05f * easeSpeed); //等待转动速度
																//每次转动一个位置
			int index = drawStep % 6;
			for (int i = 0; i < rewardLight.Length; i++)
			{
				if (index != i)
				{
					TweenAlpha.Begin(rewardLight[i].gameObject, 0.1f, 0);
				}
			}
			//点亮当前格子
			TweenAlpha.Begin(rewardLight[index].gameObject, 0.1f, 1);
		}
		while (!TickAndCheck());
		yield return new WaitForSeconds(0.05f * easeSpeed); //等待转动速度
															//显示奖励
		DrawResult(drawStep);
		// Removes the NGUI shade turned on at the start of the coroutine once the result is shown.
		UIEffectControl.Instance.ShadeNGUI(false);
	}

	/// <summary>
	/// 轮子计算
	/// </summary>
	/// <returns>本次是否结束</returns>
	bool TickAndCheck()
	{
		//开始判断是否停
		if (drawStep >= (PluginSingleton<GeneralDefine>.Instance.RotateCount * 6) + stopPosition)
		{
			drawStep = stopPosition;
			return true;
		}
		//开始转慢
		else if (drawStep >= (PluginSingleton<GeneralDefine>.Instance.SlowCount * 6f) + stopPosition)
		{
			easeSpeed = easeSpeed + PluginSingleton<GeneralDefine>.Instance.SpeedUpSpeed;
			if (easeSpeed >= PluginSingleton<GeneralDefine>.Instance.SlowestRotateSpeed)
			{
				easeSpeed = PluginSingleton<GeneralDefine>.Instance.SlowestRotateSpeed;
			}
		}
		//开始旋转
		else
		{
			// Before the slowing phase, each tick takes SlowDownSpeed off the delay factor,
			// floored at FastestRotateSpeed, so the wheel speeds up.
			easeSpeed = easeSpeed - PluginSingleton<GeneralDefine>.Instance.SlowDownSpeed;
			if (easeSpeed <= PluginSingleton<GeneralDefine>.Instance.FastestRotateSpeed)
			{
				easeSpeed = PluginSingleton<GeneralDefine>.Instance.FastestRotateSpeed;
			}
		}
		drawStep++;
		return false;
	}

	/// <summary>
	/// 抽到奖励结果的弹窗
	/// </summary>
	/// <param name="num"></param>
	void DrawResult(int num)
	{
		// num is the stop index, so this picks the same idList entry the wheel landed on.
		int buffReward = idList[num];
		RefRichRiskBuff rewardObj = RefRichRiskBuff.GetNodeBuff(buffReward);

		//事件提示
		eventTip.PlayForward();
		eventName.text = GameMessage.GetLang(rewardObj.BuffName);
		eventDesc.text = GameMessage.GetLang(rewardObj.BuffDesc);
		RefIcon.SetSprite(eventIcon, rewardObj.IconId);
		RefIcon.SetSprite(eventQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(rewardObj.Quality));
	}
}
