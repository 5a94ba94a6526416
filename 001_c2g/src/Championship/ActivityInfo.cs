using System;

namespace Championship
{
	/// <summary>
	/// The championship's times, in server seconds: shown from refreshTime, sign-up until
	/// beginTime, fights until endTime.
	/// </summary>
	public class ActivityInfo
	{
		public int beginTime;

		public int endTime;

		public int refreshTime;

		/// <summary>
		/// How far the server clock is ahead of this one, in seconds.
		/// </summary>
		public int timeOffset;

		public int ServerTime
		{
			get { return TimeUtil.ToUTC(DateTime.Now) + timeOffset; }
		}

		public int BeginRemain
		{
			get { return beginTime - ServerTime; }
		}

		public int EndRemain
		{
			get { return endTime - ServerTime; }
		}

		public bool NotStartYet
		{
			get { return BeginRemain > 0; }
		}

		public bool IsStart
		{
			get { return !NotStartYet && !IsEnd(); }
		}

		public void SetData(core.JinBiaoSai.activityInfo _data)
		{
			beginTime = _data.beginTime;
			endTime = _data.endTime;
			refreshTime = _data.refreshTime;
			timeOffset = _data.serverTime - TimeUtil.ToUTC(DateTime.Now);
		}

		public bool IsEnd()
		{
			return endTime > 0 && EndRemain <= 0;
		}
	}
}
