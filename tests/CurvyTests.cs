/*
 * Checks the Curvy value types and the Curvy component. CurvyVectorRelative clamps position into
 * 0..1 and reduces direction to a sign. CurvyVector clamps to MaxDistance and switches between
 * relative and absolute modes. Ranges and distributions raise or cap their values on construction
 * or Validate, and compare by mode with a small tolerance. Only the last test builds a scene
 * object, through the inherited Obj; the others construct plain values.
 */
using System.Threading;
using FluffyUnderware.Curvy;
using FluffyUnderware.Curvy.Utils;
using Xunit;

public class CurvyTests : SceneTest
{
	[Fact]
	public void RelativeVectorClampsToZeroOneAndNormalisesDirection ()
	{
		// Position 1.5 clamps to 1 and direction 5 reduces to 1. The next asserts show that
		// direction 0 becomes -1 rather than 0, and that -2 clamps to 0.
		CurvyVectorRelative v = new CurvyVectorRelative (1.5f, 5);
		Assert.Equal (1, v.Position);
		Assert.Equal (1, v.Direction);
		v.Direction = 0;
		Assert.Equal (-1, v.Direction);
		v.Position = -2;
		Assert.Equal (0, v.Position);
		v.Position = 0.25f;
		// The copy constructor carries both fields, so the copy reads 0.25 and -1.
		CurvyVectorRelative copy = new CurvyVectorRelative (v);
		Assert.Equal (0.25f, copy.Position);
		Assert.Equal (-1, copy.Direction);
	}

	[Fact]
	public void AbsoluteVectorClampsToMaxDistanceAndSwitchesModes ()
	{
		// Position 50 is under the limit of 100 and stays; direction -3 reduces to -1.
		CurvyVector v = new CurvyVector (50, -3, 100);
		Assert.Equal (50, v.Position);
		Assert.Equal (-1, v.Direction);
		v.Position = 150;
		Assert.Equal (100, v.Position);
		// The copy is taken before v changes mode, and the last asserts show it still reads 100
		// and MaxDistance 100.
		CurvyVector copy = new CurvyVector (v);
		// Relative() sets MaxDistance to -1 and rescales 100 of 100 to 1. Absolute(10) keeps the
		// stored 1 unscaled, and only later writes clamp to 10.
		v.Relative ();
		Assert.Equal (-1, v.MaxDistance);
		Assert.Equal (1, v.Position);
		v.Absolute (10);
		Assert.Equal (1, v.Position);
		v.Position = 20;
		Assert.Equal (10, v.Position);
		// Validate with a new limit re-clamps the current 10 down to 4.
		v.Validate (4);
		Assert.Equal (4, v.Position);
		Assert.Equal (100, copy.Position);
		Assert.Equal (100, copy.MaxDistance);
		// The two-argument constructor gives a relative vector, so a write of 2 clamps to 1.
		CurvyVector relative = new CurvyVector (0.5f, 1);
		relative.Position = 2;
		Assert.Equal (1, relative.Position);
	}

	[Fact]
	public void RangesFloorAndCapTheirEndsByMode ()
	{
		// A To below From is raised to From, leaving an empty range of length 0.
		CurvyRange reversed = CurvyRange.Relative (0.8f, 0.3f);
		Assert.Equal (0.8f, reversed.From);
		Assert.Equal (0.8f, reversed.To);
		Assert.Equal (0, reversed.Length);
		CurvyRange nonLinear = CurvyRange.NonLinear (-1, 1.5f);
		Assert.Equal (0, nonLinear.From);
		Assert.Equal (1, nonLinear.To);
		// The constructor keeps To at 200. Validate(100) caps it, so Length is 100 - 5 = 95.
		CurvyRange absolute = new CurvyRange (CurvyRange.RangeMode.Absolute, 5, 200);
		absolute.Validate (100);
		Assert.Equal (5, absolute.From);
		Assert.Equal (100, absolute.To);
		Assert.Equal (95, absolute.Length);
		// The Absolute factory leaves 60 uncapped until Validate(40) caps it.
		CurvyRange unbounded = CurvyRange.Absolute (5, 60);
		Assert.Equal (5, unbounded.From);
		Assert.Equal (60, unbounded.To);
		unbounded.Validate (40);
		Assert.Equal (5, unbounded.From);
		Assert.Equal (40, unbounded.To);
	}

