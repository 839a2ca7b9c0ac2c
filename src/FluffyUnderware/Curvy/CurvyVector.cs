using System;
using UnityEngine;


namespace FluffyUnderware.Curvy
{
	/// <summary>
	/// A Vector representing a position on a spline, be it normalized, absolute or distance
	/// </summary>
	[Serializable]
	public class CurvyVectorRelative
	{
		/// <summary>
		/// Holds 0 to 1 in relative mode. In CurvyVector it can hold a distance from 0 to
		/// MaxDistance.
		/// </summary>
		[SerializeField]
		internal float m_Position=0;
		[SerializeField]
		internal int m_Direction=1;
		
		/// <summary>
		/// Relative vector with 0 position
		/// </summary>
		public CurvyVectorRelative()
		{
		}
		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="org"></param>
		public CurvyVectorRelative(CurvyVectorRelative org)
		{
			// The fields are copied directly, so Validate and the Direction normalisation are
			// skipped.
			m_Position = org.m_Position;
			m_Direction = org.m_Direction;
		}
		/// <summary>
		/// Relative vector with specific position
		/// </summary>
		/// <param name="position">normalized position on curve (0-1)</param>
		/// <param name="direction">forward (1), backwards (-1)</param>
		public CurvyVectorRelative(float position, int direction)
		{
			Direction = direction;
			Position = position;
		}

		/// <summary>
		/// Position on curve
		/// </summary>
		public float Position {
			get {
				return m_Position;
			}
			set {
				// Validate runs only when the value changes. Setting 1.5 stores 1 in relative
				// mode, and setting the current value again does no clamping.
				if (m_Position != value)
				{
					m_Position = value;
					Validate();
				}
			}
		}
		/// <summary>
		/// Direction; positive=forwards,negative=backwards
		/// </summary>
		public int Direction
		{
			get
			{
				return m_Direction;
			}
			set
			{
				// Any positive value is stored as 1, and zero or a negative value as -1. For
				// example 5 gives 1 and 0 gives -1.
				if (value != m_Direction)
				{
					if (value > 0)
						m_Direction = 1;
					else
						m_Direction = -1;
				}
			}
		}
		/// <summary>
		/// Validates the Position
		/// </summary>
		public virtual void Validate()
		{
			m_Position = Mathf.Clamp01(m_Position);
		}


	}

	/// <summary>
	/// A Vector representing a normalized, absolute or distance position on a spline
	/// </summary>
	[Serializable]
	public class CurvyVector : CurvyVectorRelative
	{
		/// <summary>
		/// MaxDistance of the curve the vector is attached to
		/// </summary>
		public float MaxDistance=-1f;
		/// <summary>
		/// Always relative vector with 0 position
		/// </summary>
		public CurvyVector()
		{
			// A MaxDistance of -1 marks the vector as relative, or normalised.
			MaxDistance = -1;
		}
		
		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="org"></param>
		public CurvyVector(CurvyVector org)
		{
			MaxDistance = org.MaxDistance;
			// The fields are copied directly, without clamping against the copied MaxDistance.
			m_Position = org.m_Position;
			m_Direction = org.m_Direction;
		}

		/// <summary>
		/// Normalized vector with specific position
		/// </summary>
		/// <param name="position">normalized position on curve (0-1)</param>
		/// <param name="direction">forward (1), backwards (-1)</param>
		public CurvyVector(float position, int direction)
			: this (position,direction,-1)
		{
		}

		/// <summary>
		/// Vector with specific position
		/// </summary>
		/// <param name="position">Position on curve</param>
		/// <param name="direction">forward (1), backwards (-1)</param>
		/// <param name="maxDistance">MaxDistance of the curve; if -1 the vector is relative (normalized), else it will be absolute</param>
		public CurvyVector(float position, int direction, float maxDistance)
		{
			// MaxDistance must be set before Position, because the Position setter clamps using
			// it. With maxDistance 100, position 50 stays 50. Setting it in the other order would
			// clamp 50 to 1.
			MaxDistance = maxDistance;
			Direction = direction;
			Position = position;
		}

