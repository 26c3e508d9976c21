/*
 * Wraps a native collection, an FBXObject that gathers other objects as members through native
 * connections.
 */
namespace ArcManagedFBX
{

public unsafe class FBXCollection : FBXObject
{
	public static FBXCollection Create(FBXObject container, System.String name)
	{
		return new FBXCollection(fbxsdk.FbxCollection.Create(container.GetFBXObject(), ArcManagedFBX.Utility.StringHelper.ToNative(name)));
	}

	public FBXCollection()
		: base()
	{
	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}

	public virtual bool AddMember(FBXObject pMember)
	{
		// The member is connected to this collection as a source object with connection type
		// eNone, and the native call's success flag is returned.
		return m_NativeObject->ConnectSrcObject(pMember.GetFBXObject(), fbxsdk.FbxConnection.EType.eNone);
	}

	internal static sbyte* ClassName;

	internal FBXCollection(fbxsdk.FbxCollection* instance)
		: base((fbxsdk.FbxObject*)instance)
	{
	}

	internal fbxsdk.FbxCollection* GetFBXCollection() { return (fbxsdk.FbxCollection*)m_NativeObject; }
}

}
