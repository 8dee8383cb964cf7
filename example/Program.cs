// Does the engine's part: builds the scene in code and runs its frames.
using CinemaDirector;
using UnityEngine;

var bus = new GameObject { tag = "Player" };
var body = bus.AddComponent<Rigidbody>();
bus.AddComponent<RCCCarControllerV2>();
var busCollider = bus.AddComponent<Collider>();

var zone = new GameObject();
zone.AddComponent<SwitchToOffroad>();

var traffic = new GameObject().AddComponent<trafficControl>();
traffic.specifiedDistance = 10;
var blocks = new Transform[5];
for (int i = 0; i < 5; i++)
{
	blocks[i] = new GameObject().transform;
	// The blocks sit at X = 0, 5, 10, 15 and 20 while the bus stays at the origin, so each block
	// lies that far from it.
	blocks[i].position.X = 5 * i;
}
(traffic.blockA, traffic.blockB, traffic.blockC, traffic.blockD, traffic.blockE) = (blocks[0], blocks[1], blocks[2], blocks[3], blocks[4]);

var drop = new GameObject().AddComponent<DropCeleb>();
drop.Taxi = bus.transform;
drop.nextPoint = new GameObject();
drop.nextPoint.SetActive(false);
drop.wheel = new GameObject().AddComponent<pauseMenu>();
drop.wheel.wheel = new GameObject();
drop.sec = 4;

for (int second = 1; second <= 7; second++)
{
	GameObject.Frame(1);
	// The index in Where ties each letter to the block at the same place, so if only A and B are
	// active it prints AB.
	Console.WriteLine($"{second}s: taxi held {body.isKinematic}, wheel shows {drop.wheel.wheel.activeSelf}, blocks shown {string.Concat("ABCDE".Where((c, i) => blocks[i].gameObject.activeSelf))}");
}

// The bus's own collider enters the zone; in the tests this changes the player's maxspeed from 50
// to 30.
zone.SendMessage("OnTriggerEnter", busCollider);
GameObject.Frame(1);
