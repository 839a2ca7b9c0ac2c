/*
 * Drives the MagicalFX effect scripts in a scene and checks their motion, spin, camera shake,
 * lifetimes, ground placement and wall spawning. Results are read from transforms after Run lets
 * time pass. Marker adds each object it wakes on to a shared static list. Tests clear that list
 * before spawning, so it holds the template's wake followed by each copy's. Near compares a vector
 * to expected components, to a given number of decimal places.
 */
using System;
using System.Collections.Generic;
using MagicalFX;
using UnityEngine;
using Xunit;

/// <summary>
/// Notes each object it wakes on, so a test can find the copies a script spawns.
/// </summary>
public class Marker : MonoBehaviour
{
	/// <summary>
	/// Static and shared by every test, so any test that reads it clears it first.
	/// </summary>
	public static readonly List<Transform> Awoken = new List<Transform> ();

	void Awake ()
	{
		Awoken.Add (transform);
	}
}

public class EffectTests : SceneTest
{
	static void Near (float x, float y, float z, Vector3 v, int digits = 3)
	{
		Assert.Equal (x, v.x, digits);
		Assert.Equal (y, v.y, digits);
		Assert.Equal (z, v.z, digits);
	}

	[Fact]
	public void MoversPushTravelAndSteerBackOnCourse ()
	{
		GameObject pushed = Obj ("Pushed");
		pushed.transform.rotation = Quaternion.Euler (0, 90, 0);
		Rigidbody body = pushed.AddComponent<Rigidbody> ();
		// The body faces +x at 90 degrees of yaw, so the forward push shows up as velocity (6, 0,
		// 0) after one second.
		pushed.AddComponent<FX_AddForceForward> ();
		FX_Mover mover = Obj ("Mover").AddComponent<FX_Mover> ();
		// At speed 2 it reaches z of almost 2 in one second. Despite 40 degrees of yaw noise, its
		// forward ends at +z.
		mover.Speed = 2;
		mover.Noise = new Vector3 (0, 40, 0);
		FX_MoverRandom random = Obj ("Random").AddComponent<FX_MoverRandom> ();
		// Noise of 0.5 on x keeps x within ±0.5, while z reaches 1 after one second.
		random.Noise = new Vector3 (0.5f, 0, 0);
		Run (1);
		Near (6, 0, 0, body.velocity);
		Near (0, 0, 1, mover.transform.forward);
		Assert.InRange (mover.transform.position.z, 1.9f, 2.0001f);
		Assert.Equal (1, random.transform.position.z, 3);
		Assert.InRange (random.transform.position.x, -0.5f, 0.5f);
	}

	[Fact]
	public void RotationsSpinAndTurnAndScaleWithinTheirBounds ()
	{
		FX_Rotation spin = Obj ("Spin").AddComponent<FX_Rotation> ();
		FX_RandomRotation turn = Obj ("Turn").AddComponent<FX_RandomRotation> ();
		turn.Rotation = new Vector3 (0, 30, 0);
		FX_RandomScale scale = Obj ("Scale").AddComponent<FX_RandomScale> ();
		scale.transform.localScale = new Vector3 (2, 2, 2);
		scale.ScaleMin = 0.5f;
		Run (1);
		// After one second the spin has turned forward by 50 degrees of yaw: (sin 50°, 0, cos
		// 50°).
		Near ((float)Math.Sin (50 * Math.PI / 180), 0, (float)Math.Cos (50 * Math.PI / 180), spin.transform.forward);
		Assert.Equal (0, turn.transform.forward.y, 5);
		// A turn of at most 30 degrees keeps forward.z at or above cos 30°, about 0.866, with no
		// tilt in y.
		Assert.InRange (turn.transform.forward.z, Math.Cos (Math.PI / 6) - 1e-5, 1);
		Vector3 size = scale.transform.localScale;
		// Starting from scale 2 with ScaleMin 0.5, the result lies between 1 and 2 and is equal on
		// all axes.
		Assert.InRange (size.x, 1, 2);
		Assert.True (size.x == size.y && size.y == size.z);
	}

