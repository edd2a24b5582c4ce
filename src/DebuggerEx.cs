/*
 * Shows debug markers in the Unity scene. Positions and directions given as IM vectors are
 * converted to Unity vectors, preset colour names become Unity colours, and the Unity overloads do
 * the drawing. Each marker name owns one primitive held in a map, so repeated calls with that name
 * move and recolour it instead of creating another. When the debug setting is off, every draw
 * calls Reset and returns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Color = UnityEngine.Color;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using IM;

public class DebuggerEx : Debugger
{
	private DebugStreamer _steamer;
	/// <summary>
	/// Maps a marker name to its primitive; a name first drawn as a sphere stays a sphere even if
	/// later passed to DrawVector.
	/// </summary>
	private Dictionary<string, GameObject> m_debugShapes = new Dictionary<string, GameObject>();
	public bool m_bEnableDefenderAction = true;

	public DebuggerEx()
	{
		Init();
	}

	public static new DebuggerEx Instance
	{
		// Yields null when the shared instance is not a DebuggerEx.
		get { return Debugger.Instance as DebuggerEx; }
	}

	public override ISteamer Steamer
	{
		get { return _steamer; }
	}

	/// <summary>
	/// Called by the constructor; each call creates another streamer object and replaces the stored
	/// reference.
	/// </summary>
	public void Init()
	{
		GameObject obj = new GameObject("Debug Streamer");
		_steamer = obj.AddComponent<DebugStreamer>();
	}

	public void Destroy()
	{
		if (_steamer != null)
		{
			GameObject.Destroy(_steamer.gameObject);
		}
	}

	#region IDebug
	public override void DrawSphere(string type, IM.Vector3 pos, PredefColor color,
	float range = 0.1f)
	{
		DrawSphere(type, Utils.Convert(pos), ConvertColor(color), range);
	}

	public void DrawSphere(string type, Vector3 pos, Color color, 
	float range = 0.1f)
	{
		if (!EnableDebugMsg)
		{
			Reset();
			return;
		}

		GameObject master;
		if (!m_debugShapes.TryGetValue(type, out master))
		{
			master = GameObject.CreatePrimitive(PrimitiveType.Sphere);
			// The collider is removed so the marker takes no part in physics or raycasts.
			GameObject.Destroy(master.GetComponent<Collider>());
			master.name = type;
			m_debugShapes.Add(type, master);
		}

		master.transform.position = pos;
		master.transform.rotation = Quaternion.identity;
		float mult = 5;
		if(Utility.EnableMobileDebugMsg)
		{
			mult *= MobileDebugModeEx.Instance.Scale;
		}
		// With the default range 0.1 the sphere is 0.5 units wide, then multiplied by the mobile
		// scale when mobile debug output is on.
		master.transform.localScale = Vector3.one * range * mult;
		master.GetComponent<Renderer>().material.color = color;
	}

	public override void DrawVector(string type, IM.Vector3 origin, IM.Vector3 vector, PredefColor color, 
	float range = 0.1f)
	{
		DrawVector(type, Utils.Convert(origin), Utils.Convert(vector), ConvertColor(color), range);
	}

	public void DrawVector(string type, Vector3 origin, Vector3 vector, Color color, 
	float range = 0.1f)
	{
		if (!EnableDebugMsg)
		{
			Reset();
			return;
		}

		GameObject master;
		if (!m_debugShapes.TryGetValue(type, out master))
		{
			master = GameObject.CreatePrimitive(PrimitiveType.Cylinder);
			GameObject.Destroy(master.GetComponent<Collider>());
			master.name = type;
			m_debugShapes.Add(type, master);
		}
		float mult = 10;
		if(Utility.EnableMobileDebugMsg)
		{
			mult *= MobileDebugModeEx.Instance.Scale;
		}

		// Centres the cylinder halfway along the vector and aligns its axis with it: origin
		// (0,0,0) and vector (0,4,0) give position (0,2,0) and, at range 0.1, scale (1,2,1).
		master.transform.position = origin + vector/2f;
		master.transform.up = vector.normalized;
		master.transform.localScale = new Vector3(range * mult, vector.magnitude/2f, range * mult);
		master.GetComponent<Renderer>().material.color = color;
	}

	public override void Reset()
	{
		// Destroys the shapes and drops the map entries, so later draws create new shapes; the
		// streamer is enabled exactly when debug output is on.
		foreach (GameObject shape in m_debugShapes.Values)
		{
			if (shape != null)
			{
				GameObject.Destroy(shape);
			}
		}
		m_debugShapes.Clear();
		_steamer.enabled = EnableDebugMsg;
	}
	#endregion

	private static Color ConvertColor(PredefColor predefColor)
	{
		switch (predefColor)
		{
			case PredefColor.black: return Color.black;
			case PredefColor.blue: return Color.blue;
			case PredefColor.clear: return Color.clear;
			case PredefColor.cyan: return Color.cyan;
			case PredefColor.green: return Color.green;
			case PredefColor.grey: return Color.grey;
			case PredefColor.magenta: return Color.magenta;
			case PredefColor.red: return Color.red;
			case PredefColor.white: return Color.white;
			case PredefColor.yellow: return Color.yellow;
		}

		// Any value not listed above falls back to red.
		return Color.red;
	}
}
