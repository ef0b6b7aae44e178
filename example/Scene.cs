/*
 * Builds an in-memory scene of six objects carrying the game's scripts, then drives it by
 * broadcasting engine messages by hand: Awake and then Start once in the constructor, and Update
 * then LateUpdate on each Frame. Main runs three frames, each moving the car further along, firing
 * trigger entries on the light and barrier, and printing the resulting state.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
	public GameObject camera = new GameObject(), car = new GameObject(), light = new GameObject(), barrier = new GameObject(), banner = new GameObject(), garage = new GameObject();

	public Scene()
	{
		camera.transform.position = new Vector3(0, 5, 0);
		camera.AddComponent<Camera>();
		// Distance is set before Awake and Start are sent, so those already see it.
		camera.AddComponent<CameraController>().distance = 10;
		car.tag = "Player";
		car.AddComponent<PlayerController>();
		car.AddComponent<Collider>();
		light.transform.position = new Vector3(0, 2, 0);
		light.AddComponent<AudioSource>();
		light.AddComponent<DestroyLight>();
		light.AddComponent<DestroyController>().lightObject = light;
		barrier.AddComponent<BarrierController>();
		barrier.AddComponent<Collider>();
		banner.AddComponent<Animation>();
		// Animation is added first, so the banner's Text and Animation both exist before
		// CloseCallAnimation gets Awake.
		banner.AddComponent<CloseCallAnimation>().block = banner.AddComponent<Text>();
		garage.AddComponent<CarGarageRotator>();
		// Every object gets Awake before any gets Start; PlayerController's Awake sets the static
		// instance here.
		Send("Awake");
		Send("Start");
	}

	void Send(string message)
	{
		// Messages reach objects in this fixed array order.
		foreach (GameObject o in new[] { camera, car, light, barrier, banner, garage })
		{
			o.SendMessage(message);
		}
	}

	public void Frame(float deltaTime)
	{
		Time.deltaTime = deltaTime;
		// Time.time is static and only grows, so it carries over across Scene instances in one
		// process.
		Time.time += deltaTime;
		Send("Update");
		Send("LateUpdate");
	}

	static void Main()
	{
		Scene scene = new Scene();
		System.Console.WriteLine("light spawned at " + scene.light.transform.position);
		scene.banner.GetComponent<CloseCallAnimation>().PlayAnimation("Close call!");
		for (int i = 1; i <= 3; i++)
		{
			// The car is placed at z 20, 40 and 60 in lane x 3.2.
			scene.car.transform.position = new Vector3(3.2f, 0, 20 * i);
			scene.Frame(0.5f);
			scene.light.SendMessage("OnTriggerEnter", scene.car.GetComponent<Collider>());
			scene.barrier.SendMessage("OnTriggerEnter", scene.car.GetComponent<Collider>());
			System.Console.WriteLine($"camera {scene.camera.transform.position}, garage car {scene.garage.transform.eulerAngles.y}, banner playing {scene.banner.GetComponent<Animation>().isPlaying}, light {scene.light.transform.position}, god mode {PlayerController.GetInstance().godMode}");
		}
	}
}
