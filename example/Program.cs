// Does Unity's part: builds the scene from the arguments and runs one frame of speedMeter.
using System;
using System.Reflection;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
if (args.Length > 2) new GameObject("player") { tag = "player" }.rigidbody.velocity = new Vector3(0, 0, float.Parse(args[2]));
new GameObject("speedText");
var meter = new speedMeter { dialTex = new Texture2D(256, 256), needleTex = new Texture2D(128, 16), topSpeed = 200, stopAngle = -135, topSpeedAngle = 135 };
foreach (var frame in new[] { "Start", "Update", "OnGUI" })
	typeof(speedMeter).GetMethod(frame, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(meter, null);
Console.WriteLine("speedText " + GameObject.Find("speedText").guiText.text);