		/// <summary>
		/// Switches to absolute mode
		/// </summary>
		/// <param name="maxDistance">MaxDistance of the corresponding curve</param>
		public void Absolute(float maxDistance) {
			// Only the mode changes; the position is not rescaled. A stored 0.5 now means distance
			// 0.5, and Relative() would clamp a stored 50 down to 1.
			MaxDistance = maxDistance;
			Validate();
		}
		/// <summary>
		/// Switches to normalized mode
		/// </summary>
		public void Relative()
		{
			MaxDistance = -1;
			Validate();
		}
		/// <summary>
		/// Validates the vector's position
		/// </summary>
		/// <param name="maxDistance">new Curve MaxDistance</param>
		public void Validate(float maxDistance)
		{
			MaxDistance = maxDistance;
			Validate();
		}
		public override void Validate()
		{
			// Only exactly -1 selects the 0 to 1 clamp. Any other MaxDistance clamps to the range
			// 0 to MaxDistance.
			if (MaxDistance == -1)
				base.Validate();
			else
				m_Position = Mathf.Clamp(m_Position, 0, MaxDistance);
		}
	}

	/// <summary>
	/// A range between two positions
	/// </summary>
	[Serializable]
	public class CurvyRange
	{
		/// <summary>
		/// The type of range
		/// </summary>
		public RangeMode Mode = RangeMode.Relative;
		/// <summary>
		/// Start
		/// </summary>
		public float From = 0;
		/// <summary>
		/// End
		/// </summary>
		public float To = 1;
		/// <summary>
		/// Length of the range
		/// </summary>
		public float Length {
			// Validate keeps this at zero or above. From 0.2 and To 0.7 give a length of 0.5.
			get { return To-From; }
		}

		/// <summary>
		/// MaxDistance of the corresponding curve
		/// </summary>
		public float MaxDistance;

		/// <summary>
		/// The type of the range
		/// </summary>
		public enum RangeMode {
			/// <summary>
			/// Relative to curve
			/// </summary>
			Relative = 0,
			/// <summary>
			/// Absolute
			/// </summary>
			Absolute = 1,
			/// <summary>
			/// NonLinear
			/// </summary>
			NonLinear = 2
		}

		/// <summary>
		/// A normalized range
		/// </summary>
		public CurvyRange()
		{
		}
		/// <summary>
		/// A range of specific type
		/// </summary>
		/// <param name="mode">type of range</param>
		/// <param name="from">from</param>
		/// <param name="to">to</param>
		public CurvyRange(RangeMode mode, float from, float to)
		{
			Mode = mode;
			From = from;
			To = to;
		}

		/// <summary>
		/// A relative range
		/// </summary>
		/// <param name="from">from</param>
		/// <param name="to">to</param>
		/// <returns></returns>
		public static CurvyRange Relative(float from, float to)
		{
			// A relative range is clamped to 0 to 1 at once, so Relative(0.8, 0.3) becomes 0.8 to
			// 0.8, with length 0.
			CurvyRange result = new CurvyRange(CurvyRange.RangeMode.Relative, from, to);
			result.Validate();
			return result;
		}

		/// <summary>
		/// An absolute range
		/// </summary>
		/// <param name="from">from</param>
		/// <param name="to">to</param>
		/// <returns></returns>
		public static CurvyRange Absolute(float from, float to)
		{
			return new CurvyRange(CurvyRange.RangeMode.Absolute, from, to);
		}

		/// <summary>
		/// A non-linear range
		/// </summary>
		/// <param name="from">from</param>
		/// <param name="to">to</param>
		/// <returns></returns>
		public static CurvyRange NonLinear(float from, float to)
		{
			CurvyRange result = new CurvyRange(CurvyRange.RangeMode.NonLinear, from, to);
			result.Validate();
			return result;
		}
		/// <summary>
		/// Validates the range 
		/// </summary>
		/// <param name="maxDistance">new MaxDistance of the curve</param>
		public void Validate(float maxDistance)
		{
			MaxDistance = maxDistance;
			Validate();
		}

		/// <summary>
		/// Validates the range 
		/// </summary>
		public void Validate()
		{
			// From is first floored at 0. Absolute mode caps only To, at MaxDistance. Relative and
			// NonLinear modes cap both ends at 1. Finally To is raised to From if it is smaller.
			if (From<0)
				From = 0;
			if (Mode == RangeMode.Absolute)
			{
				if (To > MaxDistance)
					To = MaxDistance;
			}
			else
			{
				if (From > 1)
					From = 1;
				if (To > 1)
					To = 1;
			}
			if (To < From)
				To = From;
		}

