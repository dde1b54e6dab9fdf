// Does Unity's part: builds the scene, sends Start once, then runs one frame per click given as X,Y.
// Usage: WIDTH HEIGHT X,Y ...
using System;
using System.Linq;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
var camera = new GameObject();
Camera.main = camera.AddComponent<Camera>();
camera.AddComponent<Blur>().enabled = false;
var car = new GameObject();
car.transform.rotation = new Quaternion(0, 0, 1, 0);
var upright = car.AddComponent<perevotor>();
upright.r = new GameObject().transform;
upright.x = 1010;
upright.y = 530;
var ui = new GameObject();
var button = ui.AddComponent<pause1>();
button.posx = button.posy = 20;
button.car = car;
var menu = ui.AddComponent<pause>();
menu.posx1 = 140;
menu.posx2 = 515;
menu.posx3 = 890;
menu.posy1 = menu.posy2 = menu.posy3 = 275;
menu.leveln = 1;
menu.menun = 0;
menu.car = car;
var spawn = new GameObject();
spawn.AddComponent<spawncarspawn>();
spawn.transform.position = new Vector3(0, 0, 5);
GameObject[] scene = { camera, car, ui, spawn };
foreach (var o in scene) o.SendMessage("Start");

foreach (var click in args.Skip(2)) {
	var point = click.Split(',').Select(float.Parse).ToArray();
	GUI.click = new Vector2(point[0], point[1]);
	// Unity calls no OnGUI or Update on an inactive object.
	foreach (var o in scene.Where(o => o.active)) o.SendMessage("OnGUI");
	foreach (var o in scene.Where(o => o.active)) o.SendMessage("Update");
	Console.WriteLine($"timeScale={Time.timeScale} paused={pause.paus} car={car.active} blur={Camera.main.GetComponent<Blur>().enabled} "
		+ $"level={Application.loadedLevel} rotation={car.transform.rotation} spawn={spawn.transform.position}");
}
