/*
 * Holds vehicle speed in m/s, so 10 m/s reads as 36 km/h.
 */
using UnityEngine;

public class VehicleController : MonoBehaviour {

	public float vehicleSpeed; // m/s

	public float vehicleSpeed_Km {
		get { return vehicleSpeed * 3.6f; }
	}
}
