/*
 * Marks the vehicle object and links it to its speed controller.
 */
using UnityEngine;

public class Vehicle : MonoBehaviour {

	public VehicleController vehicleController;
}
