/*
 * Base wrapper for native animation curves: FBXObject stores the native pointer, and it is cast to
 * the curve-base type when requested.
 */
namespace ArcManagedFBX
{

public unsafe class FBXAnimCurveBase : FBXObject
{
	public FBXAnimCurveBase()
		: base()
	{
	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}

	internal static sbyte* ClassName;

	internal FBXAnimCurveBase(fbxsdk.FbxAnimCurveBase* instance)
		: base((fbxsdk.FbxObject*)instance)
	{
	}

	/// <summary>
	/// Builds a new wrapper around parentInstance's native object, cast without checking to the
	/// curve-base type.
	/// </summary>
	public static FBXAnimCurveBase op_Implicit(FBXObject parentInstance)
	{
		if (typeof(FBXAnimCurveBase) != typeof(FBXObject))
		{
			return new FBXAnimCurveBase((fbxsdk.FbxAnimCurveBase*)parentInstance.GetFBXObject());
		}

		return (FBXAnimCurveBase)parentInstance;
	}

	internal fbxsdk.FbxAnimCurveBase* GetFBXAnimCurveBase() { return (fbxsdk.FbxAnimCurveBase*)m_NativeObject; }
}

}
