using UnityEngine;

/// <summary>
/// The WriteMessage overloads differ only by parameter type and each just logs one line.
/// </summary>
public class KGFConsoleTutorial : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void WriteMessage()
	{
		Debug.Log ("This is a message from WriteMessage()");
	}

	void WriteMessage(int thenumber)
	{
		Debug.Log ("This is a message from WriteMessage(int) with the Parameter" + thenumber);
	}

	void WriteMessage(string thetext)
	{
		Debug.Log ("This is a message from WriteMessage(string) with the Parameter" + thetext);
	}
}
