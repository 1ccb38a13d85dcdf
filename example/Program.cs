// Does the engine's part: lays out the scene, plays a frame a line read.
using System;
using UnityEngine;

// Builds a vehicle, a speed sign and a windscreen, then plays one frame per input line and prints
// the sign's text, its red or green colour, and the shown water texture.
var vehicle = new GameObject ("Vehicle").AddComponent<Vehicle> ();
vehicle.vehicleController = vehicle.gameObject.AddComponent<VehicleController> ();
new GameObject ("Main").AddComponent<MainGameplay> ().vehicle = vehicle;
var sign = new GameObject ("Sign").AddComponent<IndicatorViteza> ();
sign.text_mesh = new ();
sign.text_mat = new ();
var drops = new GameObject ("Windscreen").AddComponent<WaterDropsAnimator> ();
drops.mesh_renderer = new () { material = new () };
drops.water_textures = new Texture2D[] { new (), new (), new () };
sign.SendMessage ("Awake");
drops.SendMessage ("Awake");
drops.Init ();

// Each line holds time, x position and speed in m/s, as "2 40 12"; a trailing "wipe" wipes first.
while (Console.ReadLine () is string line) {
	var f = line.Split (' ');
	Time.time = float.Parse (f[0]);
	vehicle.transform.position = new (float.Parse (f[1]), 0, 0);
	vehicle.vehicleController.vehicleSpeed = float.Parse (f[2]);
	if (line.EndsWith ("wipe"))
		drops.WipeWater ();
	sign.SendMessage ("LateUpdate");
	drops.SendMessage ("LateUpdate");
	// The texture index is -1 when the shown texture is none of the three.
	Console.WriteLine ($"{sign.text_mesh.text} {(sign.text_mat.color == Color.red ? "red" : "green")} {Array.IndexOf (drops.water_textures, drops.mesh_renderer.material.mainTexture)}");
}
