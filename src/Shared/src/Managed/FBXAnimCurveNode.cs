/*
 * Wraps a native animation curve node: Create builds the native node inside a container object and
 * wraps the returned pointer, which FBXObject keeps.
 */
namespace ArcManagedFBX
{

public unsafe class FBXAnimCurveNode : FBXObject
{
	public static FBXAnimCurveNode Create(FBXObject container, System.String name)
	{
		// The container's native pointer is passed as the owner, and the name is converted to ANSI
		// through the shared StringHelper context.
		return new FBXAnimCurveNode(fbxsdk.FbxAnimCurveNode.Create(container.GetFBXObject(), ArcManagedFBX.Utility.StringHelper.ToNative(name)));
	}

	internal FBXAnimCurveNode(fbxsdk.FbxAnimCurveNode* instance)
		: base((fbxsdk.FbxObject*)instance)
	{
	}

	public FBXAnimCurveNode()
		: base()
	{
	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}

	internal static sbyte* ClassName;

	/// <summary>
	/// Returns a new wrapper sharing parentInstance's native pointer, cast unchecked to the
	/// curve-node type.
	/// </summary>
	public static FBXAnimCurveNode op_Implicit(FBXObject parentInstance)
	{
		if (typeof(FBXAnimCurveNode) != typeof(FBXObject))
		{
			return new FBXAnimCurveNode((fbxsdk.FbxAnimCurveNode*)parentInstance.GetFBXObject());
		}

		return (FBXAnimCurveNode)parentInstance;
	}

	internal fbxsdk.FbxAnimCurveNode* GetFBXAnimCurveNode() { return (fbxsdk.FbxAnimCurveNode*)m_NativeObject; }
}

}