	[Fact]
	public void RangesAndDistributionsAreEqualByModeAndApproximateValues ()
	{
		CurvyRange range = CurvyRange.Relative (0.2f, 0.7f);
		// The extra 1e-8 falls within the approximate comparison, and the differing MaxDistance
		// does not affect equality.
		CurvyRange same = new CurvyRange (CurvyRange.RangeMode.Relative, 0.2f, 0.7f + 1e-8f) { MaxDistance = 9 };
		Assert.True (range.Equals ((object)same));
		Assert.Equal (range.GetHashCode (), CurvyRange.Relative (0.2f, 0.7f).GetHashCode ());
		Assert.False (range.Equals (CurvyRange.NonLinear (0.2f, 0.7f)));
		Assert.False (range.Equals (CurvyRange.Relative (0.2f, 0.6f)));
		Assert.False (range.Equals ((object)null));
		Assert.False (range.Equals ((object)"range"));
		CurvyDistribution distance = CurvyDistribution.Distance (3);
		// The factory's defaults match angle 0 and minimum distance 5; changing the angle to 1
		// breaks equality.
		Assert.True (distance.Equals (new CurvyDistribution (CurvyDistribution.DistributionMode.Distance, 3, 0, 5)));
		Assert.Equal (distance.GetHashCode (), CurvyDistribution.Distance (3).GetHashCode ());
		Assert.False (distance.Equals (CurvyDistribution.NonLinear (3)));
		Assert.False (distance.Equals (new CurvyDistribution (CurvyDistribution.DistributionMode.Distance, 3, 1, 5)));
	}

	[Fact]
	public void DistributionsFloorTheirParameters ()
	{
		// The factory leaves the angle at 0. Validate raises it to 0.001, while step 2 and minimum
		// distance 5 stay.
		CurvyDistribution nonLinear = CurvyDistribution.NonLinear (2);
		Assert.Equal (CurvyDistribution.DistributionMode.NonLinear, nonLinear.Mode);
		Assert.Equal (new[] { 2f, 0f, 5f }, new[] { nonLinear.Step, nonLinear.Angle, nonLinear.MinDistance });
		nonLinear.Validate ();
		Assert.Equal (new[] { 2f, 0.001f, 5f }, new[] { nonLinear.Step, nonLinear.Angle, nonLinear.MinDistance });
		// Adaptive(10, 0) stores step -1. Validate lifts the step to 0.0001 and minimum distance 0
		// to 0.001, and leaves angle 10.
		CurvyDistribution adaptive = CurvyDistribution.Adaptive (10, 0);
		Assert.Equal (-1, adaptive.Step);
		adaptive.Validate ();
		Assert.Equal (new[] { 0.0001f, 10f, 0.001f }, new[] { adaptive.Step, adaptive.Angle, adaptive.MinDistance });
	}

	[Fact]
	public void ComponentCachesItsTransformAndReadsCurvyTiming ()
	{
		CurvyComponent spline = Obj ("Spline").AddComponent<CurvyComponent> ();
		Assert.Same (spline.transform, spline.Transform);
		// Two EditorUpdate calls about 30 ms apart give a DeltaTime of at least 0.025 s, equal to
		// the static CurvyUtility.DeltaTime.
		spline.EditorUpdate ();
		Thread.Sleep (30);
		spline.EditorUpdate ();
		Assert.InRange (spline.DeltaTime, 0.025f, 10);
		Assert.Equal (CurvyUtility.DeltaTime, spline.DeltaTime);
		Assert.False (spline.Initialize ());
	}
}
