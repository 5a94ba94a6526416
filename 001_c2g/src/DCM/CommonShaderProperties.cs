/*
 * Names common shader texture properties, each with a fixed integer value.
 */
using UnityEngine;
using System;


namespace DCM {
	#region Public Enumerated Types

	[System.Serializable]
	public enum CommonShaderProperties {
		_MainTex=0,
		_BumpMap=1,
		_Cube=2,
		_DecalTex=3,
		_Detail=4,
		_ParallaxMap=5,
		Other=6
	}
	#endregion
}
