// Weapon's jobs, through the example.
using UnityEngine;
using Xunit;

public class WeaponTests
{
	[Fact]
	public void Jobs()
	{
		Example.Main();
		Assert.Equal(-3, Example.target.health);
		int count = GameObject.all.Count;
		Weapon weapon = Example.weapon;
		// A second shot before StepEnd is expected to return false.
		Assert.False(weapon.Shoot(Vector3.Zero, Vector3.UnitZ));
		weapon.StepEnd();
		// Expected false for a point 7 away, while Main set distanceMax to 6.
		Assert.False(weapon.Shoot(Vector3.Zero, Vector3.UnitZ * 7));
		Assert.True(weapon.Shoot(Vector3.Zero, Vector3.UnitY));
		weapon.Advance(0.7f);
		// After 0.7 s the object count is back to its value after Main.
		Assert.Equal(count, GameObject.all.Count);
		weapon.StepEnd();
		weapon.Shoot(Vector3.Zero, Vector3.UnitY);
		Weapon.Destroy(weapon);
		Assert.Equal(count, GameObject.all.Count);
	}
}
