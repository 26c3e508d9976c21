/*
 * Keeps a time as seconds in a double and writes it into native FbxTime storage on demand.
 */
using System;

namespace ArcManagedFBX
{
	public struct FBXTime
	{
		public FBXTime(double secondDouble)
		{
			this.secondDouble = secondDouble;
		}

		public override String ToString()
		{
			return System.String.Format("SecondDouble:{0}", secondDouble);
		}

		public void SetSecondDouble(double time)
		{
			secondDouble = time;
		}

		/// <summary>
		/// The caller supplies the native storage; its first 8 bytes are zeroed before the seconds
		/// are set, and the same pointer is returned.
		/// </summary>
		internal unsafe fbxsdk.FbxTime* GenerateTime(fbxsdk.FbxTime* time)
		{
			*(long*)time = 0L;
			time->SetSecondDouble(secondDouble);
			return time;
		}

		private double secondDouble;
	}
}
