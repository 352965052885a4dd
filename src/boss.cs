using UnityEngine;

/// <summary>
/// Empty component; Start and Update do nothing as they stand.
/// </summary>
public class boss : MonoBehaviour {
		
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
