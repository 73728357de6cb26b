using UnityEngine;
using UnityEngine.UI;
public class GuiManger : MonoBehaviour {

	public RenderTexture MiniMapTexture;
	public Material miniMapMaterial;

	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnGUI()
	{
		//Show mini map at 256x256 size, in bottom-right screen corner.
		Graphics.DrawTexture (new Rect (Screen.width-300,Screen.height - 256,256,256), MiniMapTexture, miniMapMaterial);
	}
}
