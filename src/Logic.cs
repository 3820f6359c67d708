/*
 * Each Awake stores its Logic in a static field, and the last one wins.
 */
using UnityEngine;

public class Logic : MonoBehaviour
{
	public static Logic inst;
	public float cellWidth;

	private void Awake()
	{
		inst = this;
	}
}