		/// <summary>
		/// Equality check
		/// </summary>
		/// <param name="obj"></param>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			CurvyRange r = obj as CurvyRange;
			if (r == null)
				return false;
			else
				return Equals(r);
		}
		/// <summary>
		/// Equality check
		/// </summary>
		/// <param name="with"></param>
		public bool Equals(CurvyRange with)
		{
			// Ends are compared with Mathf.Approximately. MaxDistance is not part of equality.
			return 
				Mode == with.Mode
				&& Mathf.Approximately(From, with.From)
				&& Mathf.Approximately(To, with.To)
				;
		}
		/// <summary>
		/// Unique HashCode
		/// </summary>
		public override int GetHashCode()
		{
			// The hash is built from the same three fields that equality compares.
			return new
			{
				Mode,
				From,
				To
			}.GetHashCode();
		}
	}

	/// <summary>
	/// Distribution settings
	/// </summary>
	[Serializable]
	public class CurvyDistribution
	{
		/// <summary>
		/// The Distribution algorithm
		/// </summary>
		public DistributionMode Mode = DistributionMode.Distance;
		/// <summary>
		/// Step (for NonLinear and Distance algorithm)
		/// </summary>
		public float Step = 1f;
		/// <summary>
		/// Minimum distance (for Adaptive algorithm)
		/// </summary>
		public float MinDistance = 0.2f;
		/// <summary>
		/// Angle (for Adaptive algorithm)
		/// </summary>
		public float Angle = 5;

		/// <summary>
		/// The Distribution Mode
		/// </summary>
		public enum DistributionMode
		{
			/// <summary>
			/// Based on the curve's control points
			/// </summary>
			NonLinear = 0,
			/// <summary>
			/// Constant distance
			/// </summary>
			Distance = 1,
			/// <summary>
			/// Adaptive
			/// </summary>
			Adaptive = 2
		}

		/// <summary>
		/// Default Distribution mode
		/// </summary>
		public CurvyDistribution()
		{
		}

		/// <summary>
		/// Create a distribution instance
		/// </summary>
		/// <param name="mode">type of distribution</param>
		public CurvyDistribution(DistributionMode mode,float step,float angle,float minDistance)
		{
			// The parameter order is step, angle, minDistance, which differs from the field order
			// used here.
			Mode = mode;
			Step = step;
			MinDistance = minDistance;
			Angle = angle;
		}

		/// <summary>
		/// A nonlinear distribution
		/// </summary>
		/// <param name="step">step</param>
		/// <returns></returns>
		public static CurvyDistribution NonLinear(float step)
		{
			// Passes angle 0 and minDistance 5. Validate would later raise the angle to 0.001.
			return new CurvyDistribution(DistributionMode.NonLinear, step, 0, 5);
		}
		/// <summary>
		/// A linear distribution
		/// </summary>
		/// <param name="step">step</param>
		/// <returns></returns>
		public static CurvyDistribution Distance(float step)
		{
			return new CurvyDistribution(DistributionMode.Distance, step, 0, 5);
		}
		/// <summary>
		/// An adaptive distribution
		/// </summary>
		/// <param name="angle">minimum angle</param>
		/// <param name="minDistance">minimum distance</param>
		/// <returns></returns>
		public static CurvyDistribution Adaptive(float angle, float minDistance)
		{
			// Step -1 is outside the range Validate allows, so Validate raises it to 0.0001.
			return new CurvyDistribution(DistributionMode.Adaptive, -1, angle, minDistance);
		}

		/// <summary>
		/// Validates the parameters
		/// </summary>
		public void Validate()
		{
			// These floors keep all three parameters positive. Angle 0 becomes 0.001, MinDistance
			// 0 becomes 0.001, and Step -1 becomes 0.0001.
			if (Mathf.Approximately(0, Angle))
				Angle = 0.001f;
			if (MinDistance < 0.001f)
				MinDistance = 0.001f;
			if (Step < 0.0001f)
				Step = 0.0001f;
		}
		/// <summary>
		/// Equality check
		/// </summary>
		public bool Equals(CurvyDistribution with)
		{
			// All four fields are compared with Mathf.Approximately, using the same fields as
			// GetHashCode.
			return
			Mode == with.Mode
			&& Mathf.Approximately(Step, with.Step)
			&& Mathf.Approximately(MinDistance, with.MinDistance)
			&& Mathf.Approximately(Angle, with.Angle)
			;
		}
		/// <summary>
		/// Unique HashCode
		/// </summary>
		public override int GetHashCode()
		{
			return new { Mode, Step, MinDistance, Angle }.GetHashCode();
		}
	}
}
