using UnityEngine;
using Kayac.Lobi.SDK;

/// <summary>
/// Receives the ranking callbacks by name as Unity messages.
/// </summary>
public class ll_koukoku : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

        public void SendRankingCallback(string message)
        {
            Debug.Log(message);
        }

        /// <summary>
        /// Hands the raw ranking reply to g.Jsontest unparsed.
        /// </summary>
        public void GetRankingCallback(string message)
        {
            g.Jsontest( message );
        }
}
