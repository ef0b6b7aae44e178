/*
 * xUnit creates a fresh class instance per test, so each test gets its own Scene, though static
 * Time.time keeps growing between tests.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
	Scene scene = new Scene();

	[Fact]
	public void CameraTrailsTheCar()
	{
		scene.car.transform.position = new Vector3(3.2f, 0, 40);
		scene.Frame(0.5f);
		// With the car at z 40 and distance 10, the camera is expected ten behind at z 30.
		Assert.Equal("(3.2, 5, 30)", scene.camera.transform.position.ToString());
	}

	[Fact]
	public void GarageCarTurns()
	{
		scene.Frame(0.5f);
		Assert.Equal(-15, scene.garage.transform.eulerAngles.y);
	}

	[Fact]
	public void BannerShowsTextAndStopsWhenTheClipEnds()
	{
		scene.banner.GetComponent<CloseCallAnimation>().PlayAnimation("Close call!");
		Assert.Equal("Close call!", scene.banner.GetComponent<Text>().text);
		Assert.True(scene.banner.GetComponent<Animation>().isPlaying);
		// A one-second frame brings Time.time exactly to the clip's end, since length defaults to
		// 1, so isPlaying turns false.
		scene.Frame(1);
		Assert.False(scene.banner.GetComponent<Animation>().isPlaying);
	}

	[Fact]
	public void LightStandsInALaneAheadOfTheCamera()
	{
		for (int i = 0; i < 50; i++)
		{
			Vector3 position = scene.light.transform.position;
			// Only these four lane x values are allowed.
			Assert.Contains(position.x, new[] { -8.5f, -3.2f, 3.2f, 8.5f });
			Assert.Equal(2, position.y);
			// Both bounds are inclusive.
			Assert.InRange(position.z, 800, 1799);
			DestroyController.GetInstance().Reposition();
		}
	}

	[Fact]
	public void LightReactsOnlyToThePlayer()
	{
		Vector3 start = scene.light.transform.position;
		// The barrier's collider must leave sound, position and god mode unchanged.
		scene.light.SendMessage("OnTriggerEnter", scene.barrier.GetComponent<Collider>());
		Assert.False(scene.light.GetComponent<AudioSource>().isPlaying);
		Assert.Equal(start, scene.light.transform.position);
		Assert.False(PlayerController.GetInstance().godMode);
		scene.light.SendMessage("OnTriggerEnter", scene.car.GetComponent<Collider>());
		Assert.True(scene.light.GetComponent<AudioSource>().isPlaying);
		// A hit from the car moves the light 60 back in z.
		Assert.Equal(start.z - 60, scene.light.transform.position.z);
		Assert.True(PlayerController.GetInstance().godMode);
	}
}
