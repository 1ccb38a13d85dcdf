using UnityEngine;

public class IndicatorViteza : MonoBehaviour {

	public TextMesh text_mesh;
	public Material text_mat;
	
	private MainGameplay main;
	
	void Awake () {
		// Looks up the scene object named "Main" once; the lookup fails with an exception if no
		// such object exists.
		main = GameObject.Find ("Main").GetComponent<MainGameplay> ();
	}

	void LateUpdate () {
		if (main.vehicle != null && Vector3.Distance(transform.position, main.vehicle.transform.position) < 50) {
			// The int cast truncates, so 55.9 km/h shows "55".
			text_mesh.text = ((int)main.vehicle.vehicleController.vehicleSpeed_Km).ToString ();
			
			// Compares the unrounded speed, so 55.5 km/h shows "55" but turns red.
			if (main.vehicle.vehicleController.vehicleSpeed_Km > 55) {
				text_mat.color = Color.red;
			} else {
				text_mat.color = Color.green;
			}
		}
	}
}
