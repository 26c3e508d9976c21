/*
 * Wraps a native animation curve on top of FBXAnimCurveBase, which stores the pointer and casts it
 * back on request.
 */
namespace ArcManagedFBX
{

public unsafe class FBXAnimCurve : FBXAnimCurveBase
{
	internal static new sbyte* ClassName;

	internal FBXAnimCurve(fbxsdk.FbxAnimCurve* instance)
		: base((fbxsdk.FbxAnimCurveBase*)instance)
	{
	}

	/// <summary>
	/// Wraps parentInstance's native object in a new FBXAnimCurve; the cast is unchecked, so that
	/// object must be a curve.
	/// </summary>
	public static new FBXAnimCurve op_Implicit(FBXObject parentInstance)
	{
		if (typeof(FBXAnimCurve) != typeof(FBXObject))
		{
			return new FBXAnimCurve((fbxsdk.FbxAnimCurve*)parentInstance.GetFBXObject());
		}

		return (FBXAnimCurve)parentInstance;
	}

	internal fbxsdk.FbxAnimCurve* GetFBXAnimCurve() { return (fbxsdk.FbxAnimCurve*)m_NativeObject; }

	public FBXAnimCurve()
		: base()
	{
	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}
}

}
