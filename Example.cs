// Plays the Unity host.
using UnityEngine;

public static class Example
{
	public static Weapon weapon;
	public static Creature target;

	public static void Main()
	{
		new GameObject().AddComponent<Logic>().cellWidth = 1;
		target = new GameObject().AddComponent<Creature>();
		// The stub's Linecast can hit only objects with a radius; this sphere sits at z = 4 under
		// the target.
		new GameObject { radius = 0.5f, transform = { parent = target.transform, position = new Vector3(0, 0, 4) } };
		weapon = new GameObject().AddComponent<Weapon>();
		weapon.owner = new GameObject().AddComponent<Creature>();
		weapon.bulletPrefab = new GameObject();
		weapon.speed = 10;
		weapon.distanceMax = 6;
		// Equal bounds fix the damage at 3.
		weapon.damageMin = weapon.damageMax = 3;
		// AddComponent sends only Awake, so Start is sent once the fields are set.
		weapon.SendMessage("Start");
		System.Console.WriteLine("Shot: " + weapon.Shoot(Vector3.Zero, Vector3.UnitZ));
		for(int i = 0; i < 10; i++)
		{
			weapon.Advance(0.1f);
		}
		System.Console.WriteLine("Target health: " + target.health);
	}
}
