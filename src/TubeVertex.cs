/*
 * Bundles a position, a radius and a color, set together by its constructor.
 */
using System;
using UnityEngine;

[Serializable]
public class TubeVertex
{
	public Vector3 point;
	public float radius;
	public Color color;
	
	public TubeVertex(Vector3 pt, float r, Color c)
	{
		point = pt;
		radius = r;
		color = c;
	}
}
