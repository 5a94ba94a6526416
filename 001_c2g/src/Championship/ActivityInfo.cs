using System;
using System.Collections.Generic;

namespace Championship
{
	/// <summary>
	/// The championship's times: announced and its rewards refreshed at refreshTime, sign-up until
	/// beginTime, fights until endTime; and the rewards of each round.
	/// </summary>
	public class ActivityInfo
	{
		public DateTime beginTime = DateTime.MinValue;

		public DateTime endTime = DateTime.MinValue;

		public DateTime refreshTime = DateTime.MinValue;

		/// <summary>
		/// How far the server clock is ahead of this one.
		/// </summary>
		public TimeSpan timeOffset = TimeSpan.Zero;

		public List<RewardItem> rewards = new List<RewardItem>();

		public DateTime ServerTime
		{
			get { return DateTime.Now + timeOffset; }
		}

		/// <summary>
		/// Seconds until the fights begin.
		/// </summary>
		public int BeginRemain
		{
			get { return (int)beginTime.Subtract(ServerTime).TotalSeconds; }
		}

		/// <summary>
		/// Seconds until the fights end.
		/// </summary>
		public double EndRemain
		{
			get { return endTime.Subtract(ServerTime).TotalSeconds; }
		}

		/// <summary>
		/// Server times are in seconds.
		/// </summary>
		public void SetData(core.JinBiaoSai.activityInfo _data)
		{
			beginTime = TimeUtil.FromUTC(_data.beginTime * 1000L);
			endTime = TimeUtil.FromUTC(_data.endTime * 1000L);
			refreshTime = TimeUtil.FromUTC(_data.refreshTime * 1000L);
			timeOffset = TimeUtil.FromUTC(_data.serverTime * 1000L) - DateTime.Now;
			rewards.Clear();
			foreach (core.JinBiaoSai.rewardItem item in _data.rewardList)
			{
				rewards.Add(new RewardItem(item));
			}
		}

		public bool NotStartYet()
		{
			return BeginRemain > 0;
		}

		public bool IsStart()
		{
			return !NotStartYet() && !IsEnd();
		}

		public bool IsEnd()
		{
			return endTime > DateTime.MinValue && EndRemain <= 0;
		}
	}
}
