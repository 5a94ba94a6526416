using UnityEngine;    
    
public class OrtCameraAdjustor : MonoBehaviour {
	public float defSize = 0.3f;
	public float originalWidth = 1024.0f;
	public float originalHeight = 768.0f;
	
	// Use this for initialization
	void Awake()
	{
		SetCameraSize();
	}
	
	// Update is called once per frame
	void Update()
	{
		SetCameraSize();
	}
	
		
	/// <summary>
	/// Runs on Awake and every frame; the body is empty, so the size fields currently have no
	/// effect.
	/// </summary>
	private void SetCameraSize()
	{
	}
}
