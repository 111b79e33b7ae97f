/*
 * Pressing K renders the attached camera into an offscreen texture of resWidth by resHeight (4096
 * by 2048 by default), reads the pixels back and saves them as a numbered PNG. The files are
 * Supershot1.png, Supershot2.png and so on, in the working directory; the counter starts at zero
 * on every run, so earlier files are overwritten.
 */
using System;
using UnityEngine;
using System.IO;

[Serializable]
public class SuperShoot : MonoBehaviour {
	public int super_shot_num;
	public int resWidth;
	public int resHeight;

	public SuperShoot()
	{
		resWidth = 4096;
		resHeight = 2048;
	}

	public virtual void Update() {
		if (Input.GetKeyDown("k")){
			Supershot();
		}
	}

	public virtual void Supershot() {
		super_shot_num += 1;
		RenderTexture renderTexture = new RenderTexture(resWidth, resHeight, 24);
		// Pointing the camera at the texture makes Render draw offscreen; the target is reset to
		// null afterwards so normal display resumes.
		camera.targetTexture = renderTexture;
		Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
		camera.Render();
		// ReadPixels copies from the active RenderTexture, so it must be made active before the
		// read.
		RenderTexture.active = renderTexture;
		screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
		camera.targetTexture = null;
		RenderTexture.active = null;
		Destroy(renderTexture);
		var bytes = screenShot.EncodeToPNG();
		Destroy(screenShot);
		var filename = ("Supershot" + super_shot_num) + ".png";
		File.WriteAllBytes(filename, bytes);
		Debug.Log("Took screenshot to: " + filename);
	}
}
