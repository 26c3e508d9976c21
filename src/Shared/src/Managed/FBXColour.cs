/*
 * Immutable colour value holding red, green, blue and alpha as doubles, which are set only through
 * the constructor.
 */
using System;

namespace ArcManagedFBX
{
	public struct FBXColour
	{
		public FBXColour(double r, double g, double b, double a)
		{
			m_r = r;
			m_g = g;
			m_b = b;
			m_a = a;
		}

		/// <summary>
		/// Formats only red, green and blue, comma separated, e.g. "1, 0, 0" for pure red; alpha is
		/// left out.
		/// </summary>
		public override String ToString()
		{
			return System.String.Format("{0}, {1}, {2}", m_r.ToString(), m_g.ToString(), m_b.ToString());
		}

		public double R
		{
			get
			{
				return m_r;
			}
		}

		public double G
		{
			get
			{
				return m_g;
			}
		}

		public double B
		{
			get
			{
				return m_b;
			}
		}

		public double A
		{
			get
			{
				return m_a;
			}
		}

		private double m_r, m_g, m_b, m_a;
	}
}
