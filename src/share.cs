/*
 * Takes a screenshot, saves it as a PNG and, outside the editor, hands it to Android through an
 * ACTION_SEND intent. ButtonShare makes each object in Buttons transparent, hides buttonShare and
 * starts the ShareScreenshot coroutine. The coroutine waits for the end of the frame so the
 * capture is taken after rendering, then restores both. isProcessing stops a second coroutine from
 * starting while one runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.IO;

public class share : MonoBehaviour {
	// Required
	public AudioClip Click;
	// Private members
	private bool isProcessing = false;

	// Public members
	public Image buttonShare;
	public string mensaje;

	//Mostly used for aesthetics - only done on play and pause button
	public GameObject [] Buttons;
	public Sprite ButtonImage;
	public Sprite ShareButtonImage;
	/// <summary>
	/// Colour is a scratch value shared by both loops; each element of Buttons needs an Image
	/// component.
	/// </summary>
	private Color Colour;
	public void ButtonShare()
	{
		//Play button sound
		AudioSource.PlayClipAtPoint(Click, transform.position);
		
		//Fade away play and pause button so they are not part of photo
		for (int i = 0; i < Buttons.Length; i++)
		{
			Colour = Buttons[i].gameObject.GetComponent<Image>().color;
			Colour.a=0;
			Buttons[i].gameObject.GetComponent<Image>().color = Colour;
		}
		
		buttonShare.enabled = false;

		// When a capture is already running, the buttons are still faded here, and the running
		// coroutine restores them when it finishes.
		if (!isProcessing)
			StartCoroutine(ShareScreenshot());
	}
	
	
	public IEnumerator ShareScreenshot() {

		isProcessing = true;

		// wait for graphics to render
		yield return new WaitForEndOfFrame();

		Texture2D screenTexture = new Texture2D (Screen.width, Screen.height, TextureFormat.RGB24, true);
		screenTexture.ReadPixels (new Rect (0, 0, Screen.width, Screen.height), 0, 0);
		screenTexture.Apply ();

		byte[] dataToSave = screenTexture.EncodeToPNG();
		Destroy (screenTexture);

		// The file name has one-second resolution, so two captures in the same second write to the
		// same file and the later one replaces it.
		string destination = Path.Combine(Application.persistentDataPath, System.DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
		File.WriteAllBytes(destination, dataToSave);

		// In the editor the file is still saved, but no intent is sent.
		if(!Application.isEditor)
		{
			AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
			AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
			intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

			AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
			AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse","file://" + destination);

			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
			intentObject.Call<AndroidJavaObject>("setType", "text/plain");
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"),mensaje+string.Empty);
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"),"SUBJECT");
			// This later setType replaces the "text/plain" one, so the intent goes out as
			// image/png.
			intentObject.Call<AndroidJavaObject>("setType", "image/png");


			// get current activity
			AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			currentActivity.Call("startActivity", intentObject);
		}
		isProcessing = false;
		buttonShare.enabled = true;
		//Make play and pause button visible again
		for (int i = 0; i < Buttons.Length; i++)
		{
			Colour = Buttons[i].gameObject.GetComponent<Image>().color;
			// Alpha is set to 1, not back to the value each image had before fading.
			Colour.a=1;
			Buttons[i].gameObject.GetComponent<Image>().color = Colour;
		}
	}
}
