/*
 * Holds a creature's health, lowered by each hit's damage with no lower bound.
 */
using UnityEngine;

public class Creature : MonoBehaviour
{
	public float weaponDistance;
	public int health;

	public void Hit(int damage)
	{
		health -= damage;
	}
}
