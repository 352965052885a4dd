using UnityEngine;

/// <summary>
/// Empty MonoBehaviour; it does nothing each frame.
/// </summary>
public class ll_monoshot : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