	[Fact]
	public void ShakeMovesTheCameraAboutItsPlaceAndDiesAway ()
	{
		// CameraFX is static, so it is cleared first. A shake started before any FX_Camera exists
		// leaves it null.
		CameraEffect.CameraFX = null;
		Obj ("Early").AddComponent<FX_ShakeCamera> ();
		Run (0.02f);
		Assert.Null (CameraEffect.CameraFX);
		GameObject camera = Obj ("Camera");
		camera.transform.position = new Vector3 (0, 5, 0);
		camera.AddComponent<FX_Camera> ();
		Run (0.1f);
		Near (0, 5, 0, camera.transform.position, 6);
		Obj ("Shake").AddComponent<FX_ShakeCamera> ();
		float widest = 0;
		// Over 25 samples taken 0.02 s apart, x never moves while the widest swing in y lies
		// between 0.1 and 1.
		for (int i = 0; i < 25; i++) {
			Run (0.02f);
			widest = Math.Max (widest, Math.Abs (camera.transform.position.y - 5));
			Assert.Equal (0, camera.transform.position.x);
		}
		Assert.InRange (widest, 0.1f, 1);
		// Three seconds later the shake has died away and y is back at 5 to two places.
		Run (3);
		Assert.Equal (5, camera.transform.position.y, 2);
	}

	[Fact]
	public void EffectDiesAfterItsLifeTimeAndSpawnsWhereItDied ()
	{
		FX_LifeTime plain = Obj ("Plain").AddComponent<FX_LifeTime> ();
		plain.LifeTime = 1;
		GameObject remains = Obj ("Remains");
		remains.AddComponent<Marker> ();
		remains.transform.rotation = Quaternion.Euler (0, 45, 0);
		FX_LifeTime spawner = Obj ("Spawner").AddComponent<FX_LifeTime> ();
		spawner.LifeTime = 1.5f;
		spawner.SpawnAfterDead = remains;
		spawner.transform.position = new Vector3 (3, 4, 5);
		Marker.Awoken.Clear ();
		// At 0.9 s the 1 s effect is alive. At 1.1 s it is gone, while the 1.5 s spawner lives and
		// only the template has woken.
		Run (0.9f);
		Assert.True (plain.gameObject);
		Run (0.2f);
		Assert.False (plain.gameObject);
		Assert.True (spawner.gameObject);
		Assert.Single (Marker.Awoken);
		// At 1.6 s the spawner is gone, and one copy woke at its spot (3, 4, 5) with the
		// template's 45-degree rotation.
		Run (0.5f);
		Assert.False (spawner.gameObject);
		Assert.Equal (2, Marker.Awoken.Count);
		Near (3, 4, 5, Marker.Awoken [1].position);
		Assert.Equal (remains.transform.rotation, Marker.Awoken [1].rotation);
	}

	[Theory]
	[InlineData (true)]
	[InlineData (false)]
	public void PlacementSitsOnTheGroundFacingItsNormalElseOnlyAddsOffset (bool ground)
	{
		// With ground, the box spans y from -1 to 0, so the effect lands at 0 plus the 0.25 offset
		// and faces up along the normal. Without ground, only the offset is added (5 + 0.25) and
		// forward stays +z.
		if (ground) {
			BoxCollider box = Obj ("Ground").AddComponent<BoxCollider> ();
			box.transform.position = new Vector3 (0, -1, 0);
			box.center = new Vector3 (0, 0.5f, 0);
			box.size = new Vector3 (10, 1, 10);
		}
		FX_Position place = Obj ("Effect").AddComponent<FX_Position> ();
		place.transform.position = new Vector3 (1, 5, 2);
		place.Normal = true;
		place.Offset = new Vector3 (0, 0.25f, 0);
		Run (0.02f);
		Near (1, ground ? 0.25f : 5.25f, 2, place.transform.position);
		Near (0, ground ? 1 : 0, ground ? 0 : 1, place.transform.forward);
	}

	[Fact]
	public void RaisingWallSpawnsTheSkillAheadShiftedByHalfItsNumberFacingRight ()
	{
		GameObject skill = Obj ("Skill");
		skill.AddComponent<Marker> ();
		skill.AddComponent<FX_SpawnDirection> ().Number = 15;
		RaisingWall wall = Obj ("Wall").AddComponent<RaisingWall> ();
		wall.Skill = skill;
		wall.transform.position = new Vector3 (10, 0, 0);
		wall.transform.rotation = Quaternion.Euler (0, 90, 0);
		Marker.Awoken.Clear ();
		// Number 15 yields Offset -7. From the wall at (10, 0, 0) facing +x, the second wake is
		// the copy, at (12, 0, 7) with forward -z.
		Run (0.04f);
		Assert.Equal (-7, wall.Offset);
		Assert.Equal (2, Marker.Awoken.Count);
		Near (12, 0, 7, Marker.Awoken [1].position);
		Near (0, 0, -1, Marker.Awoken [1].forward);
	}
}
