/*
 * Serializable zoom settings with no logic of their own: mode, lerp rates, maximum zoom, time
 * scale and effect amount.
 */
using System;
using UnityEngine;

[Serializable]
public class ZoomCamera
{
	public enum CameraZoomType
	{
		center,
		pivot
	}

	public CameraZoomType zoom;

	[Range(0f, 1f)]
	public float speedLerpZoom = 0.2f;

	[Range(0f, 1f)]
	public float speedLerpUnZoom = 0.2f;

	public float zoomMax = 3f;

	[Range(0f, 1f)]
	public float timeScaleZoom = 0.15f;

	public float chromaticEffect = 5f;
}
