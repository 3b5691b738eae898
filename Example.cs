#:include */*.cs
#:property ImplicitUsings=false
using UnityEngine;

GameObject vine = new("Vine");
vine.transform.position = new(0, 2, 0);
new GameObject("GameState").AddComponent<GameState>().currentGrab = vine;
GameObject player = new("Player");
Rigidbody2D body = player.AddComponent<Rigidbody2D>();
player.AddComponent<Swinging>();
player.AddComponent<SoundPlayer>().clips = [new() { name = "whoosh" }, new() { name = "yell" }];
player.SendMessage("Start");
player.SendMessage("Update");
System.Console.WriteLine("velocity " + body.velocity);
