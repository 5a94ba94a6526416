using UnityEngine;
using System;

namespace Valkyrie.VPaint
{
	#region public enum VPaintBlendMode

	/// <summary>
	/// How a painted layer combines with the colors beneath it.
	/// </summary>
	public enum VPaintBlendMode
	{
		Opaque,
		Additive,
		Multiply,
		Overlay
	}

	#endregion

	#region public enum VPaintActionType

	/// <summary>
	/// Adjustments that can be applied to painted colors.
	/// </summary>
	public enum VPaintActionType
	{
		HueShift,
		Saturation,
		Brightness,
		OpacityAdjustment,
		Contrast,
		TintColor
	}

	#endregion

	#region public interface IVPaintIdentifier

	/// <summary>
	/// Lets painted targets be compared by identity rather than by reference.
	/// </summary>
	public interface IVPaintIdentifier
	{
		bool IsEqualTo(IVPaintIdentifier obj);
	}

	#endregion

	#region public VPaintLayerProgress

	/// <summary>
	/// Used for progress of asynchronously generating layers.
	/// </summary>
	public struct VPaintLayerProgress
	{
		/// <summary>
		/// Progress as a percentage (0 being 0%, and 1 being 100%)
		/// </summary>
		public float progress;

		/// <summary>
		/// Message describing progress
		/// </summary>
		public string message;

		/// <summary>
		/// Once progress = 1 this will contain the generated layer
		/// </summary>
		public VPaintLayer result;
	}

	#endregion

	#region public struct VPaintProgress

	/// <summary>
	/// Used for progress of asynchronously generating data.
	/// </summary>
	public struct VPaintProgress
	{
		/// <summary>
		/// Progress as a percentage (0 being 0%, and 1 being 100%)
		/// </summary>
		public float progress;

		/// <summary>
		/// Message describing progress
		/// </summary>
		public string message;
	}

	#endregion
}
