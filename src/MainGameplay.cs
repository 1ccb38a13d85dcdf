/*
 * Gives the gameplay object a link to the scene's vehicle.
 */
using UnityEngine;

public class MainGameplay : MonoBehaviour {

	public Vehicle vehicle;
}
