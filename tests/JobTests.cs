using CinemaDirector;
using UnityEngine;
using Xunit;

public class JobTests
{
	public JobTests() => GameObject.Clear();

	static void Run(int seconds)
	{
		for (int i = 0; i < seconds; i++) GameObject.Frame(1);
	}

	[Fact]
	public void OffroadZoneFlipsTopSpeedOnlyForThePlayer()
	{
		var bus = new GameObject { tag = "Player" };
		var car = bus.AddComponent<RCCCarControllerV2>();
		var zone = new GameObject();
		zone.AddComponent<SwitchToOffroad>();
		Run(4);
		Assert.Equal(50, car.maxspeed);
		zone.SendMessage("OnTriggerEnter", new GameObject().AddComponent<Collider>());
		Run(1);
		Assert.Equal(50, car.maxspeed);
		zone.SendMessage("OnTriggerEnter", bus.AddComponent<Collider>());
		Run(1);
		Assert.Equal(30, car.maxspeed);
		// When the same bus enters again, maxspeed goes back to 50, so each entry by the player
		// toggles the speed.
		zone.SendMessage("OnTriggerEnter", bus.GetComponent<Collider>());
		Run(1);
		Assert.Equal(50, car.maxspeed);
	}

	[Fact]
	public void TrafficShowsBlocksNearerThanTheDistanceAtEachCheck()
	{
		var bus = new GameObject { tag = "Player" };
		var traffic = new GameObject().AddComponent<trafficControl>();
		traffic.specifiedDistance = 10;
		var near = new GameObject().transform;
		near.position.X = 9;
		near.gameObject.SetActive(false);
		var at = new GameObject().transform;
		// near is 9 away on X and at is exactly 10 away on Z, so with a distance of 10, near is
		// shown and at is hidden: a distance of exactly 10 does not count.
		at.position.Z = 10;
		(traffic.blockA, traffic.blockB, traffic.blockC, traffic.blockD, traffic.blockE) = (near, at, at, at, at);
		Run(6);
		Assert.True(near.gameObject.activeSelf);
		Assert.False(at.gameObject.activeSelf);
		// Now at is 0 away and near is about 13.5 away in straight-line distance, so the next
		// check swaps which of them is shown.
		bus.transform.position = at.position;
		Run(2);
		Assert.False(near.gameObject.activeSelf);
		Assert.True(at.gameObject.activeSelf);
	}

	[Fact]
	public void DropOffHoldsTheTaxiUntilSecHasPassed()
	{
		var drop = new GameObject().AddComponent<DropCeleb>();
		var taxi = new GameObject().AddComponent<Rigidbody>();
		drop.Taxi = taxi.transform;
		drop.nextPoint = new GameObject();
		drop.nextPoint.SetActive(false);
		drop.wheel = new GameObject().AddComponent<pauseMenu>();
		drop.wheel.wheel = new GameObject();
		drop.sec = 2;
		Run(2);
		Assert.True(taxi.isKinematic);
		Assert.True(drop.nextPoint.activeSelf);
		Assert.False(drop.wheel.wheel.activeSelf);
		Run(1);
		Assert.False(taxi.isKinematic);
		Assert.True(drop.wheel.wheel.activeSelf);
		GameObject.Frame(0.5f);
		Assert.False(taxi.isKinematic);
	}
}
