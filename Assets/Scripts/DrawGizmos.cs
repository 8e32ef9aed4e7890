using UnityEngine;

public class DrawGizmos : MonoBehaviour {

	public Transform target;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnDrawGizmos() {
		
		Gizmos.color = Color.green;
		Gizmos.DrawSphere(this.transform.position, 0.5f);
		// Throws if target is unassigned, since it is dereferenced unchecked.
		Gizmos.DrawLine(this.transform.position, target.transform.position);
		
	}

}
