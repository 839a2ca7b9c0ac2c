using UnityEngine;

public class GameOverTrafficCode : MonoBehaviour {

	public GameObject GameOverPannel;
	public GameObject Lifter;
	public GameObject Fire;
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {

	
	}

	void t1()
	{
		GameOverPannel.SetActive (true);
		Lifter.SetActive(false);
	}


	/// <summary>
	/// Fire shows at once and the panel follows one second later. Invoke runs on scaled time.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag == "Player")
		{
			Invoke ("t1", 1f);

			Fire.SetActive(true);
			
		}
		
	}
}
