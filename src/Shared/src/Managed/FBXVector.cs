/*
 * Plain mutable vector of four doubles with a formatted string view.
 */
using System;

namespace ArcManagedFBX
{
	public struct FBXVector
	{
		/// <summary>
		/// Chaining to this() zeroes every field, so w stays 0: (1, 2, 3) prints as "X:1, Y:2, Z:3,
		/// W:0".
		/// </summary>
		public FBXVector(double x, double y, double z) : this()
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public FBXVector(double x, double y, double z, double w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public override String ToString()
		{
			return System.String.Format("X:{0}, Y:{1}, Z:{2}, W:{3}", x, y, z, w);
		}

		public double x;
		public double y;
		public double z;
		public double w;
	}
}
